namespace eSocialCargaInicial.UI.Relatorios
{
    partial class FolhasPendentesEnvioXtraReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.CabecalhoDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.TextoNomeXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoFuncionarioXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoEmpresaXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoMensagemXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.linha2XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.EmpregadorXrPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.ValorPeriodoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoPeriodoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorRazaoSocialMatrizXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorEmpregadorXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoEmpregadorXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoRazaoSocialMatrizXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.DataImpressaoXrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.linha1XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.TituloXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.linha6XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.VersaoSistemaXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PaginasXrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.VersaoSistema = new DevExpress.XtraReports.Parameters.Parameter();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FuncionariosDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.FuncionarioDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.OcorrenciaXrPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.ValorEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorFuncionarioXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorNomeXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorEmpresaXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FolhaPendenteDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FolhaPendenteDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // CabecalhoDetail
            // 
            this.CabecalhoDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TextoNomeXrLabel,
            this.TextoEventoXrLabel,
            this.TextoFuncionarioXrLabel,
            this.TextoEmpresaXrLabel,
            this.TextoMensagemXrLabel,
            this.linha2XrLine,
            this.EmpregadorXrPanel});
            this.CabecalhoDetail.HeightF = 108.0135F;
            this.CabecalhoDetail.Name = "CabecalhoDetail";
            this.CabecalhoDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.CabecalhoDetail.StyleName = "DataField";
            this.CabecalhoDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TextoNomeXrLabel
            // 
            this.TextoNomeXrLabel.AutoWidth = true;
            this.TextoNomeXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoNomeXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(224.9546F, 86.01354F);
            this.TextoNomeXrLabel.Name = "TextoNomeXrLabel";
            this.TextoNomeXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoNomeXrLabel.SizeF = new System.Drawing.SizeF(416.5451F, 20F);
            this.TextoNomeXrLabel.StyleName = "FieldCaption";
            this.TextoNomeXrLabel.StylePriority.UseFont = false;
            this.TextoNomeXrLabel.Text = "Nome";
            // 
            // TextoEventoXrLabel
            // 
            this.TextoEventoXrLabel.AutoWidth = true;
            this.TextoEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(652.6251F, 86.01355F);
            this.TextoEventoXrLabel.Name = "TextoEventoXrLabel";
            this.TextoEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoEventoXrLabel.SizeF = new System.Drawing.SizeF(64.37518F, 20F);
            this.TextoEventoXrLabel.StyleName = "FieldCaption";
            this.TextoEventoXrLabel.StylePriority.UseFont = false;
            this.TextoEventoXrLabel.Text = "Evento";
            // 
            // TextoFuncionarioXrLabel
            // 
            this.TextoFuncionarioXrLabel.AutoWidth = true;
            this.TextoFuncionarioXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoFuncionarioXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(94.72699F, 85.01355F);
            this.TextoFuncionarioXrLabel.Name = "TextoFuncionarioXrLabel";
            this.TextoFuncionarioXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoFuncionarioXrLabel.SizeF = new System.Drawing.SizeF(117.8103F, 20F);
            this.TextoFuncionarioXrLabel.StyleName = "FieldCaption";
            this.TextoFuncionarioXrLabel.StylePriority.UseFont = false;
            this.TextoFuncionarioXrLabel.Text = "Funcionário";
            // 
            // TextoEmpresaXrLabel
            // 
            this.TextoEmpresaXrLabel.AutoWidth = true;
            this.TextoEmpresaXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoEmpresaXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(6.104485F, 85.01355F);
            this.TextoEmpresaXrLabel.Name = "TextoEmpresaXrLabel";
            this.TextoEmpresaXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoEmpresaXrLabel.SizeF = new System.Drawing.SizeF(80.89364F, 20F);
            this.TextoEmpresaXrLabel.StyleName = "FieldCaption";
            this.TextoEmpresaXrLabel.StylePriority.UseFont = false;
            this.TextoEmpresaXrLabel.Text = "Empresa";
            // 
            // TextoMensagemXrLabel
            // 
            this.TextoMensagemXrLabel.AutoWidth = true;
            this.TextoMensagemXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoMensagemXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(5.999603F, 54.87495F);
            this.TextoMensagemXrLabel.Name = "TextoMensagemXrLabel";
            this.TextoMensagemXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoMensagemXrLabel.SizeF = new System.Drawing.SizeF(710.0008F, 20F);
            this.TextoMensagemXrLabel.StylePriority.UseFont = false;
            this.TextoMensagemXrLabel.Text = "Relação de funcionários com folha de pagamento pendente de envio:";
            // 
            // linha2XrLine
            // 
            this.linha2XrLine.LocationFloat = new DevExpress.Utils.PointFloat(6.104485F, 74.87495F);
            this.linha2XrLine.Name = "linha2XrLine";
            this.linha2XrLine.SizeF = new System.Drawing.SizeF(711.8954F, 2.305317F);
            // 
            // EmpregadorXrPanel
            // 
            this.EmpregadorXrPanel.CanShrink = true;
            this.EmpregadorXrPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ValorPeriodoXrLabel,
            this.TextoPeriodoXrLabel,
            this.ValorRazaoSocialMatrizXrLabel,
            this.ValorEmpregadorXrLabel,
            this.TextoEmpregadorXrLabel,
            this.TextoRazaoSocialMatrizXrLabel});
            this.EmpregadorXrPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.EmpregadorXrPanel.Name = "EmpregadorXrPanel";
            this.EmpregadorXrPanel.SizeF = new System.Drawing.SizeF(723F, 45.99998F);
            // 
            // ValorPeriodoXrLabel
            // 
            this.ValorPeriodoXrLabel.AutoWidth = true;
            this.ValorPeriodoXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PeriodoApuracao]")});
            this.ValorPeriodoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorPeriodoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(652.6252F, 25.99996F);
            this.ValorPeriodoXrLabel.Name = "ValorPeriodoXrLabel";
            this.ValorPeriodoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorPeriodoXrLabel.SizeF = new System.Drawing.SizeF(64.37512F, 20.00002F);
            this.ValorPeriodoXrLabel.StylePriority.UseFont = false;
            // 
            // TextoPeriodoXrLabel
            // 
            this.TextoPeriodoXrLabel.AutoWidth = true;
            this.TextoPeriodoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoPeriodoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(652.6252F, 2.99995F);
            this.TextoPeriodoXrLabel.Name = "TextoPeriodoXrLabel";
            this.TextoPeriodoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoPeriodoXrLabel.SizeF = new System.Drawing.SizeF(64.37512F, 20F);
            this.TextoPeriodoXrLabel.StylePriority.UseFont = false;
            this.TextoPeriodoXrLabel.Text = "Período";
            // 
            // ValorRazaoSocialMatrizXrLabel
            // 
            this.ValorRazaoSocialMatrizXrLabel.AutoWidth = true;
            this.ValorRazaoSocialMatrizXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RazaoSocialMatriz]")});
            this.ValorRazaoSocialMatrizXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorRazaoSocialMatrizXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(164.5798F, 23.99995F);
            this.ValorRazaoSocialMatrizXrLabel.Name = "ValorRazaoSocialMatrizXrLabel";
            this.ValorRazaoSocialMatrizXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorRazaoSocialMatrizXrLabel.SizeF = new System.Drawing.SizeF(475.9199F, 20F);
            this.ValorRazaoSocialMatrizXrLabel.StylePriority.UseFont = false;
            // 
            // ValorEmpregadorXrLabel
            // 
            this.ValorEmpregadorXrLabel.AutoWidth = true;
            this.ValorEmpregadorXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IdEmpregador]")});
            this.ValorEmpregadorXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorEmpregadorXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.833349F, 23.99995F);
            this.ValorEmpregadorXrLabel.Name = "ValorEmpregadorXrLabel";
            this.ValorEmpregadorXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorEmpregadorXrLabel.SizeF = new System.Drawing.SizeF(147.3104F, 20F);
            this.ValorEmpregadorXrLabel.StylePriority.UseFont = false;
            this.ValorEmpregadorXrLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ValorEmpregadorXrLabel_BeforePrint);
            // 
            // TextoEmpregadorXrLabel
            // 
            this.TextoEmpregadorXrLabel.AutoWidth = true;
            this.TextoEmpregadorXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoEmpregadorXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(5.063701F, 1.999942F);
            this.TextoEmpregadorXrLabel.Name = "TextoEmpregadorXrLabel";
            this.TextoEmpregadorXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoEmpregadorXrLabel.SizeF = new System.Drawing.SizeF(147.08F, 20F);
            this.TextoEmpregadorXrLabel.StylePriority.UseFont = false;
            this.TextoEmpregadorXrLabel.Text = "Empregador";
            // 
            // TextoRazaoSocialMatrizXrLabel
            // 
            this.TextoRazaoSocialMatrizXrLabel.AutoWidth = true;
            this.TextoRazaoSocialMatrizXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoRazaoSocialMatrizXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(164.5798F, 1.99995F);
            this.TextoRazaoSocialMatrizXrLabel.Name = "TextoRazaoSocialMatrizXrLabel";
            this.TextoRazaoSocialMatrizXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoRazaoSocialMatrizXrLabel.SizeF = new System.Drawing.SizeF(475.9199F, 20F);
            this.TextoRazaoSocialMatrizXrLabel.StylePriority.UseFont = false;
            this.TextoRazaoSocialMatrizXrLabel.Text = "Razão Social Matriz";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DataImpressaoXrPageInfo,
            this.linha1XrLine,
            this.TituloXrLabel});
            this.TopMargin.HeightF = 75F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DataImpressaoXrPageInfo
            // 
            this.DataImpressaoXrPageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.DataImpressaoXrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(575.9582F, 45.66665F);
            this.DataImpressaoXrPageInfo.Name = "DataImpressaoXrPageInfo";
            this.DataImpressaoXrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DataImpressaoXrPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.DataImpressaoXrPageInfo.SizeF = new System.Drawing.SizeF(147.0418F, 14F);
            this.DataImpressaoXrPageInfo.StyleName = "PageInfo";
            this.DataImpressaoXrPageInfo.StylePriority.UseFont = false;
            this.DataImpressaoXrPageInfo.StylePriority.UseTextAlignment = false;
            this.DataImpressaoXrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DataImpressaoXrPageInfo.TextFormatString = "{0:dd/MM/yyyy HH:mm}";
            // 
            // linha1XrLine
            // 
            this.linha1XrLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.66664F);
            this.linha1XrLine.Name = "linha1XrLine";
            this.linha1XrLine.SizeF = new System.Drawing.SizeF(723F, 4.333351F);
            // 
            // TituloXrLabel
            // 
            this.TituloXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 20F, DevExpress.Drawing.DXFontStyle.Bold);
            this.TituloXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.57787F);
            this.TituloXrLabel.Name = "TituloXrLabel";
            this.TituloXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TituloXrLabel.SizeF = new System.Drawing.SizeF(723F, 30.08878F);
            this.TituloXrLabel.StyleName = "Title";
            this.TituloXrLabel.StylePriority.UseFont = false;
            this.TituloXrLabel.StylePriority.UseTextAlignment = false;
            this.TituloXrLabel.Text = "Folhas Pendentes de Envio";
            this.TituloXrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // linha6XrLine
            // 
            this.linha6XrLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.linha6XrLine.Name = "linha6XrLine";
            this.linha6XrLine.SizeF = new System.Drawing.SizeF(723F, 3.291702F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 24F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageFooterBand
            // 
            this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.linha6XrLine,
            this.VersaoSistemaXrLabel,
            this.PaginasXrPageInfo});
            this.pageFooterBand.HeightF = 36.99997F;
            this.pageFooterBand.Name = "pageFooterBand";
            // 
            // VersaoSistemaXrLabel
            // 
            this.VersaoSistemaXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Parameters.VersaoSistema]")});
            this.VersaoSistemaXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.VersaoSistemaXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(6.104489F, 13.29168F);
            this.VersaoSistemaXrLabel.Name = "VersaoSistemaXrLabel";
            this.VersaoSistemaXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.VersaoSistemaXrLabel.SizeF = new System.Drawing.SizeF(298F, 23F);
            this.VersaoSistemaXrLabel.StylePriority.UseFont = false;
            // 
            // PaginasXrPageInfo
            // 
            this.PaginasXrPageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.PaginasXrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(645.6248F, 13.29168F);
            this.PaginasXrPageInfo.Name = "PaginasXrPageInfo";
            this.PaginasXrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PaginasXrPageInfo.SizeF = new System.Drawing.SizeF(72.375F, 23F);
            this.PaginasXrPageInfo.StyleName = "PageInfo";
            this.PaginasXrPageInfo.StylePriority.UseFont = false;
            this.PaginasXrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.PaginasXrPageInfo.TextFormatString = "{0}/{1}";
            // 
            // VersaoSistema
            // 
            this.VersaoSistema.Name = "VersaoSistema";
            this.VersaoSistema.Visible = false;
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
            // FuncionariosDetailReport
            // 
            this.FuncionariosDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.FuncionarioDetail});
            this.FuncionariosDetailReport.DataMember = "Funcionarios";
            this.FuncionariosDetailReport.DataSource = this.FolhaPendenteDataSource;
            this.FuncionariosDetailReport.Level = 0;
            this.FuncionariosDetailReport.Name = "FuncionariosDetailReport";
            this.FuncionariosDetailReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // FuncionarioDetail
            // 
            this.FuncionarioDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.OcorrenciaXrPanel});
            this.FuncionarioDetail.HeightF = 27.53458F;
            this.FuncionarioDetail.KeepTogether = true;
            this.FuncionarioDetail.Name = "FuncionarioDetail";
            // 
            // OcorrenciaXrPanel
            // 
            this.OcorrenciaXrPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ValorEventoXrLabel,
            this.ValorFuncionarioXrLabel,
            this.ValorNomeXrLabel,
            this.ValorEmpresaXrLabel});
            this.OcorrenciaXrPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.OcorrenciaXrPanel.Name = "OcorrenciaXrPanel";
            this.OcorrenciaXrPanel.SizeF = new System.Drawing.SizeF(723F, 27.53458F);
            this.OcorrenciaXrPanel.StylePriority.UseBorders = false;
            // 
            // ValorEventoXrLabel
            // 
            this.ValorEventoXrLabel.AutoWidth = true;
            this.ValorEventoXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Evento]")});
            this.ValorEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(652.6251F, 3.534571F);
            this.ValorEventoXrLabel.Name = "ValorEventoXrLabel";
            this.ValorEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorEventoXrLabel.SizeF = new System.Drawing.SizeF(64.37518F, 20.00001F);
            this.ValorEventoXrLabel.StylePriority.UseFont = false;
            // 
            // ValorFuncionarioXrLabel
            // 
            this.ValorFuncionarioXrLabel.AutoWidth = true;
            this.ValorFuncionarioXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Funcionario]")});
            this.ValorFuncionarioXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorFuncionarioXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(94.72697F, 3.534571F);
            this.ValorFuncionarioXrLabel.Name = "ValorFuncionarioXrLabel";
            this.ValorFuncionarioXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorFuncionarioXrLabel.SizeF = new System.Drawing.SizeF(117.8103F, 20.00001F);
            this.ValorFuncionarioXrLabel.StylePriority.UseFont = false;
            this.ValorFuncionarioXrLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ValorFuncionarioXrLabel_BeforePrint);
            // 
            // ValorNomeXrLabel
            // 
            this.ValorNomeXrLabel.AutoWidth = true;
            this.ValorNomeXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nome]")});
            this.ValorNomeXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorNomeXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(224.9546F, 3.534571F);
            this.ValorNomeXrLabel.Name = "ValorNomeXrLabel";
            this.ValorNomeXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorNomeXrLabel.SizeF = new System.Drawing.SizeF(416.5451F, 20F);
            this.ValorNomeXrLabel.StylePriority.UseFont = false;
            // 
            // ValorEmpresaXrLabel
            // 
            this.ValorEmpresaXrLabel.AutoWidth = true;
            this.ValorEmpresaXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Empresa]")});
            this.ValorEmpresaXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorEmpresaXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(6.104485F, 3.534571F);
            this.ValorEmpresaXrLabel.Name = "ValorEmpresaXrLabel";
            this.ValorEmpresaXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorEmpresaXrLabel.SizeF = new System.Drawing.SizeF(80.89364F, 20.00001F);
            this.ValorEmpresaXrLabel.StylePriority.UseFont = false;
            this.ValorEmpresaXrLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ValorEmpresaXrLabel_BeforePrint);
            // 
            // FolhaPendenteDataSource
            // 
            this.FolhaPendenteDataSource.DataSource = typeof(eSocial.Model.FolhaPendenteEnvio);
            this.FolhaPendenteDataSource.Name = "FolhaPendenteDataSource";
            // 
            // FolhasPendentesEnvioXtraReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.CabecalhoDetail,
            this.TopMargin,
            this.BottomMargin,
            this.pageFooterBand,
            this.FuncionariosDetailReport});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.FolhaPendenteDataSource});
            this.DataSource = this.FolhaPendenteDataSource;
            this.Margins = new DevExpress.Drawing.DXMargins(53F, 51F, 75F, 24F);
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
            this.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)(this.FolhaPendenteDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand CabecalhoDetail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel TextoEmpresaXrLabel;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
		private DevExpress.XtraReports.UI.XRPageInfo DataImpressaoXrPageInfo;
		private DevExpress.XtraReports.UI.XRPageInfo PaginasXrPageInfo;
		private DevExpress.XtraReports.UI.XRLabel TituloXrLabel;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle DataField;
        private DevExpress.XtraReports.UI.DetailReportBand FuncionariosDetailReport;
        private DevExpress.XtraReports.UI.DetailBand FuncionarioDetail;
        private DevExpress.XtraReports.UI.XRLabel TextoPeriodoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorNomeXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorEmpresaXrLabel;
        private DevExpress.XtraReports.UI.XRPanel EmpregadorXrPanel;
        private DevExpress.XtraReports.UI.XRLabel TextoEmpregadorXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoRazaoSocialMatrizXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorRazaoSocialMatrizXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorEmpregadorXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorPeriodoXrLabel;
        private DevExpress.XtraReports.UI.XRLine linha1XrLine;
        private DevExpress.XtraReports.UI.XRLine linha6XrLine;
        private DevExpress.XtraReports.UI.XRLabel VersaoSistemaXrLabel;
        internal DevExpress.XtraReports.Parameters.Parameter VersaoSistema;
        private DevExpress.XtraReports.UI.XRPanel OcorrenciaXrPanel;
        private DevExpress.XtraReports.UI.XRLabel TextoMensagemXrLabel;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource FolhaPendenteDataSource;
        private DevExpress.XtraReports.UI.XRLine linha2XrLine;
        private DevExpress.XtraReports.UI.XRLabel ValorFuncionarioXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorEventoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoFuncionarioXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoEventoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoNomeXrLabel;
    }
}
