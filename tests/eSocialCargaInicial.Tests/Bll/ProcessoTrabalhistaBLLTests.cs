/*
 * Integration tests that drive ProcessoTrabalhistaBLL against the test database. The helpers
 * insert a process with one worker, one contract, a remuneration and a base period, and optionally
 * the taxes of one payment period. Each test then generates S-2500 or S-2501, finds the entry in
 * the send queue, rebuilds the event from the stored contingency notification, and validates it
 * against the schema. All tests share the database and the queue, so each test uses its own
 * process number.
 */
using eSocial.BLL;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using eSocial.Model.ProcessosTrabalhistas;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace eSocialCargaInicial.Tests.Bll
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so tests that touch the same
    /// database rows and send queue never run in parallel.
    /// </summary>
    [Collection("Banco")]
    public class ProcessoTrabalhistaBLLTests
    {
        /// <summary>
        /// The worker, contract, taxes and dependents are all keyed by this CPF, which is why it
        /// also appears in the expected queue identification.
        /// </summary>
        private const string Cpf = "98765432100";

        /// <summary>O processo, um trabalhador e um contrato dele (com uma remuneração e um período de bases) gravados pela BLL.</summary>
        private static Funcionario IncluirProcessoComContrato(ProcessoTrabalhistaBLL inBll, string inNumeroProcesso)
        {
            // Rows are inserted parent first, because each child below is built with the keys of
            // the rows above it: employer, process number, CPF and contract ID.
            inBll.IncluirProcesso(new ProcessoTrabalhista { IdEmpregador = "12345678", NumeroProcesso = inNumeroProcesso, OrigemProcesso = OrigemProcessoTrabalhista.ProcessoJudicial,
                DataSentenca = new DateTime(2023, 11, 20), MunicipioVara = "3550308", IdVara = "12", TipoInscricaoResponsavel = "1", NumeroInscricaoResponsavel = "98765432000198" });
            Funcionario funcionario = new Funcionario("12345678", inNumeroProcesso) { CpfFuncionario = Cpf, CodigoEmpresa = "0001", CodigoFuncionario = "000001", Nome = "ANA BEATRIZ SOUZA",
                DataNascimento = new DateTime(1985, 3, 21), AdmissaoResponsavelDireto = new DateTime(2019, 2, 1), MatriculaResponsavelDireto = "000123" };
            inBll.IncluirFuncionario(funcionario);

            Contrato contrato = new Contrato("12345678", inNumeroProcesso, Cpf) { TipoContrato = TipoContratoProcesso.TrabalhadorComVinculoComInclusaoAlteracaoDataDesligamento,
                IndicativoContrato = IndicativoSimNao.Sim, IndicativoCategoria = IndicativoSimNao.Nao, IndicativoNaturezaAtividade = IndicativoSimNao.Nao,
                IndicativoMotivoDesligamento = IndicativoSimNao.Sim, MatriculaEsocial = "000457", CategoriaEsocial = 101, Cbo = "411005",
                NaturezaAtividade = IndicativoNaturezaAtividade.TrabalhoUrbano, TipoRegimeTrabalhista = TipoRegimeTrabalhista.CLT,
                TipoRegimePrevidenciario = TipoRegimePrevidenciario.RegimeGeral, DataAdmissao = new DateTime(2018, 4, 2), DataDesligamento = new DateTime(2022, 9, 30),
                MotivoDesligamento = "02", TipoInscricaoEstabelecimento = "1", NumeroInscricaoEstabelecimento = "12345678000195", CompetenciaInicial = "042018",
                CompetenciaFinal = "092022", RepercussaoProcesso = IndicativoRepercussaoProcesso.DecisaoComRepercussao };
            inBll.IncluirContrato(contrato);
            // ContratoID is read only after IncluirContrato, so the remuneration and the base
            // period attach to the ID the contract carries once it is inserted.
            inBll.IncluirRemuneracao(new Remuneracao("12345678", inNumeroProcesso, Cpf, contrato.ContratoID) { DataRemuneracao = new DateTime(2018, 4, 2), ValorSalarioFixo = 2850, UnidadeSalario = IndicativoUnidadeSalario.PorMes });
            // Competencia "082022" is month then year; the S-2500 test later expects it as perRef
            // 2022-08.
            inBll.IncluirPeriodoContrato(new PeriodoContrato("12345678", inNumeroProcesso, Cpf, contrato.ContratoID) { Competencia = "082022", ValorBaseCpMensal = 3250.40,
                GrauExposicaoAgente = IndicativoGrauExposicao.NaoEnsejador, ValorBaseFgtsProcTrab = 3250.40 });
            return funcionario;
        }

        /// <summary>Os tributos de 03/2024 do trabalhador do processo (período de referência 08/2022, CP e IRRF) gravados pela BLL.</summary>
        private static Tributo IncluirTributos(ProcessoTrabalhistaBLL inBll, string inNumeroProcesso)
        {
            // Competencia "032024" is the payment period and also the key passed to the period, CP
            // and IRRF rows below. The S-2501 shows it as 2024-03.
            Tributo tributo = new Tributo { IdEmpregador = "12345678", NumeroProcesso = inNumeroProcesso, CpfFuncionario = Cpf, Competencia = "032024", Observacao = "Pagamento do acordo." };
            inBll.IncluirTributo(tributo);
            inBll.IncluirPeriodoTributo(new PeriodoTributo("12345678", inNumeroProcesso, Cpf, "032024") { CompetenciaReferencia = "082022", ValorBaseCpMensal = 3250.40 });
            // The CP row is keyed by both the payment period and the reference period "082022",
            // which matches the period row inserted just above.
            inBll.IncluirContribuicaoPrevidenciariaCR(new ContribuicaoPrevidenciariaCR("12345678", inNumeroProcesso, Cpf, "032024", "082022") { CodigoReceita = CodigoReceita.CR113851, Valor = 357.54 });
            inBll.IncluirIrrfCR(new IrrfCR("12345678", inNumeroProcesso, Cpf, "032024") { CodigoReceita = CodigoReceitaIRRF.CR593656, Valor = 812.35, RendimentoTributavel = 6630.55 });
            return tributo;
        }

        /// <summary>Gera o evento da notificação da fila como a mensageria, assina e valida pelo esquema: nenhuma ocorrência.</summary>
        private static Evento GerarEValidar(EventoFilaEnvio inEventoFila, string inTipoEvento)
        {
            // The queue entry carries only a contingency key, and the event is rebuilt from the
            // JSON notification stored under that key.
            JObject notificacao = JObject.Parse(BancoTeste.Linha("select notification from esocialcontingencia where chave = '" + inEventoFila.ChaveContingencia + "'")[0].ToString());
            Evento evento = GeracaoEvento.Gerar(notificacao, inTipoEvento, "1", StatusEvento.NaoEnviado);
            // The XML is written to DiretorioEvento because signing, validation and the tests'
            // File.ReadAllText calls all read it from there.
            EscreverArquivoFisico.EscreverArquivoXml(evento, evento.DiretorioEvento, evento.Namespace, FileMode.Create);
            Assert.NotNull(EventoDAO.AssinarValidarGerarLote(new List<Evento> { evento }, evento.IdEmpregador, CertificadoTeste.Certificado, null));
            // Each error is projected to its location plus description, so a failing assertion
            // lists which fields were rejected. A null list counts as no errors.
            Assert.Empty((evento.Ocorrencias ?? new List<Ocorrencia>()).Select(p => p.LocalizacaoCampoInvalidoEsocial + " " + p.Descricao));
            return evento;
        }

        [Fact]
        public void S2500DoTrabalhadorDoProcessoVaiParaAFilaEValida()
        {
            MensageriaTeste.PrepararEmpregador();
            ProcessoTrabalhistaBLL bll = new ProcessoTrabalhistaBLL();
            Funcionario funcionario = IncluirProcessoComContrato(bll, "00012345620235020001");

            bll.GerarS2500(funcionario, TipoOperacao.Inclusao);

            FilaEnvioBLL fila = new FilaEnvioBLL();
            // Assert.Single with a predicate fails on zero or on several S-2500 entries, so an
            // entry left in the queue by another run would break this test.
            EventoFilaEnvio s2500 = Assert.Single(fila.BuscarEventosFilaEnvio(), p => p.TipoEvento == "S-2500");
            Assert.Equal("Processo: 00012345620235020001 - CPF: 98765432100", s2500.Identificacao);
            // Right after queuing, the worker's status column reads 3; the same column must read 2
            // after the queue is transmitted below.
            Assert.Equal(3, (int)BancoTeste.Linha("select statusesocial from proctrabfuncionarios where nrprocesso = '00012345620235020001'")[0]);

            // a notificação da fila dá ao evento a identificação do empregador, as chaves da tabela de controle e o conteúdo do processo
            Evento evento = GerarEValidar(s2500, "S2500");
            Assert.Equal("12345678", evento.IdEmpregador);
            // The comparison is exact, including the leading comma and the quotes around each
            // value.
            Assert.Equal(", '00012345620235020001', '98765432100', 'ANA BEATRIZ SOUZA'", evento.ValoresChave);
            string xml = File.ReadAllText(evento.DiretorioEvento.FullName);
            // The process sets only MunicipioVara and no UF, so ufVara is produced during
            // generation.
            Assert.Contains("<ufVara>SP</ufVara>", xml);
            // AdmissaoResponsavelDireto 2019-02-01 is written in yyyy-MM-dd form.
            Assert.Contains("<dtAdmRespDir>2019-02-01</dtAdmRespDir>", xml);
            // Competencia "082022" of the base period becomes 2022-08.
            Assert.Contains("<perRef>2022-08</perRef>", xml);

            // aceitos pela Mensageria com o S-2501 do período: o trabalhador e os tributos passam a sucesso e o S-5503 fica gravado
            bll.GerarS2501(IncluirTributos(bll, "00012345620235020001"), TipoOperacao.Inclusao);
            MensageriaTeste.TransmitirFila();
            Assert.Equal(2, (int)BancoTeste.Linha("select statusesocial from proctrabfuncionarios where nrprocesso = '00012345620235020001'")[0]);
            Assert.Equal(2, (int)BancoTeste.Linha("select statusesocial from proctrabfuncinfotributos where nrprocesso = '00012345620235020001'")[0]);
            Assert.Contains("evtFGTSProcTrab", BancoTeste.Linha("select fgtsproctrab from esocialevtproctrab where nrprocesso = '00012345620235020001'")[0].ToString());
        }

        [Fact]
        public void S2501DosTributosDoPeriodoVaiParaAFilaEValida()
        {
            MensageriaTeste.PrepararEmpregador();
            ProcessoTrabalhistaBLL bll = new ProcessoTrabalhistaBLL();
            const string Processo = "00054321020245020002";
            IncluirProcessoComContrato(bll, Processo);
            Tributo tributo = IncluirTributos(bll, Processo);

            bll.GerarS2501(tributo, TipoOperacao.Inclusao);

            FilaEnvioBLL fila = new FilaEnvioBLL();
            EventoFilaEnvio s2501 = Assert.Single(fila.BuscarEventosFilaEnvio(), p => p.TipoEvento == "S-2501");
            // Competencia "032024" of the tax header appears as 2024-03 in the identification.
            Assert.Equal("Processo: 00054321020245020002 - Período: 2024-03", s2501.Identificacao);
            Evento evento = GerarEValidar(s2501, "S2501");
            string xml = File.ReadAllText(evento.DiretorioEvento.FullName);
            Assert.Contains("perApurPgto=\"2024-03\"", xml);
            // The receipt code comes from the CodigoReceita.CR113851 value set on the CP row.
            Assert.Contains("tpCR=\"113851\"", xml);

            // The entry is removed because any later Assert.Single over S-2501 entries in the
            // shared queue would also count it.
            fila.ExcluirEventos(new List<EventoFilaEnvio> { s2501 });
        }

        [Fact]
        public void DependenteEUnicidadeDoContratoGravadosVoltamNaBusca()
        {
            ProcessoTrabalhistaBLL bll = new ProcessoTrabalhistaBLL();
            const string Processo = "00024680220245020004";
            IncluirProcessoComContrato(bll, Processo);
            // The helper returns only the worker, so the contract ID is fetched back here.
            // Assert.Single also confirms that exactly one contract was stored.
            int contrato = Assert.Single(bll.ListarContratos("12345678", Processo, Cpf)).ContratoID;
            bll.IncluirDependente(new Dependente("12345678", Processo, Cpf, "032024") { CpfDependente = "11122233396", NomeDependente = "LUCAS SOUZA",
                Tipo = TipoDependente.Conjuge, DataNascimento = new DateTime(1986, 6, 10), DependenteIRRF = IndicativoSimNao.Sim });
            bll.IncluirUnicidadeContrato(new UnicidadeContrato("12345678", Processo, Cpf, contrato) { MatriculaEsocial = "000458", CategoriaEsocial = 101, DataInicio = new DateTime(2017, 1, 2) });

            // Lookup 1 must return the dependent inserted above, the only one for this process and
            // CPF.
            Dependente dependente = bll.BuscarDependente("12345678", Processo, Cpf, 1);
            // The fields are joined into one string so that a single assertion shows every
            // mismatch; Tipo prints its enum name, Conjuge.
            Assert.Equal("11122233396 LUCAS SOUZA Conjuge 032024", $"{dependente.CpfDependente} {dependente.NomeDependente} {dependente.Tipo} {dependente.Competencia}");
            Assert.Equal(new DateTime(1986, 6, 10), dependente.DataNascimento);
            UnicidadeContrato unicidade = bll.BuscarUnicidadeContrato("12345678", Processo, Cpf, contrato, 1);
            // UnicidadeID is expected to be 1 for the first uniqueness row of the contract.
            Assert.Equal("1 000458 101", $"{unicidade.UnicidadeID} {unicidade.MatriculaEsocial} {unicidade.CategoriaEsocial}");
        }

        [Fact]
        public void ExclusaoDoProcessoApagaTrabalhadorContratoETributos()
        {
            ProcessoTrabalhistaBLL bll = new ProcessoTrabalhistaBLL();
            const string Processo = "00067890120245020003";
            IncluirProcessoComContrato(bll, Processo);
            IncluirTributos(bll, Processo);
            // This confirms the rows exist before deletion, so the zero counts below show that the
            // deletion removed them.
            Assert.Single(bll.ListarContratos("12345678", Processo, Cpf));

            // Only the employer and the process number are set; that is all the deletion receives
            // to find the dependent rows.
            bll.ExcluirProcessoTrabalhista(new ProcessoTrabalhista { IdEmpregador = "12345678", NumeroProcesso = Processo });

            // count(*) comes back boxed as a long, so the expected value is 0L. A boxed int 0
            // would not be equal to it.
            foreach (string tabela in new[] { "processostrabalhistas", "proctrabfuncionarios", "proctrabfunccontratos", "proctrabfunccontrremuneracoes", "proctrabfuncinfotributos", "proctrabfuncinfotribcrirrf" })
                Assert.Equal(0L, BancoTeste.Linha("select count(*) from " + tabela + " where nrprocesso = '" + Processo + "'")[0]);
        }
    }
}
