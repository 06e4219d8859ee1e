namespace eSocialCargaInicial.UI.CustomizacaoControles
{
    partial class AjudaFechamentoUserControl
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
            this.ApuracaoNomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ApuracaoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RespostasNomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RespostasLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RemuneracaoNomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RemuneracaoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ComercializacaoNomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ComercializacaoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ServicosAvulsosNomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ServicosAvulsosLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DesoneracaoNomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DesoneracaoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TransmitirDCTFWebNomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TransmitirDCTFWebLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ExclusaoApuracao1250NomeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ExclusaoApuracao1250LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RodapeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // TituloLabelControl
            // 
            this.TituloLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TituloLabelControl.Appearance.Options.UseFont = true;
            this.TituloLabelControl.Location = new System.Drawing.Point(12, 12);
            this.TituloLabelControl.Name = "TituloLabelControl";
            this.TituloLabelControl.Size = new System.Drawing.Size(676, 22);
            this.TituloLabelControl.TabIndex = 0;
            this.TituloLabelControl.Text = "Evento de fechamento dos eventos periódicos (S-1299)";
            // 
            // IntroducaoLabelControl
            // 
            this.IntroducaoLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.IntroducaoLabelControl.Appearance.Options.UseFont = true;
            this.IntroducaoLabelControl.Location = new System.Drawing.Point(12, 42);
            this.IntroducaoLabelControl.Name = "IntroducaoLabelControl";
            this.IntroducaoLabelControl.Size = new System.Drawing.Size(676, 49);
            this.IntroducaoLabelControl.TabIndex = 1;
            this.IntroducaoLabelControl.Text = "O S-1299 informa ao eSocial que todos os eventos periódicos (S-1200 a S-1280) do período de apuração já foram enviados. Com o fechamento, o eSocial consolida as bases e os tributos do período e os envia à DCTFWeb. Para corrigir um evento periódico depois do fechamento, é preciso transmitir antes a reabertura do período (S-1298).";
            // 
            // ApuracaoNomeLabelControl
            // 
            this.ApuracaoNomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ApuracaoNomeLabelControl.Appearance.Options.UseFont = true;
            this.ApuracaoNomeLabelControl.Location = new System.Drawing.Point(12, 99);
            this.ApuracaoNomeLabelControl.Name = "ApuracaoNomeLabelControl";
            this.ApuracaoNomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.ApuracaoNomeLabelControl.TabIndex = 2;
            this.ApuracaoNomeLabelControl.Text = "Apuração / Período";
            // 
            // ApuracaoLabelControl
            // 
            this.ApuracaoLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ApuracaoLabelControl.Appearance.Options.UseFont = true;
            this.ApuracaoLabelControl.Location = new System.Drawing.Point(200, 99);
            this.ApuracaoLabelControl.Name = "ApuracaoLabelControl";
            this.ApuracaoLabelControl.Size = new System.Drawing.Size(488, 34);
            this.ApuracaoLabelControl.TabIndex = 3;
            this.ApuracaoLabelControl.Text = "Mensal: fechamento da competência (período AAAA-MM). Anual: fechamento do 13º salário (período AAAA, o exercício).";
            // 
            // RespostasNomeLabelControl
            // 
            this.RespostasNomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.RespostasNomeLabelControl.Appearance.Options.UseFont = true;
            this.RespostasNomeLabelControl.Location = new System.Drawing.Point(12, 139);
            this.RespostasNomeLabelControl.Name = "RespostasNomeLabelControl";
            this.RespostasNomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.RespostasNomeLabelControl.TabIndex = 4;
            this.RespostasNomeLabelControl.Text = "Respostas";
            // 
            // RespostasLabelControl
            // 
            this.RespostasLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.RespostasLabelControl.Appearance.Options.UseFont = true;
            this.RespostasLabelControl.Location = new System.Drawing.Point(200, 139);
            this.RespostasLabelControl.Name = "RespostasLabelControl";
            this.RespostasLabelControl.Size = new System.Drawing.Size(488, 64);
            this.RespostasLabelControl.TabIndex = 5;
            this.RespostasLabelControl.Text = "Cada pergunta é respondida com S (Sim) ou N (Não). As opções oferecidas seguem a situação dos eventos já transmitidos pelo programa: quando aparece uma só, é a única aceita para o período. O traço (-) indica que a informação não se aplica e não é enviada.";
            // 
            // RemuneracaoNomeLabelControl
            // 
            this.RemuneracaoNomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.RemuneracaoNomeLabelControl.Appearance.Options.UseFont = true;
            this.RemuneracaoNomeLabelControl.Location = new System.Drawing.Point(12, 209);
            this.RemuneracaoNomeLabelControl.Name = "RemuneracaoNomeLabelControl";
            this.RemuneracaoNomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.RemuneracaoNomeLabelControl.TabIndex = 6;
            this.RemuneracaoNomeLabelControl.Text = "Remuneração";
            // 
            // RemuneracaoLabelControl
            // 
            this.RemuneracaoLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.RemuneracaoLabelControl.Appearance.Options.UseFont = true;
            this.RemuneracaoLabelControl.Location = new System.Drawing.Point(200, 209);
            this.RemuneracaoLabelControl.Name = "RemuneracaoLabelControl";
            this.RemuneracaoLabelControl.Size = new System.Drawing.Size(488, 49);
            this.RemuneracaoLabelControl.TabIndex = 7;
            this.RemuneracaoLabelControl.Text = "S quando houve remuneração de trabalhadores no período: deve existir ao menos um evento S-1200, S-2299 ou S-2399 (no fechamento anual, o S-1200 do 13º salário). N quando não existe nenhum deles.";
            // 
            // ComercializacaoNomeLabelControl
            // 
            this.ComercializacaoNomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ComercializacaoNomeLabelControl.Appearance.Options.UseFont = true;
            this.ComercializacaoNomeLabelControl.Location = new System.Drawing.Point(12, 264);
            this.ComercializacaoNomeLabelControl.Name = "ComercializacaoNomeLabelControl";
            this.ComercializacaoNomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.ComercializacaoNomeLabelControl.TabIndex = 8;
            this.ComercializacaoNomeLabelControl.Text = "Comercialização";
            // 
            // ComercializacaoLabelControl
            // 
            this.ComercializacaoLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ComercializacaoLabelControl.Appearance.Options.UseFont = true;
            this.ComercializacaoLabelControl.Location = new System.Drawing.Point(200, 264);
            this.ComercializacaoLabelControl.Name = "ComercializacaoLabelControl";
            this.ComercializacaoLabelControl.Size = new System.Drawing.Size(488, 34);
            this.ComercializacaoLabelControl.TabIndex = 9;
            this.ComercializacaoLabelControl.Text = "S quando houve comercialização da produção rural no período (evento S-1260, do produtor rural pessoa física). No fechamento anual é sempre N.";
            // 
            // ServicosAvulsosNomeLabelControl
            // 
            this.ServicosAvulsosNomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ServicosAvulsosNomeLabelControl.Appearance.Options.UseFont = true;
            this.ServicosAvulsosNomeLabelControl.Location = new System.Drawing.Point(12, 304);
            this.ServicosAvulsosNomeLabelControl.Name = "ServicosAvulsosNomeLabelControl";
            this.ServicosAvulsosNomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.ServicosAvulsosNomeLabelControl.TabIndex = 10;
            this.ServicosAvulsosNomeLabelControl.Text = "Serviços Avulsos";
            // 
            // ServicosAvulsosLabelControl
            // 
            this.ServicosAvulsosLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ServicosAvulsosLabelControl.Appearance.Options.UseFont = true;
            this.ServicosAvulsosLabelControl.Location = new System.Drawing.Point(200, 304);
            this.ServicosAvulsosLabelControl.Name = "ServicosAvulsosLabelControl";
            this.ServicosAvulsosLabelControl.Size = new System.Drawing.Size(488, 34);
            this.ServicosAvulsosLabelControl.TabIndex = 11;
            this.ServicosAvulsosLabelControl.Text = "S quando o empregador contratou, por intermédio de sindicato, trabalhadores avulsos não portuários no período (evento S-1270). No fechamento anual é sempre N.";
            // 
            // DesoneracaoNomeLabelControl
            // 
            this.DesoneracaoNomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.DesoneracaoNomeLabelControl.Appearance.Options.UseFont = true;
            this.DesoneracaoNomeLabelControl.Location = new System.Drawing.Point(12, 344);
            this.DesoneracaoNomeLabelControl.Name = "DesoneracaoNomeLabelControl";
            this.DesoneracaoNomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.DesoneracaoNomeLabelControl.TabIndex = 12;
            this.DesoneracaoNomeLabelControl.Text = "Desoneração";
            // 
            // DesoneracaoLabelControl
            // 
            this.DesoneracaoLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DesoneracaoLabelControl.Appearance.Options.UseFont = true;
            this.DesoneracaoLabelControl.Location = new System.Drawing.Point(200, 344);
            this.DesoneracaoLabelControl.Name = "DesoneracaoLabelControl";
            this.DesoneracaoLabelControl.Size = new System.Drawing.Size(488, 49);
            this.DesoneracaoLabelControl.TabIndex = 13;
            this.DesoneracaoLabelControl.Text = "S quando há informações complementares de desoneração da folha ou do Simples Nacional com contribuição sobre a folha substituída e não substituída (evento S-1280).";
            // 
            // TransmitirDCTFWebNomeLabelControl
            // 
            this.TransmitirDCTFWebNomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TransmitirDCTFWebNomeLabelControl.Appearance.Options.UseFont = true;
            this.TransmitirDCTFWebNomeLabelControl.Location = new System.Drawing.Point(12, 399);
            this.TransmitirDCTFWebNomeLabelControl.Name = "TransmitirDCTFWebNomeLabelControl";
            this.TransmitirDCTFWebNomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.TransmitirDCTFWebNomeLabelControl.TabIndex = 14;
            this.TransmitirDCTFWebNomeLabelControl.Text = "Transmitir DCTF Web";
            // 
            // TransmitirDCTFWebLabelControl
            // 
            this.TransmitirDCTFWebLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TransmitirDCTFWebLabelControl.Appearance.Options.UseFont = true;
            this.TransmitirDCTFWebLabelControl.Location = new System.Drawing.Point(200, 399);
            this.TransmitirDCTFWebLabelControl.Name = "TransmitirDCTFWebLabelControl";
            this.TransmitirDCTFWebLabelControl.Size = new System.Drawing.Size(488, 49);
            this.TransmitirDCTFWebLabelControl.TabIndex = 15;
            this.TransmitirDCTFWebLabelControl.Text = "S pede a transmissão imediata da DCTFWeb logo após o fechamento; a opção vem do cadastro do empregador. Vale a partir da competência 10/2021 (antes dela, fica o traço).";
            // 
            // ExclusaoApuracao1250NomeLabelControl
            // 
            this.ExclusaoApuracao1250NomeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ExclusaoApuracao1250NomeLabelControl.Appearance.Options.UseFont = true;
            this.ExclusaoApuracao1250NomeLabelControl.Location = new System.Drawing.Point(12, 454);
            this.ExclusaoApuracao1250NomeLabelControl.Name = "ExclusaoApuracao1250NomeLabelControl";
            this.ExclusaoApuracao1250NomeLabelControl.Size = new System.Drawing.Size(180, 19);
            this.ExclusaoApuracao1250NomeLabelControl.TabIndex = 16;
            this.ExclusaoApuracao1250NomeLabelControl.Text = "Exclusão Apuração S-1250";
            // 
            // ExclusaoApuracao1250LabelControl
            // 
            this.ExclusaoApuracao1250LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ExclusaoApuracao1250LabelControl.Appearance.Options.UseFont = true;
            this.ExclusaoApuracao1250LabelControl.Location = new System.Drawing.Point(200, 454);
            this.ExclusaoApuracao1250LabelControl.Name = "ExclusaoApuracao1250LabelControl";
            this.ExclusaoApuracao1250LabelControl.Size = new System.Drawing.Size(488, 34);
            this.ExclusaoApuracao1250LabelControl.TabIndex = 17;
            this.ExclusaoApuracao1250LabelControl.Text = "S exclui da apuração as aquisições de produção rural (S-1250) do período. Só vale no fechamento mensal de competências até 06/2021.";
            // 
            // RodapeLabelControl
            // 
            this.RodapeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.RodapeLabelControl.Appearance.Options.UseFont = true;
            this.RodapeLabelControl.Location = new System.Drawing.Point(12, 494);
            this.RodapeLabelControl.Name = "RodapeLabelControl";
            this.RodapeLabelControl.Size = new System.Drawing.Size(676, 49);
            this.RodapeLabelControl.TabIndex = 18;
            this.RodapeLabelControl.Text = "Antes de transmitir, confira se todos os estabelecimentos do empregador, inclusive os que estão em outra base de dados, enviaram seus eventos periódicos com sucesso. Depois da transmissão, acompanhe o resultado na consulta do evento S-1299.";
            // 
            // AjudaFechamentoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TituloLabelControl);
            this.Controls.Add(this.IntroducaoLabelControl);
            this.Controls.Add(this.ApuracaoNomeLabelControl);
            this.Controls.Add(this.ApuracaoLabelControl);
            this.Controls.Add(this.RespostasNomeLabelControl);
            this.Controls.Add(this.RespostasLabelControl);
            this.Controls.Add(this.RemuneracaoNomeLabelControl);
            this.Controls.Add(this.RemuneracaoLabelControl);
            this.Controls.Add(this.ComercializacaoNomeLabelControl);
            this.Controls.Add(this.ComercializacaoLabelControl);
            this.Controls.Add(this.ServicosAvulsosNomeLabelControl);
            this.Controls.Add(this.ServicosAvulsosLabelControl);
            this.Controls.Add(this.DesoneracaoNomeLabelControl);
            this.Controls.Add(this.DesoneracaoLabelControl);
            this.Controls.Add(this.TransmitirDCTFWebNomeLabelControl);
            this.Controls.Add(this.TransmitirDCTFWebLabelControl);
            this.Controls.Add(this.ExclusaoApuracao1250NomeLabelControl);
            this.Controls.Add(this.ExclusaoApuracao1250LabelControl);
            this.Controls.Add(this.RodapeLabelControl);
            this.Name = "AjudaFechamentoUserControl";
            this.Size = new System.Drawing.Size(700, 557);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl TituloLabelControl;
        private DevExpress.XtraEditors.LabelControl IntroducaoLabelControl;
        private DevExpress.XtraEditors.LabelControl ApuracaoNomeLabelControl;
        private DevExpress.XtraEditors.LabelControl ApuracaoLabelControl;
        private DevExpress.XtraEditors.LabelControl RespostasNomeLabelControl;
        private DevExpress.XtraEditors.LabelControl RespostasLabelControl;
        private DevExpress.XtraEditors.LabelControl RemuneracaoNomeLabelControl;
        private DevExpress.XtraEditors.LabelControl RemuneracaoLabelControl;
        private DevExpress.XtraEditors.LabelControl ComercializacaoNomeLabelControl;
        private DevExpress.XtraEditors.LabelControl ComercializacaoLabelControl;
        private DevExpress.XtraEditors.LabelControl ServicosAvulsosNomeLabelControl;
        private DevExpress.XtraEditors.LabelControl ServicosAvulsosLabelControl;
        private DevExpress.XtraEditors.LabelControl DesoneracaoNomeLabelControl;
        private DevExpress.XtraEditors.LabelControl DesoneracaoLabelControl;
        private DevExpress.XtraEditors.LabelControl TransmitirDCTFWebNomeLabelControl;
        private DevExpress.XtraEditors.LabelControl TransmitirDCTFWebLabelControl;
        private DevExpress.XtraEditors.LabelControl ExclusaoApuracao1250NomeLabelControl;
        private DevExpress.XtraEditors.LabelControl ExclusaoApuracao1250LabelControl;
        private DevExpress.XtraEditors.LabelControl RodapeLabelControl;
    }
}
