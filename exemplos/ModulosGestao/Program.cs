/*
 * Runs two independent demonstrations against the database named in the configuration file and
 * prints their results to the console. It returns exit code 0 only when both finish without an
 * exception. Configurar fills the static ConexaoUI and Parametro values and connects before either
 * step runs. The eConsignado step lists employers, queries their loans, prints the query logs and
 * then one worker's statement as saved for termination. The labour-process step includes a process
 * with its worker, contract and taxes only when that process is missing, then lists the processes.
 * It queues the S-2500 and S-2501 events only in the run that did the inclusion.
 */
using eSocial.BLL;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.EConsignado;
using eSocial.Model.Enumeraveis;
using eSocial.Model.ProcessosTrabalhistas;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Text;

namespace ModulosGestao
{
    /// <summary>
    /// A parte do programa de gestão (ModulosGestao, fora deste produto) que chama a EConsignadoBLL e a
    /// ProcessoTrabalhistaBLL, sobre o banco de exemplo depois da fase 1 da Carga Inicial do empregador ALFA.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Keys shared by every row the process step includes and looks up; the CPF ties the
        /// contract, remuneration, period and tax rows to the same worker.
        /// </summary>
        private const string IdEmpregador = "12345678";
        private const string NumeroProcesso = "00012345620235020001";
        private const string Cpf = "98765432100";

        public static int Main()
        {
            // UTF-8 without a byte-order mark, so accented text prints correctly and the output
            // does not start with BOM bytes.
            Console.OutputEncoding = new UTF8Encoding(false);
            // Runs before both steps, so Parametro and ConexaoUI are filled and
            // ConectarBancoPadrao has been called when they start.
            Configurar();

            bool lSucesso = Executar("eConsignado", ConsultarEConsignado);
            // &= on bool does not short-circuit, so the process step still runs when the
            // eConsignado step fails; the result is true only if both succeed.
            lSucesso &= Executar("Processo Trabalhista", IncluirProcessoTrabalhista);

            return lSucesso ? 0 : 1;
        }

        /// <summary>Lê as configurações (banco, competência, exercício) e conecta ao banco, como o Program.Configurar do 005.</summary>
        private static void Configurar()
        {
            // AppSettings yields null for a key missing from the configuration file, and that null
            // is stored as it is.
            ConexaoUI.Servidor = ConfigurationManager.AppSettings["Servidor"];
            ConexaoUI.Porta = ConfigurationManager.AppSettings["Porta"];
            ConexaoUI.Usuario = ConfigurationManager.AppSettings["Usuario"];
            ConexaoUI.Senha = ConfigurationManager.AppSettings["Senha"];
            ConexaoUI.BaseDados = ConfigurationManager.AppSettings["BaseDados"];

            Parametro.Competencia = ConfigurationManager.AppSettings["Competencia"];
            Parametro.CompetenciaEConsignado = Parametro.Competencia;
            Parametro.Exercicio = ConfigurationManager.AppSettings["Exercicio"];

            new eSocialDAO().ConectarBancoPadrao();
        }

        /// <summary>
        /// Any exception from the step is caught, printed through Parametro.MensagemErro and turned
        /// into false, so one failing step does not stop the program; the blank line in finally
        /// separates the sections in both cases.
        /// </summary>
        private static bool Executar(string inTitulo, Action inAcao)
        {
            Console.WriteLine($"== {inTitulo} ==");
            try
            {
                inAcao();
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro: " + Parametro.MensagemErro(ex, true));
                return false;
            }
            finally
            {
                Console.WriteLine();
            }
        }

        #region eConsignado
        private static void ConsultarEConsignado()
        {
            EConsignadoBLL lBll = new EConsignadoBLL();

            List<EmpregadorEConsignado> lEmpregadores = lBll.BuscarEmpregadoresEConsignado();
            Console.WriteLine($"Empregadores na competência {Parametro.CompetenciaEConsignado}:");
            foreach (EmpregadorEConsignado lEmpregador in lEmpregadores)
                Console.WriteLine($"  {lEmpregador.Id} {lEmpregador.RazaoSocialMatriz} - {lEmpregador.StatusConsulta}");

            // Passes the same list printed above, so the loans are queried for exactly those
            // employers.
            lBll.ConsultarEmprestimos(lEmpregadores);

            Console.WriteLine("Consultas dos empréstimos:");
            foreach (LogConsulta lLog in lBll.BuscarLogsConsulta(true))
            {
                Console.WriteLine($"  {lLog.DataConsulta:dd/MM/yyyy HH:mm:ss} {lLog.IdEmpregador} {lLog.RazaoSocial}: {lLog.QtdEmprestimos} empréstimo(s), {lLog.Resultado}");
                // A log with a null loan list prints only its summary line.
                foreach (LogEmprestimo lEmprestimo in lLog.LogsEmprestimos ?? new List<LogEmprestimo>())
                    Console.WriteLine($"    {lEmprestimo.Empresa}/{lEmprestimo.Funcionario} {lEmprestimo.NomeFuncionario}: contrato {lEmprestimo.Contrato} da instituição {lEmprestimo.InstituicaoFinanceira}, {lEmprestimo.TotalParcelas} parcelas de {lEmprestimo.ValorParcela}");
            }

            // extrato na rescisão do trabalhador, que o programa de gestão informa em Parametro
            Parametro.Empresa = "0001";
            Parametro.Funcionario = "000001";
            // ConsultarExtratoFuncionario takes no arguments, so the two Parametro assignments
            // above must come before it.
            lBll.ConsultarExtratoFuncionario();

            // o que a consulta gravou para a rotina de rescisão do programa de gestão (a última consulta do trabalhador)
            string lFiltro = $"empresa = '{Parametro.Empresa}' and funcionario = '{Parametro.Funcionario}'";
            // The filter text appears twice, in the outer query and in the max(data_consulta)
            // subquery, so only rows of that worker's latest query come back.
            DataTable lGravados = new eSocialDAO().Query("select instituicaofinanceira, contrato, status_consulta, valorsaldodevedor, garantiafgts, percverbarescisoriagarantia " +
                                                         $"  from rescisoeseconsignadotemp where {lFiltro} " +
                                                         $"   and data_consulta = (select max(data_consulta) from rescisoeseconsignadotemp where {lFiltro})", null);
            Console.WriteLine($"Extrato do trabalhador {Parametro.Empresa}/{Parametro.Funcionario} gravado para a rescisão:");
            // Equals(-1) compares with a boxed int, so "sim" prints only when garantiafgts comes
            // back as an Int32 of -1; any other value or numeric type prints "não".
            foreach (DataRow lLinha in lGravados.Rows)
                Console.WriteLine($"  contrato {lLinha["contrato"]} da instituição {lLinha["instituicaofinanceira"]}: {lLinha["status_consulta"]}, saldo devedor {lLinha["valorsaldodevedor"]}, " +
                                  $"garantia FGTS {(lLinha["garantiafgts"].Equals(-1) ? "sim" : "não")}, verbas rescisórias em garantia {lLinha["percverbarescisoriagarantia"]}%");
        }
        #endregion

        #region Processo Trabalhista
        private static void IncluirProcessoTrabalhista()
        {
            ProcessoTrabalhistaBLL lBll = new ProcessoTrabalhistaBLL();

            // These stay null when the process already exists, and the check before the events
            // relies on that.
            Funcionario lFuncionario = null;
            Tributo lTributo = null;
            // The existence check makes a rerun skip every inclusion, so this program never
            // includes the same keys twice.
            if (lBll.BuscarProcessoTrabalhista(IdEmpregador, NumeroProcesso) != null)
            {
                Console.WriteLine($"Processo {NumeroProcesso} já cadastrado: os eventos dele foram gerados na execução que o incluiu.");
            }
            else
            {
                // The process goes in first; the worker, contract and tax rows are all created
                // with IdEmpregador and NumeroProcesso, and the rows below the worker also carry
                // the CPF.
                lBll.IncluirProcesso(new ProcessoTrabalhista { IdEmpregador = IdEmpregador, NumeroProcesso = NumeroProcesso, OrigemProcesso = OrigemProcessoTrabalhista.ProcessoJudicial,
                    DataSentenca = new DateTime(2023, 11, 20), MunicipioVara = "3550308", IdVara = "12", TipoInscricaoResponsavel = "1", NumeroInscricaoResponsavel = "98765432000198" });

                lFuncionario = new Funcionario(IdEmpregador, NumeroProcesso) { CpfFuncionario = Cpf, CodigoEmpresa = "0001", CodigoFuncionario = "000001", Nome = "ANA BEATRIZ SOUZA",
                    DataNascimento = new DateTime(1988, 4, 12), AdmissaoResponsavelDireto = new DateTime(2019, 2, 1), MatriculaResponsavelDireto = "000123" };
                lBll.IncluirFuncionario(lFuncionario);

                Contrato lContrato = new Contrato(IdEmpregador, NumeroProcesso, Cpf) { TipoContrato = TipoContratoProcesso.TrabalhadorComVinculoComInclusaoAlteracaoDataDesligamento,
                    IndicativoContrato = IndicativoSimNao.Sim, IndicativoCategoria = IndicativoSimNao.Nao, IndicativoNaturezaAtividade = IndicativoSimNao.Nao,
                    IndicativoMotivoDesligamento = IndicativoSimNao.Sim, MatriculaEsocial = "000457", CategoriaEsocial = 101, Cbo = "411005",
                    NaturezaAtividade = IndicativoNaturezaAtividade.TrabalhoUrbano, TipoRegimeTrabalhista = TipoRegimeTrabalhista.CLT,
                    TipoRegimePrevidenciario = TipoRegimePrevidenciario.RegimeGeral, DataAdmissao = new DateTime(2018, 4, 2), DataDesligamento = new DateTime(2022, 9, 30),
                    MotivoDesligamento = "02", TipoInscricaoEstabelecimento = "1", NumeroInscricaoEstabelecimento = "12345678000195", CompetenciaInicial = "042018",
                    CompetenciaFinal = "092022", RepercussaoProcesso = IndicativoRepercussaoProcesso.DecisaoComRepercussao };
                // IncluirContrato runs before lContrato.ContratoID is read for the remuneration
                // and the contract period, which take that id as their link.
                lBll.IncluirContrato(lContrato);
                lBll.IncluirRemuneracao(new Remuneracao(IdEmpregador, NumeroProcesso, Cpf, lContrato.ContratoID) { DataRemuneracao = new DateTime(2018, 4, 2), ValorSalarioFixo = 2850,
                    UnidadeSalario = IndicativoUnidadeSalario.PorMes });
                lBll.IncluirPeriodoContrato(new PeriodoContrato(IdEmpregador, NumeroProcesso, Cpf, lContrato.ContratoID) { Competencia = "082022", ValorBaseCpMensal = 3250.40,
                    GrauExposicaoAgente = IndicativoGrauExposicao.NaoEnsejador, ValorBaseFgtsProcTrab = 3250.40 });

                // The tax competence string given here is repeated as a key in the tax period and
                // in both revenue rows, and their reference competence matches the contract period
                // included above; changing one means changing the others.
                lTributo = new Tributo { IdEmpregador = IdEmpregador, NumeroProcesso = NumeroProcesso, CpfFuncionario = Cpf, Competencia = "032024", Observacao = "Pagamento do acordo." };
                lBll.IncluirTributo(lTributo);
                lBll.IncluirPeriodoTributo(new PeriodoTributo(IdEmpregador, NumeroProcesso, Cpf, "032024") { CompetenciaReferencia = "082022", ValorBaseCpMensal = 3250.40 });
                lBll.IncluirContribuicaoPrevidenciariaCR(new ContribuicaoPrevidenciariaCR(IdEmpregador, NumeroProcesso, Cpf, "032024", "082022") { CodigoReceita = CodigoReceita.CR113851, Valor = 357.54 });
                lBll.IncluirIrrfCR(new IrrfCR(IdEmpregador, NumeroProcesso, Cpf, "032024") { CodigoReceita = CodigoReceitaIRRF.CR593656, Valor = 812.35, RendimentoTributavel = 6630.55 });
                Console.WriteLine($"Processo {NumeroProcesso} incluído: trabalhador, contrato, período e tributos de 03/2024.");
            }

            Console.WriteLine("Processos trabalhistas:");
            foreach (ProcessoTrabalhista lProcesso in lBll.ListarProcessosTrabalhistas())
            {
                // When BuscarDescricaoEnum gives null, the enum's own name is printed instead.
                Console.WriteLine($"  {lProcesso.IdEmpregador} {lProcesso.RazaoSocial}: processo {lProcesso.NumeroProcesso} de {lProcesso.DataSentenca:dd/MM/yyyy}, " +
                                  $"status {lProcesso.Status.BuscarDescricaoEnum() ?? lProcesso.Status.ToString()}, tributos {lProcesso.TemTributos.BuscarDescricaoEnum() ?? lProcesso.TemTributos.ToString()}");
                foreach (Funcionario lTrabalhador in lProcesso.Funcionarios)
                    Console.WriteLine($"    {lTrabalhador.CpfFuncionario} {lTrabalhador.Nome}, status {lTrabalhador.Status.BuscarDescricaoEnum() ?? lTrabalhador.Status.ToString()}");
                // The mask is removed from the listed employer id and process number before they
                // are used as keys for ListarTributos.
                foreach (Tributo lTributoPeriodo in lBll.ListarTributos(TratamentoRegex.RemoverMascara(lProcesso.IdEmpregador), TratamentoRegex.RemoverMascara(lProcesso.NumeroProcesso)))
                    Console.WriteLine($"    tributos de {Mascara.Aplicar(TipoMascara.Competencia, lTributoPeriodo.Competencia)} de {lTributoPeriodo.Nome}, status {lTributoPeriodo.Status.BuscarDescricaoEnum() ?? lTributoPeriodo.Status.ToString()}");
            }

            // On a rerun lFuncionario is still null, so the events are generated only by the run
            // that included the process and are not queued again.
            if (lFuncionario == null) return;

            // S-2500 do trabalhador e S-2501 dos tributos do período: vão para a fila de envio, que a Mensageria transmite
            lBll.GerarS2500(lFuncionario, TipoOperacao.Inclusao);
            // Both objects are the ones included in this run; the worker event is generated before
            // the tax event.
            lBll.GerarS2501(lTributo, TipoOperacao.Inclusao);

            Console.WriteLine("Fila de envio:");
            foreach (EventoFilaEnvio lEvento in new FilaEnvioBLL().BuscarEventosFilaEnvio())
                Console.WriteLine($"  {lEvento.TipoEvento} {lEvento.Identificacao} ({lEvento.Operacao})");
        }
        #endregion
    }
}
