// Substituto da biblioteca DevExpress (opções de exportação para planilha): só os membros que o programa chama, sobre o System.Windows.Forms.
namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptionsEx
    {
        public string SheetName { get; set; }

        public bool ShowColumnHeaders { get; set; } = true;

        public event DevExpress.Export.CustomizeSheetHeaderEventHandler CustomizeSheetHeader;

        internal void AoPersonalizarCabecalho(DevExpress.Export.ContextEventArgs inArgumentos)
        {
            CustomizeSheetHeader?.Invoke(inArgumentos);
        }
    }
}
