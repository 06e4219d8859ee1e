// Substituto da biblioteca DevExpress (menu acordeão): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle
    {
        Group,
        Item
    }

    public enum ExpandElementMode
    {
        Single,
        Multiple
    }

    public enum AccordionControlViewType
    {
        Standard,
        HamburgerMenu
    }

    public enum ScrollBarMode
    {
        Default,
        Auto,
        Fluent,
        Touch,
        Hidden
    }

    public delegate void SelectedElementChangedEventHandler(object sender, SelectedElementChangedEventArgs e);

    public class SelectedElementChangedEventArgs : EventArgs
    {
        public SelectedElementChangedEventArgs(AccordionControlElement inElemento)
        {
            Element = inElemento;
        }

        public AccordionControlElement Element { get; }
    }

    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement inElemento)
        {
            Element = inElemento;
        }

        public AccordionControlElement Element { get; }

        public bool Handled { get; set; }
    }

    /// <summary>
    /// Menu acordeão sobre um TreeView: elementos Group são nós que expandem, elementos Item são selecionáveis (SelectedElement).
    /// Elementos desabilitados aparecem em cinza e não são selecionados pelo usuário; invisíveis não aparecem.
    /// </summary>
    public class AccordionControl : UserControl, ISupportInitialize
    {
        private readonly TreeView arvore;
        private readonly ImageList imagens;
        private AccordionControlElement selecionado;
        private int inicializacoes;
        private int atualizando;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(null, this);
            imagens = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
            imagens.Images.Add(string.Empty, new Bitmap(16, 16));
            arvore = new TreeView
            {
                Dock = DockStyle.Fill,
                HideSelection = false,
                FullRowSelect = true,
                ShowLines = false,
                ShowRootLines = false,
                ItemHeight = 24,
                ImageList = imagens,
                BorderStyle = BorderStyle.None
            };
            arvore.BeforeSelect += Arvore_BeforeSelect;
            arvore.AfterSelect += Arvore_AfterSelect;
            arvore.NodeMouseClick += Arvore_NodeMouseClick;
            arvore.AfterExpand += (s, e) => AtualizarExpansao(e.Node, true);
            arvore.AfterCollapse += (s, e) => AtualizarExpansao(e.Node, false);
            Controls.Add(arvore);
        }

        public AccordionControlElementCollection Elements { get; }

        public AccordionControlElement SelectedElement
        {
            get => selecionado;
            set
            {
                if (selecionado == value)
                {
                    return;
                }
                selecionado = value;
                atualizando++;
                try
                {
                    arvore.SelectedNode = value?.No;
                }
                finally
                {
                    atualizando--;
                }
                SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs(value));
            }
        }

        public bool AllowItemSelection { get; set; } = true;

        /// <summary>
        /// ExpandElementMode is only stored in this stub. Setting Single does not collapse the
        /// other groups when one expands, as it does in DevExpress; each TreeView node expands and
        /// collapses on its own.
        /// </summary>
        public ExpandElementMode ExpandElementMode { get; set; } = ExpandElementMode.Multiple;

        /// <summary>
        /// ViewType and ScrollBarMode are stored but have no effect here. In DevExpress,
        /// HamburgerMenu turns the control into a collapsible side menu, and ScrollBarMode changes
        /// how the scroll bar is shown.
        /// </summary>
        public AccordionControlViewType ViewType { get; set; }

        public ScrollBarMode ScrollBarMode { get; set; }

        public bool ShowFilterControl { get; set; }

        public event SelectedElementChangedEventHandler SelectedElementChanged;

        public event ElementClickEventHandler ElementClick;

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

        public IEnumerable<AccordionControlElement> GetElements()
        {
            return Elements.SelectMany(p => new[] { p }.Concat(p.Elements.Todos()));
        }

        public void ExpandAll()
        {
            foreach (AccordionControlElement elemento in GetElements())
            {
                elemento.Expanded = true;
            }
        }

        public void CollapseAll()
        {
            foreach (AccordionControlElement elemento in GetElements())
            {
                elemento.Expanded = false;
            }
        }

        /// <summary>Refaz os nós da árvore a partir dos elementos visíveis.</summary>
        internal void Reconstruir()
        {
            if (inicializacoes > 0 || IsDisposed)
            {
                return;
            }
            atualizando++;
            arvore.BeginUpdate();
            try
            {
                arvore.Nodes.Clear();
                foreach (AccordionControlElement elemento in Elements)
                {
                    CriarNo(elemento, arvore.Nodes);
                }
                arvore.SelectedNode = selecionado?.No;
            }
            finally
            {
                arvore.EndUpdate();
                atualizando--;
            }
        }

        internal void AtualizarNo(AccordionControlElement inElemento)
        {
            TreeNode no = inElemento.No;
            if (no == null)
            {
                return;
            }
            no.Text = inElemento.Text ?? string.Empty;
            no.ToolTipText = inElemento.Hint ?? string.Empty;
            no.ForeColor = inElemento.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
            no.NodeFont = inElemento.Style == ElementStyle.Group ? new Font(Font, FontStyle.Bold) : null;

            string chave = string.Empty;
            if (inElemento.Image != null)
            {
                chave = inElemento.ChaveImagem;
                if (imagens.Images.ContainsKey(chave))
                {
                    imagens.Images.RemoveByKey(chave);
                }
                imagens.Images.Add(chave, inElemento.Image);
            }
            no.ImageKey = chave;
            no.SelectedImageKey = chave;
        }

        private void CriarNo(AccordionControlElement inElemento, TreeNodeCollection inNos)
        {
            if (!inElemento.Visible)
            {
                inElemento.No = null;
                return;
            }
            TreeNode no = new TreeNode(inElemento.Text ?? string.Empty) { Tag = inElemento };
            inElemento.No = no;
            inNos.Add(no);
            AtualizarNo(inElemento);
            foreach (AccordionControlElement filho in inElemento.Elements)
            {
                CriarNo(filho, no.Nodes);
            }
            if (inElemento.Expanded || inElemento.Style == ElementStyle.Group && inElemento.Elements.Count > 0 && inElemento.Expanded)
            {
                no.Expand();
            }
        }

        private void AtualizarExpansao(TreeNode inNo, bool inExpandido)
        {
            if (atualizando == 0 && inNo.Tag is AccordionControlElement elemento)
            {
                elemento.DefinirExpandidoSemAviso(inExpandido);
            }
        }

        private void Arvore_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (atualizando > 0)
            {
                return;
            }
            AccordionControlElement elemento = e.Node?.Tag as AccordionControlElement;
            if (elemento == null || !elemento.Enabled || elemento.Style == ElementStyle.Group || !AllowItemSelection)
            {
                e.Cancel = true;
            }
        }

        private void Arvore_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (atualizando > 0)
            {
                return;
            }
            if (e.Node?.Tag is AccordionControlElement elemento && elemento.Style == ElementStyle.Item && elemento.Enabled)
            {
                SelectedElement = elemento;
            }
        }

        private void Arvore_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (!(e.Node?.Tag is AccordionControlElement elemento) || e.Button != MouseButtons.Left)
            {
                return;
            }
            ElementClickEventArgs argumentos = new ElementClickEventArgs(elemento);
            ElementClick?.Invoke(this, argumentos);
            elemento.DispararClick();
            if (argumentos.Handled)
            {
                return;
            }
            if (elemento.Style == ElementStyle.Group && e.Node.Nodes.Count > 0)
            {
                e.Node.Toggle();
            }
        }
    }

    public class AccordionControlElementImageOptions
    {
        private readonly AccordionControlElement elemento;
        private Image imagem;

        internal AccordionControlElementImageOptions(AccordionControlElement inElemento)
        {
            elemento = inElemento;
        }

        public Image Image
        {
            get => imagem;
            set
            {
                imagem = value;
                elemento.AvisarAlteracao();
            }
        }

        /// <summary>
        /// ImageIndex is stored but never read, so only Image gives a node its icon in this stub.
        /// DevExpress can also take the icon from the control's image collection by this index.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
    }

    public class AccordionControlElement : Component
    {
        private static int contador;
        private string texto;
        private bool habilitado = true;
        private bool visivel = true;
        private bool expandido;
        private ElementStyle estilo;
        private AccordionControl controle;

        public AccordionControlElement() : this(ElementStyle.Group)
        {
        }

        public AccordionControlElement(ElementStyle inEstilo)
        {
            estilo = inEstilo;
            Elements = new AccordionControlElementCollection(this, null);
            ImageOptions = new AccordionControlElementImageOptions(this);
            ChaveImagem = "elemento" + (++contador);
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Hint { get; set; }

        public AccordionControlElementCollection Elements { get; }

        public AccordionControlElement OwnerElement { get; internal set; }

        public AccordionControl AccordionControl
        {
            get => controle ?? OwnerElement?.AccordionControl;
            internal set => controle = value;
        }

        public AccordionControlElementImageOptions ImageOptions { get; }

        /// <summary>API antiga: o mesmo que ImageOptions.Image.</summary>
        public Image Image
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        public string Text
        {
            get => texto;
            set
            {
                texto = value;
                AvisarAlteracao();
            }
        }

        public bool Enabled
        {
            get => habilitado;
            set
            {
                habilitado = value;
                AvisarAlteracao();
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
                AccordionControl?.Reconstruir();
            }
        }

        public bool Expanded
        {
            get => expandido;
            set
            {
                if (expandido == value)
                {
                    return;
                }
                expandido = value;
                if (No != null)
                {
                    if (value)
                    {
                        No.Expand();
                    }
                    else
                    {
                        No.Collapse();
                    }
                }
            }
        }

        public ElementStyle Style
        {
            get => estilo;
            set
            {
                estilo = value;
                AvisarAlteracao();
            }
        }

        /// <summary>
        /// HeaderVisible is stored but ignored, so the element's node still shows. In DevExpress, a
        /// group with a hidden header shows only its child elements.
        /// </summary>
        public bool HeaderVisible { get; set; } = true;

        public event EventHandler Click;

        internal TreeNode No { get; set; }

        internal string ChaveImagem { get; }

        public override string ToString()
        {
            return Text;
        }

        internal void AvisarAlteracao()
        {
            AccordionControl?.AtualizarNo(this);
        }

        internal void DefinirExpandidoSemAviso(bool inExpandido)
        {
            expandido = inExpandido;
        }

        internal void DispararClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        private readonly AccordionControlElement dono;
        private readonly AccordionControl controle;

        internal AccordionControlElementCollection(AccordionControlElement inDono, AccordionControl inControle)
        {
            dono = inDono;
            controle = inControle;
        }

        public AccordionControlElement this[string inTexto] => this.FirstOrDefault(p => p.Text == inTexto || p.Name == inTexto);

        public void AddRange(AccordionControlElement[] inElementos)
        {
            foreach (AccordionControlElement elemento in inElementos)
            {
                Items.Add(elemento);
                Vincular(elemento);
            }
            Reconstruir();
        }

        public AccordionControlElement Add()
        {
            AccordionControlElement elemento = new AccordionControlElement();
            Add(elemento);
            return elemento;
        }

        internal IEnumerable<AccordionControlElement> Todos()
        {
            return this.SelectMany(p => new[] { p }.Concat(p.Elements.Todos()));
        }

        protected override void InsertItem(int inIndice, AccordionControlElement inElemento)
        {
            base.InsertItem(inIndice, inElemento);
            Vincular(inElemento);
            Reconstruir();
        }

        protected override void RemoveItem(int inIndice)
        {
            this[inIndice].OwnerElement = null;
            this[inIndice].AccordionControl = null;
            base.RemoveItem(inIndice);
            Reconstruir();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Reconstruir();
        }

        private void Vincular(AccordionControlElement inElemento)
        {
            inElemento.OwnerElement = dono;
            if (controle != null)
            {
                inElemento.AccordionControl = controle;
            }
        }

        private void Reconstruir()
        {
            (controle ?? dono?.AccordionControl)?.Reconstruir();
        }
    }
}
