/*
 * Button handlers for the mensageria query form. They act on the shared Empregadores list, whose
 * Selecionar flag marks the employers the user chose. They also share SplashScreenManager, which
 * is shown through UtilitariosTelaSplash around slow work and closed before any message box.
 * Handlers build an occurrence report, open the closing-control and send-queue forms, refresh
 * employer data, open the schedule page in the browser and force the verification agents. Most
 * handlers catch exceptions and show Parametro.MensagemErro's text instead.
 */
namespace eSocialCargaInicial.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraSplashScreen;
    using eSocial.BLL;
    using eSocial.Model;
    using eSocial.Model.Empregadores;
    using eSocial.Model.Dicionarios;
    using static eSocial.Model.TratamentoRegex;
    using eSocialCargaInicial.UI.Relatorios;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;
    using System.Data;
    

    public partial class ConsultaMensageriaXtraForm : XtraForm
    {
        /// <summary>
        /// Builds an occurrence report for the selected employers by querying every event table per
        /// employer and keeping only results that carry occurrences.
        /// </summary>
        private void RelatorioOcorrenciasSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<EmpregadorMensageria> lEmpregadoresMensageria = Empregadores.FindAll(p => p.Selecionar);

                // Returns before the splash is shown, so nothing needs closing on this path.
                if (lEmpregadoresMensageria.Count == 0)
                {
                    XtraMessageBox.Show("Selecione um empregador.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                UtilitariosTelaSplash.Show(SplashScreenManager);

                List<ConsultaEvento> lConsultaEvento = new List<ConsultaEvento>();
                foreach (EmpregadorMensageria lEmpregadorMensageria in lEmpregadoresMensageria)
                {
                    List<ConsultaEvento> lConsultaEventoAux = new List<ConsultaEvento>();
                    // Each selected employer is queried once per event name from
                    // TabelasControle.ListarEventos, so the work grows with employers times
                    // events.
                    foreach (String lEventoAux in TabelasControle.ListarEventos())
                    {
                        if (lEventoAux == "S1200A" && !Parametro.EhDezembro()) continue;//Só ocorre em dezembro
                        // The employer Id is passed with everything matched by RgxNaoNumericos
                        // removed, while the head-office corporate name is passed unchanged.
                        lConsultaEventoAux.AddRange(
                            TabelaEmpregadorBLL.BuscarTransmissoesPorTabela(lEventoAux,
                                RgxNaoNumericos.Replace(lEmpregadorMensageria.Id, string.Empty),
                                lEmpregadorMensageria.RazaoSocialMatriz, false, false));
                    }
                    // Filters per employer so only events with at least one occurrence reach the
                    // report; with none at all the report is never opened.
                    lConsultaEvento.AddRange(lConsultaEventoAux.FindAll(p => p.Ocorrencias.Count > 0));
                }

                // The splash closes before either the empty-result message or the report, so it
                // never stays on screen behind them.
                UtilitariosTelaSplash.Close(SplashScreenManager);
                if (lConsultaEvento.Count == 0)
                {
                    // Uses singular wording when exactly one employer is selected and plural
                    // otherwise.
                    String lMensagem = "Não foram encontradas ocorrências para " +
                                       (lEmpregadoresMensageria.Count == 1
                                           ? "o empregador selecionado."
                                           : "os empregadores selecionados.");
                    XtraMessageBox.Show(lMensagem, Parametro.VersaoIxsatro, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                OcorrenciasEventoXtraReport lRelatorio = new OcorrenciasEventoXtraReport(lConsultaEvento);
                lRelatorio.Show();
            }
            catch (Exception ex)
            {
                // Closes the splash here too, because the exception may have been thrown while it
                // was still showing.
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ControleFechamentoSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                ControleFechamentoXtraForm lform = new ControleFechamentoXtraForm();
                lform.Show();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FilaEnvioSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                ConsultaFilaEnvioXtraForm lform = new ConsultaFilaEnvioXtraForm();
                lform.Show();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs ConsistirMensageria on the selected Ids first, then reloads the employer lists and
        /// lookup editors so the screen shows the data after that step.
        /// </summary>
        private void AtualizarSimpleButton_Click(object sender, EventArgs e)
        {
            UtilitariosTelaSplash.Show(SplashScreenManager);

            SplashScreenManager.SetWaitFormDescription("Atualizando dados dos empregadores...");
            TabelaEmpregadorBLL.ConsistirMensageria(Empregadores.Where(p => p.Selecionar).Select(p => p.Id).ToList());
            BuscarEmpregadoresMensageria();
            BuscarEmpregadoresFiltroMensageria();
            CarregarSearchLookUpEdits();
            UtilitariosTelaSplash.Close(SplashScreenManager);

            // Checks the reloaded list, so an empty result here means no employers matched the
            // competence and filters.
            if (Empregadores.Count == 0)
            {
                // Insert(2, "/") puts a slash after the first two characters of Competencia,
                // turning "ABCDEF" into "AB/CDEF".
                XtraMessageBox.Show("Nenhum empregador encontrado na base de dados para a competência " + Parametro.Competencia.Insert(2, @"/") + " com os filtros aplicados.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CronogramaSimpleButton_Click(object sender, EventArgs e)
        {
            String lUrl = "https://www.gov.br/esocial/pt-br/acesso-ao-sistema/cronograma-de-implantacao";
            Process.Start(lUrl);
        }

        private void ForcarAgenteSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes returns before the splash opens.
                if (XtraMessageBox.Show("Deseja forçar a verificação e geração dos eventos que já estão no prazo para envio?\r\n\r\nLembrando que ela já é executada automaticamente a cada 2h com a Mensageria monitorando.", Parametro.VersaoIxsatro, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                UtilitariosTelaSplash.Show(SplashScreenManager);
                SplashScreenManager.SetWaitFormDescription("Executando verificação...");
                EventoBLL.ChamarAgentesVerificadores();

                UtilitariosTelaSplash.Close(SplashScreenManager);

                XtraMessageBox.Show("Verificação concluída.", Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                UtilitariosTelaSplash.Close(SplashScreenManager);
                XtraMessageBox.Show(Parametro.MensagemErro(ex, true), Parametro.VersaoIxsatro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, including the early return when the user declines, so the
                // splash is closed however the handler ends.
                UtilitariosTelaSplash.Close(SplashScreenManager);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and it was created;
            // base.Dispose then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
