namespace eSocialCargaInicial.UI.Relatorios
{
    partial class OcorrenciasEventoXtraReport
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
            this.ConsultaDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.linha2XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.TextoEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoIdEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorIdEventoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoEmpregadorXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorEmpregadorXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorRazaoSocialMatrizXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoChaveXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorChaveXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoRespostaXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorRespostaXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoTipoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoCodigoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoDescricaoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoCampoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TextoLocalizacaoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.linha3XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.DataImpressaoXrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.linha1XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.TituloXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.linha6XrLine = new DevExpress.XtraReports.UI.XRLine();
            this.VersaoSistemaXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PaginasXrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.VersaoSistema = new DevExpress.XtraReports.Parameters.Parameter();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OcorrenciasDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.OcorrenciaDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.ValorTipoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorCodigoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorDescricaoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorCampoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ValorLocalizacaoXrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ConsultaEventoDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaEventoDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ConsultaDetail
            // 
            this.ConsultaDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.linha2XrLine,
            this.TextoEventoXrLabel,
            this.ValorEventoXrLabel,
            this.TextoIdEventoXrLabel,
            this.ValorIdEventoXrLabel,
            this.TextoEmpregadorXrLabel,
            this.ValorEmpregadorXrLabel,
            this.ValorRazaoSocialMatrizXrLabel,
            this.TextoChaveXrLabel,
            this.ValorChaveXrLabel,
            this.TextoRespostaXrLabel,
            this.ValorRespostaXrLabel,
            this.TextoTipoXrLabel,
            this.TextoCodigoXrLabel,
            this.TextoDescricaoXrLabel,
            this.TextoCampoXrLabel,
            this.TextoLocalizacaoXrLabel,
            this.linha3XrLine});
            this.ConsultaDetail.HeightF = 120F;
            this.ConsultaDetail.KeepTogether = true;
            this.ConsultaDetail.Name = "ConsultaDetail";
            this.ConsultaDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ConsultaDetail.StyleName = "DataField";
            this.ConsultaDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // linha2XrLine
            // 
            this.linha2XrLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.linha2XrLine.Name = "linha2XrLine";
            this.linha2XrLine.SizeF = new System.Drawing.SizeF(723F, 4F);
            // 
            // TextoEventoXrLabel
            // 
            this.TextoEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6F);
            this.TextoEventoXrLabel.Name = "TextoEventoXrLabel";
            this.TextoEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoEventoXrLabel.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.TextoEventoXrLabel.StyleName = "FieldCaption";
            this.TextoEventoXrLabel.StylePriority.UseFont = false;
            this.TextoEventoXrLabel.Text = "Evento:";
            // 
            // ValorEventoXrLabel
            // 
            this.ValorEventoXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CodigoEvento]")});
            this.ValorEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(110F, 6F);
            this.ValorEventoXrLabel.Name = "ValorEventoXrLabel";
            this.ValorEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorEventoXrLabel.SizeF = new System.Drawing.SizeF(90F, 20F);
            this.ValorEventoXrLabel.StylePriority.UseFont = false;
            this.ValorEventoXrLabel.WordWrap = false;
            // 
            // TextoIdEventoXrLabel
            // 
            this.TextoIdEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoIdEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(210F, 6F);
            this.TextoIdEventoXrLabel.Name = "TextoIdEventoXrLabel";
            this.TextoIdEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoIdEventoXrLabel.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.TextoIdEventoXrLabel.StyleName = "FieldCaption";
            this.TextoIdEventoXrLabel.StylePriority.UseFont = false;
            this.TextoIdEventoXrLabel.Text = "Identificador:";
            // 
            // ValorIdEventoXrLabel
            // 
            this.ValorIdEventoXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IdEvento]")});
            this.ValorIdEventoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorIdEventoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(320F, 6F);
            this.ValorIdEventoXrLabel.Name = "ValorIdEventoXrLabel";
            this.ValorIdEventoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorIdEventoXrLabel.SizeF = new System.Drawing.SizeF(403F, 20F);
            this.ValorIdEventoXrLabel.StylePriority.UseFont = false;
            this.ValorIdEventoXrLabel.WordWrap = false;
            // 
            // TextoEmpregadorXrLabel
            // 
            this.TextoEmpregadorXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoEmpregadorXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28F);
            this.TextoEmpregadorXrLabel.Name = "TextoEmpregadorXrLabel";
            this.TextoEmpregadorXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoEmpregadorXrLabel.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.TextoEmpregadorXrLabel.StyleName = "FieldCaption";
            this.TextoEmpregadorXrLabel.StylePriority.UseFont = false;
            this.TextoEmpregadorXrLabel.Text = "Empregador:";
            // 
            // ValorEmpregadorXrLabel
            // 
            this.ValorEmpregadorXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IdEmpregador]")});
            this.ValorEmpregadorXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorEmpregadorXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(110F, 28F);
            this.ValorEmpregadorXrLabel.Name = "ValorEmpregadorXrLabel";
            this.ValorEmpregadorXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorEmpregadorXrLabel.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.ValorEmpregadorXrLabel.StylePriority.UseFont = false;
            this.ValorEmpregadorXrLabel.WordWrap = false;
            this.ValorEmpregadorXrLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ValorEmpregadorXrLabel_BeforePrint);
            // 
            // ValorRazaoSocialMatrizXrLabel
            // 
            this.ValorRazaoSocialMatrizXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RazaoSocialMatriz]")});
            this.ValorRazaoSocialMatrizXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorRazaoSocialMatrizXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(210F, 28F);
            this.ValorRazaoSocialMatrizXrLabel.Name = "ValorRazaoSocialMatrizXrLabel";
            this.ValorRazaoSocialMatrizXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorRazaoSocialMatrizXrLabel.SizeF = new System.Drawing.SizeF(513F, 20F);
            this.ValorRazaoSocialMatrizXrLabel.StylePriority.UseFont = false;
            this.ValorRazaoSocialMatrizXrLabel.WordWrap = false;
            // 
            // TextoChaveXrLabel
            // 
            this.TextoChaveXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoChaveXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.TextoChaveXrLabel.Name = "TextoChaveXrLabel";
            this.TextoChaveXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoChaveXrLabel.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.TextoChaveXrLabel.StyleName = "FieldCaption";
            this.TextoChaveXrLabel.StylePriority.UseFont = false;
            this.TextoChaveXrLabel.Text = "Identificação:";
            // 
            // ValorChaveXrLabel
            // 
            this.ValorChaveXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Tag", "[IdEvento]")});
            this.ValorChaveXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorChaveXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(110F, 50F);
            this.ValorChaveXrLabel.Multiline = true;
            this.ValorChaveXrLabel.Name = "ValorChaveXrLabel";
            this.ValorChaveXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorChaveXrLabel.SizeF = new System.Drawing.SizeF(613F, 20F);
            this.ValorChaveXrLabel.StylePriority.UseFont = false;
            this.ValorChaveXrLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ValorChaveXrLabel_BeforePrint);
            // 
            // TextoRespostaXrLabel
            // 
            this.TextoRespostaXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoRespostaXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 72F);
            this.TextoRespostaXrLabel.Name = "TextoRespostaXrLabel";
            this.TextoRespostaXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoRespostaXrLabel.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.TextoRespostaXrLabel.StyleName = "FieldCaption";
            this.TextoRespostaXrLabel.StylePriority.UseFont = false;
            this.TextoRespostaXrLabel.Text = "Resposta:";
            // 
            // ValorRespostaXrLabel
            // 
            this.ValorRespostaXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(IsNullOrEmpty([RespostaProcessamento]), Iif(IsNullOrEmpty([RespostaEnvio]), '', [CdRespostaEnvio] + ' - ' + [RespostaEnvio]), [CdRespostaProcessamento] + ' - ' + [RespostaProcessamento])")});
            this.ValorRespostaXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorRespostaXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(110F, 72F);
            this.ValorRespostaXrLabel.Multiline = true;
            this.ValorRespostaXrLabel.Name = "ValorRespostaXrLabel";
            this.ValorRespostaXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorRespostaXrLabel.SizeF = new System.Drawing.SizeF(613F, 20F);
            this.ValorRespostaXrLabel.StylePriority.UseFont = false;
            // 
            // TextoTipoXrLabel
            // 
            this.TextoTipoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoTipoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 98F);
            this.TextoTipoXrLabel.Name = "TextoTipoXrLabel";
            this.TextoTipoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoTipoXrLabel.SizeF = new System.Drawing.SizeF(85F, 18F);
            this.TextoTipoXrLabel.StyleName = "FieldCaption";
            this.TextoTipoXrLabel.StylePriority.UseFont = false;
            this.TextoTipoXrLabel.Text = "Tipo";
            // 
            // TextoCodigoXrLabel
            // 
            this.TextoCodigoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoCodigoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(85F, 98F);
            this.TextoCodigoXrLabel.Name = "TextoCodigoXrLabel";
            this.TextoCodigoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoCodigoXrLabel.SizeF = new System.Drawing.SizeF(55F, 18F);
            this.TextoCodigoXrLabel.StyleName = "FieldCaption";
            this.TextoCodigoXrLabel.StylePriority.UseFont = false;
            this.TextoCodigoXrLabel.Text = "Código";
            // 
            // TextoDescricaoXrLabel
            // 
            this.TextoDescricaoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoDescricaoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(140F, 98F);
            this.TextoDescricaoXrLabel.Name = "TextoDescricaoXrLabel";
            this.TextoDescricaoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoDescricaoXrLabel.SizeF = new System.Drawing.SizeF(303F, 18F);
            this.TextoDescricaoXrLabel.StyleName = "FieldCaption";
            this.TextoDescricaoXrLabel.StylePriority.UseFont = false;
            this.TextoDescricaoXrLabel.Text = "Descrição";
            // 
            // TextoCampoXrLabel
            // 
            this.TextoCampoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoCampoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(443F, 98F);
            this.TextoCampoXrLabel.Name = "TextoCampoXrLabel";
            this.TextoCampoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoCampoXrLabel.SizeF = new System.Drawing.SizeF(110F, 18F);
            this.TextoCampoXrLabel.StyleName = "FieldCaption";
            this.TextoCampoXrLabel.StylePriority.UseFont = false;
            this.TextoCampoXrLabel.Text = "Campo";
            // 
            // TextoLocalizacaoXrLabel
            // 
            this.TextoLocalizacaoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.TextoLocalizacaoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(553F, 98F);
            this.TextoLocalizacaoXrLabel.Name = "TextoLocalizacaoXrLabel";
            this.TextoLocalizacaoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TextoLocalizacaoXrLabel.SizeF = new System.Drawing.SizeF(170F, 18F);
            this.TextoLocalizacaoXrLabel.StyleName = "FieldCaption";
            this.TextoLocalizacaoXrLabel.StylePriority.UseFont = false;
            this.TextoLocalizacaoXrLabel.Text = "Localização";
            // 
            // linha3XrLine
            // 
            this.linha3XrLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 116F);
            this.linha3XrLine.Name = "linha3XrLine";
            this.linha3XrLine.SizeF = new System.Drawing.SizeF(723F, 2F);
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
            this.TituloXrLabel.Text = "Ocorrências dos Eventos";
            this.TituloXrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // linha6XrLine
            // 
            this.linha6XrLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.linha6XrLine.Name = "linha6XrLine";
            this.linha6XrLine.SizeF = new System.Drawing.SizeF(723F, 3.291702F);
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
            // OcorrenciasDetailReport
            // 
            this.OcorrenciasDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.OcorrenciaDetail});
            this.OcorrenciasDetailReport.DataMember = "Ocorrencias";
            this.OcorrenciasDetailReport.DataSource = this.ConsultaEventoDataSource;
            this.OcorrenciasDetailReport.Level = 0;
            this.OcorrenciasDetailReport.Name = "OcorrenciasDetailReport";
            // 
            // OcorrenciaDetail
            // 
            this.OcorrenciaDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ValorTipoXrLabel,
            this.ValorCodigoXrLabel,
            this.ValorDescricaoXrLabel,
            this.ValorCampoXrLabel,
            this.ValorLocalizacaoXrLabel});
            this.OcorrenciaDetail.HeightF = 20F;
            this.OcorrenciaDetail.Name = "OcorrenciaDetail";
            // 
            // ValorTipoXrLabel
            // 
            this.ValorTipoXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Tipo]")});
            this.ValorTipoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorTipoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1F);
            this.ValorTipoXrLabel.Name = "ValorTipoXrLabel";
            this.ValorTipoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorTipoXrLabel.SizeF = new System.Drawing.SizeF(85F, 18F);
            this.ValorTipoXrLabel.StylePriority.UseFont = false;
            this.ValorTipoXrLabel.WordWrap = false;
            this.ValorTipoXrLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ValorTipoXrLabel_BeforePrint);
            // 
            // ValorCodigoXrLabel
            // 
            this.ValorCodigoXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Codigo]")});
            this.ValorCodigoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorCodigoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(85F, 1F);
            this.ValorCodigoXrLabel.Name = "ValorCodigoXrLabel";
            this.ValorCodigoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorCodigoXrLabel.SizeF = new System.Drawing.SizeF(55F, 18F);
            this.ValorCodigoXrLabel.StylePriority.UseFont = false;
            this.ValorCodigoXrLabel.WordWrap = false;
            // 
            // ValorDescricaoXrLabel
            // 
            this.ValorDescricaoXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Descricao]")});
            this.ValorDescricaoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorDescricaoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(140F, 1F);
            this.ValorDescricaoXrLabel.Multiline = true;
            this.ValorDescricaoXrLabel.Name = "ValorDescricaoXrLabel";
            this.ValorDescricaoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorDescricaoXrLabel.SizeF = new System.Drawing.SizeF(303F, 18F);
            this.ValorDescricaoXrLabel.StylePriority.UseFont = false;
            // 
            // ValorCampoXrLabel
            // 
            this.ValorCampoXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CampoInvalidoIxsatro]")});
            this.ValorCampoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorCampoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(443F, 1F);
            this.ValorCampoXrLabel.Multiline = true;
            this.ValorCampoXrLabel.Name = "ValorCampoXrLabel";
            this.ValorCampoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorCampoXrLabel.SizeF = new System.Drawing.SizeF(110F, 18F);
            this.ValorCampoXrLabel.StylePriority.UseFont = false;
            // 
            // ValorLocalizacaoXrLabel
            // 
            this.ValorLocalizacaoXrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LocalizacaoCampoInvalidoIxsatro]")});
            this.ValorLocalizacaoXrLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.ValorLocalizacaoXrLabel.LocationFloat = new DevExpress.Utils.PointFloat(553F, 1F);
            this.ValorLocalizacaoXrLabel.Multiline = true;
            this.ValorLocalizacaoXrLabel.Name = "ValorLocalizacaoXrLabel";
            this.ValorLocalizacaoXrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ValorLocalizacaoXrLabel.SizeF = new System.Drawing.SizeF(170F, 18F);
            this.ValorLocalizacaoXrLabel.StylePriority.UseFont = false;
            // 
            // ConsultaEventoDataSource
            // 
            this.ConsultaEventoDataSource.DataSource = typeof(eSocial.Model.ConsultaEvento);
            this.ConsultaEventoDataSource.Name = "ConsultaEventoDataSource";
            // 
            // OcorrenciasEventoXtraReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ConsultaDetail,
            this.TopMargin,
            this.BottomMargin,
            this.pageFooterBand,
            this.OcorrenciasDetailReport});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.ConsultaEventoDataSource});
            this.DataSource = this.ConsultaEventoDataSource;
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
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaEventoDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand ConsultaDetail;
        private DevExpress.XtraReports.UI.XRLine linha2XrLine;
        private DevExpress.XtraReports.UI.XRLabel TextoEventoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorEventoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoIdEventoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorIdEventoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoEmpregadorXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorEmpregadorXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorRazaoSocialMatrizXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoChaveXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorChaveXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoRespostaXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorRespostaXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoTipoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoCodigoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoDescricaoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoCampoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel TextoLocalizacaoXrLabel;
        private DevExpress.XtraReports.UI.XRLine linha3XrLine;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRPageInfo DataImpressaoXrPageInfo;
        private DevExpress.XtraReports.UI.XRLine linha1XrLine;
        private DevExpress.XtraReports.UI.XRLabel TituloXrLabel;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
        private DevExpress.XtraReports.UI.XRLine linha6XrLine;
        private DevExpress.XtraReports.UI.XRLabel VersaoSistemaXrLabel;
        private DevExpress.XtraReports.UI.XRPageInfo PaginasXrPageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle DataField;
        private DevExpress.XtraReports.UI.DetailReportBand OcorrenciasDetailReport;
        private DevExpress.XtraReports.UI.DetailBand OcorrenciaDetail;
        private DevExpress.XtraReports.UI.XRLabel ValorTipoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorCodigoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorDescricaoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorCampoXrLabel;
        private DevExpress.XtraReports.UI.XRLabel ValorLocalizacaoXrLabel;
        internal DevExpress.XtraReports.Parameters.Parameter VersaoSistema;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource ConsultaEventoDataSource;
    }
}
