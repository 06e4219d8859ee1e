// Substituto da biblioteca DevExpress (layout): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Has only Always and Never; the DevExpress enum also has OnlyInCustomization and
    /// OnlyInRuntime.
    /// </summary>
    public enum LayoutVisibility
    {
        Always,
        Never
    }

    /// <summary>
    /// Has only Regular and Table; the DevExpress enum also offers Flow.
    /// </summary>
    public enum LayoutMode
    {
        Regular,
        Table
    }

    /// <summary>Margens internas, na ordem do DevExpress: esquerda, direita, topo, base.</summary>
    public struct Padding
    {
        public Padding(int inTodas) : this(inTodas, inTodas, inTodas, inTodas)
        {
        }

        public Padding(int inEsquerda, int inDireita, int inTopo, int inBase)
        {
            Left = inEsquerda;
            Right = inDireita;
            Top = inTopo;
            Bottom = inBase;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        Custom
    }

    public class ColumnDefinition
    {
        public SizeType SizeType { get; set; } = SizeType.Percent;

        public double Width { get; set; } = 100;
    }

    public class RowDefinition
    {
        public SizeType SizeType { get; set; } = SizeType.Percent;

        public double Height { get; set; } = 100;
    }

    public class ColumnDefinitions : List<ColumnDefinition>
    {
    }

    public class RowDefinitions : List<RowDefinition>
    {
    }

    public class OptionsTableLayoutGroup
    {
        public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();

        public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
    }

    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }

        public int RowIndex { get; set; }

        public int ColumnSpan { get; set; } = 1;

        public int RowSpan { get; set; } = 1;
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class CaptionImageOptions
    {
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }

        public Image Image { get; set; }
    }

    public class AppearanceTabPage
    {
        public AppearanceObject Header { get; } = new AppearanceObject();

        public AppearanceObject HeaderActive { get; } = new AppearanceObject();

        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();

        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();

        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
}
