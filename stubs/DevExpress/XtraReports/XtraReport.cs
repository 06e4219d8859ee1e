// Substituto da biblioteca DevExpress (relatórios): só os membros que o programa chama.
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Relatório: as bandas com os dados de DataSource, montados em páginas (CreateDocument) na visualização e no PDF.</summary>
    public class XtraReport : Component, ISupportInitialize, IFonteDocumento
    {
        private DXPaperKind paperKind = DXPaperKind.Letter;
        private PrintingSystem printingSystem;
        private DocumentoImpresso documento;

        public XtraReport()
        {
            Bands = new BandCollection(null);
        }

        public BandCollection Bands { get; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public DXMargins Margins { get; set; } = new DXMargins();

        /// <summary>Largura da página em centésimos de polegada.</summary>
        public int PageWidth { get; set; } = 850;

        /// <summary>Altura da página em centésimos de polegada.</summary>
        public int PageHeight { get; set; } = 1100;

        public DXPaperKind PaperKind
        {
            get => paperKind;
            set
            {
                paperKind = value;
                switch (value)
                {
                    case DXPaperKind.A4: PageWidth = 827; PageHeight = 1169; break;
                    case DXPaperKind.A5: PageWidth = 583; PageHeight = 827; break;
                    case DXPaperKind.Letter: PageWidth = 850; PageHeight = 1100; break;
                    case DXPaperKind.Legal: PageWidth = 850; PageHeight = 1400; break;
                }
            }
        }

        public ParameterCollection Parameters { get; } = new ParameterCollection();

        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();

        public List<IComponent> ComponentStorage { get; } = new List<IComponent>();

        public string Version { get; set; }

        public PrintingSystem PrintingSystem => printingSystem ?? (printingSystem = new PrintingSystem());

        /// <summary>Documento montado; é montado na primeira vez que é pedido e fica até o próximo CreateDocument.</summary>
        internal DocumentoImpresso Documento
        {
            get
            {
                if (documento == null)
                    CreateDocument();
                return documento;
            }
        }

        DocumentoImpresso IFonteDocumento.Documento => Documento;

        /// <summary>Monta (de novo) as páginas com os dados atuais.</summary>
        public void CreateDocument()
        {
            documento = new MontadorRelatorio(this).Montar();
        }

        public void ShowPreview()
        {
            new ReportPrintTool(this).ShowPreview();
        }

        public void ShowPreviewDialog()
        {
            using (ReportPrintTool ferramenta = new ReportPrintTool(this))
                ferramenta.ShowPreviewDialog();
        }

        /// <summary>Linhas de texto do relatório montado, na ordem em que aparecem (páginas separadas por uma linha vazia).</summary>
        protected internal virtual IEnumerable<string> LinhasTexto() => Documento.LinhasTexto();

        public void ExportToPdf(string inArquivo)
        {
            ExportToPdf(inArquivo, new PdfExportOptions());
        }

        /// <summary>Escreve as páginas montadas num PDF (as opções ficam só guardadas).</summary>
        public void ExportToPdf(string inArquivo, PdfExportOptions inOpcoes)
        {
            EscritorPdf.Escrever(inArquivo, Documento);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
