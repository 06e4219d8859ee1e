namespace eSocialCargaInicial.UI.CustomizacaoControles
{
    partial class AjudaPortalUserControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TituloLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.IntroducaoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Passo1NomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Passo1LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Passo2NomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Passo2LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Passo3NomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Passo3LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Passo4NomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Passo4LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Passo5NomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Passo5LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RodapeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // TituloLabelControl
            // 
            this.TituloLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TituloLabelControl.Appearance.Options.UseFont = true;
            this.TituloLabelControl.Location = new System.Drawing.Point(12, 12);
            this.TituloLabelControl.Name = "TituloLabelControl";
            this.TituloLabelControl.Size = new System.Drawing.Size(636, 22);
            this.TituloLabelControl.TabIndex = 0;
            this.TituloLabelControl.Text = "Onde encontrar o número do recibo no portal do eSocial";
            // 
            // IntroducaoLabelControl
            // 
            this.IntroducaoLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.IntroducaoLabelControl.Appearance.Options.UseFont = true;
            this.IntroducaoLabelControl.Location = new System.Drawing.Point(12, 42);
            this.IntroducaoLabelControl.Name = "IntroducaoLabelControl";
            this.IntroducaoLabelControl.Size = new System.Drawing.Size(636, 64);
            this.IntroducaoLabelControl.TabIndex = 1;
            this.IntroducaoLabelControl.Text = "O número do recibo é o comprovante que o eSocial devolve para cada evento aceito. Informe-o nesta tela quando o evento foi aceito pelo eSocial mas o programa não recebeu o retorno (por exemplo, evento enviado por outro sistema ou digitado no próprio portal). Com o recibo gravado, as retificações e exclusões seguintes desse evento fazem referência a ele.";
            // 
            // Passo1NomeLabelControl
            // 
            this.Passo1NomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Passo1NomeLabelControl.Appearance.Options.UseFont = true;
            this.Passo1NomeLabelControl.Location = new System.Drawing.Point(12, 114);
            this.Passo1NomeLabelControl.Name = "Passo1NomeLabelControl";
            this.Passo1NomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.Passo1NomeLabelControl.TabIndex = 2;
            this.Passo1NomeLabelControl.Text = "1. Acesso";
            // 
            // Passo1LabelControl
            // 
            this.Passo1LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Passo1LabelControl.Appearance.Options.UseFont = true;
            this.Passo1LabelControl.Location = new System.Drawing.Point(200, 114);
            this.Passo1LabelControl.Name = "Passo1LabelControl";
            this.Passo1LabelControl.Size = new System.Drawing.Size(448, 49);
            this.Passo1LabelControl.TabIndex = 3;
            this.Passo1LabelControl.Text = "Entre no portal web do eSocial (login.esocial.gov.br) com o certificado digital ou a conta gov.br do empregador ou do seu procurador. Para o ambiente de produção restrita (testes), use o portal da produção restrita.";
            // 
            // Passo2NomeLabelControl
            // 
            this.Passo2NomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Passo2NomeLabelControl.Appearance.Options.UseFont = true;
            this.Passo2NomeLabelControl.Location = new System.Drawing.Point(12, 169);
            this.Passo2NomeLabelControl.Name = "Passo2NomeLabelControl";
            this.Passo2NomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.Passo2NomeLabelControl.TabIndex = 4;
            this.Passo2NomeLabelControl.Text = "2. Empregador";
            // 
            // Passo2LabelControl
            // 
            this.Passo2LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Passo2LabelControl.Appearance.Options.UseFont = true;
            this.Passo2LabelControl.Location = new System.Drawing.Point(200, 169);
            this.Passo2LabelControl.Name = "Passo2LabelControl";
            this.Passo2LabelControl.Size = new System.Drawing.Size(448, 19);
            this.Passo2LabelControl.TabIndex = 5;
            this.Passo2LabelControl.Text = "Escolha o perfil de acesso e informe o CNPJ ou o CPF do empregador.";
            // 
            // Passo3NomeLabelControl
            // 
            this.Passo3NomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Passo3NomeLabelControl.Appearance.Options.UseFont = true;
            this.Passo3NomeLabelControl.Location = new System.Drawing.Point(12, 194);
            this.Passo3NomeLabelControl.Name = "Passo3NomeLabelControl";
            this.Passo3NomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.Passo3NomeLabelControl.TabIndex = 6;
            this.Passo3NomeLabelControl.Text = "3. Consulta";
            // 
            // Passo3LabelControl
            // 
            this.Passo3LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Passo3LabelControl.Appearance.Options.UseFont = true;
            this.Passo3LabelControl.Location = new System.Drawing.Point(200, 194);
            this.Passo3LabelControl.Name = "Passo3LabelControl";
            this.Passo3LabelControl.Size = new System.Drawing.Size(448, 49);
            this.Passo3LabelControl.TabIndex = 7;
            this.Passo3LabelControl.Text = "Abra a consulta dos eventos enviados (menu Gestão de Eventos) e filtre pelo tipo de evento e pelo período; para eventos de um trabalhador, filtre também pelo CPF.";
            // 
            // Passo4NomeLabelControl
            // 
            this.Passo4NomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Passo4NomeLabelControl.Appearance.Options.UseFont = true;
            this.Passo4NomeLabelControl.Location = new System.Drawing.Point(12, 249);
            this.Passo4NomeLabelControl.Name = "Passo4NomeLabelControl";
            this.Passo4NomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.Passo4NomeLabelControl.TabIndex = 8;
            this.Passo4NomeLabelControl.Text = "4. Recibo";
            // 
            // Passo4LabelControl
            // 
            this.Passo4LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Passo4LabelControl.Appearance.Options.UseFont = true;
            this.Passo4LabelControl.Location = new System.Drawing.Point(200, 249);
            this.Passo4LabelControl.Name = "Passo4LabelControl";
            this.Passo4LabelControl.Size = new System.Drawing.Size(448, 64);
            this.Passo4LabelControl.TabIndex = 9;
            this.Passo4LabelControl.Text = "Localize o evento pelo tipo, pela data de envio e pela identificação (CPF, código da rubrica, período de apuração...). O número do recibo aparece na lista ou nos detalhes do evento, com números separados por pontos (por exemplo, 1.2.0000000000123456789).";
            // 
            // Passo5NomeLabelControl
            // 
            this.Passo5NomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Passo5NomeLabelControl.Appearance.Options.UseFont = true;
            this.Passo5NomeLabelControl.Location = new System.Drawing.Point(12, 319);
            this.Passo5NomeLabelControl.Name = "Passo5NomeLabelControl";
            this.Passo5NomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.Passo5NomeLabelControl.TabIndex = 10;
            this.Passo5NomeLabelControl.Text = "5. Nesta tela";
            // 
            // Passo5LabelControl
            // 
            this.Passo5LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Passo5LabelControl.Appearance.Options.UseFont = true;
            this.Passo5LabelControl.Location = new System.Drawing.Point(200, 319);
            this.Passo5LabelControl.Name = "Passo5LabelControl";
            this.Passo5LabelControl.Size = new System.Drawing.Size(448, 49);
            this.Passo5LabelControl.TabIndex = 11;
            this.Passo5LabelControl.Text = "Copie o número e cole no campo Número do Recibo. Confira se o recibo é do mesmo evento (tipo e identificação) do Identificador do Evento mostrado na tela.";
            // 
            // RodapeLabelControl
            // 
            this.RodapeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.RodapeLabelControl.Appearance.Options.UseFont = true;
            this.RodapeLabelControl.Location = new System.Drawing.Point(12, 374);
            this.RodapeLabelControl.Name = "RodapeLabelControl";
            this.RodapeLabelControl.Size = new System.Drawing.Size(636, 19);
            this.RodapeLabelControl.TabIndex = 12;
            this.RodapeLabelControl.Text = "Nos eventos S-1295, S-1298 e S-1299 o número do recibo não é obrigatório.";
            // 
            // AjudaPortalUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TituloLabelControl);
            this.Controls.Add(this.IntroducaoLabelControl);
            this.Controls.Add(this.Passo1NomeLabelControl);
            this.Controls.Add(this.Passo1LabelControl);
            this.Controls.Add(this.Passo2NomeLabelControl);
            this.Controls.Add(this.Passo2LabelControl);
            this.Controls.Add(this.Passo3NomeLabelControl);
            this.Controls.Add(this.Passo3LabelControl);
            this.Controls.Add(this.Passo4NomeLabelControl);
            this.Controls.Add(this.Passo4LabelControl);
            this.Controls.Add(this.Passo5NomeLabelControl);
            this.Controls.Add(this.Passo5LabelControl);
            this.Controls.Add(this.RodapeLabelControl);
            this.Name = "AjudaPortalUserControl";
            this.Size = new System.Drawing.Size(660, 407);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl TituloLabelControl;
        private DevExpress.XtraEditors.LabelControl IntroducaoLabelControl;
        private DevExpress.XtraEditors.LabelControl Passo1NomeLabelControl;
        private DevExpress.XtraEditors.LabelControl Passo1LabelControl;
        private DevExpress.XtraEditors.LabelControl Passo2NomeLabelControl;
        private DevExpress.XtraEditors.LabelControl Passo2LabelControl;
        private DevExpress.XtraEditors.LabelControl Passo3NomeLabelControl;
        private DevExpress.XtraEditors.LabelControl Passo3LabelControl;
        private DevExpress.XtraEditors.LabelControl Passo4NomeLabelControl;
        private DevExpress.XtraEditors.LabelControl Passo4LabelControl;
        private DevExpress.XtraEditors.LabelControl Passo5NomeLabelControl;
        private DevExpress.XtraEditors.LabelControl Passo5LabelControl;
        private DevExpress.XtraEditors.LabelControl RodapeLabelControl;
    }
}
