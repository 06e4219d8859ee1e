// Substituto da biblioteca DevExpress (itens de barra): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph
    }

    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem inItem, BarItemLink inLink)
        {
            Item = inItem;
            Link = inLink;
        }

        public BarItem Item { get; }

        public BarItemLink Link { get; }
    }

    public class BarItemImageOptions
    {
        private readonly BarItem item;
        private Image imagem;
        private Image imagemGrande;

        internal BarItemImageOptions(BarItem inItem)
        {
            item = inItem;
        }

        public Image Image
        {
            get => imagem;
            set
            {
                imagem = value;
                item.AtualizarVisuais();
            }
        }

        public Image LargeImage
        {
            get => imagemGrande;
            set
            {
                imagemGrande = value;
                item.AtualizarVisuais();
            }
        }

        /// <summary>
        /// ImageIndex and LargeImageIndex are only stored in this stub and pick no picture, unlike
        /// DevExpress, which takes the image at that index from the manager's image list; set Image
        /// or LargeImage instead.
        /// </summary>
        public int ImageIndex { get; set; } = -1;

        public int LargeImageIndex { get; set; } = -1;
    }

    public class BarItemAppearance
    {
        private readonly Action aoAlterar;
        private Font fonte;
        private Color corTexto = Color.Empty;

        internal BarItemAppearance(Action inAoAlterar)
        {
            aoAlterar = inAoAlterar;
        }

        public Font Font
        {
            get => fonte;
            set
            {
                fonte = value;
                Options.UseFont = value != null;
                aoAlterar();
            }
        }

        public Color ForeColor
        {
            get => corTexto;
            set
            {
                corTexto = value;
                Options.UseForeColor = !value.IsEmpty;
                aoAlterar();
            }
        }

        public Color BackColor { get; set; } = Color.Empty;

        public BarItemAppearanceOptions Options { get; } = new BarItemAppearanceOptions();
    }

    public class BarItemAppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseBackColor { get; set; }

        public bool UseTextOptions { get; set; }
    }

    public class BarItemAppearances
    {
        internal BarItemAppearances(Action inAoAlterar)
        {
            Normal = new BarItemAppearance(inAoAlterar);
            Hovered = new BarItemAppearance(inAoAlterar);
            Pressed = new BarItemAppearance(inAoAlterar);
            Disabled = new BarItemAppearance(inAoAlterar);
        }

        public BarItemAppearance Normal { get; }

        public BarItemAppearance Hovered { get; }

        public BarItemAppearance Pressed { get; }

        public BarItemAppearance Disabled { get; }
    }

    /// <summary>
    /// Item de barra. Cada vínculo (BarItemLink) numa página da faixa de opções ou na barra de status vira um ToolStripItem;
    /// Caption, Enabled, Visibility, imagem e marcação valem para todos eles. ItemClick dispara no clique e no PerformClick.
    /// </summary>
    public abstract class BarItem : Component
    {
        private readonly List<ToolStripItem> visuais = new List<ToolStripItem>();
        private string titulo;
        private bool habilitado = true;
        private BarItemVisibility visibilidade = BarItemVisibility.Always;
        private string dica;

        protected BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
            ItemAppearance = new BarItemAppearances(AtualizarVisuais);
        }

        public string Name { get; set; }

        public int Id { get; set; }

        public object Tag { get; set; }

        public string Caption
        {
            get => titulo ?? string.Empty;
            set
            {
                titulo = value;
                AtualizarVisuais();
            }
        }

        public string Description { get; set; }

        public string Hint
        {
            get => dica;
            set
            {
                dica = value;
                AtualizarVisuais();
            }
        }

        public bool Enabled
        {
            get => habilitado;
            set
            {
                habilitado = value;
                AtualizarVisuais();
            }
        }

        public BarItemVisibility Visibility
        {
            get => visibilidade;
            set
            {
                visibilidade = value;
                AtualizarVisuais();
            }
        }

        public BarItemImageOptions ImageOptions { get; }

        public Image Glyph
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        public Image LargeGlyph
        {
            get => ImageOptions.LargeImage;
            set => ImageOptions.LargeImage = value;
        }

        public int ImageIndex
        {
            get => ImageOptions.ImageIndex;
            set => ImageOptions.ImageIndex = value;
        }

        public int LargeImageIndex
        {
            get => ImageOptions.LargeImageIndex;
            set => ImageOptions.LargeImageIndex = value;
        }

        public BarItemAppearances ItemAppearance { get; }

        public BarItemAppearances Appearance => ItemAppearance;

        /// <summary>
        /// RibbonStyle and PaintStyle are stored only. Whether a ribbon button is large is decided
        /// by the caller of CriarVisual, and the item shows both image and text, while in
        /// DevExpress these properties choose the size and what is painted.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }

        /// <summary>
        /// ItemShortcut is only stored here; in DevExpress, pressing the shortcut clicks the item.
        /// </summary>
        public Keys ItemShortcut { get; set; }

        public event ItemClickEventHandler ItemClick;

        public event ItemClickEventHandler ItemPress;

        /// <summary>Clica no item (só quando habilitado), como o clique do usuário.</summary>
        public void PerformClick()
        {
            PerformClick(null);
        }

        public virtual void PerformClick(BarItemLink inLink)
        {
            if (!Enabled)
            {
                return;
            }
            AoClicar(inLink);
        }

        public override string ToString()
        {
            return Caption;
        }

        protected virtual void AoClicar(BarItemLink inLink)
        {
            ItemClickEventArgs argumentos = new ItemClickEventArgs(this, inLink);
            // ItemPress and ItemClick are both raised here on the same click, ItemPress first; in
            // DevExpress, ItemPress comes when the item is pressed, before ItemClick on release.
            ItemPress?.Invoke(this, argumentos);
            ItemClick?.Invoke(this, argumentos);
        }

        /// <summary>Cria o ToolStripItem de um vínculo; inGrande = botão grande da faixa de opções (imagem sobre o texto).</summary>
        internal virtual ToolStripItem CriarVisual(BarItemLink inLink, bool inGrande)
        {
            ToolStripButton botao = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                TextImageRelation = inGrande ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
                ImageScaling = ToolStripItemImageScaling.None,
                AutoToolTip = false
            };
            botao.Click += (s, e) => PerformClick(inLink);
            Registrar(botao, inLink, inGrande);
            return botao;
        }

        internal void Registrar(ToolStripItem inVisual, BarItemLink inLink, bool inGrande)
        {
            inVisual.Tag = new VinculoVisual(inLink, inGrande);
            visuais.Add(inVisual);
            inVisual.Disposed += (s, e) => visuais.Remove(inVisual);
            AtualizarVisual(inVisual);
        }

        internal void AtualizarVisuais()
        {
            foreach (ToolStripItem visual in visuais.ToArray())
            {
                AtualizarVisual(visual);
            }
        }

        protected virtual void AtualizarVisual(ToolStripItem inVisual)
        {
            VinculoVisual vinculo = inVisual.Tag as VinculoVisual;
            inVisual.Text = Caption;
            inVisual.Enabled = Enabled;
            inVisual.Available = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            inVisual.Owner?.PerformLayout();
            inVisual.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
            Image imagem = vinculo != null && vinculo.Grande ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage;
            if (inVisual.Image != imagem)
            {
                inVisual.Image = imagem;
            }
            // Only the Normal Font and ForeColor reach the ToolStripItem. BackColor, hand-set Use
            // options and the Hovered, Pressed and Disabled states are stored only, while
            // DevExpress paints each state with its own appearance.
            if (ItemAppearance.Normal.Font != null)
            {
                inVisual.Font = ItemAppearance.Normal.Font;
            }
            if (!ItemAppearance.Normal.ForeColor.IsEmpty)
            {
                inVisual.ForeColor = ItemAppearance.Normal.ForeColor;
            }
        }

        internal sealed class VinculoVisual
        {
            public VinculoVisual(BarItemLink inLink, bool inGrande)
            {
                Link = inLink;
                Grande = inGrande;
            }

            public BarItemLink Link { get; }

            public bool Grande { get; }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager inGerenciador, string inTitulo)
        {
            Caption = inTitulo;
            inGerenciador?.Items.Add(this);
        }

        /// <summary>
        /// ButtonStyle, Down and AllowAllUp are stored only: a Check-style button does not toggle
        /// Down on click here as it does in DevExpress.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }

        public bool Down { get; set; }

        public bool AllowAllUp { get; set; }
    }

    /// <summary>Item de marcação: o clique alterna Checked e dispara CheckedChanged e ItemClick.</summary>
    public class BarCheckItem : BarItem
    {
        private bool marcado;

        public BarCheckItem()
        {
        }

        public BarCheckItem(BarManager inGerenciador, bool inMarcado)
        {
            marcado = inMarcado;
            inGerenciador?.Items.Add(this);
        }

        public bool Checked
        {
            get => marcado;
            set
            {
                if (marcado == value)
                {
                    return;
                }
                marcado = value;
                AtualizarVisuais();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public bool BindableChecked
        {
            get => Checked;
            set => Checked = value;
        }

        public int GroupIndex { get; set; }

        public BarCheckStyles CheckStyle { get; set; }

        public event ItemClickEventHandler CheckedChanged;

        protected override void AoClicar(BarItemLink inLink)
        {
            Checked = !Checked;
            base.AoClicar(inLink);
        }

        protected override void AtualizarVisual(ToolStripItem inVisual)
        {
            base.AtualizarVisual(inVisual);
            if (inVisual is ToolStripButton botao)
            {
                botao.Checked = marcado;
            }
        }
    }

    public enum BarCheckStyles
    {
        Standard,
        Radio
    }

    /// <summary>Texto fixo (na barra de status ou numa página): mostra Caption.</summary>
    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// TextAlignment, AutoSize and Width are stored only; the label aligns middle-left and
        /// sizes to its text, whereas DevExpress applies these settings.
        /// </summary>
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;

        public BarStaticItemSize AutoSize { get; set; }

        public int Width { get; set; }

        internal override ToolStripItem CriarVisual(BarItemLink inLink, bool inGrande)
        {
            ToolStripStatusLabel rotulo = new ToolStripStatusLabel
            {
                TextAlign = ContentAlignment.MiddleLeft,
                ImageScaling = ToolStripItemImageScaling.None
            };
            rotulo.Click += (s, e) => PerformClick(inLink);
            Registrar(rotulo, inLink, false);
            return rotulo;
        }
    }

    public enum BarStaticItemSize
    {
        None,
        Content,
        Spring
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem inItem, bool inIniciarGrupo)
        {
            Item = inItem;
            BeginGroup = inIniciarGrupo;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; set; }

        public string Caption => Item.Caption;
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly Action aoAlterar;

        internal BarItemLinkCollection(Action inAoAlterar)
        {
            aoAlterar = inAoAlterar;
        }

        public BarItemLink Add(BarItem inItem)
        {
            return Add(inItem, false);
        }

        public BarItemLink Add(BarItem inItem, bool inIniciarGrupo)
        {
            BarItemLink vinculo = new BarItemLink(inItem, inIniciarGrupo);
            Add(vinculo);
            return vinculo;
        }

        public void AddRange(BarItem[] inItens)
        {
            foreach (BarItem item in inItens)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int inIndice, BarItemLink inVinculo)
        {
            base.InsertItem(inIndice, inVinculo);
            aoAlterar?.Invoke();
        }

        protected override void RemoveItem(int inIndice)
        {
            base.RemoveItem(inIndice);
            aoAlterar?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            aoAlterar?.Invoke();
        }
    }

    public class BarItems : Collection<BarItem>
    {
        public BarItem this[string inNome]
        {
            get
            {
                foreach (BarItem item in this)
                {
                    if (item.Name == inNome)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        public void AddRange(BarItem[] inItens)
        {
            foreach (BarItem item in inItens)
            {
                if (!Contains(item))
                {
                    Add(item);
                }
            }
        }
    }

    /// <summary>Gerenciador de barras (só guarda os itens; a faixa de opções tem o seu).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
        }

        public BarManager(IContainer inContainer)
        {
            inContainer?.Add(this);
        }

        public BarItems Items { get; } = new BarItems();

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, and no bars are created or docked on Form
        /// as DevExpress does.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
