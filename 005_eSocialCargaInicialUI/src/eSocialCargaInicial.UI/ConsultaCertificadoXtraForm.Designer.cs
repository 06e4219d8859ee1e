namespace eSocialCargaInicial.UI
{
    partial class ConsultaCertificadoXtraForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsultaCertificadoXtraForm));
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            this.ConsultaCertificadoLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.RenovarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CertificadosGridControl = new DevExpress.XtraGrid.GridControl();
            this.CertificadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CertificadosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NomeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmissorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SerieGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValidadeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AtivoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AtualizarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.IdEmpregadorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RazaoSocialMatrizTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IncluirSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AlterarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ExcluirSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ConsultaCertificadoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CertificadosLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CertificadosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AtualizarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.IncluirLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AlterarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ExcluirLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RenovarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmpregadorLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IdEmpregadorLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RazaoSocialMatrizLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::eSocialCargaInicial.UI.CarregandoXtraForm), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaCertificadoLayoutControl)).BeginInit();
            this.ConsultaCertificadoLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaCertificadoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncluirLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlterarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcluirLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RenovarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizLayoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsultaCertificadoLayoutControl
            // 
            this.ConsultaCertificadoLayoutControl.Controls.Add(this.RenovarSimpleButton);
            this.ConsultaCertificadoLayoutControl.Controls.Add(this.CertificadosGridControl);
            this.ConsultaCertificadoLayoutControl.Controls.Add(this.AtualizarSimpleButton);
            this.ConsultaCertificadoLayoutControl.Controls.Add(this.IdEmpregadorTextEdit);
            this.ConsultaCertificadoLayoutControl.Controls.Add(this.RazaoSocialMatrizTextEdit);
            this.ConsultaCertificadoLayoutControl.Controls.Add(this.IncluirSimpleButton);
            this.ConsultaCertificadoLayoutControl.Controls.Add(this.AlterarSimpleButton);
            this.ConsultaCertificadoLayoutControl.Controls.Add(this.ExcluirSimpleButton);
            this.ConsultaCertificadoLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsultaCertificadoLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.ConsultaCertificadoLayoutControl.Name = "ConsultaCertificadoLayoutControl";
            this.ConsultaCertificadoLayoutControl.Root = this.ConsultaCertificadoLayoutControlGroup;
            this.ConsultaCertificadoLayoutControl.Size = new System.Drawing.Size(784, 461);
            this.ConsultaCertificadoLayoutControl.TabIndex = 0;
            this.ConsultaCertificadoLayoutControl.Text = "layoutControl1";
            // 
            // RenovarSimpleButton
            // 
            this.RenovarSimpleButton.ImageUri.Uri = "Today;Size32x32;GrayScaled";
            this.RenovarSimpleButton.Location = new System.Drawing.Point(718, 263);
            this.RenovarSimpleButton.Name = "RenovarSimpleButton";
            this.RenovarSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.RenovarSimpleButton.StyleController = this.ConsultaCertificadoLayoutControl;
            toolTipTitleItem31.Text = "Renovar";
            toolTipItem31.LeftIndent = 6;
            toolTipItem31.Text = "Informe que houve renovação do certificado selecionado.";
            superToolTip16.Items.Add(toolTipTitleItem31);
            superToolTip16.Items.Add(toolTipItem31);
            this.RenovarSimpleButton.SuperTip = superToolTip16;
            this.RenovarSimpleButton.TabIndex = 10;
            this.RenovarSimpleButton.Click += new System.EventHandler(this.RenovarSimpleButton_Click);
            // 
            // CertificadosGridControl
            // 
            this.CertificadosGridControl.DataSource = this.CertificadoBindingSource;
            this.CertificadosGridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CertificadosGridControl.Location = new System.Drawing.Point(24, 137);
            this.CertificadosGridControl.MainView = this.CertificadosGridView;
            this.CertificadosGridControl.Name = "CertificadosGridControl";
            this.CertificadosGridControl.Size = new System.Drawing.Size(690, 300);
            this.CertificadosGridControl.TabIndex = 8;
            this.CertificadosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.CertificadosGridView});
            // 
            // CertificadoBindingSource
            // 
            this.CertificadoBindingSource.DataSource = typeof(eSocial.Model.Certificado);
            // 
            // CertificadosGridView
            // 
            this.CertificadosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NomeGridColumn,
            this.EmissorGridColumn,
            this.SerieGridColumn,
            this.ValidadeGridColumn,
            this.TipoGridColumn,
            this.AtivoGridColumn});
            this.CertificadosGridView.GridControl = this.CertificadosGridControl;
            this.CertificadosGridView.Name = "CertificadosGridView";
            this.CertificadosGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.CertificadosGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.CertificadosGridView.OptionsBehavior.ReadOnly = true;
            this.CertificadosGridView.OptionsCustomization.AllowFilter = false;
            this.CertificadosGridView.OptionsCustomization.AllowSort = false;
            this.CertificadosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.CertificadosGridView.OptionsView.ShowGroupPanel = false;
            this.CertificadosGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertificadosGridView_KeyDown);
            // 
            // NomeGridColumn
            // 
            this.NomeGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.NomeGridColumn.AppearanceCell.Options.UseFont = true;
            this.NomeGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.NomeGridColumn.AppearanceHeader.Options.UseFont = true;
            this.NomeGridColumn.Caption = "Nome";
            this.NomeGridColumn.FieldName = "Nome";
            this.NomeGridColumn.Name = "NomeGridColumn";
            this.NomeGridColumn.OptionsColumn.AllowMove = false;
            this.NomeGridColumn.OptionsColumn.ReadOnly = true;
            this.NomeGridColumn.Visible = true;
            this.NomeGridColumn.VisibleIndex = 0;
            this.NomeGridColumn.Width = 400;
            // 
            // EmissorGridColumn
            // 
            this.EmissorGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmissorGridColumn.AppearanceCell.Options.UseFont = true;
            this.EmissorGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmissorGridColumn.AppearanceHeader.Options.UseFont = true;
            this.EmissorGridColumn.Caption = "Emissor";
            this.EmissorGridColumn.FieldName = "Emissor";
            this.EmissorGridColumn.Name = "EmissorGridColumn";
            this.EmissorGridColumn.OptionsColumn.AllowMove = false;
            this.EmissorGridColumn.OptionsColumn.ReadOnly = true;
            this.EmissorGridColumn.Visible = true;
            this.EmissorGridColumn.VisibleIndex = 1;
            this.EmissorGridColumn.Width = 100;
            // 
            // SerieGridColumn
            // 
            this.SerieGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SerieGridColumn.AppearanceCell.Options.UseFont = true;
            this.SerieGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SerieGridColumn.AppearanceHeader.Options.UseFont = true;
            this.SerieGridColumn.Caption = "Série";
            this.SerieGridColumn.FieldName = "Serie";
            this.SerieGridColumn.Name = "SerieGridColumn";
            this.SerieGridColumn.OptionsColumn.AllowMove = false;
            this.SerieGridColumn.OptionsColumn.ReadOnly = true;
            this.SerieGridColumn.Visible = true;
            this.SerieGridColumn.VisibleIndex = 2;
            this.SerieGridColumn.Width = 130;
            // 
            // ValidadeGridColumn
            // 
            this.ValidadeGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ValidadeGridColumn.AppearanceCell.Options.UseFont = true;
            this.ValidadeGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ValidadeGridColumn.AppearanceHeader.Options.UseFont = true;
            this.ValidadeGridColumn.DisplayFormat.FormatString = "G";
            this.ValidadeGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ValidadeGridColumn.FieldName = "Validade";
            this.ValidadeGridColumn.Name = "ValidadeGridColumn";
            this.ValidadeGridColumn.OptionsColumn.AllowEdit = false;
            this.ValidadeGridColumn.OptionsColumn.AllowMove = false;
            this.ValidadeGridColumn.OptionsColumn.ReadOnly = true;
            this.ValidadeGridColumn.Visible = true;
            this.ValidadeGridColumn.VisibleIndex = 3;
            this.ValidadeGridColumn.Width = 100;
            // 
            // TipoGridColumn
            // 
            this.TipoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TipoGridColumn.AppearanceCell.Options.UseFont = true;
            this.TipoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TipoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.TipoGridColumn.Caption = "Tipo";
            this.TipoGridColumn.FieldName = "Tipo";
            this.TipoGridColumn.Name = "TipoGridColumn";
            this.TipoGridColumn.OptionsColumn.AllowMove = false;
            this.TipoGridColumn.OptionsColumn.ReadOnly = true;
            this.TipoGridColumn.Visible = true;
            this.TipoGridColumn.VisibleIndex = 4;
            // 
            // AtivoGridColumn
            // 
            this.AtivoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AtivoGridColumn.AppearanceCell.Options.UseFont = true;
            this.AtivoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AtivoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.AtivoGridColumn.FieldName = "Ativo";
            this.AtivoGridColumn.Name = "AtivoGridColumn";
            this.AtivoGridColumn.OptionsColumn.AllowMove = false;
            this.AtivoGridColumn.Visible = true;
            this.AtivoGridColumn.VisibleIndex = 5;
            // 
            // AtualizarSimpleButton
            // 
            this.AtualizarSimpleButton.Image = ((System.Drawing.Image)(resources.GetObject("AtualizarSimpleButton.Image")));
            this.AtualizarSimpleButton.Location = new System.Drawing.Point(718, 305);
            this.AtualizarSimpleButton.Name = "AtualizarSimpleButton";
            this.AtualizarSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.AtualizarSimpleButton.StyleController = this.ConsultaCertificadoLayoutControl;
            toolTipTitleItem32.Text = "Atualizar";
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Atualiza a tela.";
            superToolTip17.Items.Add(toolTipTitleItem32);
            superToolTip17.Items.Add(toolTipItem32);
            this.AtualizarSimpleButton.SuperTip = superToolTip17;
            this.AtualizarSimpleButton.TabIndex = 9;
            this.AtualizarSimpleButton.Click += new System.EventHandler(this.AtualizarSimpleButton_Click);
            // 
            // IdEmpregadorTextEdit
            // 
            this.IdEmpregadorTextEdit.Location = new System.Drawing.Point(24, 65);
            this.IdEmpregadorTextEdit.Name = "IdEmpregadorTextEdit";
            this.IdEmpregadorTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpregadorTextEdit.Properties.Appearance.Options.UseFont = true;
            this.IdEmpregadorTextEdit.Properties.ReadOnly = true;
            this.IdEmpregadorTextEdit.Size = new System.Drawing.Size(112, 22);
            this.IdEmpregadorTextEdit.StyleController = this.ConsultaCertificadoLayoutControl;
            this.IdEmpregadorTextEdit.TabIndex = 4;
            this.IdEmpregadorTextEdit.TabStop = false;
            // 
            // RazaoSocialMatrizTextEdit
            // 
            this.RazaoSocialMatrizTextEdit.Location = new System.Drawing.Point(140, 65);
            this.RazaoSocialMatrizTextEdit.Name = "RazaoSocialMatrizTextEdit";
            this.RazaoSocialMatrizTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialMatrizTextEdit.Properties.Appearance.Options.UseFont = true;
            this.RazaoSocialMatrizTextEdit.Properties.ReadOnly = true;
            this.RazaoSocialMatrizTextEdit.Size = new System.Drawing.Size(620, 22);
            this.RazaoSocialMatrizTextEdit.StyleController = this.ConsultaCertificadoLayoutControl;
            this.RazaoSocialMatrizTextEdit.TabIndex = 5;
            this.RazaoSocialMatrizTextEdit.TabStop = false;
            // 
            // IncluirSimpleButton
            // 
            this.IncluirSimpleButton.ImageUri.Uri = "Add;GrayScaled";
            this.IncluirSimpleButton.Location = new System.Drawing.Point(718, 137);
            this.IncluirSimpleButton.Name = "IncluirSimpleButton";
            this.IncluirSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.IncluirSimpleButton.StyleController = this.ConsultaCertificadoLayoutControl;
            toolTipTitleItem33.Text = "Incluir";
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Inclui novo certificado.";
            superToolTip18.Items.Add(toolTipTitleItem33);
            superToolTip18.Items.Add(toolTipItem33);
            this.IncluirSimpleButton.SuperTip = superToolTip18;
            this.IncluirSimpleButton.TabIndex = 7;
            this.IncluirSimpleButton.Tag = "1";
            this.IncluirSimpleButton.Click += new System.EventHandler(this.IncluirSimpleButton_Click);
            // 
            // AlterarSimpleButton
            // 
            this.AlterarSimpleButton.ImageUri.Uri = "Edit;GrayScaled";
            this.AlterarSimpleButton.Location = new System.Drawing.Point(718, 179);
            this.AlterarSimpleButton.Name = "AlterarSimpleButton";
            this.AlterarSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.AlterarSimpleButton.StyleController = this.ConsultaCertificadoLayoutControl;
            toolTipTitleItem34.Text = "Alterar";
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "Utilize esta opção para alterar nome ou senha do certificado cadastrado. Também é" +
    " possível indicar se o certificado selecionado é o certificado ativo do emprega" +
    "dor.";
            superToolTip19.Items.Add(toolTipTitleItem34);
            superToolTip19.Items.Add(toolTipItem34);
            this.AlterarSimpleButton.SuperTip = superToolTip19;
            this.AlterarSimpleButton.TabIndex = 8;
            this.AlterarSimpleButton.Tag = "2";
            this.AlterarSimpleButton.Click += new System.EventHandler(this.AlterarSimpleButton_Click);
            // 
            // ExcluirSimpleButton
            // 
            this.ExcluirSimpleButton.ImageUri.Uri = "Cancel;GrayScaled";
            this.ExcluirSimpleButton.Location = new System.Drawing.Point(718, 221);
            this.ExcluirSimpleButton.Name = "ExcluirSimpleButton";
            this.ExcluirSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.ExcluirSimpleButton.StyleController = this.ConsultaCertificadoLayoutControl;
            toolTipTitleItem35.Text = "Excluir";
            toolTipItem35.LeftIndent = 6;
            toolTipItem35.Text = "Exclui o certificado.";
            superToolTip20.Items.Add(toolTipTitleItem35);
            superToolTip20.Items.Add(toolTipItem35);
            this.ExcluirSimpleButton.SuperTip = superToolTip20;
            this.ExcluirSimpleButton.TabIndex = 9;
            this.ExcluirSimpleButton.Tag = "3";
            this.ExcluirSimpleButton.Click += new System.EventHandler(this.ExcluirSimpleButton_Click);
            // 
            // ConsultaCertificadoLayoutControlGroup
            // 
            this.ConsultaCertificadoLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.ConsultaCertificadoLayoutControlGroup.GroupBordersVisible = false;
            this.ConsultaCertificadoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CertificadosLayoutControlGroup,
            this.EmpregadorLayoutControlGroup});
            this.ConsultaCertificadoLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.ConsultaCertificadoLayoutControlGroup.Name = "ConsultaCertificadoLayoutControlGroup";
            this.ConsultaCertificadoLayoutControlGroup.Size = new System.Drawing.Size(784, 461);
            this.ConsultaCertificadoLayoutControlGroup.TextVisible = false;
            // 
            // CertificadosLayoutControlGroup
            // 
            this.CertificadosLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.CertificadosLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.CertificadosLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CertificadosLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.CertificadosLayoutControlGroup.CustomizationFormText = "Certificados";
            this.CertificadosLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CertificadosLayoutControlItem,
            this.AtualizarLayoutControlItem,
            this.emptySpaceItem1,
            this.IncluirLayoutControlItem,
            this.AlterarLayoutControlItem,
            this.ExcluirLayoutControlItem,
            this.RenovarLayoutControlItem});
            this.CertificadosLayoutControlGroup.Location = new System.Drawing.Point(0, 91);
            this.CertificadosLayoutControlGroup.Name = "CertificadosLayoutControlGroup";
            this.CertificadosLayoutControlGroup.Size = new System.Drawing.Size(764, 350);
            this.CertificadosLayoutControlGroup.Text = "Certificados";
            // 
            // CertificadosLayoutControlItem
            // 
            this.CertificadosLayoutControlItem.Control = this.CertificadosGridControl;
            this.CertificadosLayoutControlItem.CustomizationFormText = "Selecione o certificado:";
            this.CertificadosLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.CertificadosLayoutControlItem.MinSize = new System.Drawing.Size(104, 24);
            this.CertificadosLayoutControlItem.Name = "CertificadosLayoutControlItem";
            this.CertificadosLayoutControlItem.Size = new System.Drawing.Size(694, 304);
            this.CertificadosLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CertificadosLayoutControlItem.Text = "GridCertificadosLayoutControlItem";
            this.CertificadosLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.CertificadosLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.CertificadosLayoutControlItem.TextVisible = false;
            // 
            // AtualizarLayoutControlItem
            // 
            this.AtualizarLayoutControlItem.Control = this.AtualizarSimpleButton;
            this.AtualizarLayoutControlItem.CustomizationFormText = "RefreshLayoutControlItem";
            this.AtualizarLayoutControlItem.Location = new System.Drawing.Point(694, 168);
            this.AtualizarLayoutControlItem.MaxSize = new System.Drawing.Size(44, 42);
            this.AtualizarLayoutControlItem.MinSize = new System.Drawing.Size(44, 42);
            this.AtualizarLayoutControlItem.Name = "AtualizarLayoutControlItem";
            this.AtualizarLayoutControlItem.Size = new System.Drawing.Size(46, 42);
            this.AtualizarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.AtualizarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AtualizarLayoutControlItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(694, 210);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(46, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(46, 94);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // IncluirLayoutControlItem
            // 
            this.IncluirLayoutControlItem.Control = this.IncluirSimpleButton;
            this.IncluirLayoutControlItem.CustomizationFormText = "layoutControlItem2";
            this.IncluirLayoutControlItem.Location = new System.Drawing.Point(694, 0);
            this.IncluirLayoutControlItem.MaxSize = new System.Drawing.Size(44, 42);
            this.IncluirLayoutControlItem.MinSize = new System.Drawing.Size(44, 42);
            this.IncluirLayoutControlItem.Name = "IncluirLayoutControlItem";
            this.IncluirLayoutControlItem.Size = new System.Drawing.Size(46, 42);
            this.IncluirLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IncluirLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IncluirLayoutControlItem.TextVisible = false;
            // 
            // AlterarLayoutControlItem
            // 
            this.AlterarLayoutControlItem.Control = this.AlterarSimpleButton;
            this.AlterarLayoutControlItem.CustomizationFormText = "layoutControlItem3";
            this.AlterarLayoutControlItem.Location = new System.Drawing.Point(694, 42);
            this.AlterarLayoutControlItem.MaxSize = new System.Drawing.Size(44, 42);
            this.AlterarLayoutControlItem.MinSize = new System.Drawing.Size(44, 42);
            this.AlterarLayoutControlItem.Name = "AlterarLayoutControlItem";
            this.AlterarLayoutControlItem.Size = new System.Drawing.Size(46, 42);
            this.AlterarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.AlterarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AlterarLayoutControlItem.TextVisible = false;
            // 
            // ExcluirLayoutControlItem
            // 
            this.ExcluirLayoutControlItem.Control = this.ExcluirSimpleButton;
            this.ExcluirLayoutControlItem.CustomizationFormText = "layoutControlItem4";
            this.ExcluirLayoutControlItem.Location = new System.Drawing.Point(694, 84);
            this.ExcluirLayoutControlItem.MaxSize = new System.Drawing.Size(44, 42);
            this.ExcluirLayoutControlItem.MinSize = new System.Drawing.Size(44, 42);
            this.ExcluirLayoutControlItem.Name = "ExcluirLayoutControlItem";
            this.ExcluirLayoutControlItem.Size = new System.Drawing.Size(46, 42);
            this.ExcluirLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ExcluirLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ExcluirLayoutControlItem.TextVisible = false;
            // 
            // RenovarLayoutControlItem
            // 
            this.RenovarLayoutControlItem.Control = this.RenovarSimpleButton;
            this.RenovarLayoutControlItem.Location = new System.Drawing.Point(694, 126);
            this.RenovarLayoutControlItem.MaxSize = new System.Drawing.Size(44, 42);
            this.RenovarLayoutControlItem.MinSize = new System.Drawing.Size(44, 42);
            this.RenovarLayoutControlItem.Name = "RenovarLayoutControlItem";
            this.RenovarLayoutControlItem.Size = new System.Drawing.Size(46, 42);
            this.RenovarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.RenovarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RenovarLayoutControlItem.TextVisible = false;
            // 
            // EmpregadorLayoutControlGroup
            // 
            this.EmpregadorLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EmpregadorLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.EmpregadorLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmpregadorLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.EmpregadorLayoutControlGroup.CustomizationFormText = "Empregador";
            this.EmpregadorLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.IdEmpregadorLayoutControlItem,
            this.RazaoSocialMatrizLayoutControlItem});
            this.EmpregadorLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.EmpregadorLayoutControlGroup.Name = "EmpregadorLayoutControlGroup";
            this.EmpregadorLayoutControlGroup.Size = new System.Drawing.Size(764, 91);
            this.EmpregadorLayoutControlGroup.Text = "Empregador";
            // 
            // IdEmpregadorLayoutControlItem
            // 
            this.IdEmpregadorLayoutControlItem.Control = this.IdEmpregadorTextEdit;
            this.IdEmpregadorLayoutControlItem.CustomizationFormText = "Empregador";
            this.IdEmpregadorLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.IdEmpregadorLayoutControlItem.Name = "IdEmpregadorLayoutControlItem";
            this.IdEmpregadorLayoutControlItem.Size = new System.Drawing.Size(116, 45);
            this.IdEmpregadorLayoutControlItem.Text = "Empregador";
            this.IdEmpregadorLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.IdEmpregadorLayoutControlItem.TextSize = new System.Drawing.Size(112, 16);
            // 
            // RazaoSocialMatrizLayoutControlItem
            // 
            this.RazaoSocialMatrizLayoutControlItem.Control = this.RazaoSocialMatrizTextEdit;
            this.RazaoSocialMatrizLayoutControlItem.CustomizationFormText = "Razão Social Matriz";
            this.RazaoSocialMatrizLayoutControlItem.Location = new System.Drawing.Point(116, 0);
            this.RazaoSocialMatrizLayoutControlItem.Name = "RazaoSocialMatrizLayoutControlItem";
            this.RazaoSocialMatrizLayoutControlItem.Size = new System.Drawing.Size(624, 45);
            this.RazaoSocialMatrizLayoutControlItem.Text = "Razão Social Matriz";
            this.RazaoSocialMatrizLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.RazaoSocialMatrizLayoutControlItem.TextSize = new System.Drawing.Size(112, 16);
            // 
            // SplashScreenManager
            // 
            this.SplashScreenManager.ClosingDelay = 500;
            // 
            // ConsultaCertificadoXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.ConsultaCertificadoLayoutControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "ConsultaCertificadoXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Certificados";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ConsultaCertificadoXtraForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConsultaCertificadoXtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaCertificadoLayoutControl)).EndInit();
            this.ConsultaCertificadoLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaCertificadoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncluirLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlterarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcluirLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RenovarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizLayoutControlItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl ConsultaCertificadoLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup ConsultaCertificadoLayoutControlGroup;
        private DevExpress.XtraGrid.GridControl CertificadosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView CertificadosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn NomeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EmissorGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SerieGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValidadeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TipoGridColumn;
        private DevExpress.XtraEditors.SimpleButton AtualizarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup CertificadosLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem CertificadosLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem AtualizarLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit IdEmpregadorTextEdit;
        private DevExpress.XtraEditors.TextEdit RazaoSocialMatrizTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup EmpregadorLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem IdEmpregadorLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem RazaoSocialMatrizLayoutControlItem;
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager;
        private System.Windows.Forms.BindingSource CertificadoBindingSource;
        private DevExpress.XtraEditors.SimpleButton IncluirSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem IncluirLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton AlterarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem AlterarLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton ExcluirSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem ExcluirLayoutControlItem;
        private DevExpress.XtraGrid.Columns.GridColumn AtivoGridColumn;
        private DevExpress.XtraEditors.SimpleButton RenovarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem RenovarLayoutControlItem;
    }
}
