// Substituto da biblioteca DevExpress (relatórios): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.XtraPrinting.Preview;
using System;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Mostra o relatório numa PrintPreviewFormEx (PreviewForm), cujo PrintControl.DocumentSource é o próprio relatório.</summary>
    public class ReportPrintTool : IDisposable
    {
        private PrintPreviewFormEx previewForm;

        public ReportPrintTool(XtraReport inRelatorio)
            : this(inRelatorio, true)
        {
        }

        /// <summary>O segundo argumento fica só guardado: o documento é montado quando a visualização é exibida.</summary>
        public ReportPrintTool(XtraReport inRelatorio, bool inOpcao)
        {
            Report = inRelatorio;
        }

        public XtraReport Report { get; }

        public PrintPreviewFormEx PreviewForm
        {
            get
            {
                if (previewForm == null || previewForm.IsDisposed)
                {
                    previewForm = new PrintPreviewFormEx();
                    previewForm.PrintControl.DocumentSource = Report;
                }
                return previewForm;
            }
        }

        public void ShowPreview()
        {
            PreviewForm.ExibirDocumento();
            PreviewForm.Show();
        }

        public void ShowPreviewDialog()
        {
            PreviewForm.ExibirDocumento();
            PreviewForm.ShowDialog();
        }

        public void Dispose()
        {
            previewForm?.Dispose();
            previewForm = null;
        }
    }
}
