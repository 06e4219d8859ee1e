// Substituto da biblioteca DevExpress (impressão): só os membros que o programa chama.
namespace DevExpress.XtraPrinting
{
    public enum PdfACompatibility
    {
        None,
        PdfA2b
    }

    public class PdfExportOptions
    {
        public PdfACompatibility PdfACompatibility { get; set; }

        public bool ShowPrintDialogOnOpen { get; set; }
    }
}
