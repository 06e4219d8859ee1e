// Substituto da biblioteca DevExpress (relatórios): só os membros que o programa chama.
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        /// <summary>Linhas de texto do relatório montado, na ordem em que aparecem.</summary>
        protected internal virtual IEnumerable<string> LinhasTexto() => Enumerable.Empty<string>();

        public void ExportToPdf(string inArquivo, PdfExportOptions inOpcoes)
        {
            EscreverPdf(inArquivo, LinhasTexto().ToList());
        }

        private static void EscreverPdf(string inArquivo, List<string> inLinhas)
        {
            const int linhasPorPagina = 60;
            List<List<string>> paginas = new List<List<string>>();
            for (int i = 0; i == 0 || i < inLinhas.Count; i += linhasPorPagina)
                paginas.Add(inLinhas.Skip(i).Take(linhasPorPagina).ToList());

            List<string> objetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, i) => $"{4 + 2 * i} 0 R")) + $"] /Count {paginas.Count} >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };

            foreach (List<string> pagina in paginas)
            {
                StringBuilder conteudo = new StringBuilder("BT /F1 9 Tf 12 TL 40 800 Td\n");
                foreach (string linha in pagina)
                    conteudo.Append("(" + linha.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n");
                conteudo.Append("ET");

                objetos.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {objetos.Count + 2} 0 R >>");
                objetos.Add($"<< /Length {Encoding.GetEncoding(1252).GetByteCount(conteudo.ToString())} >>\nstream\n{conteudo}\nendstream");
            }

            using (MemoryStream fluxo = new MemoryStream())
            {
                Encoding codificacao = Encoding.GetEncoding(1252);
                List<long> posicoes = new List<long>();
                void Escrever(string inTexto) { byte[] bytes = codificacao.GetBytes(inTexto); fluxo.Write(bytes, 0, bytes.Length); }

                Escrever("%PDF-1.4\n");
                for (int i = 0; i < objetos.Count; i++)
                {
                    posicoes.Add(fluxo.Position);
                    Escrever($"{i + 1} 0 obj\n{objetos[i]}\nendobj\n");
                }

                long inicioXref = fluxo.Position;
                Escrever($"xref\n0 {objetos.Count + 1}\n0000000000 65535 f \n");
                foreach (long posicao in posicoes)
                    Escrever($"{posicao:D10} 00000 n \n");
                Escrever($"trailer\n<< /Size {objetos.Count + 1} /Root 1 0 R >>\nstartxref\n{inicioXref}\n%%EOF\n");

                File.WriteAllBytes(inArquivo, fluxo.ToArray());
            }
        }
    }
}
