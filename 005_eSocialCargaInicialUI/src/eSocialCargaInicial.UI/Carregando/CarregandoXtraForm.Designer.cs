namespace eSocialCargaInicial.UI
{
    partial class CarregandoXtraForm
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
            this.CarregandoPanel = new System.Windows.Forms.Panel();
            this.TituloLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DescricaoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.CarregandoMarqueeProgressBarControl = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.CarregandoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CarregandoMarqueeProgressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CarregandoPanel
            // 
            this.CarregandoPanel.BackColor = System.Drawing.Color.White;
            this.CarregandoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CarregandoPanel.Controls.Add(this.TituloLabelControl);
            this.CarregandoPanel.Controls.Add(this.DescricaoLabelControl);
            this.CarregandoPanel.Controls.Add(this.CarregandoMarqueeProgressBarControl);
            this.CarregandoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CarregandoPanel.Location = new System.Drawing.Point(0, 0);
            this.CarregandoPanel.Name = "CarregandoPanel";
            this.CarregandoPanel.Size = new System.Drawing.Size(300, 84);
            this.CarregandoPanel.TabIndex = 0;
            // 
            // TituloLabelControl
            // 
            this.TituloLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TituloLabelControl.Appearance.Options.UseFont = true;
            this.TituloLabelControl.AutoEllipsis = true;
            this.TituloLabelControl.Location = new System.Drawing.Point(14, 10);
            this.TituloLabelControl.Name = "TituloLabelControl";
            this.TituloLabelControl.Size = new System.Drawing.Size(270, 20);
            this.TituloLabelControl.TabIndex = 0;
            this.TituloLabelControl.Text = "Aguarde";
            // 
            // DescricaoLabelControl
            // 
            this.DescricaoLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DescricaoLabelControl.Appearance.Options.UseFont = true;
            this.DescricaoLabelControl.AutoEllipsis = true;
            this.DescricaoLabelControl.Location = new System.Drawing.Point(14, 32);
            this.DescricaoLabelControl.Name = "DescricaoLabelControl";
            this.DescricaoLabelControl.Size = new System.Drawing.Size(270, 18);
            this.DescricaoLabelControl.TabIndex = 1;
            this.DescricaoLabelControl.Text = "Carregando...";
            // 
            // CarregandoMarqueeProgressBarControl
            // 
            this.CarregandoMarqueeProgressBarControl.Location = new System.Drawing.Point(14, 56);
            this.CarregandoMarqueeProgressBarControl.Name = "CarregandoMarqueeProgressBarControl";
            this.CarregandoMarqueeProgressBarControl.Properties.MarqueeAnimationSpeed = 40;
            this.CarregandoMarqueeProgressBarControl.Size = new System.Drawing.Size(270, 14);
            this.CarregandoMarqueeProgressBarControl.TabIndex = 2;
            // 
            // CarregandoXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 84);
            this.ControlBox = false;
            this.Controls.Add(this.CarregandoPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CarregandoXtraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aguarde";
            this.CarregandoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CarregandoMarqueeProgressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel CarregandoPanel;
        private DevExpress.XtraEditors.LabelControl TituloLabelControl;
        private DevExpress.XtraEditors.LabelControl DescricaoLabelControl;
        private DevExpress.XtraEditors.MarqueeProgressBarControl CarregandoMarqueeProgressBarControl;
    }
}
