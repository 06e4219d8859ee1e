namespace eSocialCargaInicial.UI
{
    partial class SelecaoCertificadoXtraForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelecaoCertificadoXtraForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.SelecaoCertificadoLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.AtualizarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CertificadosGridControl = new DevExpress.XtraGrid.GridControl();
            this.CertificadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CertificadosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AssuntoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmissorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SerieGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValidadeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AtivoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CancelarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ContinuarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SelecaoCertificadoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CertificadosLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CertificadosLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AtualizarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BotoesLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CancelarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ContinuarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ConfigDefaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(CarregandoXtraForm), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.SelecaoCertificadoLayoutControl)).BeginInit();
            this.SelecaoCertificadoLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelecaoCertificadoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContinuarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // SelecaoCertificadoLayoutControl
            // 
            this.SelecaoCertificadoLayoutControl.AllowCustomization = false;
            this.SelecaoCertificadoLayoutControl.Controls.Add(this.AtualizarSimpleButton);
            this.SelecaoCertificadoLayoutControl.Controls.Add(this.CertificadosGridControl);
            this.SelecaoCertificadoLayoutControl.Controls.Add(this.CancelarSimpleButton);
            this.SelecaoCertificadoLayoutControl.Controls.Add(this.ContinuarSimpleButton);
            this.SelecaoCertificadoLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelecaoCertificadoLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.SelecaoCertificadoLayoutControl.Name = "SelecaoCertificadoLayoutControl";
            this.SelecaoCertificadoLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(706, 163, 450, 400);
            this.SelecaoCertificadoLayoutControl.Root = this.SelecaoCertificadoLayoutControlGroup;
            this.SelecaoCertificadoLayoutControl.Size = new System.Drawing.Size(784, 461);
            this.SelecaoCertificadoLayoutControl.TabIndex = 0;
            this.SelecaoCertificadoLayoutControl.Text = "layoutControl1";
            // 
            // AtualizarSimpleButton
            // 
            this.AtualizarSimpleButton.Image = ((System.Drawing.Image)(resources.GetObject("AtualizarSimpleButton.Image")));
            this.AtualizarSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.AtualizarSimpleButton.Location = new System.Drawing.Point(715, 46);
            this.AtualizarSimpleButton.Name = "AtualizarSimpleButton";
            this.AtualizarSimpleButton.Size = new System.Drawing.Size(45, 43);
            this.AtualizarSimpleButton.StyleController = this.SelecaoCertificadoLayoutControl;
            toolTipTitleItem1.Text = "Atualizar";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Atualiza a tela.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.AtualizarSimpleButton.SuperTip = superToolTip1;
            this.AtualizarSimpleButton.TabIndex = 9;
            this.AtualizarSimpleButton.Click += new System.EventHandler(this.AtualizarSimpleButton_Click);
            // 
            // CertificadosGridControl
            // 
            this.CertificadosGridControl.DataSource = this.CertificadoBindingSource;
            this.CertificadosGridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CertificadosGridControl.Location = new System.Drawing.Point(24, 46);
            this.CertificadosGridControl.MainView = this.CertificadosGridView;
            this.CertificadosGridControl.Name = "CertificadosGridControl";
            this.CertificadosGridControl.Size = new System.Drawing.Size(687, 325);
            this.CertificadosGridControl.TabIndex = 8;
            this.CertificadosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.CertificadosGridView});
            this.CertificadosGridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertificadosGridControl_KeyDown);
            // 
            // CertificadoBindingSource
            // 
            this.CertificadoBindingSource.DataSource = typeof(eSocial.Model.Certificado);
            // 
            // CertificadosGridView
            // 
            this.CertificadosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AssuntoGridColumn,
            this.EmissorGridColumn,
            this.SerieGridColumn,
            this.ValidadeGridColumn,
            this.AtivoGridColumn,
            this.StatusGridColumn});
            this.CertificadosGridView.GridControl = this.CertificadosGridControl;
            this.CertificadosGridView.Name = "CertificadosGridView";
            this.CertificadosGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.CertificadosGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.CertificadosGridView.OptionsBehavior.Editable = false;
            this.CertificadosGridView.OptionsCustomization.AllowFilter = false;
            this.CertificadosGridView.OptionsCustomization.AllowSort = false;
            this.CertificadosGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CertificadosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.CertificadosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AssuntoGridColumn
            // 
            this.AssuntoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AssuntoGridColumn.AppearanceCell.Options.UseFont = true;
            this.AssuntoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AssuntoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.AssuntoGridColumn.FieldName = "Assunto";
            this.AssuntoGridColumn.Name = "AssuntoGridColumn";
            this.AssuntoGridColumn.OptionsColumn.AllowMove = false;
            this.AssuntoGridColumn.OptionsColumn.ReadOnly = true;
            this.AssuntoGridColumn.Visible = true;
            this.AssuntoGridColumn.VisibleIndex = 0;
            this.AssuntoGridColumn.Width = 400;
            // 
            // EmissorGridColumn
            // 
            this.EmissorGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmissorGridColumn.AppearanceCell.Options.UseFont = true;
            this.EmissorGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmissorGridColumn.AppearanceHeader.Options.UseFont = true;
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
            this.ValidadeGridColumn.FieldName = "Validade";
            this.ValidadeGridColumn.Name = "ValidadeGridColumn";
            this.ValidadeGridColumn.OptionsColumn.AllowMove = false;
            this.ValidadeGridColumn.OptionsColumn.ReadOnly = true;
            this.ValidadeGridColumn.Visible = true;
            this.ValidadeGridColumn.VisibleIndex = 3;
            this.ValidadeGridColumn.Width = 100;
            // 
            // AtivoGridColumn
            // 
            this.AtivoGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AtivoGridColumn.AppearanceCell.Options.UseFont = true;
            this.AtivoGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AtivoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.AtivoGridColumn.Caption = "Tipo";
            this.AtivoGridColumn.FieldName = "Tipo";
            this.AtivoGridColumn.Name = "AtivoGridColumn";
            this.AtivoGridColumn.OptionsColumn.AllowMove = false;
            this.AtivoGridColumn.OptionsColumn.ReadOnly = true;
            this.AtivoGridColumn.Visible = true;
            this.AtivoGridColumn.VisibleIndex = 5;
            // 
            // StatusGridColumn
            // 
            this.StatusGridColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.StatusGridColumn.AppearanceCell.Options.UseFont = true;
            this.StatusGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.StatusGridColumn.AppearanceHeader.Options.UseFont = true;
            this.StatusGridColumn.FieldName = "Status";
            this.StatusGridColumn.Name = "StatusGridColumn";
            this.StatusGridColumn.OptionsColumn.AllowMove = false;
            this.StatusGridColumn.OptionsColumn.ReadOnly = true;
            this.StatusGridColumn.Visible = true;
            this.StatusGridColumn.VisibleIndex = 4;
            // 
            // CancelarSimpleButton
            // 
            this.CancelarSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CancelarSimpleButton.Appearance.Options.UseFont = true;
            this.CancelarSimpleButton.Appearance.Options.UseTextOptions = true;
            this.CancelarSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CancelarSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CancelarSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.CancelarSimpleButton.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.CancelarSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.CancelarSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.CancelarSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CancelarSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CancelarSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelarSimpleButton.ImageUri.Uri = "Backward;GrayScaled";
            this.CancelarSimpleButton.Location = new System.Drawing.Point(644, 399);
            this.CancelarSimpleButton.Name = "CancelarSimpleButton";
            this.CancelarSimpleButton.Size = new System.Drawing.Size(116, 38);
            this.CancelarSimpleButton.StyleController = this.SelecaoCertificadoLayoutControl;
            toolTipTitleItem2.Text = "Cancelar";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Cancela a operação.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.CancelarSimpleButton.SuperTip = superToolTip2;
            this.CancelarSimpleButton.TabIndex = 7;
            this.CancelarSimpleButton.Text = "Cancelar";
            this.CancelarSimpleButton.Click += new System.EventHandler(this.CancelarSimpleButton_Click);
            // 
            // ContinuarSimpleButton
            // 
            this.ContinuarSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ContinuarSimpleButton.Appearance.Options.UseFont = true;
            this.ContinuarSimpleButton.Appearance.Options.UseTextOptions = true;
            this.ContinuarSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ContinuarSimpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ContinuarSimpleButton.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ContinuarSimpleButton.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.ContinuarSimpleButton.AppearanceHovered.Options.UseFont = true;
            this.ContinuarSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.ContinuarSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ContinuarSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ContinuarSimpleButton.ImageUri.Uri = "Apply;GrayScaled";
            this.ContinuarSimpleButton.Location = new System.Drawing.Point(524, 399);
            this.ContinuarSimpleButton.Name = "ContinuarSimpleButton";
            this.ContinuarSimpleButton.Size = new System.Drawing.Size(116, 38);
            this.ContinuarSimpleButton.StyleController = this.SelecaoCertificadoLayoutControl;
            toolTipTitleItem3.Text = "Continuar";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Confirma a transmissão da Carga Inicial com o certificado selecionado.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.ContinuarSimpleButton.SuperTip = superToolTip3;
            this.ContinuarSimpleButton.TabIndex = 6;
            this.ContinuarSimpleButton.Text = "Continuar";
            this.ContinuarSimpleButton.Click += new System.EventHandler(this.ContinuarSimpleButton_Click);
            // 
            // SelecaoCertificadoLayoutControlGroup
            // 
            this.SelecaoCertificadoLayoutControlGroup.AllowCustomizeChildren = false;
            this.SelecaoCertificadoLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.SelecaoCertificadoLayoutControlGroup.GroupBordersVisible = false;
            this.SelecaoCertificadoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CertificadosLayoutControlGroup,
            this.BotoesLayoutControlGroup,
            this.emptySpaceItem2});
            this.SelecaoCertificadoLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.SelecaoCertificadoLayoutControlGroup.Name = "SelecaoCertificadoLayoutControlGroup";
            this.SelecaoCertificadoLayoutControlGroup.Size = new System.Drawing.Size(784, 461);
            this.SelecaoCertificadoLayoutControlGroup.TextVisible = false;
            // 
            // CertificadosLayoutControlGroup
            // 
            this.CertificadosLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.CertificadosLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.CertificadosLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CertificadosLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.CertificadosLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CertificadosLayoutControlItem,
            this.AtualizarLayoutControlItem,
            this.emptySpaceItem1});
            this.CertificadosLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.CertificadosLayoutControlGroup.Name = "CertificadosLayoutControlGroup";
            this.CertificadosLayoutControlGroup.Size = new System.Drawing.Size(764, 375);
            this.CertificadosLayoutControlGroup.Text = "Selecione o Certificado Digital:";
            // 
            // CertificadosLayoutControlItem
            // 
            this.CertificadosLayoutControlItem.Control = this.CertificadosGridControl;
            this.CertificadosLayoutControlItem.CustomizationFormText = "Selecione o certificado:";
            this.CertificadosLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.CertificadosLayoutControlItem.MinSize = new System.Drawing.Size(104, 24);
            this.CertificadosLayoutControlItem.Name = "CertificadosLayoutControlItem";
            this.CertificadosLayoutControlItem.Size = new System.Drawing.Size(691, 329);
            this.CertificadosLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CertificadosLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Right;
            this.CertificadosLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.CertificadosLayoutControlItem.TextVisible = false;
            // 
            // AtualizarLayoutControlItem
            // 
            this.AtualizarLayoutControlItem.Control = this.AtualizarSimpleButton;
            this.AtualizarLayoutControlItem.Location = new System.Drawing.Point(691, 0);
            this.AtualizarLayoutControlItem.MaxSize = new System.Drawing.Size(49, 47);
            this.AtualizarLayoutControlItem.MinSize = new System.Drawing.Size(49, 47);
            this.AtualizarLayoutControlItem.Name = "AtualizarLayoutControlItem";
            this.AtualizarLayoutControlItem.Size = new System.Drawing.Size(49, 47);
            this.AtualizarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.AtualizarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AtualizarLayoutControlItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(691, 47);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(46, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(49, 282);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BotoesLayoutControlGroup
            // 
            this.BotoesLayoutControlGroup.CustomizationFormText = "BotoesLayoutControlGroup";
            this.BotoesLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CancelarLayoutControlItem,
            this.ContinuarLayoutControlItem});
            this.BotoesLayoutControlGroup.Location = new System.Drawing.Point(500, 375);
            this.BotoesLayoutControlGroup.Name = "BotoesLayoutControlGroup";
            this.BotoesLayoutControlGroup.Size = new System.Drawing.Size(264, 66);
            this.BotoesLayoutControlGroup.TextVisible = false;
            // 
            // CancelarLayoutControlItem
            // 
            this.CancelarLayoutControlItem.Control = this.CancelarSimpleButton;
            this.CancelarLayoutControlItem.CustomizationFormText = "CancelarLayoutControlItem";
            this.CancelarLayoutControlItem.Location = new System.Drawing.Point(120, 0);
            this.CancelarLayoutControlItem.MaxSize = new System.Drawing.Size(120, 42);
            this.CancelarLayoutControlItem.MinSize = new System.Drawing.Size(120, 42);
            this.CancelarLayoutControlItem.Name = "CancelarLayoutControlItem";
            this.CancelarLayoutControlItem.Size = new System.Drawing.Size(120, 42);
            this.CancelarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CancelarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.CancelarLayoutControlItem.TextVisible = false;
            // 
            // ContinuarLayoutControlItem
            // 
            this.ContinuarLayoutControlItem.Control = this.ContinuarSimpleButton;
            this.ContinuarLayoutControlItem.CustomizationFormText = "TransmitirLayoutControlItem";
            this.ContinuarLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.ContinuarLayoutControlItem.MaxSize = new System.Drawing.Size(120, 42);
            this.ContinuarLayoutControlItem.MinSize = new System.Drawing.Size(120, 42);
            this.ContinuarLayoutControlItem.Name = "ContinuarLayoutControlItem";
            this.ContinuarLayoutControlItem.Size = new System.Drawing.Size(120, 42);
            this.ContinuarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ContinuarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ContinuarLayoutControlItem.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 375);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(500, 66);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ConfigDefaultLookAndFeel
            // 
            this.ConfigDefaultLookAndFeel.LookAndFeel.SkinName = "London Liquid Sky";
            // 
            // SplashScreenManager
            // 
            this.SplashScreenManager.ClosingDelay = 500;
            // 
            // SelecaoCertificadoXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarSimpleButton;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.SelecaoCertificadoLayoutControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "SelecaoCertificadoXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração de Certificado";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.SelecaoCertificadoLayoutControl)).EndInit();
            this.SelecaoCertificadoLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelecaoCertificadoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadosLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtualizarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContinuarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl SelecaoCertificadoLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup SelecaoCertificadoLayoutControlGroup;
        private DevExpress.XtraGrid.GridControl CertificadosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView CertificadosGridView;
        private DevExpress.XtraLayout.LayoutControlItem CertificadosLayoutControlItem;
        private DevExpress.LookAndFeel.DefaultLookAndFeel ConfigDefaultLookAndFeel;
        private System.Windows.Forms.BindingSource CertificadoBindingSource;
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager;
        private DevExpress.XtraGrid.Columns.GridColumn AssuntoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EmissorGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SerieGridColumn;
        private DevExpress.XtraLayout.LayoutControlGroup CertificadosLayoutControlGroup;
        private DevExpress.XtraGrid.Columns.GridColumn ValidadeGridColumn;
        private DevExpress.XtraEditors.SimpleButton CancelarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ContinuarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup BotoesLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem CancelarLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ContinuarLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton AtualizarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem AtualizarLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn AtivoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatusGridColumn;
    }
}
