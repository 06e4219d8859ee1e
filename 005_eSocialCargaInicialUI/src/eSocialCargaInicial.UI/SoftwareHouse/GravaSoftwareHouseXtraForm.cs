/*
 * Edits one SoftwareHouse passed by the caller, either including it or altering it. Load copies
 * its fields into the text boxes and locks the CNPJ on alteration. Gravar strips the CNPJ mask and
 * normalises the phone, then checks the fields in a fixed order and stops at the first failure,
 * with a message and focus on that field. Only after every check passes are the values written
 * back into the same object and sent to Incluir or Alterar. A BLL exception is shown and the form
 * stays open without OK.
 */
using DevExpress.XtraEditors;
using eSocial.BLL;
using eSocial.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace eSocialCargaInicial.UI
{
    /// <summary>
    /// Inclusão ou alteração de uma software house do empregador (ConsultaSoftwareHouseXtraForm). Grava pelo SoftwareHouseBLL
    /// com a operação do S-1000 recebida e fecha com DialogResult.OK.
    /// </summary>
    public partial class GravaSoftwareHouseXtraForm : XtraForm
    {
        #region Construtores

        public GravaSoftwareHouseXtraForm()
        {
            InitializeComponent();
        }

        /// <param name="inSoftwareHouse">Software house com o empregador preenchido (e os dados atuais, na alteração).</param>
        /// <param name="inAlteracao">Alteração (o CNPJ, chave do cadastro, não muda) ou inclusão.</param>
        /// <param name="inOperacaoS1000">Operação do S-1000 gerado pela gravação (1 inclusão, 2 alteração).</param>
        /// <param name="inCnpjsCadastrados">CNPJs já cadastrados no empregador, para recusar repetição na inclusão.</param>
        public GravaSoftwareHouseXtraForm(SoftwareHouse inSoftwareHouse, bool inAlteracao, int inOperacaoS1000, IEnumerable<string> inCnpjsCadastrados) : this()
        {
            SoftwareHouse = inSoftwareHouse;
            Alteracao = inAlteracao;
            OperacaoS1000 = inOperacaoS1000;
            // Masks are stripped so the set holds the same digits-only form as the CNPJ compared
            // in DadosValidos; a null list gives an empty set.
            CnpjsCadastrados = new HashSet<string>((inCnpjsCadastrados ?? Enumerable.Empty<string>()).Select(TratamentoRegex.RemoverMascara));
        }

        #endregion

        #region Atributos

        private static readonly Regex RgxEmail = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        private SoftwareHouse SoftwareHouse { get; }

        private bool Alteracao { get; }

        private int OperacaoS1000 { get; }

        private HashSet<string> CnpjsCadastrados { get; }

        private SoftwareHouseBLL SoftwareHouseBLL = new SoftwareHouseBLL();

        #endregion

        #region Eventos

        private void GravaSoftwareHouseXtraForm_Load(object sender, EventArgs e)
        {
            Text = Alteracao ? "Alterar Software House" : "Incluir Software House";

            // Without a SoftwareHouse the fields stay empty and only the title is set.
            if (SoftwareHouse == null)
            {
                return;
            }

            CnpjTextEdit.Text = SoftwareHouse.Cnpj;
            RazaoSocialTextEdit.Text = SoftwareHouse.RazaoSocial;
            ContatoTextEdit.Text = SoftwareHouse.Contato;
            TelefoneTextEdit.Text = SoftwareHouse.Telefone;
            EmailTextEdit.Text = SoftwareHouse.Email;

            // O CNPJ identifica a software house no cadastro do empregador.
            CnpjTextEdit.ReadOnly = Alteracao;
            // TabStop follows ReadOnly so the tab key skips the locked CNPJ.
            CnpjTextEdit.TabStop = !Alteracao;
        }

        private void GravaSoftwareHouseXtraForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void GravarSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The normalised values are computed before validation, so the checks and the
                // stored values use the same text.
                string cnpj = TratamentoRegex.RemoverMascara(CnpjTextEdit.Text);
                string telefone = NormalizarTelefone(TelefoneTextEdit.Text);

                if (!DadosValidos(cnpj, telefone))
                {
                    return;
                }

                // Writes into the caller's object only after validation passes; if the BLL call
                // then throws, the object already holds the new values.
                SoftwareHouse.Cnpj = cnpj;
                SoftwareHouse.RazaoSocial = RazaoSocialTextEdit.Text.Trim();
                SoftwareHouse.Contato = ContatoTextEdit.Text.Trim();
                SoftwareHouse.Telefone = telefone;
                // A null e-mail text is stored as an empty string.
                SoftwareHouse.Email = (EmailTextEdit.Text ?? string.Empty).Trim();

                if (Alteracao)
                {
                    SoftwareHouseBLL.Alterar(SoftwareHouse, OperacaoS1000);
                }
                else
                {
                    SoftwareHouseBLL.Incluir(SoftwareHouse, OperacaoS1000);
                }

                // DialogResult is set only after the BLL call returns, so the caller reloads only
                // after a successful save.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void VoltarSimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// The checks run in this order, and the first failure decides the message and the focused
        /// field; razão social and contato only need non-blank text.
        /// </summary>
        private bool DadosValidos(string inCnpj, string inTelefone)
        {
            if (!CnpjValido(inCnpj))
            {
                return Recusar("CNPJ inválido.", CnpjTextEdit);
            }

            // Repeats are checked only on inclusion, since on alteration the set already holds
            // this record's own CNPJ.
            if (!Alteracao && CnpjsCadastrados.Contains(inCnpj))
            {
                return Recusar("Software house já cadastrada para o empregador.", CnpjTextEdit);
            }

            if (string.IsNullOrWhiteSpace(RazaoSocialTextEdit.Text))
            {
                return Recusar("Informe a razão social.", RazaoSocialTextEdit);
            }

            if (string.IsNullOrWhiteSpace(ContatoTextEdit.Text))
            {
                return Recusar("Informe o nome do contato.", ContatoTextEdit);
            }

            if (inTelefone == null)
            {
                return Recusar("Telefone inválido: informe o DDD e o número, por exemplo (11) 3333-4444.", TelefoneTextEdit);
            }

            // E-mail is optional: blank text passes, and anything else must match RgxEmail after
            // Trim.
            if (!string.IsNullOrWhiteSpace(EmailTextEdit.Text) && !RgxEmail.IsMatch(EmailTextEdit.Text.Trim()))
            {
                return Recusar("E-mail inválido.", EmailTextEdit);
            }

            return true;
        }

        /// <summary>
        /// Returns false so each check can end with return Recusar(...).
        /// </summary>
        private static bool Recusar(string inMensagem, TextEdit inCampo)
        {
            XtraMessageBox.Show(inMensagem, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            inCampo.Focus();
            return false;
        }

        /// <summary>
        /// Telefone no formato da tabela (dddtelefone || telefone): DDD com 4 dígitos (zeros à esquerda) e o número com 8 ou 9.
        /// Nulo se o texto não tem DDD + número.
        /// </summary>
        private static string NormalizarTelefone(string inTelefone)
        {
            // After RemoverMascara, leading zeros are dropped so a typed trunk zero does not
            // count, and 10 or 11 digits are then prefixed with "00". For example, (11) 3333-4444
            // gives 1133334444, which is ten digits and is stored as 001133334444; 9 or 12 digits
            // give null.
            string digitos = TratamentoRegex.RemoverMascara(inTelefone).TrimStart('0');

            return digitos.Length == 10 || digitos.Length == 11 ? "00" + digitos : null;
        }

        private static bool CnpjValido(string inCnpj)
        {
            // Fourteen characters are required, and a run of one repeated digit is refused, such
            // as all zeros, whose sums are 0 and whose check digits 0 would otherwise pass.
            if (inCnpj.Length != 14 || inCnpj.Distinct().Count() == 1)
            {
                return false;
            }

            // Both passes share this table. The first check digit (tamanho 12) uses the last 12
            // weights, 5 down to 2 and then 9 down to 2. The second (tamanho 13) uses all 13,
            // starting at 6; i + 13 - tamanho picks the offset.
            int[] pesos = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

            for (int tamanho = 12; tamanho <= 13; tamanho++)
            {
                int soma = 0;
                for (int i = 0; i < tamanho; i++)
                {
                    soma += (inCnpj[i] - '0') * pesos[i + 13 - tamanho];
                }

                // A remainder of 0 or 1 gives digit 0, otherwise the digit is 11 minus the
                // remainder: a sum of 235 leaves 4 and gives 7.
                int resto = soma % 11;
                int digito = resto < 2 ? 0 : 11 - resto;

                // Compares the computed digit with the 13th character in the first pass and the
                // 14th in the second.
                if (inCnpj[tamanho] - '0' != digito)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
