// Substituto da biblioteca DevExpress (faixa de opções): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles
    {
        Default = 0,
        Large = 1,
        SmallWithText = 2,
        SmallWithoutText = 4,
        All = 7
    }

    public enum RibbonControlStyle
    {
        Default,
        Office2007,
        Office2010,
        Office2013,
        Office2019,
        MacOffice,
        OfficeUniversal,
        TabletOffice
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }

    public enum ShowPageHeadersMode
    {
        Default,
        Show,
        Hide,
        ShowOnMultiplePages
    }

    /// <summary>
    /// Faixa de opções sobre um TabControl: cada RibbonPage visível é uma aba com uma barra de ferramentas; os grupos da página
    /// ficam lado a lado (separados) e cada vínculo de item é um botão. Encaixa no alto do formulário.
    /// </summary>
    public class RibbonControl : UserControl, ISupportInitialize
    {
        private readonly TabControl abas;
        private int inicializacoes;
        private RibbonStatusBar barraStatus;

        public RibbonControl()
        {
            Items = new BarItems();
            Pages = new RibbonPageCollection(this);
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem", Visibility = BarItemVisibility.Never };
            Toolbar = new RibbonQuickAccessToolbar();
            abas = new TabControl { Dock = DockStyle.Fill };
            abas.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(abas);
            Dock = DockStyle.Top;
            Height = 100;
        }

        public BarItems Items { get; }

        public RibbonPageCollection Pages { get; }

        public BarButtonItem ExpandCollapseItem { get; }

        /// <summary>
        /// Toolbar's links sit in a collection with no rebuild callback and are never drawn here.
        /// DevExpress shows them in the quick access toolbar.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar { get; }

        public int MaxItemId { get; set; }

        public RibbonStatusBar StatusBar
        {
            get => barraStatus;
            set
            {
                barraStatus = value;
                if (value != null && value.Ribbon != this)
                {
                    value.Ribbon = this;
                }
            }
        }

        public DefaultBoolean ShowApplicationButton { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean ShowExpandCollapseButton { get; set; } = DefaultBoolean.Default;

        public bool ShowToolbarCustomizeItem { get; set; } = true;

        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }

        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        /// <summary>
        /// RibbonStyle, ToolbarLocation, ShowPageHeadersMode and the Show flags are only stored and
        /// change nothing in this stub. In DevExpress they change the ribbon's look and layout.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }

        /// <summary>
        /// Minimized is only stored, so the page tool bars stay visible. When DevExpress minimizes
        /// the ribbon, it shows just the page tabs.
        /// </summary>
        public bool Minimized { get; set; }

        public bool AllowMinimizeRibbon { get; set; } = true;

        /// <summary>
        /// DrawGroupCaptions has no effect, and a group's Text is never shown here. Groups appear
        /// only as separators between items, whereas DevExpress draws each group's caption under
        /// its items.
        /// </summary>
        public bool DrawGroupCaptions { get; set; } = true;

        public string ApplicationButtonText { get; set; }

        public object Images { get; set; }

        public object LargeImages { get; set; }

        public RibbonPage SelectedPage
        {
            get => abas.SelectedTab?.Tag as RibbonPage;
            set
            {
                TabPage aba = abas.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == value);
                if (aba != null)
                {
                    abas.SelectedTab = aba;
                }
            }
        }

        public event EventHandler SelectedPageChanged;

        public void BeginInit()
        {
            inicializacoes++;
        }

        public void EndInit()
        {
            if (inicializacoes > 0)
            {
                inicializacoes--;
            }
            Reconstruir();
        }

        /// <summary>Refaz as abas a partir das páginas, grupos e vínculos (páginas invisíveis não aparecem).</summary>
        internal void Reconstruir()
        {
            if (inicializacoes > 0 || IsDisposed)
            {
                return;
            }

            RibbonPage selecionada = SelectedPage;
            abas.SuspendLayout();
            try
            {
                TabPage[] antigas = abas.TabPages.Cast<TabPage>().ToArray();
                abas.TabPages.Clear();
                foreach (TabPage antiga in antigas)
                {
                    antiga.Dispose();
                }

                foreach (RibbonPage pagina in Pages.Where(p => p.Visible))
                {
                    TabPage aba = new TabPage(pagina.Text ?? string.Empty) { Tag = pagina, Padding = new Padding(0) };
                    ToolStrip barra = new ToolStrip
                    {
                        Dock = DockStyle.Fill,
                        GripStyle = ToolStripGripStyle.Hidden,
                        AutoSize = false,
                        ImageScalingSize = new Size(32, 32),
                        LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow,
                        ShowItemToolTips = true
                    };

                    bool primeiroGrupo = true;
                    foreach (RibbonPageGroup grupo in pagina.Groups.Where(p => p.Visible))
                    {
                        if (!primeiroGrupo)
                        {
                            barra.Items.Add(new ToolStripSeparator());
                        }
                        primeiroGrupo = false;

                        bool primeiroItem = true;
                        foreach (BarItemLink vinculo in grupo.ItemLinks)
                        {
                            if (vinculo.BeginGroup && !primeiroItem)
                            {
                                barra.Items.Add(new ToolStripSeparator());
                            }
                            primeiroItem = false;
                            RibbonItemStyles estilo = vinculo.Item.RibbonStyle;
                            bool grande = (estilo & RibbonItemStyles.Large) == RibbonItemStyles.Large
                                || (estilo == RibbonItemStyles.Default && vinculo.Item.ImageOptions.LargeImage != null);
                            barra.Items.Add(vinculo.Item.CriarVisual(vinculo, grande));
                        }
                    }

                    aba.Controls.Add(barra);
                    abas.TabPages.Add(aba);
                }
            }
            finally
            {
                abas.ResumeLayout();
            }

            if (selecionada != null && selecionada.Visible)
            {
                SelectedPage = selecionada;
            }
        }
    }

    public class RibbonQuickAccessToolbar
    {
        public RibbonQuickAccessToolbar()
        {
            ItemLinks = new BarItemLinkCollection(null);
        }

        public BarItemLinkCollection ItemLinks { get; }
    }

    public class RibbonPage : Component
    {
        private string texto;
        private bool visivel = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string inTexto) : this()
        {
            texto = inTexto;
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        public RibbonControl Ribbon { get; internal set; }

        public RibbonPageGroupCollection Groups { get; }

        public string Text
        {
            get => texto;
            set
            {
                texto = value;
                Ribbon?.Reconstruir();
            }
        }

        public bool Visible
        {
            get => visivel;
            set
            {
                if (visivel == value)
                {
                    return;
                }
                visivel = value;
                Ribbon?.Reconstruir();
            }
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class RibbonPageGroup : Component
    {
        private bool visivel = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection(() => Page?.Ribbon?.Reconstruir());
        }

        public RibbonPageGroup(string inTexto) : this()
        {
            Text = inTexto;
        }

        public string Name { get; set; }

        public string Text { get; set; }

        public object Tag { get; set; }

        public RibbonPage Page { get; internal set; }

        public BarItemLinkCollection ItemLinks { get; }

        public bool AllowTextClipping { get; set; } = true;

        public bool ShowCaptionButton { get; set; } = true;

        public DefaultBoolean CaptionButtonVisible { get; set; } = DefaultBoolean.Default;

        public bool Visible
        {
            get => visivel;
            set
            {
                visivel = value;
                Page?.Ribbon?.Reconstruir();
            }
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl faixa;

        internal RibbonPageCollection(RibbonControl inFaixa)
        {
            faixa = inFaixa;
        }

        public RibbonPage this[string inTexto] => this.FirstOrDefault(p => p.Text == inTexto);

        public void AddRange(RibbonPage[] inPaginas)
        {
            foreach (RibbonPage pagina in inPaginas)
            {
                Items.Add(pagina);
                pagina.Ribbon = faixa;
            }
            faixa.Reconstruir();
        }

        protected override void InsertItem(int inIndice, RibbonPage inPagina)
        {
            base.InsertItem(inIndice, inPagina);
            inPagina.Ribbon = faixa;
            faixa.Reconstruir();
        }

        protected override void RemoveItem(int inIndice)
        {
            this[inIndice].Ribbon = null;
            base.RemoveItem(inIndice);
            faixa.Reconstruir();
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage pagina;

        internal RibbonPageGroupCollection(RibbonPage inPagina)
        {
            pagina = inPagina;
        }

        public void AddRange(RibbonPageGroup[] inGrupos)
        {
            foreach (RibbonPageGroup grupo in inGrupos)
            {
                Items.Add(grupo);
                grupo.Page = pagina;
            }
            pagina.Ribbon?.Reconstruir();
        }

        protected override void InsertItem(int inIndice, RibbonPageGroup inGrupo)
        {
            base.InsertItem(inIndice, inGrupo);
            inGrupo.Page = pagina;
            pagina.Ribbon?.Reconstruir();
        }

        protected override void RemoveItem(int inIndice)
        {
            this[inIndice].Page = null;
            base.RemoveItem(inIndice);
            pagina.Ribbon?.Reconstruir();
        }
    }

    /// <summary>Barra de status da faixa de opções (encaixa embaixo); cada vínculo de item vira um item da barra.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        private RibbonControl faixa;

        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(Reconstruir);
            SizingGrip = false;
        }

        public BarItemLinkCollection ItemLinks { get; }

        public RibbonControl Ribbon
        {
            get => faixa;
            set
            {
                faixa = value;
                if (value != null && value.StatusBar != this)
                {
                    value.StatusBar = this;
                }
            }
        }

        private void Reconstruir()
        {
            ToolStripItem[] antigos = Items.Cast<ToolStripItem>().ToArray();
            Items.Clear();
            foreach (ToolStripItem antigo in antigos)
            {
                antigo.Dispose();
            }
            foreach (BarItemLink vinculo in ItemLinks)
            {
                if (vinculo.BeginGroup && Items.Count > 0)
                {
                    Items.Add(new ToolStripSeparator());
                }
                ToolStripItem visual = vinculo.Item.CriarVisual(vinculo, false);
                if (visual is ToolStripStatusLabel rotulo && vinculo.Item is BarStaticItem estatico && estatico.AutoSize == BarStaticItemSize.Spring)
                {
                    rotulo.Spring = true;
                }
                Items.Add(visual);
            }
        }
    }
}
