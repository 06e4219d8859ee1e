// Substituto da biblioteca DevExpress (layout): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Base dos itens de layout. Location/Size são as coordenadas de projeto (dentro do grupo); o LayoutControl calcula
    /// o retângulo real de cada item a partir delas, esticando o que pode crescer e recolhendo o que está oculto.
    /// </summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string texto = string.Empty;
        private bool textoVisivel = true;
        private Size tamanhoTexto;
        private Locations posicaoTexto = Locations.Default;
        private Point posicao;
        private Size tamanho;
        private Size tamanhoMinimo;
        private Size tamanhoMaximo;
        private SizeConstraintsType tipoRestricao;
        private LayoutVisibility visibilidade = LayoutVisibility.Always;

        protected BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            AppearanceItemCaption.Changed += (s, e) => Alterou();
        }

        public string Name { get; set; }

        public string Text { get => texto; set { texto = value ?? string.Empty; Alterou(); } }

        public string CustomizationFormText { get; set; }

        public virtual bool TextVisible { get => textoVisivel; set { textoVisivel = value; Alterou(); } }

        public Size TextSize { get => tamanhoTexto; set { tamanhoTexto = value; Alterou(); } }

        public Locations TextLocation { get => posicaoTexto; set { posicaoTexto = value; Alterou(); } }

        public Point Location { get => posicao; set { posicao = value; Alterou(); } }

        public Size Size { get => tamanho; set { tamanho = value; Alterou(); } }

        public virtual Size MinSize { get => tamanhoMinimo; set { tamanhoMinimo = value; Alterou(); } }

        public Size MaxSize { get => tamanhoMaximo; set { tamanhoMaximo = value; Alterou(); } }

        public SizeConstraintsType SizeConstraintsType { get => tipoRestricao; set { tipoRestricao = value; Alterou(); } }

        public LayoutVisibility Visibility { get => visibilidade; set { visibilidade = value; Alterou(); } }

        public object Tag { get; set; }

        public bool AllowHotTrack { get; set; } = true;

        public AppearanceObject AppearanceItemCaption { get; }

        /// <summary>O LayoutControl ao qual o item pertence (pela raiz).</summary>
        public LayoutControl Owner => Dono;

        internal BaseLayoutItem Contentor { get; set; }

        internal LayoutControl DonoRaiz { get; set; }

        internal LayoutControl Dono
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.Contentor != null)
                {
                    item = item.Contentor;
                }
                return item.DonoRaiz;
            }
        }

        internal Rectangle Limites { get; set; }

        internal bool Exibido { get; set; }

        /// <summary>
        /// Only LayoutVisibility.Always counts as visible here, so an item set to OnlyInRuntime
        /// stays hidden when the form runs in this stub, whereas DevExpress shows such items at run
        /// time.
        /// </summary>
        internal bool Visivel => visibilidade == LayoutVisibility.Always;

        internal virtual IEnumerable<BaseLayoutItem> Filhos => Enumerable.Empty<BaseLayoutItem>();

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        /// <summary>Tamanho que o item precisa: o de projeto (os grupos calculam pelo conteúdo).</summary>
        internal virtual Size TamanhoNatural()
        {
            return tamanho;
        }

        /// <summary>Se o item não pode crescer na direção (horizontal ou vertical).</summary>
        internal virtual bool Fixo(bool inHorizontal)
        {
            if (tipoRestricao != SizeConstraintsType.Custom)
            {
                return false;
            }
            int maximo = inHorizontal ? tamanhoMaximo.Width : tamanhoMaximo.Height;
            int atual = inHorizontal ? tamanho.Width : tamanho.Height;
            return maximo > 0 && maximo <= atual;
        }

        internal virtual void Organizar(Rectangle inArea, bool inExibido)
        {
            Limites = inArea;
            Exibido = inExibido;
        }

        internal virtual void Pintar(Graphics inGrafico, LayoutControl inDono)
        {
        }

        /// <summary>Fonte das legendas dos itens: a do item, senão a do grupo mais próximo que define uma, senão a do LayoutControl.</summary>
        internal Font FonteLegenda(Font inPadrao)
        {
            for (BaseLayoutItem item = this; item != null; item = item.Contentor)
            {
                if (item.AppearanceItemCaption.Options.UseFont && item.AppearanceItemCaption.Font != null)
                {
                    return item.AppearanceItemCaption.Font;
                }
            }
            return inPadrao;
        }

        protected void Alterou()
        {
            Dono?.SolicitarLayout();
        }
    }

    /// <summary>Item que posiciona um controle, com a legenda (Text) à esquerda, acima ou abaixo dele.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private const int Margem = 2;
        private Control controle;

        public event MouseEventHandler MouseDown;

        public Control Control
        {
            get => controle;
            set
            {
                controle = value;
                Alterou();
            }
        }

        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.TopLeft;

        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();

        internal Rectangle RetanguloTexto { get; private set; }

        internal Rectangle RetanguloControle { get; private set; }

        internal bool MostraTexto => TextVisible && !string.IsNullOrEmpty(Text) && !(this is EmptySpaceItem);

        internal override bool Fixo(bool inHorizontal)
        {
            if (SizeConstraintsType == SizeConstraintsType.Custom || controle == null)
            {
                return base.Fixo(inHorizontal);
            }
            // Editores de uma linha, botões e rótulos têm altura própria; grades e demais controles esticam.
            return !inHorizontal && (controle is TextEdit || controle is CheckEdit || controle is ButtonBase || controle is Label || controle is TextBox || controle is ComboBox);
        }

        internal override void Organizar(Rectangle inArea, bool inExibido)
        {
            base.Organizar(inArea, inExibido);
            Rectangle interno = Rectangle.Inflate(inArea, -Margem, -Margem);
            Rectangle areaControle = interno;
            RetanguloTexto = Rectangle.Empty;
            if (MostraTexto)
            {
                Font fonte = FonteLegenda(Dono?.Font ?? Control.DefaultFont);
                Size medida = TextRenderer.MeasureText(Text, fonte);
                int alturaTexto = TextSize.Height > 0 ? TextSize.Height : medida.Height;
                int larguraTexto = TextSize.Width > 0 ? TextSize.Width : medida.Width;
                switch (TextLocation)
                {
                    case Locations.Top:
                        RetanguloTexto = new Rectangle(interno.X, interno.Y, interno.Width, alturaTexto);
                        areaControle = new Rectangle(interno.X, interno.Y + alturaTexto + 3, interno.Width, Math.Max(0, interno.Height - alturaTexto - 3));
                        break;
                    case Locations.Bottom:
                        areaControle = new Rectangle(interno.X, interno.Y, interno.Width, Math.Max(0, interno.Height - alturaTexto - 3));
                        RetanguloTexto = new Rectangle(interno.X, areaControle.Bottom + 3, interno.Width, alturaTexto);
                        break;
                    case Locations.Right:
                        areaControle = new Rectangle(interno.X, interno.Y, Math.Max(0, interno.Width - larguraTexto - 5), interno.Height);
                        RetanguloTexto = new Rectangle(areaControle.Right + 5, interno.Y, larguraTexto, interno.Height);
                        break;
                    default:
                        RetanguloTexto = new Rectangle(interno.X, interno.Y, larguraTexto, interno.Height);
                        areaControle = new Rectangle(interno.X + larguraTexto + 5, interno.Y, Math.Max(0, interno.Width - larguraTexto - 5), interno.Height);
                        break;
                }
            }
            if (SizeConstraintsType == SizeConstraintsType.Custom)
            {
                // Item maior que o máximo: o controle fica no tamanho máximo, alinhado por ControlAlignment.
                int largura = MaxSize.Width > 0 ? Math.Min(areaControle.Width, MaxSize.Width - (inArea.Width - areaControle.Width)) : areaControle.Width;
                int altura = MaxSize.Height > 0 ? Math.Min(areaControle.Height, MaxSize.Height - (inArea.Height - areaControle.Height)) : areaControle.Height;
                areaControle = Alinhar(areaControle, new Size(Math.Max(0, largura), Math.Max(0, altura)));
            }
            RetanguloControle = areaControle;
        }

        internal override void Pintar(Graphics inGrafico, LayoutControl inDono)
        {
            if (Exibido && MostraTexto)
            {
                TextFormatFlags formato = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | (TextLocation == Locations.Top || TextLocation == Locations.Bottom ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter);
                TextRenderer.DrawText(inGrafico, Text, FonteLegenda(inDono.Font), RetanguloTexto, inDono.ForeColor, formato);
            }
        }

        internal void DispararMouseDown(MouseEventArgs inArgumentos)
        {
            MouseDown?.Invoke(this, inArgumentos);
        }

        private Rectangle Alinhar(Rectangle inArea, Size inTamanho)
        {
            int x = inArea.X;
            int y = inArea.Y;
            int folgaX = inArea.Width - inTamanho.Width;
            int folgaY = inArea.Height - inTamanho.Height;
            switch (ControlAlignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    x += folgaX / 2;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    x += folgaX;
                    break;
            }
            switch (ControlAlignment)
            {
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    y += folgaY / 2;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    y += folgaY;
                    break;
            }
            return new Rectangle(x, y, inTamanho.Width, inTamanho.Height);
        }
    }

    /// <summary>Espaço vazio que ocupa (e estica) uma área do grupo.</summary>
    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    /// <summary>Itens de um grupo (só os filhos diretos; FindByName procura também dentro dos subgrupos).</summary>
    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        private readonly List<BaseLayoutItem> itens = new List<BaseLayoutItem>();
        private readonly BaseLayoutItem dono;

        internal LayoutGroupItemCollection(BaseLayoutItem inDono)
        {
            dono = inDono;
        }

        public int Count => itens.Count;

        public BaseLayoutItem this[int inIndice] => itens[inIndice];

        public void Add(BaseLayoutItem inItem)
        {
            if (inItem == null || itens.Contains(inItem))
            {
                return;
            }
            inItem.Contentor = dono;
            itens.Add(inItem);
            dono.Owner?.SolicitarLayout();
        }

        public void AddRange(BaseLayoutItem[] inItens)
        {
            foreach (BaseLayoutItem item in inItens)
            {
                Add(item);
            }
        }

        public BaseLayoutItem FindByName(string inNome)
        {
            foreach (BaseLayoutItem item in itens)
            {
                if (item.Name == inNome)
                {
                    return item;
                }
            }
            foreach (BaseLayoutItem item in itens)
            {
                BaseLayoutItem achado = Procurar(item.Filhos, inNome);
                if (achado != null)
                {
                    return achado;
                }
            }
            return null;
        }

        public IEnumerator<BaseLayoutItem> GetEnumerator()
        {
            return itens.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private static BaseLayoutItem Procurar(IEnumerable<BaseLayoutItem> inItens, string inNome)
        {
            foreach (BaseLayoutItem item in inItens)
            {
                if (item.Name == inNome)
                {
                    return item;
                }
                BaseLayoutItem achado = Procurar(item.Filhos, inNome);
                if (achado != null)
                {
                    return achado;
                }
            }
            return null;
        }
    }

    /// <summary>Todos os itens de um LayoutControl: a raiz primeiro, depois os demais em profundidade.</summary>
    public class ReadOnlyItemCollection : IEnumerable<BaseLayoutItem>
    {
        private readonly List<BaseLayoutItem> itens;

        internal ReadOnlyItemCollection(List<BaseLayoutItem> inItens)
        {
            itens = inItens;
        }

        public int Count => itens.Count;

        public BaseLayoutItem this[int inIndice] => itens[inIndice];

        public IEnumerator<BaseLayoutItem> GetEnumerator()
        {
            return itens.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
