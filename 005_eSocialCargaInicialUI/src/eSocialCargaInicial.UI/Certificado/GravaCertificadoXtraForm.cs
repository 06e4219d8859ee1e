/*
 * One form covers three modes chosen by the constructor: no current certificate means inclusion, a
 * certificate with Renovar false means alteration, and with Renovar true means renewal. Saving
 * goes through DadosValidos, then MontarCertificado, then CertificadoAceito. After that, Incluir,
 * Renovar or Alterar is called on CertificadoBLL, followed by ConsistirAtivo. Any step can stop
 * the save with a message, which leaves the form open for correction.
 */
using DevExpress.XtraEditors;
using eSocial.BLL;
using eSocial.Model;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace eSocialCargaInicial.UI
{
    /// <summary>
    /// Inclusão, alteração e renovação de um certificado digital A1 (.pfx) de um empregador (ConsultaCertificadoXtraForm).
    /// Inclusão e renovação leem o arquivo .pfx com a senha; a alteração muda o nome e o indicativo de ativo e, se for informado
    /// de novo o arquivo do mesmo certificado, a senha (arquivo exportado outra vez com outra senha).
    /// Fecha com DialogResult.OK depois de gravar.
    /// </summary>
    public partial class GravaCertificadoXtraForm : XtraForm
    {
        #region Construtores

        public GravaCertificadoXtraForm()
        {
            InitializeComponent();
        }

        /// <summary>Inclusão de um certificado.</summary>
        public GravaCertificadoXtraForm(string inIdEmpregador, string inRazaoSocialMatriz, string inTitulo) : this()
        {
            // Only the inclusion constructor sets these, and the other constructor chains into it,
            // so every mode shows the employer and the title.
            IdEmpregador = inIdEmpregador;
            RazaoSocialMatriz = inRazaoSocialMatriz;
            Text = inTitulo;
        }

        /// <summary>Alteração (inRenovar = false) ou renovação (inRenovar = true) do certificado informado.</summary>
        public GravaCertificadoXtraForm(string inIdEmpregador, string inRazaoSocialMatriz, string inTitulo, Certificado inCertificado, bool inRenovar)
            : this(inIdEmpregador, inRazaoSocialMatriz, inTitulo)
        {
            // Together, these two values decide the mode through Certificado == null and the
            // Alteracao property.
            Certificado = inCertificado;
            Renovar = inRenovar;
        }

        #endregion

        #region Atributos

        private string IdEmpregador { get; }

        private string RazaoSocialMatriz { get; }

        /// <summary>Certificado alterado ou renovado; nulo na inclusão.</summary>
        private Certificado Certificado { get; }

        private bool Renovar { get; }

        /// <summary>Alteração: o mesmo certificado (emissor e série); o arquivo e a senha são opcionais.</summary>
        private bool Alteracao => Certificado != null && !Renovar;

        /// <summary>
        /// A single business-layer instance is used for building, checking and saving for the whole
        /// life of the form.
        /// </summary>
        private CertificadoBLL CertificadoBLL = new CertificadoBLL();

        #endregion

        #region Eventos

        private void GravaCertificadoXtraForm_Load(object sender, EventArgs e)
        {
            IdEmpregadorTextEdit.Text = Mascara.IdEmpregador(IdEmpregador);
            RazaoSocialMatrizTextEdit.Text = RazaoSocialMatriz;

            // Inclusion starts with the certificate marked active. The other modes fill the fields
            // from the current certificate.
            if (Certificado == null)
            {
                AtivoCheckEdit.Checked = true;
                CertificadoAtualLabelControl.Text = "Selecione o arquivo do certificado digital A1 (.pfx) e informe a senha dele.";
                return;
            }

            NomeTextEdit.Text = Certificado.Nome;
            AtivoCheckEdit.Checked = Certificado.Ativo;
            CertificadoAtualLabelControl.Text = $"Certificado atual: {Certificado.Assunto}\r\n" +
                                                $"Emissor: {Certificado.Emissor}\r\n" +
                                                $"Série: {Certificado.Serie}    Validade: {Certificado.Validade:dd/MM/yyyy}\r\n" +
                                                (Alteracao
                                                    ? "Para trocar a senha, informe outra vez o arquivo deste certificado e a senha nova."
                                                    : "Selecione o arquivo do certificado renovado (.pfx) e informe a senha dele.");
        }

        private void GravaCertificadoXtraForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Closes without setting DialogResult.OK, so the caller does not treat it as a
                // save.
                Close();
            }
        }

        private void ProcurarSimpleButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Title = "Selecione o certificado digital";
                dialogo.Filter = "Certificado digital A1 (*.pfx;*.p12)|*.pfx;*.p12|Todos os arquivos (*.*)|*.*";
                dialogo.CheckFileExists = true;

                // Opens the dialog in the folder of the file already chosen, but only if that path
                // still exists.
                if (!string.IsNullOrEmpty(ArquivoTextEdit.Text) && File.Exists(ArquivoTextEdit.Text))
                {
                    dialogo.InitialDirectory = Path.GetDirectoryName(ArquivoTextEdit.Text);
                }

                if (dialogo.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                ArquivoTextEdit.Text = dialogo.FileName;

                // The name is filled from the file only when it is still empty; for example,
                // "empresa.pfx" gives "empresa". A name already typed in is kept.
                if (string.IsNullOrWhiteSpace(NomeTextEdit.Text))
                {
                    NomeTextEdit.Text = Path.GetFileNameWithoutExtension(dialogo.FileName);
                }

                SenhaTextEdit.Focus();
            }
        }

        private void GravarSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The order matters: the fields are checked before the file is opened, and the
                // certificate is checked before anything is written.
                if (!DadosValidos())
                {
                    return;
                }

                Certificado certificado = MontarCertificado();

                if (!CertificadoAceito(certificado))
                {
                    return;
                }

                // Inclusion.
                if (Certificado == null)
                {
                    CertificadoBLL.Incluir(certificado);
                }
                else if (Renovar)
                {
                    // The old serial number and issuer identify the record that the new
                    // certificate replaces.
                    CertificadoBLL.Renovar(certificado, Certificado.Serie, Certificado.Emissor);
                }
                else
                {
                    CertificadoBLL.Alterar(certificado);
                }

                // Um só certificado ativo por empregador.
                CertificadoBLL.ConsistirAtivo(certificado);

                // Setting DialogResult.OK tells the caller that something was saved.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (CryptographicException)
            {
                XtraMessageBox.Show("Não foi possível abrir o certificado.\r\nConfira a senha e se o arquivo é um certificado digital A1 (.pfx ou .p12).",
                                    Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SenhaTextEdit.Focus();
            }
            catch (Exception ex)
            {
                // Any other error shows the whole chain of inner exception messages.
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void VoltarSimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Métodos

        private bool DadosValidos()
        {
            if (string.IsNullOrWhiteSpace(NomeTextEdit.Text))
            {
                XtraMessageBox.Show("Informe o nome do certificado.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                NomeTextEdit.Focus();
                return false;
            }

            bool arquivoInformado = !string.IsNullOrWhiteSpace(ArquivoTextEdit.Text);

            // Arquivo obrigatório, menos na alteração; se informado, tem de existir.
            if ((!Alteracao && !arquivoInformado) || (arquivoInformado && !File.Exists(ArquivoTextEdit.Text)))
            {
                XtraMessageBox.Show("Selecione o arquivo do certificado digital (.pfx).", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ProcurarSimpleButton.Focus();
                return false;
            }

            return true;
        }

        /// <summary>O certificado a gravar: lido do arquivo .pfx ou, na alteração sem arquivo, o atual com o novo nome e ativo.</summary>
        private Certificado MontarCertificado()
        {
            // The name is stored trimmed, although DadosValidos only checks that it is not blank.
            string nome = NomeTextEdit.Text.Trim();

            if (Alteracao && string.IsNullOrWhiteSpace(ArquivoTextEdit.Text))
            {
                // Alteration without a file copies the current certificate, keeping its stored
                // password and raw data, and changes only the name and the active flag.
                return new Certificado(IdEmpregador, nome, Certificado.Emissor, Certificado.Serie, Certificado.Assunto, Certificado.Validade,
                                       Certificado.Tipo, AtivoCheckEdit.Checked, Certificado.Senha, Certificado.RawData);
            }

            // An empty password field is passed as an empty string rather than null.
            return CertificadoBLL.MontarCertificado(IdEmpregador, nome, AtivoCheckEdit.Checked, ArquivoTextEdit.Text, SenhaTextEdit.Text ?? string.Empty);
        }

        /// <summary>
        /// Confere o certificado a gravar. Alteração: tem de ser o mesmo certificado. Inclusão e renovação: não pode já estar
        /// cadastrado no empregador e, se vencido, pede confirmação.
        /// </summary>
        private bool CertificadoAceito(Certificado inCertificado)
        {
            // Two certificates count as the same when both the serial number and the issuer match.
            // In inclusion this is always false, because there is no current certificate.
            bool mesmoCertificado = Certificado != null && Certificado.Serie == inCertificado.Serie && Certificado.Emissor == inCertificado.Emissor;

            if (Alteracao)
            {
                // An alteration without a file always passes here, because MontarCertificado
                // copied the serial number and issuer from the current certificate.
                if (!mesmoCertificado)
                {
                    XtraMessageBox.Show("O arquivo informado é de outro certificado. Para trocar o certificado, use a opção Renovar.",
                                        Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return mesmoCertificado;
            }

            // Reached only in renewal, where choosing the file of the certificate being replaced
            // is refused.
            if (mesmoCertificado)
            {
                XtraMessageBox.Show("O arquivo informado é o do certificado atual. Selecione o arquivo do certificado renovado.",
                                    Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Checks against every certificate of the employer, not just the current one, so the
            // same serial number and issuer cannot be saved twice.
            if (CertificadoBLL.BuscarCertificadosEmpregador(IdEmpregador).Exists(p => p.Serie == inCertificado.Serie && p.Emissor == inCertificado.Emissor))
            {
                XtraMessageBox.Show("Este certificado já está cadastrado para o empregador.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // A certificate that is already expired is still saved if the user answers Yes; any
            // other answer cancels the save.
            if (inCertificado.Validade < DateTime.Now &&
                XtraMessageBox.Show($"O certificado informado venceu em {inCertificado.Validade:dd/MM/yyyy}.\r\nDeseja gravá-lo mesmo assim?",
                                    Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
