// Substituto da biblioteca DevExpress (editores): só os membros que o programa chama, sobre o System.Windows.Forms.
namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect
    {
        Default,
        None
    }

    public enum ImageLocation
    {
        Default,
        TopCenter,
        MiddleCenter,
        MiddleLeft
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None
    }

    /// <summary>Quem fornece o estilo de um editor (o LayoutControl que o hospeda).</summary>
    public interface IStyleController
    {
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        RegEx
    }

    /// <summary>Configuração de máscara: os valores ficam guardados, a digitação não é restringida.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; } = string.Empty;

        public bool ShowPlaceHolders { get; set; } = true;

        public char PlaceHolder { get; set; } = '_';

        public bool IgnoreMaskBlank { get; set; } = true;

        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
