// Substituto da biblioteca DevExpress (layout): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    /// <summary>Distância entre a borda de um grupo e os itens dele.</summary>
    internal struct Margens
    {
        public Margens(int inEsquerda, int inTopo, int inDireita, int inBase)
        {
            Esquerda = inEsquerda;
            Topo = inTopo;
            Direita = inDireita;
            Base = inBase;
        }

        public int Esquerda { get; }

        public int Topo { get; }

        public int Direita { get; }

        public int Base { get; }

        public int Largura => Esquerda + Direita;

        public int Altura => Topo + Base;

        public Rectangle Aplicar(Rectangle inArea)
        {
            return new Rectangle(inArea.X + Esquerda, inArea.Y + Topo, Math.Max(0, inArea.Width - Largura), Math.Max(0, inArea.Height - Altura));
        }

        /// <summary>Margens deduzidas do projeto: o que sobra entre o tamanho do grupo e o dos itens.</summary>
        public static Margens? DoProjeto(Size inTamanhoGrupo, Size inTamanhoItens, bool inTemLegenda)
        {
            int sobraX = inTamanhoGrupo.Width - inTamanhoItens.Width;
            int sobraY = inTamanhoGrupo.Height - inTamanhoItens.Height;
            if (inTamanhoGrupo.Width <= 0 || inTamanhoItens.Width <= 0 || sobraX < 0 || sobraY < 0 || sobraX > 80 || sobraY > 80)
            {
                return null;
            }
            int esquerda = sobraX / 2;
            int baseInferior = inTemLegenda ? Math.Min(esquerda, sobraY) : sobraY / 2;
            return new Margens(esquerda, sobraY - baseInferior, sobraX - esquerda, baseInferior);
        }
    }

    /// <summary>
    /// Uma direção (horizontal ou vertical) de um grupo: as coordenadas de projeto dos itens cortam o grupo em faixas.
    /// Faixa sem item visível some; faixa coberta só por itens que podem crescer estica com a sobra de espaço.
    /// </summary>
    internal sealed class Eixo
    {
        private readonly List<int> pontos;
        private readonly double[] comprimentos;
        private readonly bool[] estica;

        public Eixo(IList<int> inInicios, IList<int> inFins, IList<bool> inFixos, IList<int> inNaturais)
        {
            pontos = inInicios.Concat(inFins).Distinct().OrderBy(p => p).ToList();
            int faixas = Math.Max(0, pontos.Count - 1);
            comprimentos = new double[faixas];
            estica = new bool[faixas];
            for (int i = 0; i < faixas; i++)
            {
                bool coberta = false;
                bool podeEsticar = true;
                for (int j = 0; j < inInicios.Count; j++)
                {
                    if (inInicios[j] <= pontos[i] && inFins[j] >= pontos[i + 1])
                    {
                        coberta = true;
                        podeEsticar &= !inFixos[j];
                    }
                }
                comprimentos[i] = coberta ? pontos[i + 1] - pontos[i] : 0;
                estica[i] = coberta && podeEsticar;
            }
            // Itens (grupos) que precisam de mais espaço que o de projeto empurram os seguintes.
            for (int passada = 0; passada < 2; passada++)
            {
                for (int j = 0; j < inInicios.Count; j++)
                {
                    int primeira = pontos.IndexOf(inInicios[j]);
                    int ultima = pontos.IndexOf(inFins[j]) - 1;
                    if (ultima < primeira)
                    {
                        continue;
                    }
                    double falta = inNaturais[j] - Soma(primeira, ultima);
                    if (falta > 0.5)
                    {
                        int alvo = ultima;
                        for (int i = ultima; i >= primeira; i--)
                        {
                            if (estica[i])
                            {
                                alvo = i;
                                break;
                            }
                        }
                        comprimentos[alvo] += falta;
                    }
                }
            }
        }

        public double Total => comprimentos.Sum();

        public bool PodeEsticar => estica.Any(p => p);

        /// <summary>Reparte a sobra entre as faixas que esticam, na proporção do tamanho delas.</summary>
        public void Distribuir(double inSobra)
        {
            if (inSobra <= 0 || !PodeEsticar)
            {
                return;
            }
            double totalEstica = 0;
            int quantidade = 0;
            for (int i = 0; i < comprimentos.Length; i++)
            {
                if (estica[i])
                {
                    totalEstica += comprimentos[i];
                    quantidade++;
                }
            }
            for (int i = 0; i < comprimentos.Length; i++)
            {
                if (estica[i])
                {
                    comprimentos[i] += totalEstica > 0 ? inSobra * comprimentos[i] / totalEstica : inSobra / quantidade;
                }
            }
        }

        /// <summary>Posição e tamanho reais do intervalo de projeto [inInicio, inFim).</summary>
        public void Mapear(int inInicio, int inFim, out int outPosicao, out int outTamanho)
        {
            int primeira = pontos.IndexOf(inInicio);
            int ultima = pontos.IndexOf(inFim);
            double inicio = Soma(0, primeira - 1);
            double fim = Soma(0, ultima - 1);
            outPosicao = (int)Math.Round(inicio);
            outTamanho = Math.Max(0, (int)Math.Round(fim) - outPosicao);
        }

        private double Soma(int inPrimeira, int inUltima)
        {
            double soma = 0;
            for (int i = Math.Max(0, inPrimeira); i <= inUltima && i < comprimentos.Length; i++)
            {
                soma += comprimentos[i];
            }
            return soma;
        }
    }

    /// <summary>Grupo de itens, com borda e legenda opcionais; no modo Table os itens ocupam as células definidas.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        private bool bordasVisiveis = true;
        private DevExpress.XtraLayout.Utils.Padding margemInterna = new DevExpress.XtraLayout.Utils.Padding(10);
        private bool margemDefinida;
        private DefaultBoolean recuoSemBordas = DefaultBoolean.Default;
        private LayoutMode modo;
        private Margens? margensProjeto;
        private bool margensDeduzidas;

        public LayoutGroup()
        {
            Items = new LayoutGroupItemCollection(this);
            AppearanceGroup = new AppearanceObject();
            AppearanceGroup.Changed += (s, e) => Alterou();
        }

        public LayoutGroupItemCollection Items { get; }

        public bool GroupBordersVisible { get => bordasVisiveis; set { bordasVisiveis = value; Alterou(); } }

        public DevExpress.XtraLayout.Utils.Padding Padding
        {
            get => margemInterna;
            set
            {
                margemInterna = value;
                margemDefinida = true;
                Alterou();
            }
        }

        public DefaultBoolean EnableIndentsWithoutBorders { get => recuoSemBordas; set { recuoSemBordas = value; Alterou(); } }

        public AppearanceObject AppearanceGroup { get; }

        public AppearanceTabPage AppearanceTabPage { get; } = new AppearanceTabPage();

        public CaptionImageOptions CaptionImageOptions { get; } = new CaptionImageOptions();

        public LayoutMode LayoutMode { get => modo; set { modo = value; Alterou(); } }

        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();

        public bool AllowCustomizeChildren { get; set; } = true;

        /// <summary>Tamanho mínimo para mostrar todo o conteúdo.</summary>
        public override Size MinSize
        {
            get => TamanhoNatural();
            // Any value assigned is ignored in this stub, so the getter always returns the
            // computed natural size, unlike DevExpress, where MinSize stores a minimum size
            // constraint for the item.
            set
            {
            }
        }

        internal override IEnumerable<BaseLayoutItem> Filhos => Items;

        internal bool EhPagina => Contentor is TabbedGroup;

        internal bool MostraLegenda => GroupBordersVisible && TextVisible && !EhPagina;

        internal override Size TamanhoNatural()
        {
            Margens margens = MargensAtuais();
            if (EmTabela())
            {
                return new Size(Medidas(true, 0).Sum() + margens.Largura, Medidas(false, 0).Sum() + margens.Altura);
            }
            MontarEixos(out Eixo eixoX, out Eixo eixoY, out _);
            return new Size((int)Math.Ceiling(eixoX.Total) + margens.Largura, (int)Math.Ceiling(eixoY.Total) + margens.Altura);
        }

        internal override bool Fixo(bool inHorizontal)
        {
            if (EmTabela())
            {
                return !(inHorizontal ? OptionsTableLayoutGroup.ColumnDefinitions.Any(p => p.SizeType != SizeType.Absolute) : OptionsTableLayoutGroup.RowDefinitions.Any(p => p.SizeType != SizeType.Absolute));
            }
            MontarEixos(out Eixo eixoX, out Eixo eixoY, out _);
            return !(inHorizontal ? eixoX : eixoY).PodeEsticar;
        }

        internal override void Organizar(Rectangle inArea, bool inExibido)
        {
            base.Organizar(inArea, inExibido);
            Rectangle conteudo = MargensAtuais().Aplicar(inArea);
            if (EmTabela())
            {
                OrganizarTabela(conteudo, inExibido);
                return;
            }
            MontarEixos(out Eixo eixoX, out Eixo eixoY, out List<BaseLayoutItem> visiveis);
            eixoX.Distribuir(conteudo.Width - eixoX.Total);
            eixoY.Distribuir(conteudo.Height - eixoY.Total);
            foreach (BaseLayoutItem item in Items)
            {
                if (!visiveis.Contains(item))
                {
                    item.Organizar(Rectangle.Empty, false);
                    continue;
                }
                eixoX.Mapear(item.Location.X, item.Location.X + item.Size.Width, out int x, out int largura);
                eixoY.Mapear(item.Location.Y, item.Location.Y + item.Size.Height, out int y, out int altura);
                item.Organizar(new Rectangle(conteudo.X + x, conteudo.Y + y, largura, altura), inExibido);
            }
        }

        internal override void Pintar(Graphics inGrafico, LayoutControl inDono)
        {
            if (!Exibido)
            {
                return;
            }
            if (GroupBordersVisible && !EhPagina && Limites.Width > 2 && Limites.Height > 2)
            {
                Rectangle borda = new Rectangle(Limites.X + 1, Limites.Y + 1, Limites.Width - 3, Limites.Height - 3);
                // In this stub, the border and caption bar are drawn with fixed grey colours,
                // unlike DevExpress, which paints group borders and captions from the current
                // skin.
                using (Pen caneta = new Pen(Color.FromArgb(190, 190, 190)))
                {
                    inGrafico.DrawRectangle(caneta, borda);
                    if (MostraLegenda && !string.IsNullOrEmpty(Text))
                    {
                        int alturaLegenda = Math.Max(18, MargensAtuais().Topo - MargensAtuais().Base);
                        Rectangle legenda = new Rectangle(borda.X + 1, borda.Y + 1, borda.Width - 1, alturaLegenda - 2);
                        using (Brush fundo = new SolidBrush(Color.FromArgb(235, 238, 243)))
                        {
                            inGrafico.FillRectangle(fundo, legenda);
                        }
                        inGrafico.DrawLine(caneta, borda.X, legenda.Bottom, borda.Right, legenda.Bottom);
                        Font fonte = AppearanceGroup.Options.UseFont && AppearanceGroup.Font != null ? AppearanceGroup.Font : new Font(inDono.Font, FontStyle.Bold);
                        TextRenderer.DrawText(inGrafico, Text, fonte, new Rectangle(legenda.X + 6, legenda.Y, legenda.Width - 8, legenda.Height), inDono.ForeColor,
                                              TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    }
                }
            }
            foreach (BaseLayoutItem item in Items)
            {
                item.Pintar(inGrafico, inDono);
            }
        }

        internal Margens MargensAtuais()
        {
            if (EhPagina)
            {
                return new Margens(0, 0, 0, 0);
            }
            // In this stub, margins come from the gap between the group's design size and its
            // items' extent, with fixed 12 or 34 pixel fallbacks, unlike DevExpress, where they
            // come from the group's Padding and Spacing settings and the skin.
            if (!margensDeduzidas && Dono != null && !Dono.Inicializando && Items.Count > 0)
            {
                // Na primeira organização (projeto completo) as margens saem da diferença entre o grupo e os itens.
                margensDeduzidas = true;
                int larguraItens = Items.Max(p => p.Location.X + p.Size.Width);
                int alturaItens = Items.Max(p => p.Location.Y + p.Size.Height);
                margensProjeto = LayoutMode == LayoutMode.Table ? null : Margens.DoProjeto(Size, new Size(larguraItens, alturaItens), MostraLegenda);
            }
            if (margensProjeto.HasValue)
            {
                return margensProjeto.Value;
            }
            if (GroupBordersVisible)
            {
                return new Margens(12, MostraLegenda ? 34 : 12, 12, 12);
            }
            if (EnableIndentsWithoutBorders == DefaultBoolean.True)
            {
                return margemDefinida ? new Margens(margemInterna.Left, margemInterna.Top, margemInterna.Right, margemInterna.Bottom) : new Margens(10, 10, 10, 10);
            }
            return new Margens(0, 0, 0, 0);
        }

        private bool EmTabela()
        {
            return LayoutMode == LayoutMode.Table && OptionsTableLayoutGroup.ColumnDefinitions.Count > 0 && OptionsTableLayoutGroup.RowDefinitions.Count > 0;
        }

        private void MontarEixos(out Eixo outEixoX, out Eixo outEixoY, out List<BaseLayoutItem> outVisiveis)
        {
            outVisiveis = Items.Where(p => p.Visivel).ToList();
            List<Size> naturais = outVisiveis.Select(p => p.TamanhoNatural()).ToList();
            outEixoX = new Eixo(outVisiveis.Select(p => p.Location.X).ToList(), outVisiveis.Select(p => p.Location.X + p.Size.Width).ToList(),
                                outVisiveis.Select(p => p.Fixo(true)).ToList(), naturais.Select(p => p.Width).ToList());
            outEixoY = new Eixo(outVisiveis.Select(p => p.Location.Y).ToList(), outVisiveis.Select(p => p.Location.Y + p.Size.Height).ToList(),
                                outVisiveis.Select(p => p.Fixo(false)).ToList(), naturais.Select(p => p.Height).ToList());
        }

        /// <summary>Larguras das colunas (ou alturas das linhas): absolutas como definidas, as demais repartem a sobra.</summary>
        private List<int> Medidas(bool inColunas, int inDisponivel)
        {
            List<KeyValuePair<SizeType, double>> definicoes = inColunas
                ? OptionsTableLayoutGroup.ColumnDefinitions.Select(p => new KeyValuePair<SizeType, double>(p.SizeType, p.Width)).ToList()
                : OptionsTableLayoutGroup.RowDefinitions.Select(p => new KeyValuePair<SizeType, double>(p.SizeType, p.Height)).ToList();
            double absolutas = definicoes.Where(p => p.Key == SizeType.Absolute).Sum(p => p.Value);
            double percentuais = definicoes.Where(p => p.Key != SizeType.Absolute).Sum(p => p.Value);
            double sobra = Math.Max(0, inDisponivel - absolutas);
            // Every column or row that is not Absolute, AutoSize included, gets a share of the
            // leftover space weighted by its value in this stub, unlike DevExpress, where AutoSize
            // sizes to the content.
            return definicoes.Select(p => (int)Math.Round(p.Key == SizeType.Absolute ? p.Value : percentuais > 0 ? sobra * p.Value / percentuais : 0)).ToList();
        }

        private void OrganizarTabela(Rectangle inConteudo, bool inExibido)
        {
            List<int> larguras = Medidas(true, inConteudo.Width);
            List<int> alturas = Medidas(false, inConteudo.Height);
            foreach (BaseLayoutItem item in Items)
            {
                OptionsTableLayoutItem celula = (item as LayoutControlItem)?.OptionsTableLayoutItem ?? new OptionsTableLayoutItem();
                if (!item.Visivel || celula.ColumnIndex >= larguras.Count || celula.RowIndex >= alturas.Count)
                {
                    item.Organizar(Rectangle.Empty, false);
                    continue;
                }
                int x = larguras.Take(celula.ColumnIndex).Sum();
                int y = alturas.Take(celula.RowIndex).Sum();
                int largura = larguras.Skip(celula.ColumnIndex).Take(Math.Max(1, celula.ColumnSpan)).Sum();
                int altura = alturas.Skip(celula.RowIndex).Take(Math.Max(1, celula.RowSpan)).Sum();
                item.Organizar(new Rectangle(inConteudo.X + x, inConteudo.Y + y, largura, altura), inExibido);
            }
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
    }

    /// <summary>Páginas de um grupo de abas.</summary>
    public class TabbedGroupPages : IEnumerable<LayoutGroup>
    {
        private readonly List<LayoutGroup> paginas = new List<LayoutGroup>();
        private readonly TabbedGroup dono;

        internal TabbedGroupPages(TabbedGroup inDono)
        {
            dono = inDono;
        }

        public int Count => paginas.Count;

        public LayoutGroup this[int inIndice] => paginas[inIndice];

        public void Add(LayoutGroup inPagina)
        {
            if (inPagina != null && !paginas.Contains(inPagina))
            {
                inPagina.Contentor = dono;
                paginas.Add(inPagina);
                dono.Owner?.SolicitarLayout();
            }
        }

        public void AddRange(BaseLayoutItem[] inPaginas)
        {
            foreach (BaseLayoutItem pagina in inPaginas)
            {
                Add(pagina as LayoutGroup);
            }
        }

        public int IndexOf(LayoutGroup inPagina)
        {
            return paginas.IndexOf(inPagina);
        }

        public IEnumerator<LayoutGroup> GetEnumerator()
        {
            return paginas.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Grupo de abas: cada página é um grupo; só a página selecionada aparece.</summary>
    public class TabbedGroup : BaseLayoutItem
    {
        /// <summary>
        /// Tab headers in this stub have a fixed 25-pixel height, and each header's width is its
        /// measured text plus 20, unlike DevExpress, which takes header metrics from the skin.
        /// </summary>
        private const int AlturaCabecalho = 25;
        private LayoutGroup paginaSelecionada;
        private int indicePendente = -1;
        private Margens? margensProjeto;
        private bool margensDeduzidas;
        private readonly List<KeyValuePair<LayoutGroup, Rectangle>> cabecalhos = new List<KeyValuePair<LayoutGroup, Rectangle>>();

        public TabbedGroup()
        {
            TabPages = new TabbedGroupPages(this);
        }

        public TabbedGroupPages TabPages { get; }

        public LayoutGroup SelectedTabPage
        {
            get
            {
                if (paginaSelecionada != null && TabPages.IndexOf(paginaSelecionada) >= 0 && paginaSelecionada.Visivel)
                {
                    return paginaSelecionada;
                }
                if (indicePendente >= 0 && indicePendente < TabPages.Count && TabPages[indicePendente].Visivel)
                {
                    return TabPages[indicePendente];
                }
                return TabPages.FirstOrDefault(p => p.Visivel);
            }
            set
            {
                if (paginaSelecionada == value)
                {
                    return;
                }
                paginaSelecionada = value;
                Alterou();
            }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set
            {
                if (value >= 0 && value < TabPages.Count)
                {
                    SelectedTabPage = TabPages[value];
                }
                else
                {
                    indicePendente = value;
                }
            }
        }

        internal override IEnumerable<BaseLayoutItem> Filhos => TabPages;

        internal override Size TamanhoNatural()
        {
            Margens margens = MargensAtuais();
            List<Size> naturais = TabPages.Where(p => p.Visivel).Select(p => p.TamanhoNatural()).ToList();
            return new Size((naturais.Count == 0 ? 0 : naturais.Max(p => p.Width)) + margens.Largura, (naturais.Count == 0 ? 0 : naturais.Max(p => p.Height)) + margens.Altura);
        }

        internal override bool Fixo(bool inHorizontal)
        {
            return TabPages.Where(p => p.Visivel).All(p => p.Fixo(inHorizontal));
        }

        internal override void Organizar(Rectangle inArea, bool inExibido)
        {
            base.Organizar(inArea, inExibido);
            Rectangle conteudo = MargensAtuais().Aplicar(inArea);
            LayoutGroup selecionada = SelectedTabPage;
            cabecalhos.Clear();
            int x = inArea.X + MargensAtuais().Esquerda;
            foreach (LayoutGroup pagina in TabPages)
            {
                pagina.Organizar(pagina == selecionada ? conteudo : Rectangle.Empty, inExibido && pagina == selecionada);
                if (pagina.Visivel)
                {
                    int largura = TextRenderer.MeasureText(pagina.Text ?? string.Empty, FonteCabecalho(pagina, Dono?.Font ?? Control.DefaultFont)).Width + 20;
                    cabecalhos.Add(new KeyValuePair<LayoutGroup, Rectangle>(pagina, new Rectangle(x, inArea.Y + 2, largura, AlturaCabecalho - 2)));
                    x += largura + 1;
                }
            }
        }

        internal override void Pintar(Graphics inGrafico, LayoutControl inDono)
        {
            if (!Exibido)
            {
                return;
            }
            LayoutGroup selecionada = SelectedTabPage;
            using (Pen caneta = new Pen(Color.FromArgb(170, 170, 170)))
            {
                if (selecionada != null)
                {
                    Rectangle moldura = new Rectangle(Limites.X + 1, Limites.Y + AlturaCabecalho, Limites.Width - 3, Limites.Height - AlturaCabecalho - 2);
                    inGrafico.DrawRectangle(caneta, moldura);
                }
                foreach (KeyValuePair<LayoutGroup, Rectangle> cabecalho in cabecalhos)
                {
                    bool ativa = cabecalho.Key == selecionada;
                    Rectangle area = ativa ? new Rectangle(cabecalho.Value.X, cabecalho.Value.Y - 1, cabecalho.Value.Width, cabecalho.Value.Height + 2) : cabecalho.Value;
                    using (Brush fundo = new SolidBrush(ativa ? inDono.BackColor : Color.FromArgb(228, 231, 236)))
                    {
                        inGrafico.FillRectangle(fundo, area);
                    }
                    inGrafico.DrawRectangle(caneta, area.X, area.Y, area.Width, area.Height - (ativa ? 1 : 0));
                    TextRenderer.DrawText(inGrafico, cabecalho.Key.Text, FonteCabecalho(cabecalho.Key, inDono.Font), area, inDono.ForeColor,
                                          TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                }
            }
            selecionada?.Pintar(inGrafico, inDono);
        }

        /// <summary>Seleciona a aba cujo cabeçalho contém o ponto.</summary>
        internal bool CliqueCabecalho(Point inPonto)
        {
            foreach (KeyValuePair<LayoutGroup, Rectangle> cabecalho in cabecalhos)
            {
                if (Exibido && cabecalho.Value.Contains(inPonto))
                {
                    SelectedTabPage = cabecalho.Key;
                    return true;
                }
            }
            return false;
        }

        private static Font FonteCabecalho(LayoutGroup inPagina, Font inPadrao)
        {
            AppearanceObject aparencia = inPagina.AppearanceTabPage.Header;
            return aparencia.Options.UseFont && aparencia.Font != null ? aparencia.Font : inPadrao;
        }

        private Margens MargensAtuais()
        {
            if (!margensDeduzidas && Dono != null && !Dono.Inicializando && TabPages.Count > 0)
            {
                margensDeduzidas = true;
                LayoutGroup primeira = TabPages[0];
                margensProjeto = Margens.DoProjeto(Size, primeira.Size, true);
            }
            return margensProjeto ?? new Margens(12, AlturaCabecalho + 12, 12, 12);
        }
    }

    public class TabbedControlGroup : TabbedGroup
    {
    }
}
