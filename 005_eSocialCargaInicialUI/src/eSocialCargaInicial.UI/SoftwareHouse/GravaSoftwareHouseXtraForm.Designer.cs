namespace eSocialCargaInicial.UI
{
    partial class GravaSoftwareHouseXtraForm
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
            this.GravaSoftwareHouseLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.CnpjTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RazaoSocialTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContatoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TelefoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EmailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GravarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.VoltarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GravaSoftwareHouseLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SoftwareHouseLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CnpjLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RazaoSocialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ContatoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TelefoneLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmailLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GravarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.VoltarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.GravaSoftwareHouseLayoutControl)).BeginInit();
            this.GravaSoftwareHouseLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CnpjTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContatoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GravaSoftwareHouseLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareHouseLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnpjLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContatoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GravarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltarLayoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // GravaSoftwareHouseLayoutControl
            // 
            this.GravaSoftwareHouseLayoutControl.AllowCustomization = false;
            this.GravaSoftwareHouseLayoutControl.Controls.Add(this.CnpjTextEdit);
            this.GravaSoftwareHouseLayoutControl.Controls.Add(this.RazaoSocialTextEdit);
            this.GravaSoftwareHouseLayoutControl.Controls.Add(this.ContatoTextEdit);
            this.GravaSoftwareHouseLayoutControl.Controls.Add(this.TelefoneTextEdit);
            this.GravaSoftwareHouseLayoutControl.Controls.Add(this.EmailTextEdit);
            this.GravaSoftwareHouseLayoutControl.Controls.Add(this.GravarSimpleButton);
            this.GravaSoftwareHouseLayoutControl.Controls.Add(this.VoltarSimpleButton);
            this.GravaSoftwareHouseLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GravaSoftwareHouseLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.GravaSoftwareHouseLayoutControl.Name = "GravaSoftwareHouseLayoutControl";
            this.GravaSoftwareHouseLayoutControl.Root = this.GravaSoftwareHouseLayoutControlGroup;
            this.GravaSoftwareHouseLayoutControl.Size = new System.Drawing.Size(540, 238);
            this.GravaSoftwareHouseLayoutControl.TabIndex = 0;
            this.GravaSoftwareHouseLayoutControl.Text = "GravaSoftwareHouseLayoutControl";
            // 
            // CnpjTextEdit
            // 
            this.CnpjTextEdit.Location = new System.Drawing.Point(169, 56);
            this.CnpjTextEdit.Name = "CnpjTextEdit";
            this.CnpjTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CnpjTextEdit.Properties.Appearance.Options.UseFont = true;
            this.CnpjTextEdit.Properties.MaxLength = 18;
            this.CnpjTextEdit.MaximumSize = new System.Drawing.Size(180, 22);
            this.CnpjTextEdit.Size = new System.Drawing.Size(180, 22);
            this.CnpjTextEdit.StyleController = this.GravaSoftwareHouseLayoutControl;
            this.CnpjTextEdit.TabIndex = 0;
            // 
            // RazaoSocialTextEdit
            // 
            this.RazaoSocialTextEdit.Location = new System.Drawing.Point(169, 82);
            this.RazaoSocialTextEdit.Name = "RazaoSocialTextEdit";
            this.RazaoSocialTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RazaoSocialTextEdit.Properties.Appearance.Options.UseFont = true;
            this.RazaoSocialTextEdit.Properties.MaxLength = 115;
            this.RazaoSocialTextEdit.Size = new System.Drawing.Size(347, 22);
            this.RazaoSocialTextEdit.StyleController = this.GravaSoftwareHouseLayoutControl;
            this.RazaoSocialTextEdit.TabIndex = 1;
            // 
            // ContatoTextEdit
            // 
            this.ContatoTextEdit.Location = new System.Drawing.Point(169, 108);
            this.ContatoTextEdit.Name = "ContatoTextEdit";
            this.ContatoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ContatoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.ContatoTextEdit.Properties.MaxLength = 70;
            this.ContatoTextEdit.Size = new System.Drawing.Size(347, 22);
            this.ContatoTextEdit.StyleController = this.GravaSoftwareHouseLayoutControl;
            this.ContatoTextEdit.TabIndex = 2;
            // 
            // TelefoneTextEdit
            // 
            this.TelefoneTextEdit.Location = new System.Drawing.Point(169, 134);
            this.TelefoneTextEdit.Name = "TelefoneTextEdit";
            this.TelefoneTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TelefoneTextEdit.Properties.Appearance.Options.UseFont = true;
            this.TelefoneTextEdit.Properties.MaxLength = 20;
            this.TelefoneTextEdit.MaximumSize = new System.Drawing.Size(180, 22);
            this.TelefoneTextEdit.Size = new System.Drawing.Size(180, 22);
            this.TelefoneTextEdit.StyleController = this.GravaSoftwareHouseLayoutControl;
            this.TelefoneTextEdit.TabIndex = 3;
            // 
            // EmailTextEdit
            // 
            this.EmailTextEdit.Location = new System.Drawing.Point(169, 160);
            this.EmailTextEdit.Name = "EmailTextEdit";
            this.EmailTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmailTextEdit.Properties.Appearance.Options.UseFont = true;
            this.EmailTextEdit.Properties.MaxLength = 60;
            this.EmailTextEdit.Size = new System.Drawing.Size(347, 22);
            this.EmailTextEdit.StyleController = this.GravaSoftwareHouseLayoutControl;
            this.EmailTextEdit.TabIndex = 4;
            // 
            // GravarSimpleButton
            // 
            this.GravarSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.GravarSimpleButton.Appearance.Options.UseFont = true;
            this.GravarSimpleButton.ImageOptions.ImageUri.Uri = "Apply;GrayScaled";
            this.GravarSimpleButton.Location = new System.Drawing.Point(292, 188);
            this.GravarSimpleButton.Name = "GravarSimpleButton";
            this.GravarSimpleButton.Size = new System.Drawing.Size(116, 38);
            this.GravarSimpleButton.StyleController = this.GravaSoftwareHouseLayoutControl;
            this.GravarSimpleButton.TabIndex = 5;
            this.GravarSimpleButton.Text = "Gravar";
            this.GravarSimpleButton.Click += new System.EventHandler(this.GravarSimpleButton_Click);
            // 
            // VoltarSimpleButton
            // 
            this.VoltarSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.VoltarSimpleButton.Appearance.Options.UseFont = true;
            this.VoltarSimpleButton.CausesValidation = false;
            this.VoltarSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.VoltarSimpleButton.ImageOptions.ImageUri.Uri = "Backward;GrayScaled";
            this.VoltarSimpleButton.Location = new System.Drawing.Point(412, 188);
            this.VoltarSimpleButton.Name = "VoltarSimpleButton";
            this.VoltarSimpleButton.Size = new System.Drawing.Size(116, 38);
            this.VoltarSimpleButton.StyleController = this.GravaSoftwareHouseLayoutControl;
            this.VoltarSimpleButton.TabIndex = 6;
            this.VoltarSimpleButton.Text = "Voltar";
            this.VoltarSimpleButton.Click += new System.EventHandler(this.VoltarSimpleButton_Click);
            // 
            // GravaSoftwareHouseLayoutControlGroup
            // 
            this.GravaSoftwareHouseLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.GravaSoftwareHouseLayoutControlGroup.GroupBordersVisible = false;
            this.GravaSoftwareHouseLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SoftwareHouseLayoutControlGroup,
            this.EmptySpaceItem,
            this.GravarLayoutControlItem,
            this.VoltarLayoutControlItem});
            this.GravaSoftwareHouseLayoutControlGroup.Name = "Root";
            this.GravaSoftwareHouseLayoutControlGroup.Size = new System.Drawing.Size(540, 238);
            this.GravaSoftwareHouseLayoutControlGroup.TextVisible = false;
            // 
            // SoftwareHouseLayoutControlGroup
            // 
            this.SoftwareHouseLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.SoftwareHouseLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.SoftwareHouseLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SoftwareHouseLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.SoftwareHouseLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CnpjLayoutControlItem,
            this.RazaoSocialLayoutControlItem,
            this.ContatoLayoutControlItem,
            this.TelefoneLayoutControlItem,
            this.EmailLayoutControlItem});
            this.SoftwareHouseLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.SoftwareHouseLayoutControlGroup.Name = "SoftwareHouseLayoutControlGroup";
            this.SoftwareHouseLayoutControlGroup.Size = new System.Drawing.Size(520, 176);
            this.SoftwareHouseLayoutControlGroup.Text = "Software House";
            // 
            // CnpjLayoutControlItem
            // 
            this.CnpjLayoutControlItem.Control = this.CnpjTextEdit;
            this.CnpjLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.CnpjLayoutControlItem.Name = "CnpjLayoutControlItem";
            this.CnpjLayoutControlItem.Size = new System.Drawing.Size(496, 26);
            this.CnpjLayoutControlItem.Text = "CNPJ";
            this.CnpjLayoutControlItem.TextSize = new System.Drawing.Size(140, 16);
            // 
            // RazaoSocialLayoutControlItem
            // 
            this.RazaoSocialLayoutControlItem.Control = this.RazaoSocialTextEdit;
            this.RazaoSocialLayoutControlItem.Location = new System.Drawing.Point(0, 26);
            this.RazaoSocialLayoutControlItem.Name = "RazaoSocialLayoutControlItem";
            this.RazaoSocialLayoutControlItem.Size = new System.Drawing.Size(496, 26);
            this.RazaoSocialLayoutControlItem.Text = "Razão Social";
            this.RazaoSocialLayoutControlItem.TextSize = new System.Drawing.Size(140, 16);
            // 
            // ContatoLayoutControlItem
            // 
            this.ContatoLayoutControlItem.Control = this.ContatoTextEdit;
            this.ContatoLayoutControlItem.Location = new System.Drawing.Point(0, 52);
            this.ContatoLayoutControlItem.Name = "ContatoLayoutControlItem";
            this.ContatoLayoutControlItem.Size = new System.Drawing.Size(496, 26);
            this.ContatoLayoutControlItem.Text = "Contato";
            this.ContatoLayoutControlItem.TextSize = new System.Drawing.Size(140, 16);
            // 
            // TelefoneLayoutControlItem
            // 
            this.TelefoneLayoutControlItem.Control = this.TelefoneTextEdit;
            this.TelefoneLayoutControlItem.Location = new System.Drawing.Point(0, 78);
            this.TelefoneLayoutControlItem.Name = "TelefoneLayoutControlItem";
            this.TelefoneLayoutControlItem.Size = new System.Drawing.Size(496, 26);
            this.TelefoneLayoutControlItem.Text = "Telefone (com DDD)";
            this.TelefoneLayoutControlItem.TextSize = new System.Drawing.Size(140, 16);
            // 
            // EmailLayoutControlItem
            // 
            this.EmailLayoutControlItem.Control = this.EmailTextEdit;
            this.EmailLayoutControlItem.Location = new System.Drawing.Point(0, 104);
            this.EmailLayoutControlItem.Name = "EmailLayoutControlItem";
            this.EmailLayoutControlItem.Size = new System.Drawing.Size(496, 26);
            this.EmailLayoutControlItem.Text = "E-mail";
            this.EmailLayoutControlItem.TextSize = new System.Drawing.Size(140, 16);
            // 
            // EmptySpaceItem
            // 
            this.EmptySpaceItem.AllowHotTrack = false;
            this.EmptySpaceItem.Location = new System.Drawing.Point(0, 176);
            this.EmptySpaceItem.Name = "EmptySpaceItem";
            this.EmptySpaceItem.Size = new System.Drawing.Size(280, 42);
            this.EmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GravarLayoutControlItem
            // 
            this.GravarLayoutControlItem.Control = this.GravarSimpleButton;
            this.GravarLayoutControlItem.Location = new System.Drawing.Point(280, 176);
            this.GravarLayoutControlItem.MaxSize = new System.Drawing.Size(120, 42);
            this.GravarLayoutControlItem.MinSize = new System.Drawing.Size(120, 42);
            this.GravarLayoutControlItem.Name = "GravarLayoutControlItem";
            this.GravarLayoutControlItem.Size = new System.Drawing.Size(120, 42);
            this.GravarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.GravarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.GravarLayoutControlItem.TextVisible = false;
            // 
            // VoltarLayoutControlItem
            // 
            this.VoltarLayoutControlItem.Control = this.VoltarSimpleButton;
            this.VoltarLayoutControlItem.Location = new System.Drawing.Point(400, 176);
            this.VoltarLayoutControlItem.MaxSize = new System.Drawing.Size(120, 42);
            this.VoltarLayoutControlItem.MinSize = new System.Drawing.Size(120, 42);
            this.VoltarLayoutControlItem.Name = "VoltarLayoutControlItem";
            this.VoltarLayoutControlItem.Size = new System.Drawing.Size(120, 42);
            this.VoltarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.VoltarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.VoltarLayoutControlItem.TextVisible = false;
            // 
            // GravaSoftwareHouseXtraForm
            // 
            this.AcceptButton = this.GravarSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.VoltarSimpleButton;
            this.ClientSize = new System.Drawing.Size(540, 238);
            this.Controls.Add(this.GravaSoftwareHouseLayoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GravaSoftwareHouseXtraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Software House";
            this.Load += new System.EventHandler(this.GravaSoftwareHouseXtraForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GravaSoftwareHouseXtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GravaSoftwareHouseLayoutControl)).EndInit();
            this.GravaSoftwareHouseLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CnpjTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContatoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GravaSoftwareHouseLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareHouseLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnpjLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContatoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GravarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltarLayoutControlItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl GravaSoftwareHouseLayoutControl;
        private DevExpress.XtraEditors.TextEdit CnpjTextEdit;
        private DevExpress.XtraEditors.TextEdit RazaoSocialTextEdit;
        private DevExpress.XtraEditors.TextEdit ContatoTextEdit;
        private DevExpress.XtraEditors.TextEdit TelefoneTextEdit;
        private DevExpress.XtraEditors.TextEdit EmailTextEdit;
        private DevExpress.XtraEditors.SimpleButton GravarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton VoltarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup GravaSoftwareHouseLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup SoftwareHouseLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem CnpjLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem RazaoSocialLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ContatoLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem TelefoneLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem EmailLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem;
        private DevExpress.XtraLayout.LayoutControlItem GravarLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem VoltarLayoutControlItem;
    }
}
