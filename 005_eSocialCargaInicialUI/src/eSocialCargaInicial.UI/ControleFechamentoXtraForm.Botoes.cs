/*
 * Handles the buttons and grid edits of the closing-control screen for employers. The closing
 * button runs a chain: it collects the employers marked Transmitir, offers a report of pending
 * payroll sheets, and builds the closing events. For an employer outside the base, a maintenance
 * dialog builds the event; otherwise the events are built after a confirmation question. It then
 * sends each event and refreshes the screen by clicking the refresh button. Every step reads state
 * shared by the partial form: the Empregadores list, IndicativoEmpregador and IndicativoApuracao.
 */
using DevExpress.XtraEditors;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using eSocialCargaInicial.UI.Relatorios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace eSocialCargaInicial.UI
{
    public partial class ControleFechamentoXtraForm : XtraForm
    {
        private void EmpregadoresGridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (IndicativoEmpregador == IndicativoEmpregador.TodosEstabelecimentosBase)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView EmpregadoresGridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            if (EmpregadoresGridView.FocusedColumn.FieldName == EmpregadoresGridView.Columns[1].FieldName)
            {
                // Refreshes the view before the Empregadores list is scanned for ticked rows.
                EmpregadoresGridView.RefreshData();
                EmpregadorControleFechamento focusedEmpregador = (EmpregadorControleFechamento)EmpregadoresGridView.GetFocusedRow();

                List<EmpregadorControleFechamento> selecionados = Empregadores.FindAll(p => p.Transmitir == true);

                if (selecionados.Count == 1 && focusedEmpregador.Id != selecionados[0].Id)
                {
                    EmpregadoresGridView.FocusedColumn.OptionsColumn.ReadOnly = true;
                    XtraMessageBox.Show("Só é possível selecionar um empregador por vez.", Parametro.VersaoBuddywin, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Works on the focused row, not on the Transmitir ticks, so it ignores which employers are
        /// ticked for closing.
        /// </summary>
        private void ConsultarSimpleButton_Click(object sender, EventArgs e)
        {
            EmpregadorControleFechamento empregador = (EmpregadorControleFechamento)EmpregadoresGridView.GetFocusedRow();
            if (empregador == null)
            {
                XtraMessageBox.Show("Selecione um empregador.", Parametro.VersaoBuddywin, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // An employer with no IdEstabelecimentoMatriz counts as not configured and cannot be
            // consulted.
            if (string.IsNullOrEmpty(empregador.IdEstabelecimentoMatriz))
            {
                XtraMessageBox.Show("Só é possível consultar empregadores configurados.", Parametro.VersaoBuddywin, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                // The consultation form opens without blocking this screen. Any exception raised
                // while building it is shown as an error message.
                ConsultaTransmissaoXtraForm consultaTransmissaoXtraForm = new ConsultaTransmissaoXtraForm(empregador);
                consultaTransmissaoXtraForm.Show();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(exception, true), Parametro.VersaoBuddywin, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void FechamentoSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // This static setting lets the b tags in the confirmation question render as bold.
                // It stays on for later message boxes as well.
                XtraMessageBox.AllowHtmlText = true;

                List<EmpregadorControleFechamento> empregadores = Empregadores.FindAll(p => p.Transmitir == true);
                if (empregadores.Count == 0)
                {
                    XtraMessageBox.Show("Selecione um empregador.", Parametro.VersaoBuddywin, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                // Only informs the user. Closing goes ahead whatever answer is given to the
                // pending-sheet question.
                ChecarPossuiFolhasPendentes(empregadores);

                // The outside-base path uses only the first ticked employer, because the grid
                // handler allows just one tick in that mode. Either path may return null when the
                // user cancels, and NotificarFechamento ignores null.
                List<eSocial.Model.Eventos.Suporte.Fechamento> fechamentos = IndicativoEmpregador == IndicativoEmpregador.EstabelecimentoForaBase
                    ? GerarFechamentoEstabelecimentosFora(empregadores[0])
                    : GerarFechamentoEstabelecimentosBase(empregadores);

                NotificarFechamento(fechamentos);
            }
            catch (Exception exception)
            {
                // When there is an inner exception, its message is shown with the P0001: prefix
                // removed. Otherwise the formatted message of the outer exception is shown.
                if (exception.InnerException != null)
                {
                    XtraMessageBox.Show(exception.InnerException.Message.Replace("P0001:", string.Empty), Parametro.VersaoBuddywin, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                XtraMessageBox.Show(Parametro.MensagemErro(exception, true), Parametro.VersaoBuddywin, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Looks up pending sheets for each employer and drops the null results. If nothing
        /// remains, it returns without asking anything. Otherwise the report opens without
        /// blocking, so the caller carries on.
        /// </summary>
        private void ChecarPossuiFolhasPendentes(List<EmpregadorControleFechamento> empregadores)
        {
            List<FolhaPendenteEnvio> folhasPendentes = empregadores
                    .Select(BuscarFolhaPendente)
                    .Where(folha => folha != null)
                    .ToList();

            if (!folhasPendentes.Any())
                return;

            DialogResult resultado = XtraMessageBox.Show(
                "Alguns dos empregadores selecionados possuem folhas de pagamento pendentes de envio. Deseja visualizar?",
                Parametro.VersaoBuddywin,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question);

            if (resultado == DialogResult.Yes)
                new FolhasPendentesEnvioXtraReport(folhasPendentes).Show();
        }

        /// <summary>
        /// Each establishment Id has every match of TratamentoRegex.RgxNaoNumericos removed. The
        /// lookup is monthly only for Mensal; every other apuration value uses the annual lookup.
        /// </summary>
        private FolhaPendenteEnvio BuscarFolhaPendente(EmpregadorControleFechamento empregador)
        {
            List<string> estabelecimentosId = empregador.Estabelecimentos
                    .Select(estabelecimento => TratamentoRegex.RgxNaoNumericos.Replace(estabelecimento.Id, string.Empty))
                    .ToList();

            if (IndicativoApuracao == IndicativoApuracao.Mensal)
                return TabelaEmpregador.BuscarFolhasPendentesMensalEmpregador(empregador.Id, empregador.RazaoSocialMatriz, estabelecimentosId);
            return TabelaEmpregador.BuscarFolhasPendentesAnualEmpregador(empregador.Id, empregador.RazaoSocialMatriz, estabelecimentosId);
        }

        /// <summary>
        /// The Id is passed with the same regex replacement applied. The dialog is modal, so
        /// Fechamento is read only after it closes. A null Fechamento means no event was produced,
        /// and null is returned.
        /// </summary>
        private List<eSocial.Model.Eventos.Suporte.Fechamento> GerarFechamentoEstabelecimentosFora(EmpregadorControleFechamento inEmpregador)
        {
            ManutencaoFechamentoXtraForm manutencaoFechamentoXtraForm = new ManutencaoFechamentoXtraForm(
                TratamentoRegex.RgxNaoNumericos.Replace(inEmpregador.Id, string.Empty),
                inEmpregador.RazaoSocialMatriz,
                inEmpregador.IdEstabelecimentoMatriz,
                inEmpregador.TipoPessoa,
                IndicativoApuracao);

            manutencaoFechamentoXtraForm.ShowDialog();
            if (manutencaoFechamentoXtraForm.Fechamento == null)
            {
                return null;
            }

            return new List<eSocial.Model.Eventos.Suporte.Fechamento>() { manutencaoFechamentoXtraForm.Fechamento };
        }

        /// <summary>
        /// The question uses singular or plural wording based on the employer count. Monthly mode
        /// shows the formatted Parametro.Competencia, and any other mode shows the 13º salário
        /// wording with Parametro.Exercicio. A No answer returns null.
        /// </summary>
        private List<eSocial.Model.Eventos.Suporte.Fechamento> GerarFechamentoEstabelecimentosBase(List<EmpregadorControleFechamento> inEmpregadores)
        {
            string pergunta = string.Empty;

            if (IndicativoApuracao == IndicativoApuracao.Mensal)
            {
                pergunta = inEmpregadores.Count > 1
                        ? $"Confirma a transmissão do evento de fechamento mensal referente a competência <b>{Mascara.Aplicar(TipoMascara.Competencia, Parametro.Competencia)}</b> para os {inEmpregadores.Count} empregadores selecionados?"
                        : $"Confirma a transmissão do evento de fechamento mensal referente a competência <b>{Mascara.Aplicar(TipoMascara.Competencia, Parametro.Competencia)}</b> para o empregador selecionado?";
            }
            else
            {
                pergunta = inEmpregadores.Count > 1
                        ? $"Confirma a transmissão do evento de fechamento anual referente ao <b>13º salário</b> do exercício <b>{Parametro.Exercicio}</b> para os {inEmpregadores.Count} empregadores selecionados?"
                        : $"Confirma a transmissão do evento de fechamento anual referente ao <b>13º salário</b> do exercício <b>{Parametro.Exercicio}</b> para o empregador selecionado?";
            }

            DialogResult resultado = XtraMessageBox.Show(pergunta, Parametro.VersaoBuddywin, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (resultado != DialogResult.Yes)
            {
                return null;
            }

            List<eSocial.Model.Eventos.Suporte.Fechamento> fechamentos = new List<eSocial.Model.Eventos.Suporte.Fechamento>();

            foreach (EmpregadorControleFechamento item in inEmpregadores)
            {
                // Builds one event per employer with the raw Id, the apuration indicator cast to
                // sbyte, and Parametro.Competencia, which is passed in annual mode too.
                fechamentos.Add(new eSocial.Model.Eventos.Suporte.Fechamento(item.Id, (sbyte)IndicativoApuracao, Parametro.Competencia));
            }

            return fechamentos;
        }

        /// <summary>
        /// A null or empty list sends nothing, shows no message and skips the refresh.
        /// </summary>
        private void NotificarFechamento(List<eSocial.Model.Eventos.Suporte.Fechamento> inFechamentos)
        {
            if (inFechamentos == null || inFechamentos.Count == 0)
                return;

            foreach (eSocial.Model.Eventos.Suporte.Fechamento fechamento in inFechamentos)
            {
                // Events are sent one at a time. If one throws, the rest are not sent, and the
                // exception reaches the catch in FechamentoSimpleButton_Click.
                TabelaEmpregador.NotificarFechamento(fechamento);
            }

            XtraMessageBox.Show("Solicitação de transmissão do fechamento dos eventos periódicos enviada." + Environment.NewLine
                + "Consulte o resultado da transmissão na tela de consulta do evento S-1299.",
                Parametro.VersaoBuddywin, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

            // Runs the refresh handler so the grid reloads after the notifications.
            AtualizarSimpleButton.PerformClick();
        }

        /// <summary>
        /// Shows the splash first, then sets the layout visibility, reloads the employers, then the
        /// filter data, then the search lookups. After that it closes the splash and reports an
        /// empty result.
        /// </summary>
        private void AtualizarSimpleButton_Click(object sender, EventArgs e)
        {
            eSocial.BLL.UtilitariosTelaSplash.Show(SplashScreenManager);
            SplashScreenManager.SetWaitFormDescription("Atualizando dados dos empregadores...");

            HabilitarMarcarTodosSimpleButton();

            HabilitarDesmarcarTodosSimpleButton();

            BuscarEmpregadoresControleFechamento();

            BuscarEmpregadoresFiltroControleFechamento();

            CarregarSearchLookUpEdits();

            eSocial.BLL.UtilitariosTelaSplash.Close(SplashScreenManager);

            if (Empregadores.Count == 0)
            {
                // Insert(2, "/") puts a slash after the first two characters of Competencia, so a
                // six-character value displays as two characters, a slash, and four characters.
                // Competencia needs at least two characters, or Insert throws.
                XtraMessageBox.Show("Nenhum empregador encontrado na base de dados para a competência " + Parametro.Competencia.Insert(2, "/") + " com os filtros aplicados.",
                Parametro.VersaoBuddywin, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void HabilitarMarcarTodosSimpleButton()
        {
            MarcarTodosLayoutControlItem.Visibility = IndicativoEmpregador == IndicativoEmpregador.TodosEstabelecimentosBase ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void HabilitarDesmarcarTodosSimpleButton()
        {
            // Unmark-all follows the same visibility rule as mark-all.
            DesmarcarTodosLayoutControlItem.Visibility = IndicativoEmpregador == IndicativoEmpregador.TodosEstabelecimentosBase ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
