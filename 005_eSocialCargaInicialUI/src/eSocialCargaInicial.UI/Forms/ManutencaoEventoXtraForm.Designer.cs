namespace eSocialCargaInicial.UI
{
    partial class ManutencaoEventoXtraForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManutencaoEventoXtraForm));
            this.ManutencaoEventoLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.GravarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.VoltarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.OperacaoComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ReciboTextEdit = new eSocialCargaInicial.UI.CustomizacaoControles.ValidateTextEdit();
            this.IdEventoTextEdit = new eSocialCargaInicial.UI.CustomizacaoControles.ValidateTextEdit();
            this.ManutencaoEventoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.VoltarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ManutencaoEventoControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.TransmissaoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ReciboLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.IdEventoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.OperacaoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ComplementoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GravarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.InfoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(CarregandoXtraForm), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoEventoLayoutControl)).BeginInit();
            this.ManutencaoEventoLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OperacaoComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReciboTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEventoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoEventoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoEventoControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransmissaoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReciboLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEventoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperacaoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplementoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GravarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoLayoutControlGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // ManutencaoEventoLayoutControl
            // 
            this.ManutencaoEventoLayoutControl.AllowCustomization = false;
            this.ManutencaoEventoLayoutControl.AutoSize = true;
            this.ManutencaoEventoLayoutControl.Controls.Add(this.GravarSimpleButton);
            this.ManutencaoEventoLayoutControl.Controls.Add(this.VoltarSimpleButton);
            this.ManutencaoEventoLayoutControl.Controls.Add(this.OperacaoComboBoxEdit);
            this.ManutencaoEventoLayoutControl.Controls.Add(this.ReciboTextEdit);
            this.ManutencaoEventoLayoutControl.Controls.Add(this.IdEventoTextEdit);
            this.ManutencaoEventoLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.ManutencaoEventoLayoutControl.Name = "ManutencaoEventoLayoutControl";
            this.ManutencaoEventoLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(200, 4, 200, 200);
            this.ManutencaoEventoLayoutControl.Root = this.ManutencaoEventoLayoutControlGroup;
            this.ManutencaoEventoLayoutControl.Size = new System.Drawing.Size(332, 246);
            this.ManutencaoEventoLayoutControl.TabIndex = 0;
            this.ManutencaoEventoLayoutControl.Text = "layoutControl1";
            this.ManutencaoEventoLayoutControl.ClientSizeChanged += new System.EventHandler(this.ManutencaoEventoLayoutControl_ClientSizeChanged);
            // 
            // GravarSimpleButton
            // 
            this.GravarSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.GravarSimpleButton.Appearance.Options.UseFont = true;
            this.GravarSimpleButton.Appearance.Options.UseTextOptions = true;
            this.GravarSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GravarSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("GravarSimpleButton.ImageOptions.Image")));
            this.GravarSimpleButton.Location = new System.Drawing.Point(84, 196);
            this.GravarSimpleButton.Name = "GravarSimpleButton";
            this.GravarSimpleButton.Size = new System.Drawing.Size(116, 38);
            this.GravarSimpleButton.StyleController = this.ManutencaoEventoLayoutControl;
            this.GravarSimpleButton.TabIndex = 5;
            this.GravarSimpleButton.Text = "Gravar";
            this.GravarSimpleButton.Click += new System.EventHandler(this.GravarSimpleButton_Click);
            // 
            // VoltarSimpleButton
            // 
            this.VoltarSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.VoltarSimpleButton.Appearance.Options.UseFont = true;
            this.VoltarSimpleButton.Appearance.Options.UseTextOptions = true;
            this.VoltarSimpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.VoltarSimpleButton.CausesValidation = false;
            this.VoltarSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.VoltarSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("VoltarSimpleButton.ImageOptions.Image")));
            this.VoltarSimpleButton.Location = new System.Drawing.Point(204, 196);
            this.VoltarSimpleButton.Name = "VoltarSimpleButton";
            this.VoltarSimpleButton.Size = new System.Drawing.Size(116, 38);
            this.VoltarSimpleButton.StyleController = this.ManutencaoEventoLayoutControl;
            this.VoltarSimpleButton.TabIndex = 4;
            this.VoltarSimpleButton.Text = "Voltar";
            this.VoltarSimpleButton.Click += new System.EventHandler(this.VoltarSimpleButton_Click);
            // 
            // OperacaoComboBoxEdit
            // 
            this.OperacaoComboBoxEdit.Location = new System.Drawing.Point(24, 158);
            this.OperacaoComboBoxEdit.Name = "OperacaoComboBoxEdit";
            this.OperacaoComboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.OperacaoComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.OperacaoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OperacaoComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.OperacaoComboBoxEdit.Size = new System.Drawing.Size(140, 22);
            this.OperacaoComboBoxEdit.StyleController = this.ManutencaoEventoLayoutControl;
            this.OperacaoComboBoxEdit.TabIndex = 2;
            // 
            // ReciboTextEdit
            // 
            this.ReciboTextEdit.Location = new System.Drawing.Point(24, 113);
            this.ReciboTextEdit.Name = "ReciboTextEdit";
            this.ReciboTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ReciboTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ReciboTextEdit.Properties.Appearance.Options.UseFont = true;
            this.ReciboTextEdit.Properties.Mask.EditMask = "([0-9]{1}\\.[0-9]{1}\\.[0-9]{19})";
            this.ReciboTextEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.ReciboTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ReciboTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ReciboTextEdit.Size = new System.Drawing.Size(284, 22);
            this.ReciboTextEdit.StyleController = this.ManutencaoEventoLayoutControl;
            this.ReciboTextEdit.TabIndex = 1;
            this.ReciboTextEdit.Tag = "Recibo em branco.";
            // 
            // IdEventoTextEdit
            // 
            this.IdEventoTextEdit.Location = new System.Drawing.Point(24, 68);
            this.IdEventoTextEdit.Name = "IdEventoTextEdit";
            this.IdEventoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEventoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.IdEventoTextEdit.Properties.Mask.EditMask = "(ID[0-9]{34})";
            this.IdEventoTextEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.IdEventoTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.IdEventoTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IdEventoTextEdit.Size = new System.Drawing.Size(284, 22);
            this.IdEventoTextEdit.StyleController = this.ManutencaoEventoLayoutControl;
            this.IdEventoTextEdit.TabIndex = 0;
            this.IdEventoTextEdit.Tag = "ID Evento em branco.";
            // 
            // ManutencaoEventoLayoutControlGroup
            // 
            this.ManutencaoEventoLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.ManutencaoEventoLayoutControlGroup.GroupBordersVisible = false;
            this.ManutencaoEventoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmptySpaceItem,
            this.VoltarLayoutControlItem,
            this.ManutencaoEventoControlGroup,
            this.GravarLayoutControlItem});
            this.ManutencaoEventoLayoutControlGroup.Name = "ManutencaoEventoLayoutControlGroup";
            this.ManutencaoEventoLayoutControlGroup.Size = new System.Drawing.Size(332, 246);
            this.ManutencaoEventoLayoutControlGroup.TextVisible = false;
            // 
            // EmptySpaceItem
            // 
            this.EmptySpaceItem.AllowHotTrack = false;
            this.EmptySpaceItem.Location = new System.Drawing.Point(0, 184);
            this.EmptySpaceItem.Name = "EmptySpaceItem";
            this.EmptySpaceItem.Size = new System.Drawing.Size(72, 42);
            this.EmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // VoltarLayoutControlItem
            // 
            this.VoltarLayoutControlItem.Control = this.VoltarSimpleButton;
            this.VoltarLayoutControlItem.Location = new System.Drawing.Point(192, 184);
            this.VoltarLayoutControlItem.MaxSize = new System.Drawing.Size(120, 42);
            this.VoltarLayoutControlItem.MinSize = new System.Drawing.Size(120, 42);
            this.VoltarLayoutControlItem.Name = "VoltarLayoutControlItem";
            this.VoltarLayoutControlItem.Size = new System.Drawing.Size(120, 42);
            this.VoltarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.VoltarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.VoltarLayoutControlItem.TextVisible = false;
            // 
            // ManutencaoEventoControlGroup
            // 
            this.ManutencaoEventoControlGroup.Location = new System.Drawing.Point(0, 0);
            this.ManutencaoEventoControlGroup.Name = "ManutencaoEventoControlGroup";
            this.ManutencaoEventoControlGroup.SelectedTabPage = this.TransmissaoLayoutControlGroup;
            this.ManutencaoEventoControlGroup.SelectedTabPageIndex = 0;
            this.ManutencaoEventoControlGroup.Size = new System.Drawing.Size(312, 184);
            this.ManutencaoEventoControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TransmissaoLayoutControlGroup,
            this.ComplementoLayoutControlGroup});
            // 
            // TransmissaoLayoutControlGroup
            // 
            this.TransmissaoLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TransmissaoLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.TransmissaoLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TransmissaoLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.TransmissaoLayoutControlGroup.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.TransmissaoLayoutControlGroup.AppearanceTabPage.Header.Options.UseFont = true;
            this.TransmissaoLayoutControlGroup.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.TransmissaoLayoutControlGroup.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.TransmissaoLayoutControlGroup.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.TransmissaoLayoutControlGroup.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.TransmissaoLayoutControlGroup.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.TransmissaoLayoutControlGroup.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.TransmissaoLayoutControlGroup.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.TransmissaoLayoutControlGroup.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.TransmissaoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ReciboLayoutControlItem,
            this.IdEventoLayoutControlItem,
            this.OperacaoLayoutControlItem});
            this.TransmissaoLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.TransmissaoLayoutControlGroup.Name = "TransmissaoLayoutControlGroup";
            this.TransmissaoLayoutControlGroup.Size = new System.Drawing.Size(288, 135);
            this.TransmissaoLayoutControlGroup.Text = "Transmissão";
            // 
            // ReciboLayoutControlItem
            // 
            this.ReciboLayoutControlItem.Control = this.ReciboTextEdit;
            this.ReciboLayoutControlItem.Location = new System.Drawing.Point(0, 45);
            this.ReciboLayoutControlItem.MaxSize = new System.Drawing.Size(288, 45);
            this.ReciboLayoutControlItem.MinSize = new System.Drawing.Size(288, 45);
            this.ReciboLayoutControlItem.Name = "ReciboLayoutControlItem";
            this.ReciboLayoutControlItem.Size = new System.Drawing.Size(288, 45);
            this.ReciboLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ReciboLayoutControlItem.Text = "Número do Recibo";
            this.ReciboLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.ReciboLayoutControlItem.TextSize = new System.Drawing.Size(131, 16);
            // 
            // IdEventoLayoutControlItem
            // 
            this.IdEventoLayoutControlItem.Control = this.IdEventoTextEdit;
            this.IdEventoLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.IdEventoLayoutControlItem.MaxSize = new System.Drawing.Size(288, 45);
            this.IdEventoLayoutControlItem.MinSize = new System.Drawing.Size(288, 45);
            this.IdEventoLayoutControlItem.Name = "IdEventoLayoutControlItem";
            this.IdEventoLayoutControlItem.Size = new System.Drawing.Size(288, 45);
            this.IdEventoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.IdEventoLayoutControlItem.Text = "Identificador do Evento";
            this.IdEventoLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.IdEventoLayoutControlItem.TextSize = new System.Drawing.Size(131, 16);
            // 
            // OperacaoLayoutControlItem
            // 
            this.OperacaoLayoutControlItem.Control = this.OperacaoComboBoxEdit;
            this.OperacaoLayoutControlItem.Location = new System.Drawing.Point(0, 90);
            this.OperacaoLayoutControlItem.MaxSize = new System.Drawing.Size(144, 45);
            this.OperacaoLayoutControlItem.MinSize = new System.Drawing.Size(144, 45);
            this.OperacaoLayoutControlItem.Name = "OperacaoLayoutControlItem";
            this.OperacaoLayoutControlItem.Size = new System.Drawing.Size(288, 45);
            this.OperacaoLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.OperacaoLayoutControlItem.Tag = "";
            this.OperacaoLayoutControlItem.Text = "Operação";
            this.OperacaoLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.OperacaoLayoutControlItem.TextSize = new System.Drawing.Size(131, 16);
            // 
            // ComplementoLayoutControlGroup
            // 
            this.ComplementoLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ComplementoLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.ComplementoLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ComplementoLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.ComplementoLayoutControlGroup.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.ComplementoLayoutControlGroup.AppearanceTabPage.Header.Options.UseFont = true;
            this.ComplementoLayoutControlGroup.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.ComplementoLayoutControlGroup.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.ComplementoLayoutControlGroup.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.ComplementoLayoutControlGroup.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.ComplementoLayoutControlGroup.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.ComplementoLayoutControlGroup.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.ComplementoLayoutControlGroup.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.ComplementoLayoutControlGroup.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.ComplementoLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.ComplementoLayoutControlGroup.Name = "ComplementoLayoutControlGroup";
            this.ComplementoLayoutControlGroup.Size = new System.Drawing.Size(288, 135);
            this.ComplementoLayoutControlGroup.Text = "Complemento";
            // 
            // GravarLayoutControlItem
            // 
            this.GravarLayoutControlItem.Control = this.GravarSimpleButton;
            this.GravarLayoutControlItem.Location = new System.Drawing.Point(72, 184);
            this.GravarLayoutControlItem.MaxSize = new System.Drawing.Size(120, 42);
            this.GravarLayoutControlItem.MinSize = new System.Drawing.Size(120, 42);
            this.GravarLayoutControlItem.Name = "GravarLayoutControlItem";
            this.GravarLayoutControlItem.Size = new System.Drawing.Size(120, 42);
            this.GravarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.GravarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.GravarLayoutControlItem.TextVisible = false;
            // 
            // InfoLayoutControlGroup
            // 
            this.InfoLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.InfoLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.InfoLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.InfoLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.InfoLayoutControlGroup.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.InfoLayoutControlGroup.AppearanceTabPage.Header.Options.UseFont = true;
            this.InfoLayoutControlGroup.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.InfoLayoutControlGroup.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.InfoLayoutControlGroup.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.InfoLayoutControlGroup.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.InfoLayoutControlGroup.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.InfoLayoutControlGroup.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.InfoLayoutControlGroup.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.InfoLayoutControlGroup.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.InfoLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.InfoLayoutControlGroup.Name = "TransmissaoLayoutControlGroup";
            this.InfoLayoutControlGroup.Size = new System.Drawing.Size(301, 93);
            this.InfoLayoutControlGroup.Text = "Transmissão";
            // 
            // SplashScreenManager
            // 
            this.SplashScreenManager.ClosingDelay = 500;
            // 
            // ManutencaoEventoXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.VoltarSimpleButton;
            this.ClientSize = new System.Drawing.Size(332, 246);
            this.Controls.Add(this.ManutencaoEventoLayoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManutencaoEventoXtraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ManutencaoEventoXtraForm_HelpButtonClicked);
            this.Load += new System.EventHandler(this.ManutencaoEventoXtraForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ManutencaoEventoXtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoEventoLayoutControl)).EndInit();
            this.ManutencaoEventoLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OperacaoComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReciboTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEventoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoEventoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManutencaoEventoControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransmissaoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReciboLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEventoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperacaoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplementoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GravarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoLayoutControlGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl ManutencaoEventoLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup ManutencaoEventoLayoutControlGroup;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem;
        private DevExpress.XtraEditors.SimpleButton VoltarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem VoltarLayoutControlItem;
        private DevExpress.XtraEditors.ComboBoxEdit OperacaoComboBoxEdit;
        private eSocialCargaInicial.UI.CustomizacaoControles.ValidateTextEdit ReciboTextEdit;
        private DevExpress.XtraLayout.TabbedControlGroup ManutencaoEventoControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup InfoLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup TransmissaoLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem ReciboLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem IdEventoLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem OperacaoLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup ComplementoLayoutControlGroup;
        private eSocialCargaInicial.UI.CustomizacaoControles.ValidateTextEdit IdEventoTextEdit;
        private DevExpress.XtraEditors.SimpleButton GravarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem GravarLayoutControlItem;
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager;
    }
}
