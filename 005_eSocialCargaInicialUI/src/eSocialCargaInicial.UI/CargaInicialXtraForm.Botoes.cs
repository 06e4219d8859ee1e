/*
 * These are the button handlers of the initial-load form. They open a consultation for the focused
 * employer, build an occurrences report, reload the grid, open the schedule page, and clear or
 * remove the transmission history of employers for one environment. Before a send, helper methods
 * filter the caller's selected list. The phase checks uncheck failing employers (Transmitir =
 * false) in the shared Empregadores list and remove them from the selection. The environment check
 * appends warnings to a confirmation question passed by ref. Production clears need a password
 * prompt and a yes/no dialog. Homologation removal also needs a certificate and a transmitter
 * number, both kept in Parametro.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using eSocial.Model;
using eSocial.Model.Empregadores;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Collections.Generic;
using eSocialCargaInicial.UI.CustomizacaoControles;
using eSocial.Model.Enumeraveis;
using eSocial.BLL;
using System.Diagnostics;
using static eSocial.Model.TratamentoRegex;
using eSocialCargaInicial.UI.Relatorios;

using DevExpress.XtraGrid.Views.Base;

using SplashScreenManager = DevExpress.XtraSplashScreen.SplashScreenManager;

namespace eSocialCargaInicial.UI
{
    public partial class CargaInicialXtraForm : XtraForm
    {

        #region Métodos

        /// <summary>
        /// Filters the selection only when the phase 1 checkbox is checked, eSocial started in this
        /// database and the environment is Production. In any other combination the list is left
        /// untouched. Invalid employers are removed from the list passed in, so the caller sees the
        /// filtered selection afterwards.
        /// </summary>
        private void VerificarEmpregadoresInvalidosFaseamento1(List<EmpregadorCargaInicial> inEmpregadoresSelecionados)
        {
            if (Faseamento1CheckEdit.Checked && Parametro.OrigemInicioEsocial == OrigemInicioEsocial.IniciouNessaBaseDados && Parametro.TipoAmbiente == TipoAmbiente.Producao)
            {
                // An employer fails when it is not an individual MEI employer and its competence
                // is not valid for phase 1, given the matrix opening date and group. MEI employers
                // are never dropped here.
                List<EmpregadorCargaInicial> empregadoresInvalidos = inEmpregadoresSelecionados.FindAll(p => !TabelaEmpregadorBLL.EmpregadorPessoaFisicaMEI(p.IdEstabelecimentoMatriz) && !CronogramaBLL.CompetenciaValidaTransmitirFaseamento1(p.DataAberturaReceitaEstabelecimentoMatriz, p.GrupoEstabelecimentoMatriz));
                if (empregadoresInvalidos.Count > 0)
                {
                    // The rule text uses <b> tags, which the XtraMessageBox shown later renders as
                    // bold.
                    string mensagem = "Regras para transmissão do Faseamento 1:\r\n";
                    mensagem += "- Empregadores cujo a data de abertura da matriz seja <b>menor</b> que a data inicial da fase 1 do seu respectivo grupo deverão transmitir nos meses referentes ao faseamento 1.\r\n";
                    mensagem += "- Empregadores cujo a data de abertura da matriz seja <b>igual ou posterior</b> a data inicial da fase 1 do seu respectivo grupo deverão transmitir no mês referente a sua abertura.\r\n";
                    mensagem += "- Empregadores abertos após o término de todos os faseamentos deverão transmitir no mês referente a sua abertura.\r\n\r\n";

                    RemoverEmpregadoresInvalidos(mensagem, empregadoresInvalidos, inEmpregadoresSelecionados);
                }
            }
        }

        /// <summary>
        /// Runs only with the phase 2 checkbox checked. Each selected employer must have phase 1
        /// concluded according to TabelaEmpregadorBLL, looked up by its Id.
        /// </summary>
        private void VerificarEmpregadoresInvalidosFaseamento2(List<EmpregadorCargaInicial> inEmpregadoresSelecionados)
        {
            if (Faseamento2CheckEdit.Checked)
            {
                List<EmpregadorCargaInicial> empregadoresInvalidos = inEmpregadoresSelecionados.FindAll(empregador => !TabelaEmpregadorBLL.EmpregadorConcluiuFaseamento1(empregador.Id));
                if (empregadoresInvalidos.Count > 0)
                {
                    string mensagem = "É necessário concluir o Faseamento 1 do empregador para transmitir o Faseamento 2.\r\n\r\n";

                    RemoverEmpregadoresInvalidos(mensagem, empregadoresInvalidos, inEmpregadoresSelecionados);
                }
            }
        }

        /// <summary>
        /// Shared by both phase checks; it mutates both lists. The note is singular or plural: with
        /// two invalid employers the plural sentence is appended, then two lines of the form "Id -
        /// RazaoSocialMatriz". The splash is closed before the modal message, and the grid is
        /// refreshed at the end so the cleared Transmitir checkboxes show.
        /// </summary>
        public void RemoverEmpregadoresInvalidos(string inMensagem, List<EmpregadorCargaInicial> inEmpregadoresInvalidos, List<EmpregadorCargaInicial> inEmpregadoresSelecionados)
        {
            inMensagem += inEmpregadoresInvalidos.Count > 1 ? "Os empregadores abaixo não terão seus eventos enviados por não atenderem ao menos um dos requisitos acima.\r\n" : "O empregador abaixo não terá seus eventos enviados por não atender ao menos um dos requisitos acima.\r\n";
            foreach (EmpregadorCargaInicial empregador in inEmpregadoresInvalidos)
            {
                // Matching is by Id, not by reference, so every entry in Empregadores with that Id
                // is unchecked, even if the invalid object is a different instance.
                Empregadores.FindAll(p => p.Id == empregador.Id).ForEach(x => x.Transmitir = false);
                inMensagem += empregador.Id + " - " + empregador.RazaoSocialMatriz + "\n";
                inEmpregadoresSelecionados.Remove(empregador);
            }

            UtilitariosTelaSplash.Close(SplashScreenManager);

            XtraMessageBox.Show(inMensagem, Parametro.VersaoIxsatro,
                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            EmpregadoresGridView.RefreshData();
        }

        /// <summary>
        /// Returns the employers whose own environment is ProducaoRestrita: they already have
        /// homologation history, which a production send will delete. Employers with TipoAmbiente
        /// None only add a warning that homologation will no longer be possible. Outside Production
        /// the returned list is empty and inPergunta is unchanged.
        /// </summary>
        private List<EmpregadorCargaInicial> VerificarTipoAmbienteEmpregadores(List<EmpregadorCargaInicial> inEmpregadores, ref string inPergunta)
        {
            List<EmpregadorCargaInicial> empregadoresMudarStatus = new List<EmpregadorCargaInicial>();
            if (Parametro.TipoAmbiente == TipoAmbiente.Producao)
            {
                List<string> empregadoresAlterarStatus = new List<string>();
                foreach (EmpregadorCargaInicial empregador in inEmpregadores)
                {
                    if (empregador.TipoAmbiente == TipoAmbiente.ProducaoRestrita)
                    {
                        empregadoresMudarStatus.Add(empregador);
                    }
                    else if (empregador.TipoAmbiente == TipoAmbiente.None)
                    {
                        empregadoresAlterarStatus.Add(empregador.Id);
                    }
                }
                // Only the None group triggers this warning. The ProducaoRestrita group gets its
                // own message below.
                if (empregadoresAlterarStatus.Count > 0)
                {
                    int todosEmpregadores = inEmpregadores.Count;
                    // With 3 selected and 2 of them None, the text reads "2 dos 3 empregadores".
                    // If only one is selected, or all selected are None, the generic sentence is
                    // used.
                    if (todosEmpregadores > 1 && empregadoresAlterarStatus.Count != todosEmpregadores)
                        inPergunta += "\n\n<b>Aviso:</b> Ao iniciar a transmissão no ambiente de Produção para " + empregadoresAlterarStatus.Count + " dos " + todosEmpregadores + " empregadores selecionados, não será mais possível transmitir no ambiente de Homologação.";
                    else
                        inPergunta += "\n\n<b>Aviso:</b> Ao iniciar a transmissão no ambiente de Produção, não será mais possível transmitir no ambiente de Homologação.";
                }
                if (empregadoresMudarStatus.Count > 0)
                {
                    // Builds one "- Id" line per employer for the plural message.
                    string empregadores = string.Empty;
                    foreach (EmpregadorCargaInicial empregador in empregadoresMudarStatus)
                    {
                        empregadores += "- " + empregador.Id + "\n";
                    }
                    if (empregadoresMudarStatus.Count > 1)
                    {
                        inPergunta += "\n\n<b>Aviso:</b> Os empregadores abaixo já possuem registro de transmissão no ambiente de Homologação. Ao autorizar o envio no ambiente de Produção estes registros\n";
                        inPergunta += "serão excluídos e não será mais possível enviar no ambiente de Homologação.\n";
                        inPergunta += empregadores;
                    }
                    else
                    {
                        // In the single-employer case the "- " prefix and newline are stripped, so
                        // "- Id\n" becomes just the Id, inlined in the sentence.
                        empregadores = empregadores.Replace("- ", string.Empty).Replace("\n", string.Empty);
                        inPergunta += "\n\n<b>Aviso:</b> O empregador " + empregadores + " já possui registro de transmissão no ambiente de Homologação. Ao autorizar o envio no ambiente de Produção estes registros\n";
                        inPergunta += "serão excluídos e não será mais possível enviar no ambiente de Homologação.";
                    }
                }
            }
            return empregadoresMudarStatus;
        }

        /// <summary>
        /// Clears every given employer in turn, each under its own splash screen captioned with the
        /// masked Id. The splash is closed after each employer, so none stays open between
        /// iterations.
        /// </summary>
        private void LimparBase(List<EmpregadorCargaInicial> inEmpregadores, TipoAmbiente inTipoAmbiente)
        {
            foreach (EmpregadorCargaInicial empregador in inEmpregadores)
            {
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormCaption(Mascara.IdEmpregador(empregador.Id));
                SplashScreenManager.SetWaitFormDescription("Limpando transmissões...");
                TabelaEmpregadorBLL.LimparBancoDados(empregador, inTipoAmbiente);
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        /// <summary>
        /// Matches selected employers to cleared ones by Id and resets their in-memory state to
        /// environment None and S1000 status NaoEnviado. They then appear as never sent without a
        /// reload.
        /// </summary>
        private static void ResetarEmpregadoresLimpos(List<EmpregadorCargaInicial> empregadoresSelecionados, List<EmpregadorCargaInicial> empregadoresLimparBase)
        {
            empregadoresSelecionados
                .FindAll(empSelecionado => empregadoresLimparBase.Any(empLimpo => empLimpo.Id == empSelecionado.Id))
                .ForEach(empSelecionado =>
                {
                    empSelecionado.TipoAmbiente = TipoAmbiente.None;
                    empSelecionado.StatusControleS1000 = StatusControleEvento.NaoEnviado;
                });
        }

        /// <summary>
        /// Returns the employers that have at least one establishment flagged
        /// FilialComMatrizForaComProcuracao and whose S1000 has not yet succeeded. An empty input
        /// gives an empty result.
        /// </summary>
        private List<EmpregadorCargaInicial> VerificarEmpregadoresComFilialAutorizada(List<EmpregadorCargaInicial> inEmpregadores)
        {
            List<EmpregadorCargaInicial> empregadoresSemValidacao = new List<EmpregadorCargaInicial>();
            foreach (EmpregadorCargaInicial empregador in inEmpregadores)
            {
                if (ExisteFilialAutorizada(empregador) && PrimeiroEnvio(empregador))
                {
                    empregadoresSemValidacao.Add(empregador);
                }
            }
            return empregadoresSemValidacao;
        }

        private bool ExisteFilialAutorizada(EmpregadorCargaInicial inEmpregador)
        {
            // List.Find returns null when no establishment matches, so a null result means no
            // authorized branch.
            return inEmpregador.Estabelecimentos.Find(p => p.IndicativoMatriz == IndicativoMatriz.FilialComMatrizForaComProcuracao) != null;
        }

        private bool PrimeiroEnvio(EmpregadorCargaInicial inEmpregador)
        {
            // Any status other than Sucesso or SucessoComAdvertencia counts as a first send,
            // including NaoEnviado and error statuses.
            return inEmpregador.StatusControleS1000 != StatusControleEvento.Sucesso && inEmpregador.StatusControleS1000 != StatusControleEvento.SucessoComAdvertencia;
        }

        #endregion

        #region Events

        /// <summary>
        /// Works on the focused grid row, not on the Transmitir checkboxes used by the other
        /// buttons.
        /// </summary>
        private void ConsultarSimpleButton_Click(object sender, EventArgs e)
        {
            EmpregadorCargaInicial empregador = (EmpregadorCargaInicial)EmpregadoresGridView.GetFocusedRow();
            if (empregador == null)
            {
                XtraMessageBox.Show("Selecione um empregador.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // An employer without a matrix establishment Id is treated as not configured and
            // cannot be consulted.
            if (string.IsNullOrEmpty(empregador.IdEstabelecimentoMatriz))
            {
                XtraMessageBox.Show("Só é possível consultar empregadores configurados.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                // The form is shown modelessly, so this handler returns at once. The phase 2 flag
                // and this form are handed to it.
                ConsultaTransmissaoXtraForm consultaTransmissaoForm = new ConsultaTransmissaoXtraForm(empregador, Faseamento2CheckEdit.Checked, this);
                consultaTransmissaoForm.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the occurrences report for every checked employer. Only transmissions with at
        /// least one occurrence are kept.
        /// </summary>
        private void RelatorioOcorrenciasSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<EmpregadorCargaInicial> empregadoresSelecionados = Empregadores.FindAll(p => p.Transmitir);
                if (empregadoresSelecionados.Count == 0)
                {
                    XtraMessageBox.Show("Selecione um empregador.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                UtilitariosTelaSplash.Show(SplashScreenManager);

                // The nine event tables queried for each employer; adding a table here adds it to
                // the report.
                List<string> tabelas = new List<string>() { "S1000", "S1005", "S1010", "S1020", "S1030", "S1050", "S1070", "S2200", "S2300" };
                List<ConsultaEvento> consultasEventos = new List<ConsultaEvento>();

                foreach (EmpregadorCargaInicial empregador in empregadoresSelecionados)
                {
                    List<ConsultaEvento> transmissoesEmpregador = new List<ConsultaEvento>();
                    foreach (string tabela in tabelas)
                    {
                        // The Id is passed with all non-digit characters removed by
                        // RgxNaoNumericos, so a masked Id becomes digits only.
                        transmissoesEmpregador.AddRange(TabelaEmpregadorBLL.BuscarTransmissoesPorTabela(tabela, RgxNaoNumericos.Replace(empregador.Id, string.Empty), empregador.RazaoSocialMatriz, false, false));
                    }
                    consultasEventos.AddRange(transmissoesEmpregador.FindAll(p => p.Ocorrencias.Count > 0));
                }

                UtilitariosTelaSplash.Close(SplashScreenManager);

                if (consultasEventos.Count == 0)
                {
                    // Chooses singular or plural wording from the number of checked employers.
                    XtraMessageBox.Show("Não foram encontradas ocorrências para " + (empregadoresSelecionados.Count == 1 ? "o empregador selecionado." : "os empregadores selecionados."), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                OcorrenciasEventoXtraReport ocorrenciasEventoReport = new OcorrenciasEventoXtraReport(consultasEventos);
                ocorrenciasEventoReport.Show();
            }
            catch (Exception ex)
            {
                // Closes the splash in case the failure happened while it was shown.
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consistency is run on the checked employer Ids before the reload, so the data reloaded
        /// afterwards reflects it. LimparEmpregadorSimpleButton_Click also runs this handler
        /// through PerformClick.
        /// </summary>
        private void AtualizarSimpleButton_Click(object sender, EventArgs e)
        {
            UtilitariosTelaSplash.Show(SplashScreenManager);
            SplashScreenManager.SetWaitFormDescription("Atualizando dados dos empregadores...");

            List<string> idEmpregadores = Empregadores.Where(p => p.Transmitir).Select(p => p.Id).ToList();
            TabelaEmpregadorBLL.ConsistirCargaInicial(idEmpregadores);

            // Reloads the employer list, the filter list and the lookups in that order.
            // Empregadores is rebuilt, so earlier references to its items may be stale afterwards.
            BuscarEmpregadoresCargaInicial();
            BuscarEmpregadoresFiltroCargaInicial();
            CarregarSearchLookUpEdits();
            UtilitariosTelaSplash.Close(SplashScreenManager);

            if (Empregadores.Count == 0)
            {
                // Insert(2, "/") puts a slash after the first two characters of the competence for
                // display.
                XtraMessageBox.Show("Nenhum empregador encontrado na base de dados para a competência " + Parametro.Competencia.Insert(2, "/") + " com os filtros aplicados.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void CronogramaSimpleButton_Click(object sender, EventArgs e)
        {
            string url = "https://www.gov.br/esocial/pt-br/acesso-ao-sistema/cronograma-de-implantacao";
            Process.Start(url);
        }

        /// <summary>
        /// Behaves by Parametro.TipoAmbiente. In Production it clears the local history after a
        /// password and confirmation. Otherwise it removes the employers from the eSocial
        /// homologation base, which needs a certificate and a transmitter number. Every early
        /// return skips the final refresh.
        /// </summary>
        private void LimparEmpregadorSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<EmpregadorCargaInicial> empregadoresSelecionados = Empregadores.FindAll(p => p.Transmitir);
                int numeroEmpregadores = empregadoresSelecionados.Count;
                // numeroEmpregadores is captured once and reused for the singular or plural
                // wording of the question, splash and result texts.
                if (empregadoresSelecionados.Count == 0)
                {
                    XtraMessageBox.Show("Selecione um empregador.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Parametro.TipoAmbiente == TipoAmbiente.Producao)
                {
                    // A wrong password re-prompts. Only cancelling the prompt returns here.
                    if (!SenhaLimpezaBaseValida()) return;
                    string pergunta = numeroEmpregadores > 1 ? $"Confirma a limpeza do histórico de transmissões dos eventos para o ambiente de <b>Produção</b> dos {numeroEmpregadores} empregadores selecionados?" : "Confirma a limpeza do histórico de transmissões dos eventos para o ambiente de <b>Produção</b> do empregador selecionado?";
                    pergunta += "\r\n\r\n<b>ATENÇÃO:</b> Esse processo é irreversível.";
                    DialogResult dialogResult = XtraMessageBox.Show(pergunta, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dialogResult != DialogResult.Yes) return;
                    LimparBase(empregadoresSelecionados, TipoAmbiente.Producao);
                    XtraMessageBox.Show("Limpeza concluída.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    string pergunta = numeroEmpregadores > 1 ? $"Confirma a remoção dos {numeroEmpregadores} empregadores selecionados do ambiente de <b>Homologação</b> do eSocial?" : "Confirma a remoção do empregador selecionado do ambiente de <b>Homologação</b> do eSocial?";
                    pergunta += "\r\n\r\n<b>Obs.:</b> Ao remover, o histórico de transmissões da aplicação também será limpo.";
                    DialogResult dialogResult = XtraMessageBox.Show(pergunta, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dialogResult != DialogResult.Yes) return;

                    // The certificate dialog is disposed right after closing. The choice is read
                    // back from Parametro.Certificado, and null means none was chosen.
                    using (SelecaoCertificadoXtraForm selecaoCertificadoForm = new SelecaoCertificadoXtraForm())
                    {
                        selecaoCertificadoForm.ShowDialog();
                    }
                    if (Parametro.Certificado == null) return;

                    // The transmitter prompt only appears when no number is stored yet. If the
                    // user cancels, it stays empty and the removal is aborted.
                    SolicitarIdeTransmissor();
                    if (string.IsNullOrEmpty(Parametro.IdeTransmissor)) return;

                    UtilitariosTelaSplash.Show(SplashScreenManager);
                    SplashScreenManager.SetWaitFormDescription("Removendo " + (numeroEmpregadores > 1 ? "empregadores" : "empregador") + "...");
                    // The BLL returns one entry per employer it processed, carrying an Excluido
                    // flag and optional Ocorrencias.
                    List<EmpregadorCargaInicial> empregadoresExcluidos = TabelaEmpregadorBLL.ExcluirEmpregadoresBaseEsocial(empregadoresSelecionados);
                    UtilitariosTelaSplash.Close(SplashScreenManager);

                    // Employers with Excluido false are listed by masked Id as failures. If there
                    // are none, a single success message is shown.
                    List<EmpregadorCargaInicial> empregadorErroExcluir = empregadoresExcluidos.FindAll(p => !p.Excluido);
                    string mensagem = string.Empty;
                    if (empregadorErroExcluir.Count == 0)
                    {
                        mensagem = numeroEmpregadores > 1 ? "Empregadores removidos do ambiente de Homologação com sucesso!" : "Empregador removido do ambiente de Homologação com sucesso!";
                    }
                    else
                    {
                        mensagem = empregadorErroExcluir.Count > 1 ? "Não foi possível remover os empregadores abaixo:\r\n" : "Não foi possível remover o empregador abaixo:\r\n";
                        foreach (EmpregadorCargaInicial empregador in empregadorErroExcluir)
                        {
                            mensagem += "- " + Mascara.IdEmpregador(empregador.Id) + "\r\n";
                        }
                    }
                    XtraMessageBox.Show(mensagem, Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Validation occurrences are reported separately from the Excluido flag.
                    // Ocorrencias may be null, so it is checked before Count.
                    List<EmpregadorCargaInicial> empregadoresValidacaoExcluir = empregadoresExcluidos.FindAll(p => p.Ocorrencias != null && p.Ocorrencias.Count > 0);
                    if (empregadoresValidacaoExcluir.Count > 0)
                    {
                        RelatarFalhasValidacao(empregadoresValidacaoExcluir);
                    }
                }
                // Reached after either branch completes, reloading the grid from the database.
                AtualizarSimpleButton.PerformClick();
            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Show() is called after the error message so the form is visible again.
                Show();
            }
        }

        /// <summary>
        /// Clears the production history of every employer returned by the BLL, ignoring the grid
        /// selection and Parametro.TipoAmbiente. It uses the same password and confirmation gate as
        /// the per-employer clear.
        /// </summary>
        private void LimparBaseSimpleButton_Click(object sender, EventArgs e)
        {
            if (!SenhaLimpezaBaseValida()) return;
            string pergunta = "Confirma a limpeza do histórico de transmissões dos eventos para o ambiente de <b>Produção</b> de <b>TODOS</b> os empregadores?";
            pergunta += "\r\n\r\n<b>ATENÇÃO:</b> Esse processo é irreversível.";
            DialogResult dialogResult = XtraMessageBox.Show(pergunta, Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dialogResult != DialogResult.Yes) return;
            UtilitariosTelaSplash.Show(SplashScreenManager);
            SplashScreenManager.SetWaitFormDescription("Buscando empregadores...");
            List<EmpregadorCargaInicial> todosEmpregadores = TabelaEmpregadorBLL.BuscarEmpregadoresProducaoLimparBase();
            UtilitariosTelaSplash.Close(SplashScreenManager);
            LimparBase(todosEmpregadores, TipoAmbiente.Producao);
            XtraMessageBox.Show("Limpeza concluída.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Asks for the certificate holder's registration number only when none is stored. Only
        /// digits are kept: "12.345.678/0001-90" becomes "12345678000190". If the user cancels,
        /// XtraInputBox returns null and Parametro.IdeTransmissor keeps its previous value.
        /// </summary>
        private void SolicitarIdeTransmissor()
        {
            if (string.IsNullOrEmpty(Parametro.IdeTransmissor))
            {
                // The regex mask follows the CNPJ layout NN.NNN.NNN/NNNN-NN, so the stored value
                // has 14 digits.
                XtraInputBoxArgs xtraInputBoxArgs = ConfigurarInputBoxIdeTransmissor("Informe o número de inscrição do titular do certificado.",
                                                                                     "([0-9]{2}\\.[0-9]{3}\\.[0-9]{3}\\/[0-9]{4}\\-[0-9]{2})", "Número de inscrição inválido.");

                object obj = XtraInputBox.Show(xtraInputBoxArgs);
                if (obj == null)
                {
                    return;
                }

                Parametro.IdeTransmissor = RgxNaoNumericos.Replace(obj.ToString(), string.Empty);
            }
        }

        /// <summary>
        /// Builds the input box with a ValidateTextEdit as editor. Its Tag carries the error text
        /// for invalid input. Placeholders show as '_', and IgnoreMaskBlank false means an
        /// incomplete entry does not satisfy the mask.
        /// </summary>
        private XtraInputBoxArgs ConfigurarInputBoxIdeTransmissor(string inMensagem, string inMascara, string inMensagemErro)
        {
            XtraInputBoxArgs xtraInputBoxArgs = new XtraInputBoxArgs
            {
                Caption = Parametro.VersaoIxsatro,
                Owner = this,
                Prompt = inMensagem,
                DefaultResponse = string.Empty
            };

            ValidateTextEdit idEmpregadorTextEdit = new ValidateTextEdit
            {
                Properties =
                {
                    Mask =
                    {
                        MaskType = MaskType.RegEx,
                        ShowPlaceHolders = true,
                        PlaceHolder = '_',
                        IgnoreMaskBlank = false,
                        EditMask = inMascara
                    }
                },
                Tag = inMensagemErro
            };

            xtraInputBoxArgs.Editor = idEmpregadorTextEdit;

            return xtraInputBoxArgs;
        }

        /// <summary>
        /// Returns false only when the prompt is cancelled and true only on an exact match. After
        /// each wrong entry it warns and calls itself again, so it returns only after cancel or the
        /// correct password.
        /// </summary>
        private bool SenhaLimpezaBaseValida()
        {
            XtraInputBoxArgs xtraInputBoxArgs = ConfigurarInputBoxSenha("Digite a senha de confirmação.", '•');

            object senha = XtraInputBox.Show(xtraInputBoxArgs);
            if (senha == null)
            {
                return false;
            }
            else if (senha.ToString() == "<SENHA_LIMPEZA>")
            {
                return true;
            }

            XtraMessageBox.Show("Senha inválida.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return SenhaLimpezaBaseValida();
        }

        /// <summary>
        /// Password editor: input is limited to 20 characters and masked with the given character.
        /// An empty Tag means no error message is attached.
        /// </summary>
        private XtraInputBoxArgs ConfigurarInputBoxSenha(string inMensagem, char inCaractereSenha)
        {
            XtraInputBoxArgs xtraInputBoxArgs = new XtraInputBoxArgs
            {
                Caption = Parametro.VersaoIxsatro,
                Owner = this,
                Prompt = inMensagem,
                DefaultResponse = string.Empty
            };

            ValidateTextEdit idEmpregadorTextEdit = new ValidateTextEdit
            {
                Properties =
                {
                    MaxLength = 20,
                    PasswordChar = inCaractereSenha
                },
                Tag = string.Empty
            };

            xtraInputBoxArgs.Editor = idEmpregadorTextEdit;

            return xtraInputBoxArgs;
        }

        /// <summary>
        /// Shows how many employers have validation failures and opens the failures report only if
        /// the user answers Yes. The report is shown without blocking this form.
        /// </summary>
        private void RelatarFalhasValidacao(List<EmpregadorCargaInicial> inEmpregadores)
        {
            DialogResult dialogResult = XtraMessageBox.Show("Empregadores Inconsistentes: " + inEmpregadores.Count + Environment.NewLine + "Deseja visualizar o relatório de falhas de validação?", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dialogResult == DialogResult.Yes)
            {
                FalhasValidacaoXtraReport falhasValidacaoReport = new FalhasValidacaoXtraReport(inEmpregadores);
                falhasValidacaoReport.Show();
            }
        }

        #endregion
    }
}
