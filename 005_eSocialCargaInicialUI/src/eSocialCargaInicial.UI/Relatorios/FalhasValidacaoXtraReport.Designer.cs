using DevExpress.XtraReports.Parameters;

namespace eSocialCargaInicial.UI.Relatorios
{
    public class FalhasValidacaoXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        DevExpress.XtraReports.UI.DetailBand EmpregadorDetail;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        DevExpress.XtraReports.UI.XRLabel TextoRazaoSocialMatrizXrLabel;
        DevExpress.XtraReports.UI.XRLabel TextoEmpregadorXrLabel;
        DevExpress.XtraReports.UI.XRLine linha3XrLine;
        DevExpress.XtraReports.UI.XRLine linha2XrLine;
        DevExpress.XtraReports.UI.PageFooterBand PageFooterBand;
        DevExpress.XtraReports.UI.XRPageInfo PaginasXrPageInfo;
        DevExpress.XtraReports.UI.XRControlStyle Title;
        DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
        DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        DevExpress.XtraReports.UI.XRControlStyle DataField;
        DevExpress.XtraReports.UI.DetailReportBand ErroEmpregadorDetailReport;
        DevExpress.XtraReports.UI.DetailBand ErroDetail;
        DevExpress.XtraReports.UI.XRLabel TextoeSocialCampoInvalidoXrLabel;
        DevExpress.XtraReports.UI.XRLine linha1XrLine;
        DevExpress.XtraReports.UI.XRLabel TituloXrLabel;
        DevExpress.XtraReports.UI.XRLabel TextoIxsatroCampoInvalidoXrLabel;
        DevExpress.XtraReports.UI.XRLabel TextoIxsatroTelaXrLabel;
        System.Windows.Forms.BindingSource EmpregadorCargaInicialBindingSource;
        DevExpress.XtraReports.UI.XRLabel ValorRazaoSocialMatrizXrLabel;
        DevExpress.XtraReports.UI.XRLabel ValorEmpregadorXrLabel;
        DevExpress.XtraReports.UI.XRLabel ValorIxsatroCampoInvalidoXrLabel;
        DevExpress.XtraReports.UI.XRLabel ValorIxsatroTelaXrLabel;
        DevExpress.XtraReports.UI.XRLabel ValoreSocialCampoInvalidoXrLabel;
        DevExpress.XtraReports.UI.XRLabel TextoMensagemXrLabel;
        DevExpress.XtraReports.UI.XRLabel ValorChaveEventoXrLabel;
        DevExpress.XtraReports.UI.XRLabel DescricaoChaveEventoXrLabel;
        DevExpress.XtraReports.UI.XRLabel TextoEventoXrLabel;
        DevExpress.XtraReports.UI.XRLabel ValorEventoXrLabel;
        DevExpress.XtraReports.UI.XRLabel DescricaoChaveComplementarEventoXrLabel;
        DevExpress.XtraReports.UI.XRLabel ValorChaveComplementarEventoXrLabel;
        DevExpress.XtraReports.UI.XRPageInfo DataImpressaoXrPageInfo;
        DevExpress.XtraReports.UI.XRLabel VersaoSistemaXrLabel;
        private Parameter VersaoSistema;
        DevExpress.XtraReports.UI.XRLine linha4XrLine;
        DevExpress.XtraReports.UI.XRPanel EmpregadorXrPanel;
        DevExpress.XtraReports.UI.XRPanel LocalizacaoOcorrenciaXrPanel;

        //Declara os dados
        private System.Collections.Generic.List<eSocial.Model.Empregadores.EmpregadorCargaInicial> Empregadores { get; set; }
        private int Pagina = 0;

        private System.ComponentModel.IContainer components = null;

        public FalhasValidacaoXtraReport()
        {
            InitializeComponent();
        }

        public FalhasValidacaoXtraReport(System.Collections.Generic.List<eSocial.Model.Empregadores.EmpregadorCargaInicial> inEmpregadores)
            :this()
        {
            //Inicializa os dados
            this.Empregadores = inEmpregadores;
        }

        #region EVENTOS DO RELATÓRIO

        private void ValorEmpregadorXrLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValorEmpregadorXrLabel.Text = this.Empregadores[Pagina].Id;
            ++Pagina;
        }

        #endregion //EVENTOS DO RELATÓRIO

        #region METODOS PUBLICOS

        public void Show()
        {
            //Carrega os dados a imprimir
            this.DataSource = this.Empregadores;

            //Informa parametros
            this.Parameters["VersaoSistema"].Value = eSocial.Model.Parametro.VersaoIxsatro;

            //Imprime
            PrintXtraReport();
        }

        #endregion //METODOS PUBLICOS

        #region METODOS PRIVADOS

        /// <summary>
        /// Exibe vizualização do relatório
        /// </summary>
        private void PrintXtraReport()
        {
            DevExpress.XtraReports.UI.ReportPrintTool PrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this, false);

            //Desabilitar comandos na janela de visualizaçao do relatório
            PrintTool.Report.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)58, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)59, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)64, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)65, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)60, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Customize, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)23, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)26, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)28, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)25, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)72, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup, false);
            PrintTool.Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Open, false);

            //Eventos do preview form
            PrintTool.PreviewForm.FormClosing += PreviewForm_FormClosing;
            PrintTool.PreviewForm.KeyDown += PreviewForm_KeyDown;
            PrintTool.PreviewForm.KeyPreview = true;

            // Show the report's preview
            PrintTool.ShowPreview();
        }

        private void PreviewForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ((DevExpress.XtraPrinting.Preview.PrintPreviewFormEx)sender).Close();
            }
        }

        private void PreviewForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //confirma se deseja salvar o arquivo
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja salvar este relatório?", eSocial.Model.Parametro.VersaoIxsatro, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Windows.Forms.SaveFileDialog saveFile = new System.Windows.Forms.SaveFileDialog();

                //Cria filtros
                saveFile.Title = "Salvar Relatório em";
                saveFile.Filter = "Arquivo PDF | *.pdf";
                saveFile.DefaultExt = "pdf";

                //Abre o formulario
                if (saveFile.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    //Salva o PDF
                    eSocial.BLL.EventoBLL.SalvarRelatorio(sender, saveFile.FileName);

                    //elimina preview form
                    ((DevExpress.XtraPrinting.Preview.PrintPreviewFormEx)sender).Dispose();
                }
            }
        }

        #endregion //METODOS PRIVADOS

        #region CODE DO DESIGNER

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EmpregadorDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.EmpregadorXrPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.TextoMensagemXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.linha2XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.ValorRazaoSocialMatrizXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorEmpregadorXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoEmpregadorXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoRazaoSocialMatrizXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.DataImpressaoXrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.linha1XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.TituloXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.linha3XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.linha4XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.VersaoSistemaXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.VersaoSistema = new DevExpress.XtraReports.Parameters.Parameter();
            this.PaginasXrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ErroEmpregadorDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ErroDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.LocalizacaoOcorrenciaXrPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.ValorChaveComplementarEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.DescricaoChaveComplementarEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.DescricaoChaveEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorChaveEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoeSocialCampoInvalidoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValoreSocialCampoInvalidoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorIxsatroCampoInvalidoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoIxsatroCampoInvalidoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorIxsatroTelaXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoIxsatroTelaXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.EmpregadorCargaInicialBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorCargaInicialBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // EmpregadorDetail
            // 
            this.EmpregadorDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.EmpregadorXrPanel});
            this.EmpregadorDetail.Dpi = 100F;
            this.EmpregadorDetail.HeightF = 73.33336F;
            this.EmpregadorDetail.KeepTogetherWithDetailReports = true;
            this.EmpregadorDetail.Name = "EmpregadorDetail";
            this.EmpregadorDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.EmpregadorDetail.StyleName = "DataField";
            this.EmpregadorDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // EmpregadorXrPanel
            // 
            this.EmpregadorXrPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TextoMensagemXrLabel,
            this.linha2XrLine,
            this.ValorRazaoSocialMatrizXrLabel,
            this.ValorEmpregadorXrLabel,
            this.TextoEmpregadorXrLabel,
            this.TextoRazaoSocialMatrizXrLabel});
            this.EmpregadorXrPanel.Dpi = 100F;
            this.EmpregadorXrPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.EmpregadorXrPanel.Name = "EmpregadorXrPanel";
            this.EmpregadorXrPanel.SizeF = new System.Drawing.SizeF(722F, 73.33336F);
            this.EmpregadorXrPanel.StylePriority.UseBorders = false;
            // 
            // TextoMensagemXrLabel
            // 
            this.TextoMensagemXrLabel.AutoWidth = true;
            this.TextoMensagemXrLabel.Dpi = 100F;
            this.TextoMensagemXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoMensagemXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(5.999603F, 50.20836F);
            this.TextoMensagemXrLabel.Name = "TextoMensagemXrLabel";
            this.TextoMensagemXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoMensagemXrLabel.SizeF = new System.Drawing.SizeF(710.0008F, 20F);
            this.TextoMensagemXrLabel.StylePriority.UseFont = false;
            this.TextoMensagemXrLabel.Text = "Verifique o preenchimento do(s) campo(s) abaixo:";
            // 
            // linha2XrLine
            // 
            this.linha2XrLine.Dpi = 100F;
            this.linha2XrLine.LocationFloat = new DevExpress.Utils.PointFloat(5.999611F, 70.20836F);
            this.linha2XrLine.Name = "linha2XrLine";
            this.linha2XrLine.SizeF = new System.Drawing.SizeF(710.0007F, 3.125F);
            // 
            // ValorRazaoSocialMatrizXrLabel
            // 
            this.ValorRazaoSocialMatrizXrLabel.AutoWidth = true;
            this.ValorRazaoSocialMatrizXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RazaoSocialMatriz")});
            this.ValorRazaoSocialMatrizXrLabel.Dpi = 100F;
            this.ValorRazaoSocialMatrizXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorRazaoSocialMatrizXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(163.5831F, 22.00002F);
            this.ValorRazaoSocialMatrizXrLabel.Name = "ValorRazaoSocialMatrizXrLabel";
            this.ValorRazaoSocialMatrizXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorRazaoSocialMatrizXrLabel.SizeF = new System.Drawing.SizeF(551.4172F, 20F);
            this.ValorRazaoSocialMatrizXrLabel.StylePriority.UseFont = false;
            // 
            // ValorEmpregadorXrLabel
            // 
            this.ValorEmpregadorXrLabel.AutoWidth = true;
            this.ValorEmpregadorXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Id")});
            this.ValorEmpregadorXrLabel.Dpi = 100F;
            this.ValorEmpregadorXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorEmpregadorXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.99932F, 21.99999F);
            this.ValorEmpregadorXrLabel.Name = "ValorEmpregadorXrLabel";
            this.ValorEmpregadorXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorEmpregadorXrLabel.SizeF = new System.Drawing.SizeF(147.0833F, 20F);
            this.ValorEmpregadorXrLabel.StylePriority.UseFont = false;
            this.ValorEmpregadorXrLabel.Text = "ValorEmpregadorXrLabel";
            this.ValorEmpregadorXrLabel.BeforePrint += ValorEmpregadorXrLabel_BeforePrint;
            // 
            // TextoEmpregadorXrLabel
            // 
            this.TextoEmpregadorXrLabel.AutoWidth = true;
            this.TextoEmpregadorXrLabel.Dpi = 100F;
            this.TextoEmpregadorXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoEmpregadorXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.999328F, 2.000005F);
            this.TextoEmpregadorXrLabel.Name = "TextoEmpregadorXrLabel";
            this.TextoEmpregadorXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoEmpregadorXrLabel.SizeF = new System.Drawing.SizeF(147.0833F, 20F);
            this.TextoEmpregadorXrLabel.StyleName = "FieldCaption";
            this.TextoEmpregadorXrLabel.StylePriority.UseFont = false;
            this.TextoEmpregadorXrLabel.Text = "Empregador";
            // 
            // TextoRazaoSocialMatrizXrLabel
            // 
            this.TextoRazaoSocialMatrizXrLabel.AutoWidth = true;
            this.TextoRazaoSocialMatrizXrLabel.Dpi = 100F;
            this.TextoRazaoSocialMatrizXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoRazaoSocialMatrizXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(163.5831F, 2.000005F);
            this.TextoRazaoSocialMatrizXrLabel.Name = "TextoRazaoSocialMatrizXrLabel";
            this.TextoRazaoSocialMatrizXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoRazaoSocialMatrizXrLabel.SizeF = new System.Drawing.SizeF(551.4172F, 20F);
            this.TextoRazaoSocialMatrizXrLabel.StyleName = "FieldCaption";
            this.TextoRazaoSocialMatrizXrLabel.StylePriority.UseFont = false;
            this.TextoRazaoSocialMatrizXrLabel.Text = "Razão Social Matriz";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DataImpressaoXrPageInfo,
            this.linha1XrLine,
            this.TituloXrLabel});
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 78F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DataImpressaoXrPageInfo
            // 
            this.DataImpressaoXrPageInfo.Dpi = 100F;
            this.DataImpressaoXrPageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.DataImpressaoXrPageInfo.Format = "{0:dd/MM/yyyy HH:mm}";
            this.DataImpressaoXrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(571.9999F, 48.49999F);
            this.DataImpressaoXrPageInfo.Name = "DataImpressaoXrPageInfo";
            this.DataImpressaoXrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DataImpressaoXrPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.DataImpressaoXrPageInfo.SizeF = new System.Drawing.SizeF(150F, 13.33334F);
            this.DataImpressaoXrPageInfo.StyleName = "PageInfo";
            this.DataImpressaoXrPageInfo.StylePriority.UseFont = false;
            this.DataImpressaoXrPageInfo.StylePriority.UseTextAlignment = false;
            this.DataImpressaoXrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // linha1XrLine
            // 
            this.linha1XrLine.Dpi = 100F;
            this.linha1XrLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62.83333F);
            this.linha1XrLine.Name = "linha1XrLine";
            this.linha1XrLine.SizeF = new System.Drawing.SizeF(722F, 5.166664F);
            // 
            // TituloXrLabel
            // 
            this.TituloXrLabel.AutoWidth = true;
            this.TituloXrLabel.Dpi = 100F;
            this.TituloXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 20F, DevExpress.Drawing.DXFontStyle.Bold);
            this.TituloXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.41667F);
            this.TituloXrLabel.Name = "TituloXrLabel";
            this.TituloXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TituloXrLabel.SizeF = new System.Drawing.SizeF(722F, 33.08332F);
            this.TituloXrLabel.StyleName = "Title";
            this.TituloXrLabel.StylePriority.UseFont = false;
            this.TituloXrLabel.StylePriority.UseTextAlignment = false;
            this.TituloXrLabel.Text = "Falhas de Validação";
            this.TituloXrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 23.20824F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // linha3XrLine
            // 
            this.linha3XrLine.Dpi = 100F;
            this.linha3XrLine.LineStyle = DevExpress.Drawing.DXDashStyle.Dash;
            this.linha3XrLine.LocationFloat = new DevExpress.Utils.PointFloat(4.999336F, 106.3334F);
            this.linha3XrLine.Name = "linha3XrLine";
            this.linha3XrLine.SizeF = new System.Drawing.SizeF(710.0007F, 2.083328F);
            // 
            // PageFooterBand
            // 
            this.PageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.linha4XrLine,
            this.VersaoSistemaXrLabel,
            this.PaginasXrPageInfo});
            this.PageFooterBand.Dpi = 100F;
            this.PageFooterBand.HeightF = 38.50002F;
            this.PageFooterBand.Name = "PageFooterBand";
            // 
            // linha4XrLine
            // 
            this.linha4XrLine.Dpi = 100F;
            this.linha4XrLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.12499F);
            this.linha4XrLine.Name = "linha4XrLine";
            this.linha4XrLine.SizeF = new System.Drawing.SizeF(721.9999F, 2.083333F);
            // 
            // VersaoSistemaXrLabel
            // 
            this.VersaoSistemaXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.VersaoSistema, "Text", "")});
            this.VersaoSistemaXrLabel.Dpi = 100F;
            this.VersaoSistemaXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.VersaoSistemaXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.999328F, 13.20833F);
            this.VersaoSistemaXrLabel.Name = "VersaoSistemaXrLabel";
            this.VersaoSistemaXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.VersaoSistemaXrLabel.SizeF = new System.Drawing.SizeF(298F, 23F);
            this.VersaoSistemaXrLabel.StylePriority.UseFont = false;
            // 
            // VersaoSistema
            // 
            this.VersaoSistema.Name = "VersaoSistema";
            this.VersaoSistema.Visible = false;
            // 
            // PaginasXrPageInfo
            // 
            this.PaginasXrPageInfo.Dpi = 100F;
            this.PaginasXrPageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.PaginasXrPageInfo.Format = "{0}/{1}";
            this.PaginasXrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(641.5835F, 13.20833F);
            this.PaginasXrPageInfo.Name = "PaginasXrPageInfo";
            this.PaginasXrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PaginasXrPageInfo.SizeF = new System.Drawing.SizeF(73.41663F, 23F);
            this.PaginasXrPageInfo.StyleName = "PageInfo";
            this.PaginasXrPageInfo.StylePriority.UseFont = false;
            this.PaginasXrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.Transparent;
            this.Title.BorderColor = System.Drawing.Color.Black;
            this.Title.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Title.BorderWidth = 1F;
            this.Title.Font = new DevExpress.Drawing.DXFont("Times New Roman", 24F);
            this.Title.ForeColor = System.Drawing.Color.Black;
            this.Title.Name = "Title";
            // 
            // FieldCaption
            // 
            this.FieldCaption.BackColor = System.Drawing.Color.Transparent;
            this.FieldCaption.BorderColor = System.Drawing.Color.Black;
            this.FieldCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FieldCaption.BorderWidth = 1F;
            this.FieldCaption.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.FieldCaption.ForeColor = System.Drawing.Color.Black;
            this.FieldCaption.Name = "FieldCaption";
            // 
            // PageInfo
            // 
            this.PageInfo.BackColor = System.Drawing.Color.Transparent;
            this.PageInfo.BorderColor = System.Drawing.Color.Black;
            this.PageInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PageInfo.BorderWidth = 1F;
            this.PageInfo.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.PageInfo.ForeColor = System.Drawing.Color.Black;
            this.PageInfo.Name = "PageInfo";
            // 
            // DataField
            // 
            this.DataField.BackColor = System.Drawing.Color.Transparent;
            this.DataField.BorderColor = System.Drawing.Color.Black;
            this.DataField.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DataField.BorderWidth = 1F;
            this.DataField.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.DataField.ForeColor = System.Drawing.Color.Black;
            this.DataField.Name = "DataField";
            this.DataField.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // ErroEmpregadorDetailReport
            // 
            this.ErroEmpregadorDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ErroDetail});
            this.ErroEmpregadorDetailReport.DataMember = "Ocorrencias";
            this.ErroEmpregadorDetailReport.DataSource = this.EmpregadorCargaInicialBindingSource;
            this.ErroEmpregadorDetailReport.Dpi = 100F;
            this.ErroEmpregadorDetailReport.Level = 0;
            this.ErroEmpregadorDetailReport.Name = "ErroEmpregadorDetailReport";
            this.ErroEmpregadorDetailReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // ErroDetail
            // 
            this.ErroDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.LocalizacaoOcorrenciaXrPanel,
            this.linha3XrLine});
            this.ErroDetail.Dpi = 100F;
            this.ErroDetail.HeightF = 111.125F;
            this.ErroDetail.KeepTogether = true;
            this.ErroDetail.Name = "ErroDetail";
            // 
            // LocalizacaoOcorrenciaXrPanel
            // 
            this.LocalizacaoOcorrenciaXrPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ValorChaveComplementarEventoXrLabel,
            this.DescricaoChaveComplementarEventoXrLabel,
            this.DescricaoChaveEventoXrLabel,
            this.ValorChaveEventoXrLabel,
            this.TextoeSocialCampoInvalidoXrLabel,
            this.ValoreSocialCampoInvalidoXrLabel,
            this.ValorIxsatroCampoInvalidoXrLabel,
            this.TextoIxsatroCampoInvalidoXrLabel,
            this.ValorEventoXrLabel,
            this.TextoEventoXrLabel,
            this.ValorIxsatroTelaXrLabel,
            this.TextoIxsatroTelaXrLabel});
            this.LocalizacaoOcorrenciaXrPanel.Dpi = 100F;
            this.LocalizacaoOcorrenciaXrPanel.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
            this.LocalizacaoOcorrenciaXrPanel.Name = "LocalizacaoOcorrenciaXrPanel";
            this.LocalizacaoOcorrenciaXrPanel.SizeF = new System.Drawing.SizeF(722F, 106.3334F);
            this.LocalizacaoOcorrenciaXrPanel.StylePriority.UseBorders = false;
            // 
            // ValorChaveComplementarEventoXrLabel
            // 
            this.ValorChaveComplementarEventoXrLabel.AutoWidth = true;
            this.ValorChaveComplementarEventoXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ocorrencias.ValorChaveComplementarEvento")});
            this.ValorChaveComplementarEventoXrLabel.Dpi = 100F;
            this.ValorChaveComplementarEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorChaveComplementarEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(251.6658F, 23.54164F);
            this.ValorChaveComplementarEventoXrLabel.Name = "ValorChaveComplementarEventoXrLabel";
            this.ValorChaveComplementarEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorChaveComplementarEventoXrLabel.SizeF = new System.Drawing.SizeF(460.3344F, 20.00001F);
            this.ValorChaveComplementarEventoXrLabel.StylePriority.UseFont = false;
            this.ValorChaveComplementarEventoXrLabel.StylePriority.UseTextAlignment = false;
            this.ValorChaveComplementarEventoXrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DescricaoChaveComplementarEventoXrLabel
            // 
            this.DescricaoChaveComplementarEventoXrLabel.AutoWidth = true;
            this.DescricaoChaveComplementarEventoXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ocorrencias.DescricaoChaveComplementarEvento")});
            this.DescricaoChaveComplementarEventoXrLabel.Dpi = 100F;
            this.DescricaoChaveComplementarEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.DescricaoChaveComplementarEventoXrLabel.KeepTogether = true;
            this.DescricaoChaveComplementarEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(251.6658F, 3.54166F);
            this.DescricaoChaveComplementarEventoXrLabel.Name = "DescricaoChaveComplementarEventoXrLabel";
            this.DescricaoChaveComplementarEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DescricaoChaveComplementarEventoXrLabel.SizeF = new System.Drawing.SizeF(460.3344F, 20F);
            this.DescricaoChaveComplementarEventoXrLabel.StylePriority.UseFont = false;
            this.DescricaoChaveComplementarEventoXrLabel.StylePriority.UseTextAlignment = false;
            this.DescricaoChaveComplementarEventoXrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DescricaoChaveEventoXrLabel
            // 
            this.DescricaoChaveEventoXrLabel.AutoWidth = true;
            this.DescricaoChaveEventoXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ocorrencias.DescricaoChaveEvento")});
            this.DescricaoChaveEventoXrLabel.Dpi = 100F;
            this.DescricaoChaveEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.DescricaoChaveEventoXrLabel.KeepTogether = true;
            this.DescricaoChaveEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(71.99918F, 3.54166F);
            this.DescricaoChaveEventoXrLabel.Name = "DescricaoChaveEventoXrLabel";
            this.DescricaoChaveEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DescricaoChaveEventoXrLabel.SizeF = new System.Drawing.SizeF(171.83F, 20F);
            this.DescricaoChaveEventoXrLabel.StylePriority.UseFont = false;
            this.DescricaoChaveEventoXrLabel.StylePriority.UseTextAlignment = false;
            this.DescricaoChaveEventoXrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ValorChaveEventoXrLabel
            // 
            this.ValorChaveEventoXrLabel.AutoWidth = true;
            this.ValorChaveEventoXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ocorrencias.ValorChaveEvento")});
            this.ValorChaveEventoXrLabel.Dpi = 100F;
            this.ValorChaveEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorChaveEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(71.99918F, 23.54167F);
            this.ValorChaveEventoXrLabel.Name = "ValorChaveEventoXrLabel";
            this.ValorChaveEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorChaveEventoXrLabel.SizeF = new System.Drawing.SizeF(171.83F, 20F);
            this.ValorChaveEventoXrLabel.StylePriority.UseFont = false;
            this.ValorChaveEventoXrLabel.StylePriority.UseTextAlignment = false;
            this.ValorChaveEventoXrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TextoeSocialCampoInvalidoXrLabel
            // 
            this.TextoeSocialCampoInvalidoXrLabel.AutoWidth = true;
            this.TextoeSocialCampoInvalidoXrLabel.Dpi = 100F;
            this.TextoeSocialCampoInvalidoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoeSocialCampoInvalidoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.999177F, 43.54165F);
            this.TextoeSocialCampoInvalidoXrLabel.Name = "TextoeSocialCampoInvalidoXrLabel";
            this.TextoeSocialCampoInvalidoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoeSocialCampoInvalidoXrLabel.SizeF = new System.Drawing.SizeF(123.5417F, 20F);
            this.TextoeSocialCampoInvalidoXrLabel.StylePriority.UseFont = false;
            this.TextoeSocialCampoInvalidoXrLabel.Text = "Campo eSocial:";
            // 
            // ValoreSocialCampoInvalidoXrLabel
            // 
            this.ValoreSocialCampoInvalidoXrLabel.AutoWidth = true;
            this.ValoreSocialCampoInvalidoXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ocorrencias.CampoInvalidoEsocial")});
            this.ValoreSocialCampoInvalidoXrLabel.Dpi = 100F;
            this.ValoreSocialCampoInvalidoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValoreSocialCampoInvalidoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(128.5409F, 43.54165F);
            this.ValoreSocialCampoInvalidoXrLabel.Name = "ValoreSocialCampoInvalidoXrLabel";
            this.ValoreSocialCampoInvalidoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValoreSocialCampoInvalidoXrLabel.SizeF = new System.Drawing.SizeF(583.4591F, 20F);
            this.ValoreSocialCampoInvalidoXrLabel.StylePriority.UseFont = false;
            // 
            // ValorIxsatroCampoInvalidoXrLabel
            // 
            this.ValorIxsatroCampoInvalidoXrLabel.AutoWidth = true;
            this.ValorIxsatroCampoInvalidoXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ocorrencias.CampoInvalidoIxsatro")});
            this.ValorIxsatroCampoInvalidoXrLabel.Dpi = 100F;
            this.ValorIxsatroCampoInvalidoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorIxsatroCampoInvalidoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(147.2905F, 63.54167F);
            this.ValorIxsatroCampoInvalidoXrLabel.Name = "ValorIxsatroCampoInvalidoXrLabel";
            this.ValorIxsatroCampoInvalidoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorIxsatroCampoInvalidoXrLabel.SizeF = new System.Drawing.SizeF(564.709F, 20F);
            this.ValorIxsatroCampoInvalidoXrLabel.StylePriority.UseFont = false;
            // 
            // TextoIxsatroCampoInvalidoXrLabel
            // 
            this.TextoIxsatroCampoInvalidoXrLabel.AutoWidth = true;
            this.TextoIxsatroCampoInvalidoXrLabel.Dpi = 100F;
            this.TextoIxsatroCampoInvalidoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoIxsatroCampoInvalidoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.998764F, 63.54167F);
            this.TextoIxsatroCampoInvalidoXrLabel.Name = "TextoIxsatroCampoInvalidoXrLabel";
            this.TextoIxsatroCampoInvalidoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoIxsatroCampoInvalidoXrLabel.SizeF = new System.Drawing.SizeF(142.2917F, 20F);
            this.TextoIxsatroCampoInvalidoXrLabel.StylePriority.UseFont = false;
            this.TextoIxsatroCampoInvalidoXrLabel.Text = "Campo Ixsatro:";
            // 
            // ValorEventoXrLabel
            // 
            this.ValorEventoXrLabel.AutoWidth = true;
            this.ValorEventoXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ocorrencias.CodigoEvento")});
            this.ValorEventoXrLabel.Dpi = 100F;
            this.ValorEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.999177F, 23.54167F);
            this.ValorEventoXrLabel.Name = "ValorEventoXrLabel";
            this.ValorEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorEventoXrLabel.SizeF = new System.Drawing.SizeF(59.5417F, 20F);
            this.ValorEventoXrLabel.StylePriority.UseFont = false;
            this.ValorEventoXrLabel.StylePriority.UseTextAlignment = false;
            this.ValorEventoXrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TextoEventoXrLabel
            // 
            this.TextoEventoXrLabel.AutoWidth = true;
            this.TextoEventoXrLabel.Dpi = 100F;
            this.TextoEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.999177F, 3.54166F);
            this.TextoEventoXrLabel.Name = "TextoEventoXrLabel";
            this.TextoEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoEventoXrLabel.SizeF = new System.Drawing.SizeF(59.5417F, 20F);
            this.TextoEventoXrLabel.StylePriority.UseFont = false;
            this.TextoEventoXrLabel.StylePriority.UseTextAlignment = false;
            this.TextoEventoXrLabel.Text = "Evento";
            this.TextoEventoXrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ValorIxsatroTelaXrLabel
            // 
            this.ValorIxsatroTelaXrLabel.AutoWidth = true;
            this.ValorIxsatroTelaXrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ocorrencias.LocalizacaoCampoInvalidoIxsatro")});
            this.ValorIxsatroTelaXrLabel.Dpi = 100F;
            this.ValorIxsatroTelaXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorIxsatroTelaXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(81.99919F, 83.54171F);
            this.ValorIxsatroTelaXrLabel.Multiline = true;
            this.ValorIxsatroTelaXrLabel.Name = "ValorIxsatroTelaXrLabel";
            this.ValorIxsatroTelaXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorIxsatroTelaXrLabel.SizeF = new System.Drawing.SizeF(630.0002F, 19.99998F);
            this.ValorIxsatroTelaXrLabel.StylePriority.UseFont = false;
            // 
            // TextoIxsatroTelaXrLabel
            // 
            this.TextoIxsatroTelaXrLabel.AutoWidth = true;
            this.TextoIxsatroTelaXrLabel.Dpi = 100F;
            this.TextoIxsatroTelaXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoIxsatroTelaXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.999177F, 83.54168F);
            this.TextoIxsatroTelaXrLabel.Name = "TextoIxsatroTelaXrLabel";
            this.TextoIxsatroTelaXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoIxsatroTelaXrLabel.SizeF = new System.Drawing.SizeF(77F, 20F);
            this.TextoIxsatroTelaXrLabel.StylePriority.UseFont = false;
            this.TextoIxsatroTelaXrLabel.Text = "Caminho:";
            // 
            // EmpregadorCargaInicialBindingSource
            // 
            this.EmpregadorCargaInicialBindingSource.DataSource = typeof(eSocial.Model.Empregadores.EmpregadorCargaInicial);
            // 
            // FalhasValidacaoXtraReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.EmpregadorDetail,
            this.TopMargin,
            this.BottomMargin,
            this.PageFooterBand,
            this.ErroEmpregadorDetailReport});
            this.DataSource = this.EmpregadorCargaInicialBindingSource;
            this.Margins = new DevExpress.Drawing.DXMargins(53F, 52F, 78F, 23F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.VersaoSistema});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.FieldCaption,
            this.PageInfo,
            this.DataField});
            this.Version = "16.2";
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorCargaInicialBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion //Designer generated code

        #endregion //CODE DO DESIGNER
    }
}
