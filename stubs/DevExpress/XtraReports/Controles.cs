// Substituto da biblioteca DevExpress (relatórios): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    /// <summary>Diz se a propriedade do estilo vale mais que a do controle.</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;

        public bool UseForeColor { get; set; } = true;

        public bool UseBackColor { get; set; } = true;

        public bool UseBorders { get; set; } = true;

        public bool UseBorderColor { get; set; } = true;

        public bool UseBorderWidth { get; set; } = true;

        public bool UsePadding { get; set; } = true;

        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>Base dos controles e das bandas. Fonte, cores, bordas, espaçamento e alinhamento não informados vêm do estilo ou do controle pai.</summary>
    public class XRControl : Component
    {
        private PaddingInfo? padding;
        private TextAlignment? textAlignment;
        private BorderSide? borders;
        private float? borderWidth;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public event BeforePrintEventHandler BeforePrint;

        public string Name { get; set; }

        public virtual string Text { get; set; } = string.Empty;

        public object Tag { get; set; }

        public bool Visible { get; set; } = true;

        public XRControl Parent { get; internal set; }

        public XRControlCollection Controls { get; }

        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();

        public PointFloat LocationFloat { get; set; } = new PointFloat(0f, 0f);

        public SizeF SizeF { get; set; } = new SizeF(100f, 23f);

        public virtual float HeightF
        {
            get => SizeF.Height;
            set => SizeF = new SizeF(SizeF.Width, value);
        }

        public float WidthF
        {
            get => SizeF.Width;
            set => SizeF = new SizeF(value, SizeF.Height);
        }

        public float Dpi { get; set; } = 100f;

        /// <summary>
        /// Gives null when the font is not set on this control. In DevExpress the getter returns
        /// the font inherited from the style or the parent control. Here that lookup happens only
        /// in MontadorRelatorio.Fonte, while pages are built.
        /// </summary>
        public DXFont Font { get; set; }

        /// <summary>
        /// Stays Color.Empty when unset, where DevExpress returns the colour inherited from the
        /// style or parent. The inherited colour is worked out only in MontadorRelatorio.CorTexto.
        /// </summary>
        public Color ForeColor { get; set; } = Color.Empty;

        public Color BackColor { get; set; } = Color.Empty;

        public Color BorderColor { get; set; } = Color.Empty;

        public BorderSide Borders
        {
            get => borders ?? BorderSide.None;
            set => borders = value;
        }

        public float BorderWidth
        {
            get => borderWidth ?? 1f;
            set => borderWidth = value;
        }

        public PaddingInfo Padding
        {
            get => padding ?? new PaddingInfo(0, 0, 0, 0, 100f);
            set => padding = value;
        }

        /// <summary>
        /// Reads as TopLeft when unset, rather than the inherited alignment DevExpress returns.
        /// MontadorRelatorio uses TextAlignmentDefinido to tell the two cases apart.
        /// </summary>
        public TextAlignment TextAlignment
        {
            get => textAlignment ?? TextAlignment.TopLeft;
            set => textAlignment = value;
        }

        public string StyleName { get; set; }

        public StylePriority StylePriority { get; } = new StylePriority();

        public string TextFormatString { get; set; }

        public bool CanGrow { get; set; } = true;

        public bool CanShrink { get; set; }

        public bool WordWrap { get; set; } = true;

        public bool Multiline { get; set; }

        public bool KeepTogether { get; set; }

        internal PaddingInfo? PaddingDefinido => padding;

        internal TextAlignment? TextAlignmentDefinido => textAlignment;

        internal BorderSide? BordersDefinido => borders;

        internal float? BorderWidthDefinido => borderWidth;

        /// <summary>Dispara o BeforePrint com este controle como sender; devolve falso se algum tratador cancelou a impressão.</summary>
        internal bool DispararBeforePrint()
        {
            CancelEventArgs argumentos = new CancelEventArgs();
            BeforePrint?.Invoke(this, argumentos);
            return !argumentos.Cancel;
        }
    }

    public class XRLabel : XRControl
    {
        public bool AutoWidth { get; set; }
    }

    public class XRPanel : XRControl
    {
    }

    public class XRLine : XRControl
    {
        public DXDashStyle LineStyle { get; set; } = DXDashStyle.Solid;

        public int LineWidth { get; set; } = 1;
    }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;

        /// <summary>Nome antigo de TextFormatString.</summary>
        public string Format
        {
            get => TextFormatString;
            set => TextFormatString = value;
        }

        public int StartPageNumber { get; set; } = 1;
    }

    public class XRControlStyle
    {
        public string Name { get; set; }

        public DXFont Font { get; set; }

        public Color ForeColor { get; set; } = Color.Empty;

        public Color BackColor { get; set; } = Color.Empty;

        public Color BorderColor { get; set; } = Color.Empty;

        public BorderSide? Borders { get; set; }

        public float? BorderWidth { get; set; }

        public PaddingInfo? Padding { get; set; }

        public TextAlignment? TextAlignment { get; set; }
    }

    public class XRControlCollection : IEnumerable<XRControl>
    {
        private readonly List<XRControl> itens = new List<XRControl>();
        private readonly XRControl dono;

        internal XRControlCollection(XRControl inDono)
        {
            dono = inDono;
        }

        public int Count => itens.Count;

        public XRControl this[int inIndice] => itens[inIndice];

        public XRControl this[string inNome] => itens.FirstOrDefault(c => c.Name == inNome);

        public void Add(XRControl inControle)
        {
            inControle.Parent = dono;
            itens.Add(inControle);
        }

        public void AddRange(XRControl[] inControles)
        {
            foreach (XRControl controle in inControles)
                Add(controle);
        }

        public void Remove(XRControl inControle)
        {
            if (itens.Remove(inControle))
                inControle.Parent = null;
        }

        public IEnumerator<XRControl> GetEnumerator() => itens.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XRControlStyleSheet : IEnumerable<XRControlStyle>
    {
        private readonly List<XRControlStyle> itens = new List<XRControlStyle>();

        public int Count => itens.Count;

        public XRControlStyle this[string inNome] => string.IsNullOrEmpty(inNome) ? null : itens.FirstOrDefault(e => e.Name == inNome);

        public void Add(XRControlStyle inEstilo) => itens.Add(inEstilo);

        public void AddRange(XRControlStyle[] inEstilos) => itens.AddRange(inEstilos);

        public IEnumerator<XRControlStyle> GetEnumerator() => itens.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
