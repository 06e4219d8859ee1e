// Substituto da biblioteca DevExpress (impressão): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Drawing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace DevExpress.XtraPrinting
{
    /// <summary>Quem fornece um documento montado à visualização e à exportação (o relatório).</summary>
    internal interface IFonteDocumento
    {
        DocumentoImpresso Documento { get; }

        PrintingSystem PrintingSystem { get; }
    }

    /// <summary>Documento montado: páginas com os elementos posicionados, em centésimos de polegada.</summary>
    internal class DocumentoImpresso
    {
        public DocumentoImpresso(float inLargura, float inAltura, float inMargemEsquerda)
        {
            Largura = inLargura;
            Altura = inAltura;
            MargemEsquerda = inMargemEsquerda;
        }

        public float Largura { get; }

        public float Altura { get; }

        public float MargemEsquerda { get; }

        public List<PaginaImpressa> Paginas { get; } = new List<PaginaImpressa>();

        public List<string> LinhasTexto()
        {
            List<string> linhas = new List<string>();
            for (int i = 0; i < Paginas.Count; i++)
            {
                if (i > 0)
                    linhas.Add(string.Empty);
                linhas.AddRange(Paginas[i].LinhasTexto(MargemEsquerda));
            }
            return linhas;
        }
    }

    internal class PaginaImpressa
    {
        private const float LarguraCaractere = 7f;
        private const float ToleranciaLinha = 6f;

        public List<ElementoImpresso> Elementos { get; } = new List<ElementoImpresso>();

        /// <summary>O texto da página linha a linha: os textos na mesma altura ficam na mesma linha, na coluna mais próxima da posição.</summary>
        public List<string> LinhasTexto(float inMargemEsquerda)
        {
            List<(float Y, float X, string Texto, bool Traco)> pedacos = new List<(float, float, string, bool)>();
            foreach (ElementoImpresso elemento in Elementos)
            {
                if (elemento.EhLinha)
                    pedacos.Add((elemento.Limites.Y + elemento.Limites.Height / 2, elemento.Limites.X, new string('-', Math.Max(1, (int)(elemento.Limites.Width / LarguraCaractere))), true));
                else if (elemento.Linhas != null)
                    pedacos.AddRange(elemento.PosicoesLinhas().Where(p => p.Texto.Trim().Length > 0).Select(p => (p.Y, p.X, p.Texto, false)));
            }

            // Um traço (XRLine) é sempre uma linha só sua.
            List<string> linhas = new List<string>();
            var ordenados = pedacos.OrderBy(p => p.Y).ThenBy(p => p.X).ToList();
            int inicio = 0;
            while (inicio < ordenados.Count)
            {
                int fim = inicio;
                while (!ordenados[inicio].Traco && fim + 1 < ordenados.Count && !ordenados[fim + 1].Traco && ordenados[fim + 1].Y - ordenados[inicio].Y <= ToleranciaLinha)
                    fim++;

                StringBuilder linha = new StringBuilder();
                foreach (var pedaco in ordenados.Skip(inicio).Take(fim - inicio + 1).OrderBy(p => p.X))
                {
                    int coluna = Math.Max(0, (int)Math.Round((pedaco.X - inMargemEsquerda) / LarguraCaractere));
                    if (linha.Length > 0 && coluna <= linha.Length)
                        coluna = linha.Length + 1;
                    linha.Append(' ', coluna - linha.Length);
                    linha.Append(pedaco.Texto);
                }
                linhas.Add(linha.ToString().TrimEnd());
                inicio = fim + 1;
            }
            return linhas;
        }
    }

    /// <summary>Um texto, uma linha ou um quadro posicionado na página.</summary>
    internal class ElementoImpresso
    {
        public RectangleF Limites { get; set; }

        /// <summary>Linhas de texto já quebradas na largura do elemento; nulo quando não é texto.</summary>
        public List<string> Linhas { get; set; }

        /// <summary>Texto que depende da página (número da página, total de páginas), resolvido quando o documento fecha.</summary>
        public Func<int, int, string> TextoPagina { get; set; }

        public DXFont Fonte { get; set; }

        public Color CorTexto { get; set; } = Color.Black;

        public Color CorFundo { get; set; } = Color.Empty;

        public Color CorBorda { get; set; } = Color.Black;

        public BorderSide Bordas { get; set; }

        public float LarguraBorda { get; set; } = 1f;

        public TextAlignment Alinhamento { get; set; } = TextAlignment.TopLeft;

        public float EspacoEsquerda { get; set; }

        public float EspacoDireita { get; set; }

        public float EspacoTopo { get; set; }

        public float EspacoBase { get; set; }

        public bool EhLinha { get; set; }

        public DXDashStyle EstiloLinha { get; set; }

        public float LarguraLinha { get; set; } = 1f;

        public bool TemFundo => !CorFundo.IsEmpty && CorFundo.A > 0;

        /// <summary>Canto superior esquerdo de cada linha de texto, já alinhada no elemento.</summary>
        public IEnumerable<(string Texto, float X, float Y)> PosicoesLinhas()
        {
            if (Linhas == null || Linhas.Count == 0)
                yield break;

            float alturaLinha = Medidor.AlturaLinha(Fonte);
            float esquerda = Limites.X + EspacoEsquerda;
            float direita = Limites.Right - EspacoDireita;
            float topo = Limites.Y + EspacoTopo;
            float fundo = Limites.Bottom - EspacoBase;
            float alturaTexto = Linhas.Count * alturaLinha;

            float y = topo;
            if (Alinhamento >= TextAlignment.BottomLeft)
                y = Math.Max(topo, fundo - alturaTexto);
            else if (Alinhamento >= TextAlignment.MiddleLeft)
                y = Math.Max(topo, topo + (fundo - topo - alturaTexto) / 2);

            bool centro = Alinhamento == TextAlignment.TopCenter || Alinhamento == TextAlignment.MiddleCenter || Alinhamento == TextAlignment.BottomCenter;
            bool direitaAlinhada = Alinhamento == TextAlignment.TopRight || Alinhamento == TextAlignment.MiddleRight || Alinhamento == TextAlignment.BottomRight;

            foreach (string linha in Linhas)
            {
                float largura = Medidor.Largura(linha, Fonte);
                float x = esquerda;
                if (centro)
                    x = esquerda + (direita - esquerda - largura) / 2;
                else if (direitaAlinhada)
                    x = direita - largura;
                yield return (linha, Math.Max(Limites.X, x), y);
                y += alturaLinha;
            }
        }
    }

    /// <summary>Medidas de texto em centésimos de polegada, com as fontes do System.Drawing (ou uma estimativa, se o GDI+ faltar).</summary>
    internal static class Medidor
    {
        private static readonly Dictionary<string, Font> fontes = new Dictionary<string, Font>();
        private static Graphics grafico;
        private static bool semGrafico;

        public static readonly DXFont FontePadrao = new DXFont("Arial", 9.75f);

        /// <summary>Folga antes de quebrar a linha: a fonte que substitui a do relatório (Arial sem as fontes da Microsoft) costuma ser mais larga.</summary>
        private const float FolgaLargura = 1.2f;

        public static Font FonteSistema(DXFont inFonte)
        {
            inFonte = inFonte ?? FontePadrao;
            string chave = inFonte.Name + "|" + inFonte.SizeInPoints + "|" + inFonte.Style;
            if (!fontes.TryGetValue(chave, out Font fonte))
            {
                fonte = inFonte.ParaFonteSistema();
                fontes[chave] = fonte;
            }
            return fonte;
        }

        public static float AlturaLinha(DXFont inFonte) => (inFonte ?? FontePadrao).SizeInPoints * 100f / 72f * 1.15f;

        public static float Largura(string inTexto, DXFont inFonte)
        {
            if (string.IsNullOrEmpty(inTexto))
                return 0f;

            Graphics g = Grafico();
            if (g != null)
            {
                try
                {
                    return g.MeasureString(inTexto, FonteSistema(inFonte), int.MaxValue, StringFormat.GenericTypographic).Width;
                }
                catch (Exception)
                {
                    semGrafico = true;
                }
            }
            return inTexto.Length * (inFonte ?? FontePadrao).SizeInPoints * 0.5f * 100f / 72f;
        }

        /// <summary>Separa o texto nas quebras de linha e, se pedido, quebra as palavras que não cabem na largura.</summary>
        public static List<string> QuebrarLinhas(string inTexto, DXFont inFonte, float inLargura, bool inQuebrarPalavras)
        {
            List<string> linhas = new List<string>();
            float larguraComFolga = inLargura * FolgaLargura;
            foreach (string paragrafo in (inTexto ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
            {
                if (!inQuebrarPalavras || inLargura <= 0 || Largura(paragrafo, inFonte) <= larguraComFolga)
                {
                    linhas.Add(paragrafo);
                    continue;
                }

                StringBuilder atual = new StringBuilder();
                foreach (string palavra in paragrafo.Split(' '))
                {
                    string tentativa = atual.Length == 0 ? palavra : atual + " " + palavra;
                    if (Largura(tentativa, inFonte) <= inLargura)
                    {
                        atual.Clear().Append(tentativa);
                        continue;
                    }

                    if (atual.Length > 0)
                        linhas.Add(atual.ToString());
                    atual.Clear();

                    if (Largura(palavra, inFonte) <= larguraComFolga)
                    {
                        atual.Append(palavra);
                        continue;
                    }

                    // Palavra maior que a largura: quebra por caracteres.
                    foreach (char caractere in palavra)
                    {
                        if (atual.Length > 0 && Largura(atual.ToString() + caractere, inFonte) > inLargura)
                        {
                            linhas.Add(atual.ToString());
                            atual.Clear();
                        }
                        atual.Append(caractere);
                    }
                }
                linhas.Add(atual.ToString());
            }
            return linhas;
        }

        private static Graphics Grafico()
        {
            if (grafico == null && !semGrafico)
            {
                try
                {
                    grafico = Graphics.FromImage(new Bitmap(1, 1));
                    grafico.PageUnit = GraphicsUnit.Inch;
                    grafico.PageScale = 0.01f;
                }
                catch (Exception)
                {
                    semGrafico = true;
                }
            }
            return semGrafico ? null : grafico;
        }
    }
}
