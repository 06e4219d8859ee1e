namespace eSocialCargaInicial.UI
{
    partial class GravaCertificadoXtraForm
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.GravaCertificadoLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.IdEmpregadorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RazaoSocialMatrizTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NomeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ArquivoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProcurarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SenhaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AtivoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CertificadoAtualLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.GravarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.VoltarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GravaCertificadoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmpregadorLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IdEmpregadorLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RazaoSocialMatrizLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CertificadoLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NomeLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ArquivoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProcurarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SenhaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AtivoLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CertificadoAtualLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GravarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.VoltarLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.GravaCertificadoLayoutControl)).BeginInit();
            this.GravaCertificadoLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArquivoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenhaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtivoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GravaCertificadoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadoLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomeLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArquivoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcurarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenhaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtivoLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadoAtualLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GravarLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltarLayoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // GravaCertificadoLayoutControl
            // 
            this.GravaCertificadoLayoutControl.AllowCustomization = false;
            this.GravaCertificadoLayoutControl.Controls.Add(this.IdEmpregadorTextEdit);
            this.GravaCertificadoLayoutControl.Controls.Add(this.RazaoSocialMatrizTextEdit);
            this.GravaCertificadoLayoutControl.Controls.Add(this.NomeTextEdit);
            this.GravaCertificadoLayoutControl.Controls.Add(this.ArquivoTextEdit);
            this.GravaCertificadoLayoutControl.Controls.Add(this.ProcurarSimpleButton);
            this.GravaCertificadoLayoutControl.Controls.Add(this.SenhaTextEdit);
            this.GravaCertificadoLayoutControl.Controls.Add(this.AtivoCheckEdit);
            this.GravaCertificadoLayoutControl.Controls.Add(this.CertificadoAtualLabelControl);
            this.GravaCertificadoLayoutControl.Controls.Add(this.GravarSimpleButton);
            this.GravaCertificadoLayoutControl.Controls.Add(this.VoltarSimpleButton);
            this.GravaCertificadoLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GravaCertificadoLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.GravaCertificadoLayoutControl.Name = "GravaCertificadoLayoutControl";
            this.GravaCertificadoLayoutControl.Root = this.GravaCertificadoLayoutControlGroup;
            this.GravaCertificadoLayoutControl.Size = new System.Drawing.Size(620, 387);
            this.GravaCertificadoLayoutControl.TabIndex = 0;
            this.GravaCertificadoLayoutControl.Text = "GravaCertificadoLayoutControl";
            // 
            // IdEmpregadorTextEdit
            // 
            this.IdEmpregadorTextEdit.Location = new System.Drawing.Point(24, 56);
            this.IdEmpregadorTextEdit.Name = "IdEmpregadorTextEdit";
            this.IdEmpregadorTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.IdEmpregadorTextEdit.Properties.Appearance.Options.UseFont = true;
            this.IdEmpregadorTextEdit.Properties.ReadOnly = true;
            this.IdEmpregadorTextEdit.Size = new System.Drawing.Size(146, 22);
            this.IdEmpregadorTextEdit.StyleController = this.GravaCertificadoLayoutControl;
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
            this.RazaoSocialMatrizTextEdit.Size = new System.Drawing.Size(422, 22);
            this.RazaoSocialMatrizTextEdit.StyleController = this.GravaCertificadoLayoutControl;
            this.RazaoSocialMatrizTextEdit.TabIndex = 1;
            this.RazaoSocialMatrizTextEdit.TabStop = false;
            // 
            // NomeTextEdit
            // 
            this.NomeTextEdit.Location = new System.Drawing.Point(149, 147);
            this.NomeTextEdit.Name = "NomeTextEdit";
            this.NomeTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.NomeTextEdit.Properties.Appearance.Options.UseFont = true;
            this.NomeTextEdit.Properties.MaxLength = 100;
            this.NomeTextEdit.Size = new System.Drawing.Size(447, 22);
            this.NomeTextEdit.StyleController = this.GravaCertificadoLayoutControl;
            this.NomeTextEdit.TabIndex = 2;
            // 
            // ArquivoTextEdit
            // 
            this.ArquivoTextEdit.Location = new System.Drawing.Point(149, 173);
            this.ArquivoTextEdit.Name = "ArquivoTextEdit";
            this.ArquivoTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ArquivoTextEdit.Properties.Appearance.Options.UseFont = true;
            this.ArquivoTextEdit.Size = new System.Drawing.Size(397, 22);
            this.ArquivoTextEdit.StyleController = this.GravaCertificadoLayoutControl;
            this.ArquivoTextEdit.TabIndex = 3;
            // 
            // ProcurarSimpleButton
            // 
            this.ProcurarSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ProcurarSimpleButton.Appearance.Options.UseFont = true;
            this.ProcurarSimpleButton.Location = new System.Drawing.Point(550, 173);
            this.ProcurarSimpleButton.Name = "ProcurarSimpleButton";
            this.ProcurarSimpleButton.Size = new System.Drawing.Size(46, 22);
            this.ProcurarSimpleButton.StyleController = this.GravaCertificadoLayoutControl;
            toolTipTitleItem1.Text = "Procurar";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Selecione o arquivo do certificado digital A1 (.pfx ou .p12).";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ProcurarSimpleButton.SuperTip = superToolTip1;
            this.ProcurarSimpleButton.TabIndex = 4;
            this.ProcurarSimpleButton.Text = "...";
            this.ProcurarSimpleButton.Click += new System.EventHandler(this.ProcurarSimpleButton_Click);
            // 
            // SenhaTextEdit
            // 
            this.SenhaTextEdit.Location = new System.Drawing.Point(149, 199);
            this.SenhaTextEdit.Name = "SenhaTextEdit";
            this.SenhaTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SenhaTextEdit.Properties.Appearance.Options.UseFont = true;
            this.SenhaTextEdit.Properties.PasswordChar = '*';
            this.SenhaTextEdit.Size = new System.Drawing.Size(447, 22);
            this.SenhaTextEdit.StyleController = this.GravaCertificadoLayoutControl;
            this.SenhaTextEdit.TabIndex = 5;
            // 
            // AtivoCheckEdit
            // 
            this.AtivoCheckEdit.Location = new System.Drawing.Point(24, 225);
            this.AtivoCheckEdit.Name = "AtivoCheckEdit";
            this.AtivoCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AtivoCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.AtivoCheckEdit.Properties.Caption = "Ativo (certificado usado nas transmissões do empregador)";
            this.AtivoCheckEdit.Size = new System.Drawing.Size(572, 22);
            this.AtivoCheckEdit.StyleController = this.GravaCertificadoLayoutControl;
            toolTipTitleItem2.Text = "Ativo";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "O empregador tem um só certificado ativo: ao gravar um certificado ativo, os demais ficam inativos.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.AtivoCheckEdit.SuperTip = superToolTip2;
            this.AtivoCheckEdit.TabIndex = 6;
            // 
            // CertificadoAtualLabelControl
            // 
            this.CertificadoAtualLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CertificadoAtualLabelControl.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.CertificadoAtualLabelControl.Appearance.Options.UseFont = true;
            this.CertificadoAtualLabelControl.Appearance.Options.UseForeColor = true;
            this.CertificadoAtualLabelControl.AutoEllipsis = true;
            this.CertificadoAtualLabelControl.Location = new System.Drawing.Point(24, 251);
            this.CertificadoAtualLabelControl.Name = "CertificadoAtualLabelControl";
            this.CertificadoAtualLabelControl.Size = new System.Drawing.Size(572, 80);
            this.CertificadoAtualLabelControl.StyleController = this.GravaCertificadoLayoutControl;
            this.CertificadoAtualLabelControl.TabIndex = 7;
            // 
            // GravarSimpleButton
            // 
            this.GravarSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.GravarSimpleButton.Appearance.Options.UseFont = true;
            this.GravarSimpleButton.ImageOptions.ImageUri.Uri = "Apply;GrayScaled";
            this.GravarSimpleButton.Location = new System.Drawing.Point(374, 337);
            this.GravarSimpleButton.Name = "GravarSimpleButton";
            this.GravarSimpleButton.Size = new System.Drawing.Size(116, 38);
            this.GravarSimpleButton.StyleController = this.GravaCertificadoLayoutControl;
            this.GravarSimpleButton.TabIndex = 8;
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
            this.VoltarSimpleButton.Location = new System.Drawing.Point(494, 337);
            this.VoltarSimpleButton.Name = "VoltarSimpleButton";
            this.VoltarSimpleButton.Size = new System.Drawing.Size(116, 38);
            this.VoltarSimpleButton.StyleController = this.GravaCertificadoLayoutControl;
            this.VoltarSimpleButton.TabIndex = 9;
            this.VoltarSimpleButton.Text = "Voltar";
            this.VoltarSimpleButton.Click += new System.EventHandler(this.VoltarSimpleButton_Click);
            // 
            // GravaCertificadoLayoutControlGroup
            // 
            this.GravaCertificadoLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.GravaCertificadoLayoutControlGroup.GroupBordersVisible = false;
            this.GravaCertificadoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmpregadorLayoutControlGroup,
            this.CertificadoLayoutControlGroup,
            this.EmptySpaceItem,
            this.GravarLayoutControlItem,
            this.VoltarLayoutControlItem});
            this.GravaCertificadoLayoutControlGroup.Name = "Root";
            this.GravaCertificadoLayoutControlGroup.Size = new System.Drawing.Size(620, 387);
            this.GravaCertificadoLayoutControlGroup.TextVisible = false;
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
            this.EmpregadorLayoutControlGroup.Size = new System.Drawing.Size(600, 91);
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
            this.RazaoSocialMatrizLayoutControlItem.Size = new System.Drawing.Size(426, 45);
            this.RazaoSocialMatrizLayoutControlItem.Text = "Razão Social Matriz";
            this.RazaoSocialMatrizLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.RazaoSocialMatrizLayoutControlItem.TextSize = new System.Drawing.Size(120, 16);
            // 
            // CertificadoLayoutControlGroup
            // 
            this.CertificadoLayoutControlGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.CertificadoLayoutControlGroup.AppearanceGroup.Options.UseFont = true;
            this.CertificadoLayoutControlGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CertificadoLayoutControlGroup.AppearanceItemCaption.Options.UseFont = true;
            this.CertificadoLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NomeLayoutControlItem,
            this.ArquivoLayoutControlItem,
            this.ProcurarLayoutControlItem,
            this.SenhaLayoutControlItem,
            this.AtivoLayoutControlItem,
            this.CertificadoAtualLayoutControlItem});
            this.CertificadoLayoutControlGroup.Location = new System.Drawing.Point(0, 91);
            this.CertificadoLayoutControlGroup.Name = "CertificadoLayoutControlGroup";
            this.CertificadoLayoutControlGroup.Size = new System.Drawing.Size(600, 234);
            this.CertificadoLayoutControlGroup.Text = "Certificado";
            // 
            // NomeLayoutControlItem
            // 
            this.NomeLayoutControlItem.Control = this.NomeTextEdit;
            this.NomeLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.NomeLayoutControlItem.Name = "NomeLayoutControlItem";
            this.NomeLayoutControlItem.Size = new System.Drawing.Size(576, 26);
            this.NomeLayoutControlItem.Text = "Nome";
            this.NomeLayoutControlItem.TextSize = new System.Drawing.Size(120, 16);
            // 
            // ArquivoLayoutControlItem
            // 
            this.ArquivoLayoutControlItem.Control = this.ArquivoTextEdit;
            this.ArquivoLayoutControlItem.Location = new System.Drawing.Point(0, 26);
            this.ArquivoLayoutControlItem.Name = "ArquivoLayoutControlItem";
            this.ArquivoLayoutControlItem.Size = new System.Drawing.Size(526, 26);
            this.ArquivoLayoutControlItem.Text = "Arquivo (.pfx)";
            this.ArquivoLayoutControlItem.TextSize = new System.Drawing.Size(120, 16);
            // 
            // ProcurarLayoutControlItem
            // 
            this.ProcurarLayoutControlItem.Control = this.ProcurarSimpleButton;
            this.ProcurarLayoutControlItem.Location = new System.Drawing.Point(526, 26);
            this.ProcurarLayoutControlItem.MaxSize = new System.Drawing.Size(50, 26);
            this.ProcurarLayoutControlItem.MinSize = new System.Drawing.Size(50, 26);
            this.ProcurarLayoutControlItem.Name = "ProcurarLayoutControlItem";
            this.ProcurarLayoutControlItem.Size = new System.Drawing.Size(50, 26);
            this.ProcurarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ProcurarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ProcurarLayoutControlItem.TextVisible = false;
            // 
            // SenhaLayoutControlItem
            // 
            this.SenhaLayoutControlItem.Control = this.SenhaTextEdit;
            this.SenhaLayoutControlItem.Location = new System.Drawing.Point(0, 52);
            this.SenhaLayoutControlItem.Name = "SenhaLayoutControlItem";
            this.SenhaLayoutControlItem.Size = new System.Drawing.Size(576, 26);
            this.SenhaLayoutControlItem.Text = "Senha";
            this.SenhaLayoutControlItem.TextSize = new System.Drawing.Size(120, 16);
            // 
            // AtivoLayoutControlItem
            // 
            this.AtivoLayoutControlItem.Control = this.AtivoCheckEdit;
            this.AtivoLayoutControlItem.Location = new System.Drawing.Point(0, 78);
            this.AtivoLayoutControlItem.Name = "AtivoLayoutControlItem";
            this.AtivoLayoutControlItem.Size = new System.Drawing.Size(576, 26);
            this.AtivoLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.AtivoLayoutControlItem.TextVisible = false;
            // 
            // CertificadoAtualLayoutControlItem
            // 
            this.CertificadoAtualLayoutControlItem.Control = this.CertificadoAtualLabelControl;
            this.CertificadoAtualLayoutControlItem.Location = new System.Drawing.Point(0, 104);
            this.CertificadoAtualLayoutControlItem.Name = "CertificadoAtualLayoutControlItem";
            this.CertificadoAtualLayoutControlItem.Size = new System.Drawing.Size(576, 84);
            this.CertificadoAtualLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.CertificadoAtualLayoutControlItem.TextVisible = false;
            // 
            // EmptySpaceItem
            // 
            this.EmptySpaceItem.AllowHotTrack = false;
            this.EmptySpaceItem.Location = new System.Drawing.Point(0, 325);
            this.EmptySpaceItem.Name = "EmptySpaceItem";
            this.EmptySpaceItem.Size = new System.Drawing.Size(360, 42);
            this.EmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GravarLayoutControlItem
            // 
            this.GravarLayoutControlItem.Control = this.GravarSimpleButton;
            this.GravarLayoutControlItem.Location = new System.Drawing.Point(360, 325);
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
            this.VoltarLayoutControlItem.Location = new System.Drawing.Point(480, 325);
            this.VoltarLayoutControlItem.MaxSize = new System.Drawing.Size(120, 42);
            this.VoltarLayoutControlItem.MinSize = new System.Drawing.Size(120, 42);
            this.VoltarLayoutControlItem.Name = "VoltarLayoutControlItem";
            this.VoltarLayoutControlItem.Size = new System.Drawing.Size(120, 42);
            this.VoltarLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.VoltarLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.VoltarLayoutControlItem.TextVisible = false;
            // 
            // GravaCertificadoXtraForm
            // 
            this.AcceptButton = this.GravarSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.VoltarSimpleButton;
            this.ClientSize = new System.Drawing.Size(620, 387);
            this.Controls.Add(this.GravaCertificadoLayoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GravaCertificadoXtraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Certificado";
            this.Load += new System.EventHandler(this.GravaCertificadoXtraForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GravaCertificadoXtraForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GravaCertificadoLayoutControl)).EndInit();
            this.GravaCertificadoLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArquivoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenhaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtivoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GravaCertificadoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpregadorLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdEmpregadorLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocialMatrizLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadoLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NomeLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArquivoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcurarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenhaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtivoLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificadoAtualLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GravarLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltarLayoutControlItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl GravaCertificadoLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup GravaCertificadoLayoutControlGroup;
        private DevExpress.XtraEditors.TextEdit IdEmpregadorTextEdit;
        private DevExpress.XtraEditors.TextEdit RazaoSocialMatrizTextEdit;
        private DevExpress.XtraEditors.TextEdit NomeTextEdit;
        private DevExpress.XtraEditors.TextEdit ArquivoTextEdit;
        private DevExpress.XtraEditors.SimpleButton ProcurarSimpleButton;
        private DevExpress.XtraEditors.TextEdit SenhaTextEdit;
        private DevExpress.XtraEditors.CheckEdit AtivoCheckEdit;
        private DevExpress.XtraEditors.LabelControl CertificadoAtualLabelControl;
        private DevExpress.XtraEditors.SimpleButton GravarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton VoltarSimpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup EmpregadorLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem IdEmpregadorLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem RazaoSocialMatrizLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup CertificadoLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem NomeLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ArquivoLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ProcurarLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SenhaLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem AtivoLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem CertificadoAtualLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem;
        private DevExpress.XtraLayout.LayoutControlItem GravarLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem VoltarLayoutControlItem;
    }
}
