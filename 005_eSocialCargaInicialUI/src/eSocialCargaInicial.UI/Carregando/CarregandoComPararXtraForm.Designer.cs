namespace eSocialCargaInicial.UI
{
    partial class CarregandoComPararXtraForm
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
            this.CarregandoPanel = new System.Windows.Forms.Panel();
            this.TituloLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DescricaoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.LimpezaProgressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.PararSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.LimpezaBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.CarregandoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LimpezaProgressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CarregandoPanel
            // 
            this.CarregandoPanel.BackColor = System.Drawing.Color.White;
            this.CarregandoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CarregandoPanel.Controls.Add(this.TituloLabelControl);
            this.CarregandoPanel.Controls.Add(this.DescricaoLabelControl);
            this.CarregandoPanel.Controls.Add(this.LimpezaProgressBarControl);
            this.CarregandoPanel.Controls.Add(this.PararSimpleButton);
            this.CarregandoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CarregandoPanel.Location = new System.Drawing.Point(0, 0);
            this.CarregandoPanel.Name = "CarregandoPanel";
            this.CarregandoPanel.Size = new System.Drawing.Size(420, 120);
            this.CarregandoPanel.TabIndex = 0;
            // 
            // TituloLabelControl
            // 
            this.TituloLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TituloLabelControl.Appearance.Options.UseFont = true;
            this.TituloLabelControl.AutoEllipsis = true;
            this.TituloLabelControl.Location = new System.Drawing.Point(14, 10);
            this.TituloLabelControl.Name = "TituloLabelControl";
            this.TituloLabelControl.Size = new System.Drawing.Size(390, 20);
            this.TituloLabelControl.TabIndex = 0;
            this.TituloLabelControl.Text = "Limpeza de arquivos temporários";
            // 
            // DescricaoLabelControl
            // 
            this.DescricaoLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DescricaoLabelControl.Appearance.Options.UseFont = true;
            this.DescricaoLabelControl.AutoEllipsis = true;
            this.DescricaoLabelControl.Location = new System.Drawing.Point(14, 34);
            this.DescricaoLabelControl.Name = "DescricaoLabelControl";
            this.DescricaoLabelControl.Size = new System.Drawing.Size(390, 18);
            this.DescricaoLabelControl.TabIndex = 1;
            this.DescricaoLabelControl.Text = "Procurando arquivos...";
            // 
            // LimpezaProgressBarControl
            // 
            this.LimpezaProgressBarControl.Location = new System.Drawing.Point(14, 58);
            this.LimpezaProgressBarControl.Name = "LimpezaProgressBarControl";
            this.LimpezaProgressBarControl.Properties.Maximum = 1;
            this.LimpezaProgressBarControl.Properties.Step = 1;
            this.LimpezaProgressBarControl.Size = new System.Drawing.Size(390, 16);
            this.LimpezaProgressBarControl.TabIndex = 2;
            // 
            // PararSimpleButton
            // 
            this.PararSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.PararSimpleButton.Appearance.Options.UseFont = true;
            this.PararSimpleButton.ImageOptions.ImageUri.Uri = "Cancel;GrayScaled";
            this.PararSimpleButton.Location = new System.Drawing.Point(314, 82);
            this.PararSimpleButton.Name = "PararSimpleButton";
            this.PararSimpleButton.Size = new System.Drawing.Size(90, 26);
            this.PararSimpleButton.TabIndex = 3;
            this.PararSimpleButton.Text = "Parar";
            this.PararSimpleButton.Click += new System.EventHandler(this.PararSimpleButton_Click);
            // 
            // LimpezaBackgroundWorker
            // 
            this.LimpezaBackgroundWorker.WorkerReportsProgress = true;
            this.LimpezaBackgroundWorker.WorkerSupportsCancellation = true;
            this.LimpezaBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LimpezaBackgroundWorker_DoWork);
            this.LimpezaBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.LimpezaBackgroundWorker_ProgressChanged);
            this.LimpezaBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.LimpezaBackgroundWorker_RunWorkerCompleted);
            // 
            // CarregandoComPararXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PararSimpleButton;
            this.ClientSize = new System.Drawing.Size(420, 120);
            this.ControlBox = false;
            this.Controls.Add(this.CarregandoPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CarregandoComPararXtraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Limpeza de arquivos temporários";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CarregandoComPararXtraForm_FormClosing);
            this.Shown += new System.EventHandler(this.CarregandoComPararXtraForm_Shown);
            this.CarregandoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LimpezaProgressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel CarregandoPanel;
        private DevExpress.XtraEditors.LabelControl TituloLabelControl;
        private DevExpress.XtraEditors.LabelControl DescricaoLabelControl;
        private DevExpress.XtraEditors.ProgressBarControl LimpezaProgressBarControl;
        private DevExpress.XtraEditors.SimpleButton PararSimpleButton;
        private System.ComponentModel.BackgroundWorker LimpezaBackgroundWorker;
    }
}
