// Substituto da biblioteca DevExpress (relatórios): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Monta as páginas do relatório: para cada linha dos dados imprime as bandas de detalhe (com as ligações aplicadas e o
    /// BeforePrint de cada controle disparado), desce nos relatórios de detalhe (DataMember da linha) e, no fim, põe em cada página as
    /// margens, o cabeçalho e o rodapé de página, com o número da página e o total.</summary>
    internal sealed class MontadorRelatorio
    {
        private readonly XtraReport relatorio;
        private readonly List<ContextoDados> contextoPaginas = new List<ContextoDados>();
        private readonly DateTime momento = DateTime.Now;
        private DocumentoImpresso documento;
        private PaginaImpressa paginaAtual;
        private float cursor;
        private float topoCorpo;
        private float limiteCorpo;
        private float esquerda;
        private bool paginaComCorpo;

        public MontadorRelatorio(XtraReport inRelatorio)
        {
            relatorio = inRelatorio;
        }

        public DocumentoImpresso Montar()
        {
            DXMargins margens = relatorio.Margins ?? new DXMargins();
            List<Band> bandas = relatorio.Bands.ToList();
            float alturaCabecalho = bandas.OfType<PageHeaderBand>().Where(b => b.Visible).Sum(b => b.HeightF);
            float alturaRodape = bandas.OfType<PageFooterBand>().Where(b => b.Visible).Sum(b => b.HeightF);

            esquerda = margens.Left;
            topoCorpo = margens.Top + alturaCabecalho;
            limiteCorpo = relatorio.PageHeight - margens.Bottom - alturaRodape;
            documento = new DocumentoImpresso(relatorio.PageWidth, relatorio.PageHeight, esquerda);
            NovaPagina();

            ImprimirNivel(bandas, LinhasRelatorio(), relatorio.DataMember, null);

            int total = documento.Paginas.Count;
            for (int i = 0; i < total; i++)
            {
                ContextoDados contexto = contextoPaginas.Take(i + 1).LastOrDefault(c => c != null);
                ImprimirBandasPagina(bandas.OfType<TopMarginBand>(), 0f, i, contexto);
                ImprimirBandasPagina(bandas.OfType<PageHeaderBand>(), margens.Top, i, contexto);
                ImprimirBandasPagina(bandas.OfType<PageFooterBand>(), limiteCorpo, i, contexto);
                ImprimirBandasPagina(bandas.OfType<BottomMarginBand>(), relatorio.PageHeight - margens.Bottom, i, contexto);

                foreach (ElementoImpresso elemento in documento.Paginas[i].Elementos.Where(e => e.TextoPagina != null))
                {
                    float largura = elemento.Limites.Width - elemento.EspacoEsquerda - elemento.EspacoDireita;
                    elemento.Linhas = Medidor.QuebrarLinhas(elemento.TextoPagina(i + 1, total), elemento.Fonte, largura, false);
                }
            }
            return documento;
        }

        /// <summary>Linhas de uma fonte de dados (lista, BindingSource, ObjectDataSource, DataTable ou um objeto só), seguindo DataMember.</summary>
        public static IList ListarLinhas(object inFonte, string inMembro)
        {
            object dados = inFonte is IListSource fonte ? fonte.GetList() : inFonte;
            if (dados == null || dados is Type)
                return new ArrayList();

            if (string.IsNullOrEmpty(inMembro))
                return ParaLista(dados);

            ArrayList linhas = new ArrayList();
            IList itens = dados is IEnumerable && !(dados is string) ? ParaLista(dados) : new ArrayList { dados };
            foreach (object item in itens)
            {
                if (ContextoDados.Navegar(item, inMembro, out object valor))
                    linhas.AddRange(ParaLista(valor));
            }
            return linhas;
        }

        private static IList ParaLista(object inValor)
        {
            if (inValor is IListSource fonte)
                inValor = fonte.GetList();

            ArrayList linhas = new ArrayList();
            if (inValor is IEnumerable colecao && !(inValor is string))
            {
                foreach (object item in colecao)
                    linhas.Add(item);
            }
            else if (inValor != null)
            {
                linhas.Add(inValor);
            }
            return linhas;
        }

        /// <summary>Sem fonte de dados o relatório imprime o detalhe uma vez; com fonte, uma vez por linha.</summary>
        private IList LinhasRelatorio()
        {
            return relatorio.DataSource == null ? new ArrayList { null } : ListarLinhas(relatorio.DataSource, relatorio.DataMember);
        }

        private void ImprimirNivel(List<Band> inBandas, IList inLinhas, string inMembro, ContextoDados inPai)
        {
            List<DetailBand> detalhes = inBandas.OfType<DetailBand>().ToList();
            List<DetailReportBand> relatoriosDetalhe = inBandas.OfType<DetailReportBand>().Where(d => d.Visible).OrderBy(d => d.Level).ToList();

            foreach (ReportHeaderBand cabecalho in inBandas.OfType<ReportHeaderBand>())
                ImprimirBanda(cabecalho, inPai, true, true);

            for (int i = 0; i < inLinhas.Count; i++)
            {
                ContextoDados contexto = new ContextoDados(inLinhas[i], inMembro, inPai);

                // A quebra de página pedida no relatório de detalhe leva junto a linha de cima (como o cabeçalho do empregador).
                if (relatoriosDetalhe.Any(d => d.PageBreak == PageBreak.BeforeBand || (d.PageBreak == PageBreak.BeforeBandExceptFirstEntry && i > 0)))
                    QuebrarPagina();

                foreach (DetailBand detalhe in detalhes)
                    ImprimirBanda(detalhe, contexto, i == 0, i == inLinhas.Count - 1);

                foreach (DetailReportBand relatorioDetalhe in relatoriosDetalhe)
                {
                    ImprimirDetalhe(relatorioDetalhe, contexto);
                    if (relatorioDetalhe.PageBreak == PageBreak.AfterBand || (relatorioDetalhe.PageBreak == PageBreak.AfterBandExceptLastEntry && i < inLinhas.Count - 1))
                        QuebrarPagina();
                }
            }

            foreach (ReportFooterBand rodape in inBandas.OfType<ReportFooterBand>())
                ImprimirBanda(rodape, inPai, true, true);
        }

        private void ImprimirDetalhe(DetailReportBand inDetalhe, ContextoDados inContexto)
        {
            List<Band> bandas = inDetalhe.Bands.ToList();
            string membro = inDetalhe.DataMember ?? string.Empty;

            if (membro.Length == 0)
            {
                if (inDetalhe.DataSource != null && !ReferenceEquals(inDetalhe.DataSource, relatorio.DataSource))
                    ImprimirNivel(bandas, ListarLinhas(inDetalhe.DataSource, null), string.Empty, inContexto);
                else
                    ImprimirNivel(bandas, new ArrayList { inContexto?.Linha }, inContexto?.Membro, inContexto?.Pai);
                return;
            }

            // O DataMember é o caminho da coleção a partir da fonte do relatório ("Ocorrencias") ou a partir da linha de cima.
            if (inContexto != null && inContexto.Linha != null && ContextoDados.TentarResolver(inContexto, membro, out object colecao))
            {
                string membroCompleto = inContexto.Membro.Length == 0 || membro.StartsWith(inContexto.Membro + ".", StringComparison.OrdinalIgnoreCase)
                    ? membro
                    : inContexto.Membro + "." + membro;
                ImprimirNivel(bandas, ParaLista(colecao), membroCompleto, inContexto);
                return;
            }

            ImprimirNivel(bandas, ListarLinhas(inDetalhe.DataSource ?? relatorio.DataSource, membro), membro, inContexto);
        }

        private void ImprimirBanda(Band inBanda, ContextoDados inContexto, bool inPrimeira, bool inUltima)
        {
            if (!inBanda.Visible)
                return;
            AplicarLigacoes(inBanda, inContexto);
            if (!inBanda.DispararBeforePrint() || !inBanda.Visible)
                return;

            if (inBanda.PageBreak == PageBreak.BeforeBand || (inBanda.PageBreak == PageBreak.BeforeBandExceptFirstEntry && !inPrimeira))
                QuebrarPagina();

            var (elementos, alturaConteudo) = MontarControles(inBanda.Controls, inContexto);
            float altura = Math.Max(inBanda.HeightF, alturaConteudo);
            // A band is always placed whole. If it does not fit below the cursor, it moves to a
            // new page, and a band taller than the body area is not split. DevExpress splits such
            // bands across pages unless KeepTogether is set, and KeepTogether and
            // KeepTogetherWithDetailReports are never read here.
            if (paginaComCorpo && cursor + altura > limiteCorpo)
                NovaPagina();

            Deslocar(elementos, esquerda, cursor);
            paginaAtual.Elementos.AddRange(elementos);
            if (contextoPaginas[contextoPaginas.Count - 1] == null)
                contextoPaginas[contextoPaginas.Count - 1] = inContexto;
            cursor += altura;
            paginaComCorpo = true;

            if (inBanda.PageBreak == PageBreak.AfterBand || (inBanda.PageBreak == PageBreak.AfterBandExceptLastEntry && !inUltima))
                QuebrarPagina();
        }

        private void ImprimirBandasPagina(IEnumerable<Band> inBandas, float inTopo, int inPagina, ContextoDados inContexto)
        {
            foreach (Band banda in inBandas.Where(b => b.Visible))
            {
                AplicarLigacoes(banda, inContexto);
                if (!banda.DispararBeforePrint() || !banda.Visible)
                    continue;
                var (elementos, _) = MontarControles(banda.Controls, inContexto);
                Deslocar(elementos, esquerda, inTopo);
                documento.Paginas[inPagina].Elementos.AddRange(elementos);
            }
        }

        private void NovaPagina()
        {
            paginaAtual = new PaginaImpressa();
            documento.Paginas.Add(paginaAtual);
            contextoPaginas.Add(null);
            cursor = topoCorpo;
            paginaComCorpo = false;
        }

        private void QuebrarPagina()
        {
            if (paginaComCorpo)
                NovaPagina();
        }

        /// <summary>Imprime os controles de uma banda ou painel. Um texto que não cabe cresce (quebra em linhas) e empurra para baixo os
        /// controles que estão abaixo dele. Devolve os elementos, relativos ao recipiente, e a altura ocupada.</summary>
        private (List<ElementoImpresso> Elementos, float Altura) MontarControles(IEnumerable<XRControl> inControles, ContextoDados inContexto)
        {
            List<ElementoImpresso> elementos = new List<ElementoImpresso>();
            List<(float Fundo, float Deslocamento)> crescimentos = new List<(float, float)>();
            float ocupado = 0f;

            foreach (XRControl controle in inControles.OrderBy(c => c.LocationFloat.Y).ToList())
            {
                AplicarLigacoes(controle, inContexto);
                if (!controle.DispararBeforePrint() || !controle.Visible)
                    continue;

                float x = controle.LocationFloat.X;
                float yOriginal = controle.LocationFloat.Y;
                float deslocamento = crescimentos.Where(c => c.Fundo <= yOriginal + 0.5f).Select(c => c.Deslocamento).DefaultIfEmpty(0f).Max();
                float y = yOriginal + deslocamento;
                float altura = controle.HeightF;

                ElementoImpresso elemento = NovoElemento(controle);
                elementos.Add(elemento);

                if (controle is XRLine linha)
                {
                    elemento.EhLinha = true;
                    elemento.EstiloLinha = linha.LineStyle;
                    elemento.LarguraLinha = Math.Max(1, linha.LineWidth);
                }
                else if (controle is XRPageInfo informacao)
                {
                    elemento.TextoPagina = TextoPagina(informacao);
                }
                else if (controle is XRPanel || controle.Controls.Count > 0)
                {
                    var (filhos, alturaFilhos) = MontarControles(controle.Controls, inContexto);
                    Deslocar(filhos, x, y);
                    elementos.AddRange(filhos);
                    if (controle.CanGrow)
                        altura = Math.Max(altura, alturaFilhos);
                }
                else
                {
                    float larguraUtil = controle.WidthF - elemento.EspacoEsquerda - elemento.EspacoDireita;
                    elemento.Linhas = Medidor.QuebrarLinhas(controle.Text, elemento.Fonte, larguraUtil, controle.WordWrap);
                    if (controle.CanGrow)
                        altura = Math.Max(altura, elemento.Linhas.Count * Medidor.AlturaLinha(elemento.Fonte) + elemento.EspacoTopo + elemento.EspacoBase);
                }

                // Heights here only grow, from HeightF up to the wrapped text or children.
                // CanShrink is never read, so a control with little or no text keeps its full
                // HeightF. In DevExpress, such a control shrinks when CanShrink is true.
                elemento.Limites = new RectangleF(x, y, controle.WidthF, altura);
                if (altura > controle.HeightF)
                    crescimentos.Add((yOriginal + controle.HeightF, deslocamento + altura - controle.HeightF));
                ocupado = Math.Max(ocupado, y + altura);
            }
            return (elementos, ocupado);
        }

        private static void Deslocar(List<ElementoImpresso> inElementos, float inX, float inY)
        {
            foreach (ElementoImpresso elemento in inElementos)
            {
                RectangleF r = elemento.Limites;
                elemento.Limites = new RectangleF(r.X + inX, r.Y + inY, r.Width, r.Height);
            }
        }

        /// <summary>As ligações do controle: cada propriedade ligada recebe o valor do campo, do parâmetro ou da expressão.</summary>
        private void AplicarLigacoes(XRControl inControle, ContextoDados inContexto)
        {
            foreach (XRBinding ligacao in inControle.DataBindings)
            {
                object valor = null;
                if (ligacao.Parameter != null)
                    valor = ligacao.Parameter.Value;
                else
                    ContextoDados.TentarResolver(inContexto, ligacao.DataMember, out valor);
                DefinirPropriedade(inControle, ligacao.PropertyName, valor, string.IsNullOrEmpty(ligacao.FormatString) ? inControle.TextFormatString : ligacao.FormatString);
            }

            foreach (ExpressionBinding ligacao in inControle.ExpressionBindings)
            {
                object valor = AvaliadorExpressao.Avaliar(ligacao.Expression, inContexto, relatorio.Parameters);
                DefinirPropriedade(inControle, ligacao.PropertyName, valor, inControle.TextFormatString);
            }
        }

        private static void DefinirPropriedade(XRControl inControle, string inPropriedade, object inValor, string inFormato)
        {
            if (string.IsNullOrEmpty(inPropriedade) || inPropriedade == "Text")
            {
                inControle.Text = AvaliadorExpressao.Texto(inValor, inFormato);
                return;
            }

            PropertyDescriptor propriedade = TypeDescriptor.GetProperties(inControle)[inPropriedade];
            if (propriedade == null || propriedade.IsReadOnly)
                return;

            object valor = inValor;
            if (propriedade.PropertyType == typeof(string))
                valor = AvaliadorExpressao.Texto(inValor, inFormato);
            else if (valor != null && !propriedade.PropertyType.IsInstanceOfType(valor))
                valor = valor is string texto ? propriedade.Converter.ConvertFromInvariantString(texto) : Convert.ChangeType(valor, propriedade.PropertyType, CultureInfo.InvariantCulture);
            if (valor != null || !propriedade.PropertyType.IsValueType)
                propriedade.SetValue(inControle, valor);
        }

        private Func<int, int, string> TextoPagina(XRPageInfo inInformacao)
        {
            string formato = string.IsNullOrEmpty(inInformacao.TextFormatString) ? null : inInformacao.TextFormatString;
            int inicio = inInformacao.StartPageNumber;
            string texto = inInformacao.Text;
            switch (inInformacao.PageInfo)
            {
                case PageInfo.Number:
                    return (n, t) => string.Format(CultureInfo.CurrentCulture, formato ?? "{0}", n + inicio - 1);
                case PageInfo.NumberOfTotal:
                    return (n, t) => string.Format(CultureInfo.CurrentCulture, formato ?? "{0} / {1}", n + inicio - 1, t + inicio - 1);
                case PageInfo.DateTime:
                    return (n, t) => string.Format(CultureInfo.CurrentCulture, formato ?? "{0:g}", momento);
                case PageInfo.UserName:
                    return (n, t) => string.Format(CultureInfo.CurrentCulture, formato ?? "{0}", Environment.UserName);
                default:
                    return (n, t) => texto;
            }
        }

        private ElementoImpresso NovoElemento(XRControl inControle)
        {
            XRControlStyle estilo = Estilo(inControle);
            StylePriority prioridade = inControle.StylePriority;

            PaddingInfo espaco = Escolher(inControle.PaddingDefinido.HasValue, inControle.Padding, estilo?.Padding != null, estilo?.Padding ?? default(PaddingInfo), prioridade.UsePadding, () => new PaddingInfo(0, 0, 0, 0, 100f));
            return new ElementoImpresso
            {
                Fonte = Fonte(inControle),
                CorTexto = CorTexto(inControle),
                CorFundo = Escolher(!inControle.BackColor.IsEmpty, inControle.BackColor, estilo != null && !estilo.BackColor.IsEmpty, estilo?.BackColor ?? Color.Empty, prioridade.UseBackColor, () => Color.Empty),
                CorBorda = Escolher(!inControle.BorderColor.IsEmpty, inControle.BorderColor, estilo != null && !estilo.BorderColor.IsEmpty, estilo?.BorderColor ?? Color.Empty, prioridade.UseBorderColor, () => Color.Black),
                Bordas = Escolher(inControle.BordersDefinido.HasValue, inControle.Borders, estilo?.Borders != null, estilo?.Borders ?? BorderSide.None, prioridade.UseBorders, () => BorderSide.None),
                LarguraBorda = Escolher(inControle.BorderWidthDefinido.HasValue, inControle.BorderWidth, estilo?.BorderWidth != null, estilo?.BorderWidth ?? 1f, prioridade.UseBorderWidth, () => 1f),
                Alinhamento = Alinhamento(inControle),
                EspacoEsquerda = espaco.Left * espaco.Escala,
                EspacoDireita = espaco.Right * espaco.Escala,
                EspacoTopo = espaco.Top * espaco.Escala,
                EspacoBase = espaco.Bottom * espaco.Escala
            };
        }

        private XRControlStyle Estilo(XRControl inControle) => relatorio.StyleSheet[inControle.StyleName];

        /// <summary>Fonte efetiva: a do estilo quando ele tem prioridade (StylePriority), senão a do controle, senão a do controle pai.</summary>
        private DXFont Fonte(XRControl inControle)
        {
            if (inControle == null)
                return Medidor.FontePadrao;
            XRControlStyle estilo = Estilo(inControle);
            return Escolher(inControle.Font != null, inControle.Font, estilo?.Font != null, estilo?.Font, inControle.StylePriority.UseFont, () => Fonte(inControle.Parent));
        }

        private Color CorTexto(XRControl inControle)
        {
            if (inControle == null)
                return Color.Black;
            XRControlStyle estilo = Estilo(inControle);
            return Escolher(!inControle.ForeColor.IsEmpty, inControle.ForeColor, estilo != null && !estilo.ForeColor.IsEmpty, estilo?.ForeColor ?? Color.Empty, inControle.StylePriority.UseForeColor, () => CorTexto(inControle.Parent));
        }

        private TextAlignment Alinhamento(XRControl inControle)
        {
            if (inControle == null)
                return TextAlignment.TopLeft;
            XRControlStyle estilo = Estilo(inControle);
            return Escolher(inControle.TextAlignmentDefinido.HasValue, inControle.TextAlignment, estilo?.TextAlignment != null, estilo?.TextAlignment ?? TextAlignment.TopLeft, inControle.StylePriority.UseTextAlignment, () => Alinhamento(inControle.Parent));
        }

        private static T Escolher<T>(bool inTemProprio, T inProprio, bool inTemEstilo, T inDoEstilo, bool inPrioridadeEstilo, Func<T> inHerdado)
        {
            if (inTemEstilo && (inPrioridadeEstilo || !inTemProprio))
                return inDoEstilo;
            return inTemProprio ? inProprio : inHerdado();
        }
    }
}
