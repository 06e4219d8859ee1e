namespace eSocialCargaInicial.UI
{
    partial class XmlXtraForm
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
            this.XmlTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // XmlTextBox
            // 
            this.XmlTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.XmlTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.XmlTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XmlTextBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XmlTextBox.HideSelection = false;
            this.XmlTextBox.Location = new System.Drawing.Point(0, 0);
            this.XmlTextBox.MaxLength = 0;
            this.XmlTextBox.Multiline = true;
            this.XmlTextBox.Name = "XmlTextBox";
            this.XmlTextBox.ReadOnly = true;
            this.XmlTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.XmlTextBox.Size = new System.Drawing.Size(884, 611);
            this.XmlTextBox.TabIndex = 0;
            this.XmlTextBox.WordWrap = false;
            // 
            // XmlXtraForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 611);
            this.Controls.Add(this.XmlTextBox);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "XmlXtraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "XML";
            this.Load += new System.EventHandler(this.XmlXtraForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XmlXtraForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox XmlTextBox;
    }
}
