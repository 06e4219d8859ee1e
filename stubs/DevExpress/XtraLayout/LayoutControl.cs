// Substituto da biblioteca DevExpress (layout): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Painel que posiciona os controles dos itens do grupo Root: cada controle vai para o retângulo do seu item (legenda
    /// desenhada ao lado), itens ocultos escondem o controle, e o que pode crescer acompanha o tamanho do painel.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup raiz;
        private int inicializacao;
        private bool organizando;

        public LayoutControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            AutoScroll = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        public LayoutControlGroup Root
        {
            get
            {
                if (raiz == null)
                {
                    Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
                }
                return raiz;
            }
            set
            {
                if (raiz != null)
                {
                    raiz.DonoRaiz = null;
                }
                raiz = value;
                if (raiz != null)
                {
                    raiz.DonoRaiz = this;
                }
                SolicitarLayout();
            }
        }

        /// <summary>Todos os itens: Items[0] é a raiz, depois os demais em profundidade.</summary>
        public ReadOnlyItemCollection Items
        {
            get
            {
                List<BaseLayoutItem> itens = new List<BaseLayoutItem>();
                if (raiz != null)
                {
                    Juntar(raiz, itens);
                }
                return new ReadOnlyItemCollection(itens);
            }
        }

        /// <summary>
        /// This value is only stored: this stub has no run-time customization menu or form, unlike
        /// DevExpress, where AllowCustomization lets the end user open the Customization Form and
        /// rearrange the layout at run time.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        internal bool Inicializando => inicializacao > 0;

        public void BeginInit()
        {
            inicializacao++;
        }

        public void EndInit()
        {
            inicializacao = Math.Max(0, inicializacao - 1);
            SolicitarLayout();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return raiz == null ? base.GetPreferredSize(proposedSize) : raiz.TamanhoNatural();
        }

        /// <summary>Reposiciona os itens (ignorado durante a inicialização do projeto).</summary>
        internal void SolicitarLayout()
        {
            if (!Inicializando)
            {
                Reorganizar();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (!Inicializando)
            {
                Reorganizar();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SolicitarLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            raiz?.Pintar(e.Graphics, this);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (raiz == null)
            {
                return;
            }
            List<BaseLayoutItem> itens = new List<BaseLayoutItem>();
            Juntar(raiz, itens);
            foreach (TabbedGroup abas in itens.OfType<TabbedGroup>())
            {
                if (abas.CliqueCabecalho(e.Location))
                {
                    return;
                }
            }
            LayoutControlItem item = itens.OfType<LayoutControlItem>().LastOrDefault(p => p.Exibido && p.Limites.Contains(e.Location));
            item?.DispararMouseDown(e);
        }

        private static void Juntar(BaseLayoutItem inItem, List<BaseLayoutItem> inItens)
        {
            inItens.Add(inItem);
            foreach (BaseLayoutItem filho in inItem.Filhos)
            {
                Juntar(filho, inItens);
            }
        }

        private void Reorganizar()
        {
            if (organizando || raiz == null)
            {
                return;
            }
            organizando = true;
            try
            {
                Size natural = raiz.TamanhoNatural();
                if (AutoSize && Dock == DockStyle.None && Size != natural)
                {
                    Size = natural;
                }
                if (AutoScroll && !AutoSize)
                {
                    AutoScrollMinSize = natural;
                }
                Point deslocamento = AutoScrollPosition;
                Rectangle area = new Rectangle(deslocamento.X, deslocamento.Y, Math.Max(ClientSize.Width, natural.Width), Math.Max(ClientSize.Height, natural.Height));
                raiz.Organizar(area, raiz.Visivel);

                List<BaseLayoutItem> itens = new List<BaseLayoutItem>();
                Juntar(raiz, itens);
                SuspendLayout();
                foreach (LayoutControlItem item in itens.OfType<LayoutControlItem>())
                {
                    Control controle = item.Control;
                    if (controle == null)
                    {
                        continue;
                    }
                    if (controle.Parent != this)
                    {
                        Controls.Add(controle);
                    }
                    if (item.Exibido)
                    {
                        controle.Bounds = item.RetanguloControle;
                    }
                    controle.Visible = item.Exibido;
                }
                ResumeLayout(false);
                Invalidate();
            }
            finally
            {
                organizando = false;
            }
        }
    }
}
