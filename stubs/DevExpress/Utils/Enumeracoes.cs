// Substituto da biblioteca DevExpress (utilitários): só os membros que o programa chama, sobre o System.Windows.Forms.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum Locations
    {
        Default,
        Top,
        Right,
        Bottom
    }

    public enum FormatType
    {
        None,
        DateTime
    }

    public enum EditorShowMode
    {
        Default,
        MouseDown
    }

    public enum ToolTipAnchor
    {
        Default
    }
}
