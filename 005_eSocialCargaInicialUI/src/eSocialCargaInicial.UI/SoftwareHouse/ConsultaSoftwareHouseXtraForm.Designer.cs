namespace eSocialCargaInicial.UI
{
    partial class ConsultaSoftwareHouseXtraForm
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.ConsultaSoftwareHouseLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.IdEmpregadorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RazaoSocialMatrizTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SoftwareHousesGridControl = new DevExpress.XtraGrid.GridControl();
            this.SoftwareHousesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CnpjGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ContatoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TelefoneGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmailGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IncluirSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AlterarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ExcluirSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AtualizarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AvisoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ConsultaSoftwareHouseLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmpregadorLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IdEmpregadorLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RazaoSocialMatrizLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SoftwareHousesLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SoftwareHousesLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.IncluirLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AlterarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ExcluirLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AtualizarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.AvisoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::eSocialCargaInicial.UI.CarregandoXtraForm), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaSoftwareHouseLayoutControl)).BeginInit();
            this.ConsultaSoftwareHouseLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareHousesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareHousesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaSoftwareHouseLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareHousesLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareHousesLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncluirLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlterarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcluirLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvisoLayoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsultaSoftwareHouseLayoutControl
            // 
            this.ConsultaSoftwareHouseLayoutControl.AllowCustomization = false;
            this.ConsultaSoftwareHouseLayoutControl.Controls.Add(this.IdEmpregadorTextEdit);
            this.ConsultaSoftwareHouseLayoutControl.Controls.Add(this.RazaoSocialMatrizTextEdit);
            this.ConsultaSoftwareHouseLayoutControl.Controls.Add(this.SoftwareHousesGridControl);
            this.ConsultaSoftwareHouseLayoutControl.Controls.Add(this.IncluirSimpleButton);
            this.ConsultaSoftwareHouseLayoutControl.Controls.Add(this.AlterarSimpleButton);
            this.ConsultaSoftwareHouseLayoutControl.Controls.Add(this.ExcluirSimpleButton);
            this.ConsultaSoftwareHouseLayoutControl.Controls.Add(this.AtualizarSimpleButton);
            this.ConsultaSoftwareHouseLayoutControl.Controls.Add(this.AvisoLabelControl);
            this.ConsultaSoftwareHouseLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsultaSoftwareHouseLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.ConsultaSoftwareHouseLayoutControl.Name = "ConsultaSoftwareHouseLayoutControl";
            this.ConsultaSoftwareHouseLayoutControl.Root = this.ConsultaSoftwareHouseLayoutControlGroup;
            this.ConsultaSoftwareHouseLayoutControl.Size = new System.Drawing.Size(784, 461);
            this.ConsultaSoftwareHouseLayoutControl.TabIndex = 0;
            this.ConsultaSoftwareHouseLayoutControl.Text = "ConsultaSoftwareHouseLayoutControl";
            // 
            // IdEmpregadorTextEdit
            // 
            this.IdEmpregadorTextEdit.Location = new System.Drawing.Point(24, 56);
            this.IdEmpregadorTextEdit.Name = "IdEmpregadorTextEdit";
            this.IdEmpregadorTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpregadorTextEdit.Properties.Appearance.Options.UseFont = true;
            this.IdEmpregadorTextEdit.Properties.ReadOnly = true;
            this.IdEmpregadorTextEdit.Size = new System.Drawing.Size(146, 22);
            this.IdEmpregadorTextEdit.StyleController = this.ConsultaSoftwareHouseLayoutControl;
            this.IdEmpregadorTextEdit.TabIndex = 0;
            this.IdEmpregadorTextEdit.TabStop = false;
            // 
            // RazaoSocialMatrizTextEdit
            // 
            this.RazaoSocialMatrizTextEdit.Location = new System.Drawing.Point(174, 56);
            this.RazaoSocialMatrizTextEdit.Name = "RazaoSocialMatrizTextEdit";
            this.RazaoSocialMatrizTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialMatrizTextEdit.Properties.Appearance.Options.UseFont = true;
            this.RazaoSocialMatrizTextEdit.Properties.ReadOnly = true;
            this.RazaoSocialMatrizTextEdit.Size = new System.Drawing.Size(586, 22);
            this.RazaoSocialMatrizTextEdit.StyleController = this.ConsultaSoftwareHouseLayoutControl;
            this.RazaoSocialMatrizTextEdit.TabIndex = 1;
            this.RazaoSocialMatrizTextEdit.TabStop = false;
            // 
            // SoftwareHousesGridControl
            // 
            this.SoftwareHousesGridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SoftwareHousesGridControl.Location = new System.Drawing.Point(24, 137);
            this.SoftwareHousesGridControl.MainView = this.SoftwareHousesGridView;
            this.SoftwareHousesGridControl.Name = "SoftwareHousesGridControl";
            this.SoftwareHousesGridControl.Size = new System.Drawing.Size(690, 270);
            this.SoftwareHousesGridControl.TabIndex = 2;
            this.SoftwareHousesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SoftwareHousesGridView});
            // 
            // SoftwareHousesGridView
            // 
            this.SoftwareHousesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CnpjGridColumn,
            this.RazaoSocialGridColumn,
            this.ContatoGridColumn,
            this.TelefoneGridColumn,
            this.EmailGridColumn});
            this.SoftwareHousesGridView.GridControl = this.SoftwareHousesGridControl;
            this.SoftwareHousesGridView.Name = "SoftwareHousesGridView";
            this.SoftwareHousesGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.SoftwareHousesGridView.OptionsBehavior.Editable = false;
            this.SoftwareHousesGridView.OptionsBehavior.ReadOnly = true;
            this.SoftwareHousesGridView.OptionsCustomization.AllowFilter = false;
            this.SoftwareHousesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.SoftwareHousesGridView.OptionsView.ShowGroupPanel = false;
            this.SoftwareHousesGridView.DoubleClick += new System.EventHandler(this.SoftwareHousesGridView_DoubleClick);
            // 
            // CnpjGridColumn
            // 
            this.CnpjGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CnpjGridColumn.AppearanceCell.Options.UseFont = true;
            this.CnpjGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CnpjGridColumn.AppearanceHeader.Options.UseFont = true;
            this.CnpjGridColumn.Caption = "CNPJ";
            this.CnpjGridColumn.FieldName = "Cnpj";
            this.CnpjGridColumn.Name = "CnpjGridColumn";
            this.CnpjGridColumn.OptionsColumn.AllowEdit = false;
            this.CnpjGridColumn.OptionsColumn.AllowMove = false;
            this.CnpjGridColumn.OptionsColumn.ReadOnly = true;
            this.CnpjGridColumn.Visible = true;
            this.CnpjGridColumn.VisibleIndex = 0;
            this.CnpjGridColumn.Width = 140;
            // 
            // RazaoSocialGridColumn
            // 
            this.RazaoSocialGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialGridColumn.AppearanceCell.Options.UseFont = true;
            this.RazaoSocialGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialGridColumn.AppearanceHeader.Options.UseFont = true;
            this.RazaoSocialGridColumn.Caption = "Razão Social";
            this.RazaoSocialGridColumn.FieldName = "RazaoSocial";
            this.RazaoSocialGridColumn.Name = "RazaoSocialGridColumn";
            this.RazaoSocialGridColumn.OptionsColumn.AllowEdit = false;
            this.RazaoSocialGridColumn.OptionsColumn.AllowMove = false;
            this.RazaoSocialGridColumn.OptionsColumn.ReadOnly = true;
            this.RazaoSocialGridColumn.Visible = true;
            this.RazaoSocialGridColumn.VisibleIndex = 1;
            this.RazaoSocialGridColumn.Width = 240;
            // 
            // ContatoGridColumn
            // 
            this.ContatoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ContatoGridColumn.AppearanceCell.Options.UseFont = true;
            this.ContatoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ContatoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.ContatoGridColumn.Caption = "Contato";
            this.ContatoGridColumn.FieldName = "Contato";
            this.ContatoGridColumn.Name = "ContatoGridColumn";
            this.ContatoGridColumn.OptionsColumn.AllowEdit = false;
            this.ContatoGridColumn.OptionsColumn.AllowMove = false;
            this.ContatoGridColumn.OptionsColumn.ReadOnly = true;
            this.ContatoGridColumn.Visible = true;
            this.ContatoGridColumn.VisibleIndex = 2;
            this.ContatoGridColumn.Width = 140;
            // 
            // TelefoneGridColumn
            // 
            this.TelefoneGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TelefoneGridColumn.AppearanceCell.Options.UseFont = true;
            this.TelefoneGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TelefoneGridColumn.AppearanceHeader.Options.UseFont = true;
            this.TelefoneGridColumn.Caption = "Telefone";
            this.TelefoneGridColumn.FieldName = "Telefone";
            this.TelefoneGridColumn.Name = "TelefoneGridColumn";
            this.TelefoneGridColumn.OptionsColumn.AllowEdit = false;
            this.TelefoneGridColumn.OptionsColumn.AllowMove = false;
            this.TelefoneGridColumn.OptionsColumn.ReadOnly = true;
            this.TelefoneGridColumn.Visible = true;
            this.TelefoneGridColumn.VisibleIndex = 3;
            this.TelefoneGridColumn.Width = 120;
            // 
            // EmailGridColumn
            // 
            this.EmailGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmailGridColumn.AppearanceCell.Options.UseFont = true;
            this.EmailGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmailGridColumn.AppearanceHeader.Options.UseFont = true;
            this.EmailGridColumn.Caption = "E-mail";
            this.EmailGridColumn.FieldName = "Email";
            this.EmailGridColumn.Name = "EmailGridColumn";
            this.EmailGridColumn.OptionsColumn.AllowEdit = false;
            this.EmailGridColumn.OptionsColumn.AllowMove = false;
            this.EmailGridColumn.OptionsColumn.ReadOnly = true;
            this.EmailGridColumn.Visible = true;
            this.EmailGridColumn.VisibleIndex = 4;
            this.EmailGridColumn.Width = 180;
            // 
            // IncluirSimpleButton
            // 
            this.IncluirSimpleButton.ImageOptions.ImageUri.Uri = "Add;GrayScaled";
            this.IncluirSimpleButton.Location = new System.Drawing.Point(718, 137);
            this.IncluirSimpleButton.Name = "IncluirSimpleButton";
            this.IncluirSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.IncluirSimpleButton.StyleController = this.ConsultaSoftwareHouseLayoutControl;
            toolTipTitleItem1.Text = "Incluir";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Inclui uma software house.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.IncluirSimpleButton.SuperTip = superToolTip1;
            this.IncluirSimpleButton.TabIndex = 3;
            this.IncluirSimpleButton.Click += new System.EventHandler(this.IncluirSimpleButton_Click);
            // 
            // AlterarSimpleButton
            // 
            this.AlterarSimpleButton.ImageOptions.ImageUri.Uri = "Edit;GrayScaled";
            this.AlterarSimpleButton.Location = new System.Drawing.Point(718, 179);
            this.AlterarSimpleButton.Name = "AlterarSimpleButton";
            this.AlterarSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.AlterarSimpleButton.StyleController = this.ConsultaSoftwareHouseLayoutControl;
            toolTipTitleItem2.Text = "Alterar";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Altera a software house selecionada (também com duplo clique na linha).";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.AlterarSimpleButton.SuperTip = superToolTip2;
            this.AlterarSimpleButton.TabIndex = 4;
            this.AlterarSimpleButton.Click += new System.EventHandler(this.AlterarSimpleButton_Click);
            // 
            // ExcluirSimpleButton
            // 
            this.ExcluirSimpleButton.ImageOptions.ImageUri.Uri = "Cancel;GrayScaled";
            this.ExcluirSimpleButton.Location = new System.Drawing.Point(718, 221);
            this.ExcluirSimpleButton.Name = "ExcluirSimpleButton";
            this.ExcluirSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.ExcluirSimpleButton.StyleController = this.ConsultaSoftwareHouseLayoutControl;
            toolTipTitleItem3.Text = "Excluir";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Exclui a software house selecionada.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.ExcluirSimpleButton.SuperTip = superToolTip3;
            this.ExcluirSimpleButton.TabIndex = 5;
            this.ExcluirSimpleButton.Click += new System.EventHandler(this.ExcluirSimpleButton_Click);
            // 
            // AtualizarSimpleButton
            // 
            this.AtualizarSimpleButton.ImageOptions.ImageUri.Uri = "Refresh;GrayScaled";
            this.AtualizarSimpleButton.Location = new System.Drawing.Point(718, 263);
            this.AtualizarSimpleButton.Name = "AtualizarSimpleButton";
            this.AtualizarSimpleButton.Size = new System.Drawing.Size(40, 38);
            this.AtualizarSimpleButton.StyleController = this.ConsultaSoftwareHouseLayoutControl;
            toolTipTitleItem4.Text = "Atualizar";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Atualiza a tela (F5).";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.AtualizarSimpleButton.SuperTip = superToolTip4;
            this.AtualizarSimpleButton.TabIndex = 6;
            this.AtualizarSimpleButton.Click += new System.EventHandler(this.AtualizarSimpleButton_Click);
            // 
            // AvisoLabelControl
            // 
            this.AvisoLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.AvisoLabelControl.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.AvisoLabelControl.Appearance.Options.UseFont = true;
            this.AvisoLabelControl.Appearance.Options.UseForeColor = true;
            this.AvisoLabelControl.AutoEllipsis = true;
            this.AvisoLabelControl.Location = new System.Drawing.Point(24, 411);
            this.AvisoLabelControl.Name = "AvisoLabelControl";
            this.AvisoLabelControl.Size = new System.Drawing.Size(736, 26);
            this.AvisoLabelControl.StyleController = this.ConsultaSoftwareHouseLayoutControl;
            this.AvisoLabelControl.TabIndex = 7;
            // 
            // ConsultaSoftwareHouseLayoutControlGroup
            // 
            this.ConsultaSoftwareHouseLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.ConsultaSoftwareHouseLayoutControlGroup.GroupBordersVisible = false;
            this.ConsultaSoftwareHouseLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmpregadorLayoutControlGroup,
            this.SoftwareHousesLayoutControlGroup});
            this.ConsultaSoftwareHouseLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.ConsultaSoftwareHouseLayoutControlGroup.Name = "Root";
            this.ConsultaSoftwareHouseLayoutControlGroup.Size = new System.Drawing.Size(784, 461);
            this.ConsultaSoftwareHouseLayoutControlGroup.TextVisible = false;
            // 
            // EmpregadorLayoutControlGroup
            // 
            this.EmpregadorLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EmpregadorLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.EmpregadorLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmpregadorLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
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
            this.IdEmpregadorLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.IdEmpregadorLayoutControlItem.Name = "IdEmpregadorLayoutControlItem";
            this.IdEmpregadorLayoutControlItem.Size = new System.Drawing.Size(150, 45);
            this.IdEmpregadorLayoutControlItem.Text = "Empregador";
            this.IdEmpregadorLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.IdEmpregadorLayoutControlItem.TextSize = new System.Drawing.Size(120, 16);
            // 
            // RazaoSocialMatrizLayoutControlItem
            // 
            this.RazaoSocialMatrizLayoutControlItem.Control = this.RazaoSocialMatrizTextEdit;
            this.RazaoSocialMatrizLayoutControlItem.Location = new System.Drawing.Point(150, 0);
            this.RazaoSocialMatrizLayoutControlItem.Name = "RazaoSocialMatrizLayoutControlItem";
            this.RazaoSocialMatrizLayoutControlItem.Size = new System.Drawing.Size(590, 45);
            this.RazaoSocialMatrizLayoutControlItem.Text = "Razão Social Matriz";
            this.RazaoSocialMatrizLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.RazaoSocialMatrizLayoutControlItem.TextSize = new System.Drawing.Size(120, 16);
            // 
            // SoftwareHousesLayoutControlGroup
            // 
            this.SoftwareHousesLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.SoftwareHousesLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.SoftwareHousesLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SoftwareHousesLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.SoftwareHousesLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SoftwareHousesLayoutControlItem,
            this.IncluirLayoutControlItem,
            this.AlterarLayoutControlItem,
            this.ExcluirLayoutControlItem,
            this.AtualizarLayoutControlItem,
            this.EmptySpaceItem,
            this.AvisoLayoutControlItem});
            this.SoftwareHousesLayoutControlGroup.Location = new System.Drawing.Point(0, 91);
            this.SoftwareHousesLayoutControlGroup.Name = "SoftwareHousesLayoutControlGroup";
            this.SoftwareHousesLayoutControlGroup.Size = new System.Drawing.Size(764, 350);
            this.SoftwareHousesLayoutControlGroup.Text = "Software Houses";
            // 
            // SoftwareHousesLayoutControlItem
            // 
            this.SoftwareHousesLayoutControlItem.Control = this.SoftwareHousesGridControl;
            this.SoftwareHousesLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.SoftwareHousesLayoutControlItem.Name = "SoftwareHousesLayoutControlItem";
            this.SoftwareHousesLayoutControlItem.Size = new System.Drawing.Size(694, 274);
            this.SoftwareHousesLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.SoftwareHousesLayoutControlItem.TextVisible = false;
            // 
            // IncluirLayoutControlItem
            // 
            this.IncluirLayoutControlItem.Control = this.IncluirSimpleButton;
            this.IncluirLayoutControlItem.Location = new System.Drawing.Point(694, 0);
            this.IncluirLayoutControlItem.MaxSize = new System.Drawing.Size(46, 42);
            this.IncluirLayoutControlItem.MinSize = new System.Drawing.Size(46, 42);
            this.IncluirLayoutControlItem.Name = "IncluirLayoutControlItem";
            this.IncluirLayoutControlItem.Size = new System.Drawing.Size(46, 42);
            this.IncluirLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IncluirLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.IncluirLayoutControlItem.TextVisible = false;
            // 
            // AlterarLayoutControlItem
            // 
            this.AlterarLayoutControlItem.Control = this.AlterarSimpleButton;
            this.AlterarLayoutControlItem.Location = new System.Drawing.Point(694, 42);
            this.AlterarLayoutControlItem.MaxSize = new System.Drawing.Size(46, 42);
            this.AlterarLayoutControlItem.MinSize = new System.Drawing.Size(46, 42);
            this.AlterarLayoutControlItem.Name = "AlterarLayoutControlItem";
            this.AlterarLayoutControlItem.Size = new System.Drawing.Size(46, 42);
            this.AlterarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.AlterarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AlterarLayoutControlItem.TextVisible = false;
            // 
            // ExcluirLayoutControlItem
            // 
            this.ExcluirLayoutControlItem.Control = this.ExcluirSimpleButton;
            this.ExcluirLayoutControlItem.Location = new System.Drawing.Point(694, 84);
            this.ExcluirLayoutControlItem.MaxSize = new System.Drawing.Size(46, 42);
            this.ExcluirLayoutControlItem.MinSize = new System.Drawing.Size(46, 42);
            this.ExcluirLayoutControlItem.Name = "ExcluirLayoutControlItem";
            this.ExcluirLayoutControlItem.Size = new System.Drawing.Size(46, 42);
            this.ExcluirLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ExcluirLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ExcluirLayoutControlItem.TextVisible = false;
            // 
            // AtualizarLayoutControlItem
            // 
            this.AtualizarLayoutControlItem.Control = this.AtualizarSimpleButton;
            this.AtualizarLayoutControlItem.Location = new System.Drawing.Point(694, 126);
            this.AtualizarLayoutControlItem.MaxSize = new System.Drawing.Size(46, 42);
            this.AtualizarLayoutControlItem.MinSize = new System.Drawing.Size(46, 42);
            this.AtualizarLayoutControlItem.Name = "AtualizarLayoutControlItem";
            this.AtualizarLayoutControlItem.Size = new System.Drawing.Size(46, 42);
            this.AtualizarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.AtualizarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AtualizarLayoutControlItem.TextVisible = false;
            // 
            // EmptySpaceItem
            // 
            this.EmptySpaceItem.AllowHotTrack = false;
            this.EmptySpaceItem.Location = new System.Drawing.Point(694, 168);
            this.EmptySpaceItem.MinSize = new System.Drawing.Size(46, 1);
            this.EmptySpaceItem.Name = "EmptySpaceItem";
            this.EmptySpaceItem.Size = new System.Drawing.Size(46, 106);
            this.EmptySpaceItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AvisoLayoutControlItem
            // 
            this.AvisoLayoutControlItem.Control = this.AvisoLabelControl;
            this.AvisoLayoutControlItem.Location = new System.Drawing.Point(0, 274);
            this.AvisoLayoutControlItem.Name = "AvisoLayoutControlItem";
            this.AvisoLayoutControlItem.Size = new System.Drawing.Size(740, 30);
            this.AvisoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AvisoLayoutControlItem.TextVisible = false;
            // 
            // SplashScreenManager
            // 
            this.SplashScreenManager.ClosingDelay = 500;
            // 
            // ConsultaSoftwareHouseXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.ConsultaSoftwareHouseLayoutControl);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "ConsultaSoftwareHouseXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Software Houses";
            this.Load += new System.EventHandler(this.ConsultaSoftwareHouseXtraForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConsultaSoftwareHouseXtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaSoftwareHouseLayoutControl)).EndInit();
            this.ConsultaSoftwareHouseLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareHousesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareHousesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultaSoftwareHouseLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareHousesLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareHousesLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncluirLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlterarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcluirLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvisoLayoutControlItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl ConsultaSoftwareHouseLayoutControl;
        private DevExpress.XtraEditors.TextEdit IdEmpregadorTextEdit;
        private DevExpress.XtraEditors.TextEdit RazaoSocialMatrizTextEdit;
        private DevExpress.XtraGrid.GridControl SoftwareHousesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView SoftwareHousesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn CnpjGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ContatoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TelefoneGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EmailGridColumn;
        private DevExpress.XtraEditors.SimpleButton IncluirSimpleButton;
        private DevExpress.XtraEditors.SimpleButton AlterarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ExcluirSimpleButton;
        private DevExpress.XtraEditors.SimpleButton AtualizarSimpleButton;
        private DevExpress.XtraEditors.LabelControl AvisoLabelControl;
        private DevExpress.XtraLayout.LayoutControlGroup ConsultaSoftwareHouseLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup EmpregadorLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem IdEmpregadorLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem RazaoSocialMatrizLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup SoftwareHousesLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem SoftwareHousesLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem IncluirLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem AlterarLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ExcluirLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem AtualizarLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem;
        private DevExpress.XtraLayout.LayoutControlItem AvisoLayoutControlItem;
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager;
    }
}
