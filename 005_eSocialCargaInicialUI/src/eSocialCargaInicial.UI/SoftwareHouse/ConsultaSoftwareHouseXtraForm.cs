/*
 * Lists one employer's software houses in a grid and keeps that list up to date. Incluir and
 * Alterar open GravaSoftwareHouseXtraForm with a fresh SoftwareHouse, and Excluir deletes the
 * focused row through SoftwareHouseBLL after a Yes/No question. The employer id, head-office name
 * and head-office establishment received by the constructor are copied into each SoftwareHouse
 * handed on, and OperacaoS1000 goes with every change. BuscarSoftwareHouses reloads the grid on
 * Load, on F5 or Atualizar, after a dialog closes with OK and after every delete attempt. Its list
 * also supplies the CNPJs the edit form checks for repeats.
 */
using DevExpress.XtraEditors;
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace eSocialCargaInicial.UI
{
    /// <summary>
    /// Cadastro das software houses de um empregador (tabela softwarehouseesocial). Incluir e alterar chamam a tg_esocial_1000,
    /// que põe na fila um S-1000 do empregador: inclusão enquanto o S-1000 não foi aceito pelo eSocial, alteração depois.
    /// </summary>
    public partial class ConsultaSoftwareHouseXtraForm : XtraForm
    {
        #region Construtores

        /// <summary>
        /// Leaves the employer values null and StatusS1000 at its default; only the four-argument
        /// constructor sets them.
        /// </summary>
        public ConsultaSoftwareHouseXtraForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs before the values
        /// are stored.
        /// </summary>
        public ConsultaSoftwareHouseXtraForm(string inIdEmpregador, string inRazaoSocialMatriz, string inIdEstabelecimentoMatriz, StatusControleEvento inStatusS1000) : this()
        {
            IdEmpregador = inIdEmpregador;
            RazaoSocialMatriz = inRazaoSocialMatriz;
            IdEstabelecimentoMatriz = inIdEstabelecimentoMatriz;
            StatusS1000 = inStatusS1000;
        }

        #endregion

        #region Atributos

        /// <summary>
        /// Get-only properties, fixed by the constructor for the form's lifetime, so OperacaoS1000
        /// cannot change between one operation and the next.
        /// </summary>
        private string IdEmpregador { get; }

        private string RazaoSocialMatriz { get; }

        private string IdEstabelecimentoMatriz { get; }

        private StatusControleEvento StatusS1000 { get; }

        /// <summary>
        /// Operação do S-1000 gerado ao incluir ou alterar uma software house (parâmetro p_operacao da tg_esocial_1000):
        /// 2 (alteração) se o S-1000 do empregador já foi aceito pelo eSocial; senão 1 (inclusão).
        /// </summary>
        private int OperacaoS1000 => StatusS1000 == StatusControleEvento.Sucesso || StatusS1000 == StatusControleEvento.SucessoComAdvertencia ? 2 : 1;

        private SoftwareHouseBLL SoftwareHouseBLL = new SoftwareHouseBLL();

        /// <summary>
        /// Replaced by each successful load; a failed load leaves the previous list in place, both
        /// here and in the grid.
        /// </summary>
        private List<SoftwareHouse> SoftwareHouses = new List<SoftwareHouse>();

        #endregion

        #region Eventos

        private void ConsultaSoftwareHouseXtraForm_Load(object sender, EventArgs e)
        {
            // The masked id is only for display; the raw IdEmpregador is what goes into each
            // SoftwareHouse and to the BLL.
            IdEmpregadorTextEdit.Text = Mascara.IdEmpregador(IdEmpregador);
            RazaoSocialMatrizTextEdit.Text = RazaoSocialMatriz;
            Text += " - " + Mascara.IdEmpregador(IdEmpregador) + " - " + RazaoSocialMatriz;
            AvisoLabelControl.Text = OperacaoS1000 == 2
                ? "Incluir, alterar ou excluir uma software house gera um evento S-1000 de alteração do empregador."
                : "Incluir, alterar ou excluir uma software house gera de novo o evento S-1000 (inclusão) do empregador, que ainda não foi aceito pelo eSocial.";
            BuscarSoftwareHouses();
        }

        /// <summary>
        /// F5 goes through PerformClick so it takes the same path as the Atualizar button.
        /// </summary>
        private void ConsultaSoftwareHouseXtraForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.F5:
                    AtualizarSimpleButton.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Double click reuses Alterar, so with no focused row it only shows the selection message.
        /// </summary>
        private void SoftwareHousesGridView_DoubleClick(object sender, EventArgs e)
        {
            AlterarSimpleButton.PerformClick();
        }

        private void IncluirSimpleButton_Click(object sender, EventArgs e)
        {
            SoftwareHouse softwareHouse = new SoftwareHouse
            {
                IdEmpregador = IdEmpregador,
                RazaoSocialMatrizEmpregador = RazaoSocialMatriz,
                IdEstabelecimentoMatriz = IdEstabelecimentoMatriz
            };

            // Select is lazy; the CNPJs are read when the edit form's constructor builds its set,
            // before the dialog opens.
            using (GravaSoftwareHouseXtraForm form = new GravaSoftwareHouseXtraForm(softwareHouse, false, OperacaoS1000, SoftwareHouses.Select(p => p.Cnpj)))
            {
                // Reloads only on OK, which the edit form sets after the BLL call returns; Escape
                // or Voltar leave the grid as it is.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    BuscarSoftwareHouses();
                }
            }
        }

        private void AlterarSimpleButton_Click(object sender, EventArgs e)
        {
            SoftwareHouse selecionada = SoftwareHouseSelecionada();
            if (selecionada == null)
            {
                return;
            }

            // Copies the selected row into a new object, so the dialog writing its fields, even
            // when the save then fails, leaves the grid's row untouched.
            SoftwareHouse softwareHouse = new SoftwareHouse
            {
                IdEmpregador = IdEmpregador,
                RazaoSocialMatrizEmpregador = RazaoSocialMatriz,
                IdEstabelecimentoMatriz = IdEstabelecimentoMatriz,
                Cnpj = selecionada.Cnpj,
                RazaoSocial = selecionada.RazaoSocial,
                Contato = selecionada.Contato,
                Telefone = selecionada.Telefone,
                Email = selecionada.Email
            };

            // The CNPJ list includes this row's own CNPJ; the edit form checks for repeats only
            // when including, so this does not block the save.
            using (GravaSoftwareHouseXtraForm form = new GravaSoftwareHouseXtraForm(softwareHouse, true, OperacaoS1000, SoftwareHouses.Select(p => p.Cnpj)))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    BuscarSoftwareHouses();
                }
            }
        }

        private void ExcluirSimpleButton_Click(object sender, EventArgs e)
        {
            SoftwareHouse softwareHouse = SoftwareHouseSelecionada();
            if (softwareHouse == null)
            {
                return;
            }

            // Any answer but Yes cancels before SoftwareHouseBLL is called.
            if (XtraMessageBox.Show($"Excluir a software house \"{softwareHouse.Cnpj} - {softwareHouse.RazaoSocial}\"?", Parametro.VersaoIxsatro,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // Sets the head-office establishment on the grid's own row object before passing
                // it to Excluir.
                softwareHouse.IdEstabelecimentoMatriz = IdEstabelecimentoMatriz;
                SoftwareHouseBLL.Excluir(softwareHouse, OperacaoS1000);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs after a failed delete as well, so the grid is rebuilt from SoftwareHouseBLL
            // either way.
            BuscarSoftwareHouses();
        }

        private void AtualizarSimpleButton_Click(object sender, EventArgs e)
        {
            BuscarSoftwareHouses();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// UtilitariosTelaSplash.Close is called at least twice per load, once in the try or the
        /// catch and once more in finally.
        /// </summary>
        private void BuscarSoftwareHouses()
        {
            try
            {
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SoftwareHouses = BuscarSoftwareHousesEmpregador();
                SoftwareHousesGridControl.DataSource = SoftwareHouses;
                SoftwareHousesGridControl.RefreshDataSource();
                SoftwareHousesGridView.BestFitColumns();
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        /// <summary>
        /// Only NullReferenceException becomes an empty list; any other exception reaches
        /// BuscarSoftwareHouses, which shows it and keeps the previous list.
        /// </summary>
        private List<SoftwareHouse> BuscarSoftwareHousesEmpregador()
        {
            try
            {
                return SoftwareHouseBLL.BuscarSoftwareHouses(IdEmpregador, RazaoSocialMatriz, IdEstabelecimentoMatriz);
            }
            catch (NullReferenceException)
            {
                // SoftwareHouseDAL.BuscarSoftwareHouses devolve null quando o empregador não tem software house, e o BLL percorre esse null.
                return new List<SoftwareHouse>();
            }
        }

        private SoftwareHouse SoftwareHouseSelecionada()
        {
            // as gives null both when no row is focused and when the focused row is not a
            // SoftwareHouse; callers stop on null after the message.
            SoftwareHouse softwareHouse = SoftwareHousesGridView.GetFocusedRow() as SoftwareHouse;

            if (softwareHouse == null)
            {
                XtraMessageBox.Show("Selecione uma software house.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return softwareHouse;
        }

        #endregion
    }
}
