// Substituto da biblioteca DevExpress (impressão): só os membros que o programa chama.
using DevExpress.Drawing;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Only None and PdfA2b exist here; the DevExpress enum also has other PDF/A levels such as
    /// PdfA1b and PdfA3b.
    /// </summary>
    public enum PdfACompatibility
    {
        None,
        PdfA2b
    }

    public class PdfExportOptions
    {
        public PdfACompatibility PdfACompatibility { get; set; }

        public bool ShowPrintDialogOnOpen { get; set; }
    }

    /// <summary>Escreve o documento montado num PDF: uma página do PDF por página do relatório, cada texto e linha na sua posição.</summary>
    internal static class EscritorPdf
    {
        private const float PontosPorUnidade = 0.72f;

        public static void Escrever(string inArquivo, DocumentoImpresso inDocumento)
        {
            using (FileStream arquivo = File.Create(inArquivo))
                Escrever(arquivo, inDocumento);
        }

        public static void Escrever(Stream inFluxo, DocumentoImpresso inDocumento)
        {
            Encoding codificacao = Encoding.GetEncoding(1252);
            List<PaginaImpressa> paginas = inDocumento.Paginas.Count > 0 ? inDocumento.Paginas : new List<PaginaImpressa> { new PaginaImpressa() };

            // The text is written with the PDF's built-in Type 1 fonts, which are Helvetica, Times
            // or Courier chosen by name, bold and italic, in WinAnsi encoding, so characters
            // outside Windows-1252 become '?'. DevExpress PDF export instead embeds the fonts the
            // report itself uses.
            List<string> nomesFontes = paginas.SelectMany(p => p.Elementos).Where(e => e.Linhas != null).Select(e => NomeFontePdf(e.Fonte)).Distinct().ToList();
            if (nomesFontes.Count == 0)
                nomesFontes.Add("Helvetica");

            // 1: catálogo; 2: árvore de páginas; 3..: fontes; depois cada página e o seu conteúdo.
            int primeiraPagina = 3 + nomesFontes.Count;
            List<byte[]> objetos = new List<byte[]>
            {
                codificacao.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"),
                codificacao.GetBytes("<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, i) => $"{primeiraPagina + 2 * i} 0 R")) + $"] /Count {paginas.Count} >>")
            };
            objetos.AddRange(nomesFontes.Select(n => codificacao.GetBytes($"<< /Type /Font /Subtype /Type1 /BaseFont /{n} /Encoding /WinAnsiEncoding >>")));

            string recursoFontes = string.Join(" ", nomesFontes.Select((n, i) => $"/F{i + 1} {3 + i} 0 R"));
            float largura = inDocumento.Largura * PontosPorUnidade;
            float altura = inDocumento.Altura * PontosPorUnidade;
            foreach (PaginaImpressa pagina in paginas)
            {
                byte[] conteudo = codificacao.GetBytes(ConteudoPagina(pagina, altura, nomesFontes));
                objetos.Add(codificacao.GetBytes($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {N(largura)} {N(altura)}] /Resources << /Font << {recursoFontes} >> >> /Contents {objetos.Count + 2} 0 R >>"));
                objetos.Add(codificacao.GetBytes($"<< /Length {conteudo.Length} >>\nstream\n").Concat(conteudo).Concat(codificacao.GetBytes("\nendstream")).ToArray());
            }

            using (MemoryStream fluxo = new MemoryStream())
            {
                void Escrever(string inTexto) { byte[] bytes = codificacao.GetBytes(inTexto); fluxo.Write(bytes, 0, bytes.Length); }

                List<long> posicoes = new List<long>();
                Escrever("%PDF-1.4\n");
                for (int i = 0; i < objetos.Count; i++)
                {
                    posicoes.Add(fluxo.Position);
                    Escrever($"{i + 1} 0 obj\n");
                    fluxo.Write(objetos[i], 0, objetos[i].Length);
                    Escrever("\nendobj\n");
                }

                long inicioXref = fluxo.Position;
                Escrever($"xref\n0 {objetos.Count + 1}\n0000000000 65535 f \n");
                foreach (long posicao in posicoes)
                    Escrever($"{posicao:D10} 00000 n \n");
                Escrever($"trailer\n<< /Size {objetos.Count + 1} /Root 1 0 R >>\nstartxref\n{inicioXref}\n%%EOF\n");

                fluxo.WriteTo(inFluxo);
            }
        }

        private static string ConteudoPagina(PaginaImpressa inPagina, float inAlturaPagina, List<string> inNomesFontes)
        {
            StringBuilder conteudo = new StringBuilder();
            float X(float inValor) => inValor * PontosPorUnidade;
            float Y(float inValor) => inAlturaPagina - inValor * PontosPorUnidade;

            foreach (ElementoImpresso elemento in inPagina.Elementos)
            {
                RectangleF r = elemento.Limites;
                if (elemento.TemFundo)
                    conteudo.Append($"{Cor(elemento.CorFundo)} rg {N(X(r.X))} {N(Y(r.Bottom))} {N(r.Width * PontosPorUnidade)} {N(r.Height * PontosPorUnidade)} re f\n");

                if (elemento.Bordas != BorderSide.None)
                {
                    conteudo.Append($"{Cor(elemento.CorBorda)} RG {N(elemento.LarguraBorda * PontosPorUnidade)} w\n");
                    if ((elemento.Bordas & BorderSide.Left) != 0) Segmento(conteudo, X(r.X), Y(r.Y), X(r.X), Y(r.Bottom));
                    if ((elemento.Bordas & BorderSide.Top) != 0) Segmento(conteudo, X(r.X), Y(r.Y), X(r.Right), Y(r.Y));
                    if ((elemento.Bordas & BorderSide.Right) != 0) Segmento(conteudo, X(r.Right), Y(r.Y), X(r.Right), Y(r.Bottom));
                    if ((elemento.Bordas & BorderSide.Bottom) != 0) Segmento(conteudo, X(r.X), Y(r.Bottom), X(r.Right), Y(r.Bottom));
                }

                if (elemento.EhLinha)
                {
                    string tracejado = elemento.EstiloLinha == DXDashStyle.Dash ? "[4 2] 0 d" : elemento.EstiloLinha == DXDashStyle.Dot ? "[1 2] 0 d" : elemento.EstiloLinha == DXDashStyle.Solid ? "[] 0 d" : "[4 2 1 2] 0 d";
                    conteudo.Append($"q {Cor(elemento.CorTexto)} RG {N(elemento.LarguraLinha * PontosPorUnidade)} w {tracejado}\n");
                    float meio = Y(r.Y + r.Height / 2);
                    Segmento(conteudo, X(r.X), meio, X(r.Right), meio);
                    conteudo.Append("Q\n");
                }

                if (elemento.Linhas != null)
                {
                    DXFont fonte = elemento.Fonte ?? Medidor.FontePadrao;
                    float tamanho = fonte.SizeInPoints;
                    int indiceFonte = inNomesFontes.IndexOf(NomeFontePdf(fonte)) + 1;
                    foreach (var linha in elemento.PosicoesLinhas())
                    {
                        if (linha.Texto.Length == 0)
                            continue;
                        float baseTexto = Y(linha.Y) - tamanho * 0.92f;
                        conteudo.Append($"BT /F{indiceFonte} {N(tamanho)} Tf {Cor(elemento.CorTexto)} rg {N(X(linha.X))} {N(baseTexto)} Td ({Escapar(linha.Texto)}) Tj ET\n");
                    }
                }
            }
            return conteudo.ToString();
        }

        private static void Segmento(StringBuilder inConteudo, float inX1, float inY1, float inX2, float inY2)
        {
            inConteudo.Append($"{N(inX1)} {N(inY1)} m {N(inX2)} {N(inY2)} l S\n");
        }

        /// <summary>Uma das fontes padrão do PDF parecida com a fonte do relatório.</summary>
        private static string NomeFontePdf(DXFont inFonte)
        {
            inFonte = inFonte ?? Medidor.FontePadrao;
            string nome = inFonte.Name ?? string.Empty;
            bool negrito = inFonte.Bold, italico = inFonte.Italic;
            if (nome.IndexOf("Times", System.StringComparison.OrdinalIgnoreCase) >= 0)
                return negrito && italico ? "Times-BoldItalic" : negrito ? "Times-Bold" : italico ? "Times-Italic" : "Times-Roman";
            string familia = nome.IndexOf("Courier", System.StringComparison.OrdinalIgnoreCase) >= 0 ? "Courier" : "Helvetica";
            return familia + (negrito && italico ? "-BoldOblique" : negrito ? "-Bold" : italico ? "-Oblique" : string.Empty);
        }

        private static string Escapar(string inTexto)
        {
            StringBuilder resultado = new StringBuilder();
            foreach (char caractere in inTexto)
            {
                if (caractere == '\\' || caractere == '(' || caractere == ')')
                    resultado.Append('\\').Append(caractere);
                else if (caractere < ' ')
                    resultado.Append(' ');
                else
                    resultado.Append(caractere);
            }
            return resultado.ToString();
        }

        private static string Cor(Color inCor) => $"{N(inCor.R / 255f)} {N(inCor.G / 255f)} {N(inCor.B / 255f)}";

        private static string N(float inValor) => inValor.ToString("0.###", CultureInfo.InvariantCulture);
    }
}
