/*
 * Runs the initial load of eSocial events for a list of employers and shows progress on a
 * DevExpress splash screen. Iniciar walks each employer and picks a branch by Faseamento2. One
 * branch runs the S-1000, S-1070, S-1005, S-1010 and S-1020 steps in that order; the other runs
 * only S-2200 and S-2300. A step is skipped when its control status already reads as a success.
 * Each step fetches notifications, turns them into events through EventoDAO, merges their
 * occurrences into the employer through AddOcorrencias, then reads that event's status back from
 * the database.
 */
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using static eSocial.Model.TratamentoRegex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace eSocial.BLL
{
    public class CargaInicial
    {
        /// <summary>
        /// Every method writes progress text through this manager, so the constructor must receive
        /// a non-null one.
        /// </summary>
        public DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager { get; private set; }
        /// <summary>
        /// Picks the branch in Iniciar: false runs the employer table events S-1000 to S-1020, and
        /// true runs only S-2200 and S-2300.
        /// </summary>
        private Boolean Faseamento2 { get; set; }

        EventoDAO EventoDAO = new EventoDAO();
        TabelaEmpregadorDAL TabelaEmpregadorDAL = new TabelaEmpregadorDAL();
        TabelaEmpregadorBLL TabelaEmpregadorBLL = new TabelaEmpregadorBLL();

        public CargaInicial(DevExpress.XtraSplashScreen.SplashScreenManager inSplashScreenManager, Boolean inFaseamento2)
        {
            SplashScreenManager = inSplashScreenManager;
            Faseamento2 = inFaseamento2;
        }

        /// <summary>
        /// For each employer in turn, registers its digits-only Id, runs the pending steps, then
        /// recomputes the overall load status. A continue leaves the employer before that
        /// recomputation and before any overdue non-periodic events are generated. Employers do not
        /// affect one another except through the shared splash screen text.
        /// </summary>
        public void Iniciar(List<EmpregadorCargaInicial> inEmpregadoresCargaInicial)
        {
            // A null list throws here on Count. An empty list only sets this description and does
            // nothing else.
            SplashScreenManager.SetWaitFormDescription(inEmpregadoresCargaInicial.Count > 1 ? "Buscando dados dos empregadores" : "Buscando dados do empregador");

            foreach (EmpregadorCargaInicial empregadorCargaInicial in inEmpregadoresCargaInicial)
            {
                // RgxNaoNumericos strips every non-digit, so an Id such as "12.345/6-7" is
                // registered as "1234567". The same stripping is repeated wherever the Id goes to
                // the data layer.
                TabelaEmpregadorDAL.RegistrarEmpregador(RgxNaoNumericos.Replace(empregadorCargaInicial.Id, string.Empty));

                if (!Faseamento2)
                {
                    #region S-1000
                    // A step runs only while its status is neither Sucesso nor
                    // SucessoComAdvertencia. Running the load again after a partial success
                    // therefore resumes at the first unfinished event.
                    if (empregadorCargaInicial.StatusControleS1000 != StatusControleEvento.Sucesso && empregadorCargaInicial.StatusControleS1000 != StatusControleEvento.SucessoComAdvertencia)
                    {
                        SplashScreenManager.SetWaitFormCaption("S-1000 - " + empregadorCargaInicial.Id);
                        S1000CargaInicial(empregadorCargaInicial);
                    }
                    #endregion

                    // S-1000 is a hard gate. Whether it was already successful or just became so,
                    // the remaining table events run only when its status is a success; otherwise
                    // the employer is dropped here.
                    if (empregadorCargaInicial.StatusControleS1000 != StatusControleEvento.Sucesso && empregadorCargaInicial.StatusControleS1000 != StatusControleEvento.SucessoComAdvertencia) continue;

                    #region S-1070
                    if (empregadorCargaInicial.StatusControleS1070 != StatusControleEvento.Sucesso && empregadorCargaInicial.StatusControleS1070 != StatusControleEvento.SucessoComAdvertencia)
                    {
                        SplashScreenManager.SetWaitFormCaption("S-1070 - " + empregadorCargaInicial.Id);
                        S1070CargaInicial(empregadorCargaInicial);
                        // Existe is cleared only by AddOcorrencias, when an occurrence has code
                        // "130". Once it is cleared, the rest of this employer is skipped,
                        // including the final status recomputation.
                        if (!empregadorCargaInicial.Existe) continue;
                    }
                    #endregion

                    #region S-1005
                    if (empregadorCargaInicial.StatusControleS1005 != StatusControleEvento.Sucesso && empregadorCargaInicial.StatusControleS1005 != StatusControleEvento.SucessoComAdvertencia)
                    {
                        SplashScreenManager.SetWaitFormCaption("S-1005 - " + empregadorCargaInicial.Id);
                        S1005CargaInicial(empregadorCargaInicial);
                        if (!empregadorCargaInicial.Existe) continue;
                    }

                    // When S-1005 is still not successful, the employer is dropped only if
                    // TipoPessoa is 2; other types go on to S-1010 anyway. S-1070 has no such
                    // status gate, so an unfinished S-1070 still lets S-1005 run.
                    if (empregadorCargaInicial.StatusControleS1005 != StatusControleEvento.Sucesso && empregadorCargaInicial.StatusControleS1005 != StatusControleEvento.SucessoComAdvertencia && empregadorCargaInicial.TipoPessoa == 2) continue;
                    #endregion

                    #region S-1010
                    if (empregadorCargaInicial.StatusControleS1010 != StatusControleEvento.Sucesso && empregadorCargaInicial.StatusControleS1010 != StatusControleEvento.SucessoComAdvertencia)
                    { 
                        SplashScreenManager.SetWaitFormCaption("S-1010 - " + empregadorCargaInicial.Id);
                        S1010CargaInicial(empregadorCargaInicial);
                        if (!empregadorCargaInicial.Existe) continue;
                    }
                    #endregion

                    #region S-1020
                    if (empregadorCargaInicial.StatusControleS1020 != StatusControleEvento.Sucesso && empregadorCargaInicial.StatusControleS1020 != StatusControleEvento.SucessoComAdvertencia)
                    { 
                        SplashScreenManager.SetWaitFormCaption("S-1020 - " + empregadorCargaInicial.Id);
                        S1020CargaInicial(empregadorCargaInicial);
                        if (!empregadorCargaInicial.Existe) continue;
                    }
                    #endregion
                }
                else
                {
                    #region S-2200
                    // On this branch, S-2300 runs after S-2200 even if S-2200 did not succeed. It
                    // is skipped only when S-2200 cleared Existe.
                    if (empregadorCargaInicial.StatusControleS2200 != StatusControleEvento.Sucesso && empregadorCargaInicial.StatusControleS2200 != StatusControleEvento.SucessoComAdvertencia)
                    {
                        SplashScreenManager.SetWaitFormCaption("S-2200 - " + empregadorCargaInicial.Id);
                        S2200CargaInicial(empregadorCargaInicial);
                        if (!empregadorCargaInicial.Existe) continue;
                    }
                    #endregion

                    #region S-2300
                    if (empregadorCargaInicial.StatusControleS2300 != StatusControleEvento.Sucesso && empregadorCargaInicial.StatusControleS2300 != StatusControleEvento.SucessoComAdvertencia)
                    {
                        SplashScreenManager.SetWaitFormCaption("S-2300 - " + empregadorCargaInicial.Id);
                        S2300CargaInicial(empregadorCargaInicial);
                        if (!empregadorCargaInicial.Existe) continue;
                    }
                    #endregion
                }

                // Recomputes the employer's overall StatusCargaInicial from its per-event
                // statuses. Overdue non-periodic events are generated only when the result is one
                // of the two completed phase-2 states.
                TabelaEmpregadorBLL.ConsistirStatusCargaInicial(empregadorCargaInicial);

                if (empregadorCargaInicial.StatusCargaInicial == StatusCargaInicial.ConcluidaFaseamento2 || empregadorCargaInicial.StatusCargaInicial == StatusCargaInicial.ConcluidaFaseamento2ComAdvertencia)
                {
                    TabelaEmpregadorDAL.GerarEventosNaoPeriodicosEmAtraso(empregadorCargaInicial.Id);
                }
            }
        }

        /// <summary>
        /// Transmits the employer's S-1000 and, on success, records the eSocial start from the
        /// first event's Status. With no notifications it returns without changing
        /// StatusControleS1000, so the gate in Iniciar then drops the employer. An
        /// InvalidOperationException from any call is swallowed, and whatever status was last
        /// assigned stays in place.
        /// </summary>
        private void S1000CargaInicial(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            try
            {
                SplashScreenManager.SetWaitFormDescription("Buscando evento S1000");
                List<Notificacao> notificacoes = TabelaEmpregadorBLL.BuscarDadosEventosCargaInicial(inEmpregadorCargaInicial, "S1000");

                if (notificacoes == null || notificacoes.Count == 0)
                {
                    return;
                }

                SplashScreenManager.SetWaitFormDescription("Transmitindo 1 empregador");
                List<Evento> eventos = EventoDAO.GerarEventosCargaInicial(notificacoes);

                AddOcorrencias(inEmpregadorCargaInicial, eventos);

                // The status is read back from the database by control name, event code and
                // digits-only Id, rather than inferred from the returned events.
                inEmpregadorCargaInicial.StatusControleS1000 = TabelaEmpregadorDAL.ConsistirStatusControleEvento("s1000c", "S1000", RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty));
                // Iniciar may leave the employer through continue before its own final
                // recomputation. In that case, this call is what brings the overall status up to
                // date after this step.
                TabelaEmpregadorBLL.ConsistirStatusCargaInicial(inEmpregadorCargaInicial);

                if (inEmpregadorCargaInicial.StatusControleS1000 == StatusControleEvento.Sucesso || inEmpregadorCargaInicial.StatusControleS1000 == StatusControleEvento.SucessoComAdvertencia)
                {
                    // Reads eventos[0], so this relies on GerarEventosCargaInicial returning at
                    // least one event whenever the stored status reads as a success.
                    TabelaEmpregadorBLL.PreencherInicioeSocial(eventos[0].Status, RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty));
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Handles S-1070. When VerificarExistenciaProcesso reports no process for the employer,
        /// the step is marked Sucesso without transmitting anything, so later loads skip it.
        /// Otherwise it follows the same fetch, generate, collect and reload sequence as the S-1000
        /// step, without the start-date update.
        /// </summary>
        private void S1070CargaInicial(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            try
            {
                SplashScreenManager.SetWaitFormDescription("Buscando eventos S1070");

                bool existeProcesso = TabelaEmpregadorBLL.VerificarExistenciaProcesso(RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty));
                if (!existeProcesso)
                {
                    inEmpregadorCargaInicial.StatusControleS1070 = StatusControleEvento.Sucesso;
                    return;
                }

                List<Notificacao> notificacoes = TabelaEmpregadorBLL.BuscarDadosEventosCargaInicial(inEmpregadorCargaInicial, "S1070");

                if (notificacoes == null || notificacoes.Count == 0)
                {
                    return;
                }

                // The message counts the notifications: 3 gives "Transmitindo 3 processos" and 1
                // gives "Transmitindo 1 processo".
                SplashScreenManager.SetWaitFormDescription(string.Format("Transmitindo {0} {1}", notificacoes.Count, notificacoes.Count > 1 ? "processos" : "processo"));
                List<Evento> eventos = EventoDAO.GerarEventosCargaInicial(notificacoes);

                AddOcorrencias(inEmpregadorCargaInicial, eventos);

                inEmpregadorCargaInicial.StatusControleS1070 = TabelaEmpregadorDAL.ConsistirStatusControleEvento("S1070c", "S1070", RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty));
                TabelaEmpregadorBLL.ConsistirStatusCargaInicial(inEmpregadorCargaInicial);
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Same fetch, generate, collect and reload sequence for S-1005. A null or empty
        /// notification list leaves StatusControleS1005 unchanged, which matters to the TipoPessoa
        /// gate in Iniciar.
        /// </summary>
        private void S1005CargaInicial(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            try
            {
                SplashScreenManager.SetWaitFormDescription("Buscando eventos S1005");
                List<Notificacao> notificacoes = TabelaEmpregadorBLL.BuscarDadosEventosCargaInicial(inEmpregadorCargaInicial, "S1005");

                if (notificacoes == null || notificacoes.Count == 0)
                {
                    return;
                }

                SplashScreenManager.SetWaitFormDescription(string.Format("Transmitindo {0} {1}", notificacoes.Count, notificacoes.Count > 1 ? "empresas" : "empresa"));
                List<Evento> eventos = EventoDAO.GerarEventosCargaInicial(notificacoes);

                AddOcorrencias(inEmpregadorCargaInicial, eventos);

                inEmpregadorCargaInicial.StatusControleS1005 = TabelaEmpregadorDAL.ConsistirStatusControleEvento("s1005c", "S1005", RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty));
                TabelaEmpregadorBLL.ConsistirStatusCargaInicial(inEmpregadorCargaInicial);
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Same sequence for S-1010. With no notifications, StatusControleS1010 is left unchanged
        /// and Iniciar goes on to S-1020.
        /// </summary>
        private void S1010CargaInicial(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            try
            {
                SplashScreenManager.SetWaitFormDescription("Buscando eventos S1010");
                List<Notificacao> notificacoes = TabelaEmpregadorBLL.BuscarDadosEventosCargaInicial(inEmpregadorCargaInicial, "S1010");

                if (notificacoes == null || notificacoes.Count == 0)
                {
                    return;
                }

                SplashScreenManager.SetWaitFormDescription(string.Format("Transmitindo {0} {1}", notificacoes.Count, notificacoes.Count > 1 ? "rubricas" : "rubrica"));
                List<Evento> eventos = EventoDAO.GerarEventosCargaInicial(notificacoes);

                AddOcorrencias(inEmpregadorCargaInicial, eventos);

                inEmpregadorCargaInicial.StatusControleS1010 = TabelaEmpregadorDAL.ConsistirStatusControleEvento("s1010c", "S1010", RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty));
                TabelaEmpregadorBLL.ConsistirStatusCargaInicial(inEmpregadorCargaInicial);
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Same sequence for S-1020, the last table step before Iniciar recomputes the overall
        /// status.
        /// </summary>
        private void S1020CargaInicial(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            try
            {
                SplashScreenManager.SetWaitFormDescription("Buscando eventos S1020");
                List<Notificacao> notificacoes = TabelaEmpregadorBLL.BuscarDadosEventosCargaInicial(inEmpregadorCargaInicial, "S1020");

                if (notificacoes == null || notificacoes.Count == 0)
                {
                    return;
                }

                SplashScreenManager.SetWaitFormDescription(string.Format("Transmitindo {0} {1}", notificacoes.Count, notificacoes.Count > 1 ? "lotações" : "lotação"));
                List<Evento> eventos = EventoDAO.GerarEventosCargaInicial(notificacoes);

                AddOcorrencias(inEmpregadorCargaInicial, eventos);

                inEmpregadorCargaInicial.StatusControleS1020 = TabelaEmpregadorDAL.ConsistirStatusControleEvento("s1020c", "S1020", RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty));
                TabelaEmpregadorBLL.ConsistirStatusCargaInicial(inEmpregadorCargaInicial);
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Handles S-2200 on the phase-2 path. When VerificarExistenciaFuncionario, called with
        /// Faseamento2 (true on this path), reports no worker, the step counts as Sucesso without
        /// transmitting anything. Otherwise it runs the shared fetch, generate, collect and reload
        /// sequence.
        /// </summary>
        private void S2200CargaInicial(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            try
            {
                SplashScreenManager.SetWaitFormDescription("Buscando eventos S2200");

                bool existeFuncionario = TabelaEmpregadorBLL.VerificarExistenciaFuncionario(RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty), Faseamento2);
                if (!existeFuncionario)
                {
                    inEmpregadorCargaInicial.StatusControleS2200 = StatusControleEvento.Sucesso;
                    return;
                }

                List<Notificacao> notificacoes = TabelaEmpregadorBLL.BuscarDadosEventosCargaInicial(inEmpregadorCargaInicial, "S2200");

                if (notificacoes == null || notificacoes.Count == 0)
                {
                    return;
                }

                SplashScreenManager.SetWaitFormDescription(string.Format("Transmitindo {0} {1}", notificacoes.Count, notificacoes.Count > 1 ? "admissões" : "admissão"));
                List<Evento> eventos = EventoDAO.GerarEventosCargaInicial(notificacoes);

                AddOcorrencias(inEmpregadorCargaInicial, eventos);

                inEmpregadorCargaInicial.StatusControleS2200 = TabelaEmpregadorDAL.ConsistirStatusControleEvento("s2200c", "S2200", RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty));
                TabelaEmpregadorBLL.ConsistirStatusCargaInicial(inEmpregadorCargaInicial);
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Handles S-2300 like the S-2200 step, using VerificarExistenciaFuncionarioSemVinculo as
        /// the existence check. With no such worker, the status becomes Sucesso without
        /// transmitting anything.
        /// </summary>
        private void S2300CargaInicial(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            try
            {
                SplashScreenManager.SetWaitFormDescription("Buscando eventos S2300");

                bool existeFuncionarioSemVinculo = TabelaEmpregadorBLL.VerificarExistenciaFuncionarioSemVinculo(RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty), Faseamento2);
                if (!existeFuncionarioSemVinculo)
                {
                    inEmpregadorCargaInicial.StatusControleS2300 = StatusControleEvento.Sucesso;
                    return;
                }

                List<Notificacao> notificacoes = TabelaEmpregadorBLL.BuscarDadosEventosCargaInicial(inEmpregadorCargaInicial, "S2300");

                if (notificacoes == null || notificacoes.Count == 0)
                {
                    return;
                }

                SplashScreenManager.SetWaitFormDescription(string.Format("Transmitindo {0} {1}", notificacoes.Count, notificacoes.Count > 1 ? "trabalhadores sem vínculo" : "trabalhador sem vínculo"));
                List<Evento> eventos = EventoDAO.GerarEventosCargaInicial(notificacoes);

                AddOcorrencias(inEmpregadorCargaInicial, eventos);

                inEmpregadorCargaInicial.StatusControleS2300 = TabelaEmpregadorDAL.ConsistirStatusControleEvento("s2300c", "S2300", RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty));
                TabelaEmpregadorBLL.ConsistirStatusCargaInicial(inEmpregadorCargaInicial);
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Copies occurrences from the generated events onto the employer. Only occurrences flagged
        /// FalhaEstrutura are kept, and any occurrence with code "130" clears Existe whether or not
        /// it is kept. The employer's list is created only when some event has occurrences, so it
        /// can stay null, or end up empty when none of them is a structural failure. Occurrences
        /// add up across steps and are never removed here.
        /// </summary>
        private void AddOcorrencias(EmpregadorCargaInicial inEmpregadorCargaInicial, List<Evento> inEventos)
        {
            List<Evento> Eventos = inEventos.FindAll(p => p.Ocorrencias != null && p.Ocorrencias.Count > 0);
            if (Eventos.Count > 0)
            {
                inEmpregadorCargaInicial.Ocorrencias = inEmpregadorCargaInicial.Ocorrencias ?? new List<Ocorrencia>();
                foreach (Evento Evento in Eventos)
                {
                    foreach (Ocorrencia Ocorrencia in Evento.Ocorrencias)
                    {
                        if (Ocorrencia.FalhaEstrutura == true)
                        {
                            inEmpregadorCargaInicial.Ocorrencias.Add(Ocorrencia);
                        }

                        if (Ocorrencia.Codigo == "130")
                        {
                            inEmpregadorCargaInicial.Existe = false;
                        }
                    }
                }
            }
        }
    }
}
