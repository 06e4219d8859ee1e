// Substituto da biblioteca DevExpress (desenho): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8
    }

    public enum DXGraphicsUnit
    {
        World,
        Display,
        Pixel,
        Point,
        Inch,
        Document,
        Millimeter
    }

    public enum DXDashStyle
    {
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot
    }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string inNome, object inValor)
        {
            Name = inNome;
            Value = inValor;
        }

        public string Name { get; }

        public object Value { get; }
    }

    public class DXFont
    {
        public DXFont(string inNome, float inTamanho)
            : this(inNome, inTamanho, DXFontStyle.Regular)
        {
        }

        public DXFont(string inNome, float inTamanho, DXFontStyle inEstilo)
            : this(inNome, inTamanho, inEstilo, DXGraphicsUnit.Point)
        {
        }

        public DXFont(string inNome, float inTamanho, DXFontStyle inEstilo, DXGraphicsUnit inUnidade, params DXFontAdditionalProperty[] inPropriedades)
        {
            Name = inNome;
            Size = inTamanho;
            Style = inEstilo;
            Unit = inUnidade;
            AdditionalProperties = new List<DXFontAdditionalProperty>(inPropriedades ?? new DXFontAdditionalProperty[0]);
        }

        public string Name { get; }

        public float Size { get; }

        public DXFontStyle Style { get; }

        public DXGraphicsUnit Unit { get; }

        public IList<DXFontAdditionalProperty> AdditionalProperties { get; }

        public bool Bold => (Style & DXFontStyle.Bold) != 0;

        public bool Italic => (Style & DXFontStyle.Italic) != 0;

        /// <summary>Tamanho da fonte em pontos (1/72 de polegada), qualquer que seja a unidade.</summary>
        public float SizeInPoints
        {
            get
            {
                switch (Unit)
                {
                    case DXGraphicsUnit.Pixel:
                    case DXGraphicsUnit.Display:
                        return Size * 72f / 96f;
                    case DXGraphicsUnit.Inch:
                        return Size * 72f;
                    case DXGraphicsUnit.Document:
                        return Size * 72f / 300f;
                    case DXGraphicsUnit.Millimeter:
                        return Size * 72f / 25.4f;
                    default:
                        return Size;
                }
            }
        }

        /// <summary>Fonte do System.Drawing equivalente, para medir e desenhar o texto.</summary>
        internal Font ParaFonteSistema()
        {
            return new Font(Name, SizeInPoints, (FontStyle)Style, GraphicsUnit.Point);
        }

        public override string ToString() => $"{Name}, {Size}{(Style == DXFontStyle.Regular ? "" : ", " + Style)}";
    }

    public class DXMargins
    {
        public DXMargins()
            : this(100f, 100f, 100f, 100f)
        {
        }

        public DXMargins(float inEsquerda, float inDireita, float inTopo, float inBase)
        {
            Left = inEsquerda;
            Right = inDireita;
            Top = inTopo;
            Bottom = inBase;
        }

        public float Left { get; set; }

        public float Right { get; set; }

        public float Top { get; set; }

        public float Bottom { get; set; }
    }
}

namespace DevExpress.Drawing.Printing
{
    /// <summary>
    /// This stub lists only five paper kinds; the DevExpress enum has many more, numbered as in
    /// System.Drawing.Printing.PaperKind.
    /// </summary>
    public enum DXPaperKind
    {
        Custom = 0,
        Letter = 1,
        Legal = 5,
        A4 = 9,
        A5 = 11
    }
}
