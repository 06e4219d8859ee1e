/*
 * Reads employers and their establishments from the database into masked models, then, per
 * employer, queries the loan API, saves a query log and writes each returned loan against the
 * worker's active employment links and against other links in the same period.
 * ConsultarComFallback is shared by both API flows: when the first call fails with code SJ or PR
 * for person type "1", it repeats the call with a second identifier. Each written loan also gets a
 * log entry, compared with the previous log of the same contract to flag new or changed data. A
 * separate flow reads one employee's statement using the company, employee and certificate held in
 * Parametro, and records the active loans for termination. Stored query logs can be read back from
 * JSON.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using eSocial.DAL;
using eSocial.Model;
using eConsignado.Api;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using eSocial.Model.EConsignado;

namespace eSocial.BLL
{
    public class EConsignadoBLL
    {
        /// <summary>
        /// Shared by every method except ConsultarExtratoFuncionario, which creates its own DAL
        /// instances.
        /// </summary>
        private readonly eSocial.DAL.EConsignadoDAL eConsignadoDAL = new eSocial.DAL.EConsignadoDAL();

        /// <summary>
        /// Returns null when the DAL returns null and an empty list when it returns no rows. Each
        /// row is read by position: 0 employer id, 1 person type, 2 query status, 3 an optional
        /// two-dimensional establishment array.
        /// </summary>
        public List<EmpregadorEConsignado> BuscarEmpregadoresEConsignado()
        {
            var listaResultadoEmpregador = eConsignadoDAL.BuscarEmpregadoresEConsignado();
            if (listaResultadoEmpregador == null) return null;

            var empregadoresEConsignado = new List<EmpregadorEConsignado>();
            foreach (var empregador in listaResultadoEmpregador)
            {
                var empregadorEConsignado = new EmpregadorEConsignado();
                empregadorEConsignado.Estabelecimentos = new List<EstabelecimentoConsignado>();
                var coluna = empregador.Values;
                empregadorEConsignado.Id = Mascara.IdEmpregador(coluna[0].ToString());
                // sbyte.Parse throws when column 1 is not numeric text.
                empregadorEConsignado.TipoPessoa = sbyte.Parse(coluna[1].ToString());
                empregadorEConsignado.StatusConsulta = coluna[2].ToString();
                // Establishments are read only when column 3 holds a string[,]. Otherwise the
                // employer is added with an empty establishment list and no matrix name or number.
                if (coluna[3].GetType().Name == "String[,]")
                {
                    var estabelecimentos = (string[,])coluna[3];
                    // Array columns per row: 0 id, 1 company name, 2 registration number, 3 matrix
                    // id, 4 loan flag.
                    for (int i = 0; i < estabelecimentos.GetLongLength(0); i++)
                    {
                        var estabelecimento = new EstabelecimentoConsignado();
                        // Null cells become empty strings instead of being passed to the mask.
                        estabelecimento.Id = estabelecimentos[i, 0] == null ? string.Empty : Mascara.Aplicar(TipoMascara.EmpresaFuncionario, estabelecimentos[i, 0]);
                        estabelecimento.RazaoSocial = estabelecimentos[i, 1] == null ? string.Empty : estabelecimentos[i, 1];
                        if (estabelecimentos[i, 2] == null)
                        {
                            estabelecimento.NumeroInscricao = string.Empty;
                        }
                        else
                        {
                            // The length of the already masked employer Id chooses the mask:
                            // exactly 10 uses CNPJ, any other length uses CAEPF.
                            estabelecimento.NumeroInscricao = empregadorEConsignado.Id.Length == 10 ? Mascara.Aplicar(TipoMascara.CNPJ, estabelecimentos[i, 2]) : Mascara.Aplicar(TipoMascara.CAEPF, estabelecimentos[i, 2]);
                        }
                        estabelecimento.Matriz = estabelecimentos[i, 3] == null ? (string.Empty) : Mascara.Aplicar(TipoMascara.EmpresaFuncionario, estabelecimentos[i, 3]);
                        estabelecimento.TemEmprestimos = estabelecimentos[i, 4];
                        empregadorEConsignado.Estabelecimentos.Add(estabelecimento);
                    }
                    // Row 0 is taken as the matrix establishment. An array with zero rows makes
                    // this index throw.
                    empregadorEConsignado.RazaoSocialMatriz = empregadorEConsignado.Estabelecimentos[0].RazaoSocial;
                    empregadorEConsignado.NumeroInscricaoEstabelecimentoMatriz = empregadorEConsignado.Id.Length == 10 ? Mascara.Aplicar(TipoMascara.CNPJ, empregadorEConsignado.Estabelecimentos[0].NumeroInscricao) : Mascara.Aplicar(TipoMascara.CAEPF, empregadorEConsignado.Estabelecimentos[0].NumeroInscricao);
                }
                empregadoresEConsignado.Add(empregadorEConsignado);
            }
            return empregadoresEConsignado;
        }
            
        /// <summary>
        /// For each employer, the API query and its log are saved first, so GravarLogEmprestimo can
        /// find the log id. Each loan is then written once per active link and once per same-period
        /// link.
        /// </summary>
        public void ConsultarEmprestimos(List<EmpregadorEConsignado> inEmpregadores)
        {
            foreach (var empregador in inEmpregadores)
            {
                // Strips non-digits so the masked Id reaches the DAL and the API as digits only.
                var idEmpregador = TratamentoRegex.RgxNaoNumericos.Replace(empregador.Id, string.Empty);
                // The fallback number comes from the first establishment, or is empty when there
                // is none.
                var numeroInscricao = TratamentoRegex.RgxNaoNumericos.Replace(empregador.Estabelecimentos.FirstOrDefault()?.NumeroInscricao ?? string.Empty, string.Empty);
                var certificado = new eSocial.DAL.CertificadoDAL().BuscarConstruirCertificadoAtivoEmpregador(idEmpregador);
                // A certificate that has expired is passed on as null. When the lookup returned
                // null, the lifted comparison is false and the value stays null.
                if (certificado?.NotAfter <= DateTime.Now) certificado = null;

                var logConsulta = ConsultarEmpregadorEConsignado(idEmpregador, empregador.TipoPessoa.ToString(), numeroInscricao, certificado);

                // The per-CPF sequence restarts for every employer.
                Dictionary<string, int> sequenciaisEmprestimosPorCpfFuncionario = new Dictionary<string, int>();
                int qtdEmprestimosGravados = 0;
                foreach (var emprestimo in logConsulta.Emprestimos)
                {
                    var vinculosAtivos = eConsignadoDAL.BuscarVinculosAtivos(idEmpregador, emprestimo.Cpf, emprestimo.Matricula);

                    var vinculosAtivosEmprestimos = new List<string>();
                    // The counter advances before the null check below. A loan whose worker has no
                    // active links still uses up a number. Two loans for one CPF get 1 and 2.
                    var sequencialEmprestimos = RetornarSequencialEmprestimos(sequenciaisEmprestimosPorCpfFuncionario, emprestimo.Cpf);


                    // Without active links, the same-period lookup is skipped as well.
                    if (vinculosAtivos == null) continue;

                    foreach (DataRow row in vinculosAtivos.Rows)
                    {
                        // Company code and employee code, joined with no separator, form the key
                        // that excludes these links from the same-period search.
                        vinculosAtivosEmprestimos.Add($"{row[0]}{row[1]}");

                        TratarEmprestimo(null, row[0].ToString(), row[1].ToString(), emprestimo, sequencialEmprestimos);
                        GravarLogEmprestimo(row[0].ToString(), row[1].ToString(), sequencialEmprestimos, logConsulta.DataConsulta, emprestimo);
                        // Only writes to active links are counted, not the same-period writes
                        // below.
                        qtdEmprestimosGravados++;
                    }

                    // The keys become a quoted list such as "'A1', 'B2'". When the table has no
                    // rows, the list is empty.
                    var mesmaCompetencia = eConsignadoDAL.BuscarFuncionarioEmprestimosMesmaCompetencia(emprestimo.Cpf, string.Join(", ", vinculosAtivosEmprestimos.Select(x => "'" + x + "'")) ?? "");
                    if (mesmaCompetencia == null) continue;

                    foreach (DataRow row in mesmaCompetencia.Rows)
                    {
                        TratarEmprestimo(null, row[0].ToString(), row[1].ToString(), emprestimo, sequencialEmprestimos);
                        GravarLogEmprestimo(row[0].ToString(), row[1].ToString(), sequencialEmprestimos, logConsulta.DataConsulta, emprestimo);
                    }
                }

                // The log is rewritten only when the count from the API differs from the count
                // written. If nothing was written, the result is set to the LF text.
                if (logConsulta.QtdEmprestimos != qtdEmprestimosGravados)
                {
                    if (qtdEmprestimosGravados == 0)
                        logConsulta.Resultado = "LF - Consulta não encontrou registros";

                    logConsulta.QtdEmprestimos = qtdEmprestimosGravados;
                    eConsignadoDAL.AtualizarLogConsulta(logConsulta);
                }
            }
        }

        /// <summary>
        /// Calls the API with fallback, parses either an error or a loan list, saves the log, then
        /// reads its id back by employer, period and query date. When that lookup returns null,
        /// Int32.Parse receives null and throws.
        /// </summary>
        private LogConsulta ConsultarEmpregadorEConsignado(string inIdEmpregador, string inTipoPessoa, string inNumeroInscricao, X509Certificate2 inCertificado = null)
        {
            var emprestimos = new List<EConsignado>();
            ErroResposta erro = null;

            var resposta = ConsultarComFallback(inTipoPessoa,
                consultaPrincipal: () => new EConsignadoApiClient().ConsultarEmprestimos(inTipoPessoa, inIdEmpregador, inCertificado),
                consultaFallback: () => new EConsignadoApiClient().ConsultarEmprestimos(inTipoPessoa, inNumeroInscricao, inCertificado));

            // Any response containing "erros" is treated as an error payload. The loan list then
            // stays empty, so QtdEmprestimos is 0, and only the first error goes into Resultado.
            if (resposta.Contains("erros")) erro = JsonConvert.DeserializeObject<ErroResposta>(resposta);
            else emprestimos = JsonConvert.DeserializeObject<List<EConsignado>>(resposta);

            var logConsulta = new LogConsulta(inIdEmpregador)
            {
                QtdEmprestimos = emprestimos.Count,
                Resultado = erro != null ? $"{erro.Erros[0].Codigo} - {erro.Erros[0].Mensagem}" : "OK - Empréstimos encontrados",
                Emprestimos = emprestimos
            };

            eConsignadoDAL.GravarLogConsulta(logConsulta);

            var idLogConsulta = eConsignadoDAL.BuscarIdLogConsulta(logConsulta.IdEmpregador, logConsulta.Competencia, logConsulta.DataConsulta);
            var id = idLogConsulta == null ? null : idLogConsulta[0].Values[0].ToString();
            logConsulta.Id = Int32.Parse(id);

            return logConsulta;
        }

        /// <summary>
        /// Runs the primary call once. Only when the error payload has an SJ or PR code and the
        /// person type is "1" does it run the fallback, whose response is returned unchecked. Any
        /// other error response is returned as it is.
        /// </summary>
        private string ConsultarComFallback(string inTipoPessoa, Func<string> consultaPrincipal, Func<string> consultaFallback)
        {
            string resposta = consultaPrincipal();

            // Quando não encontrar o empregador, é necessario consultar o estabelecimento Matriz, definido no cadastro, para consumir os empréstimos.
            ErroResposta erro = null;
            if (resposta.Contains("erros"))
            {
                erro = JsonConvert.DeserializeObject<ErroResposta>(resposta);

                if (erro.Erros.Any(e => e.Codigo == "SJ" || e.Codigo == "PR") && inTipoPessoa == "1")
                {
                    resposta = consultaFallback();
                }
            }

            return resposta;
        }

        /// <summary>
        /// Ensures the base loan record exists, then inserts or updates the period record. Both
        /// callers pass a null connection string.
        /// </summary>
        private void TratarEmprestimo(string inStringConexao, string inEmpresa, string inFuncionario, EConsignado inEmprestimo, int inSequencial)
        {
            // Mutates the shared loan object, so the later lookups and the log see the padded
            // code. For example, "7" becomes "007".
            inEmprestimo.ConcessoraCodigo = inEmprestimo.ConcessoraCodigo.PadLeft(3, '0');

            var emprestimoBase = eConsignadoDAL.BuscarEmprestimoBasePorId(inStringConexao, inEmpresa, inFuncionario, inEmprestimo.ConcessoraCodigo, inEmprestimo.Contrato);
            // A record counts as existing when the first cell of the first row is non-empty. A
            // null table counts as absent.
            var emprestimoBaseExiste = emprestimoBase?.Rows[0]?[0]?.ToString();
            if (string.IsNullOrEmpty(emprestimoBaseExiste))
            {
                // Slashes are removed from the start period before it is stored.
                eConsignadoDAL.IncluirEmprestimoBase(inStringConexao, inEmpresa, inFuncionario, inEmprestimo.ConcessoraCodigo, inEmprestimo.Contrato, inEmprestimo.CompetenciaInicioDesconto.Replace("/", string.Empty));
            }

            var emprestimoCompetencia = eConsignadoDAL.BuscarEmprestimoCompetenciaPorId(inStringConexao, inEmpresa, inFuncionario, inEmprestimo.ConcessoraCodigo, inEmprestimo.Contrato);
            var emprestimoCompetenciaExiste = emprestimoCompetencia?.Rows[0]?[0]?.ToString();
            if (string.IsNullOrEmpty(emprestimoCompetenciaExiste))
            {
                // The sequence number is stored only on insert or update of the period record, not
                // on the base record.
                eConsignadoDAL.IncluirEmprestimoCompetencia(inStringConexao, inEmpresa, inFuncionario, inSequencial, inEmprestimo);
            }
            else
            {
                eConsignadoDAL.AtualizarEmprestimoCompetencia(inStringConexao, inEmpresa, inFuncionario, inSequencial, inEmprestimo);
            }
        }

        /// <summary>
        /// Looks up the query log by the loan's own employer registration number, its period
        /// without slashes and the query date. When no id is found, no loan log is written.
        /// </summary>
        private void GravarLogEmprestimo(string inEmpresa, string inFuncionario, int inSequencial, DateTime inDataConsulta, EConsignado inEmprestimo)
        {
            var idLogConsulta = eConsignadoDAL.BuscarIdLogConsulta(inEmprestimo.NumeroInscricaoEmpregador, inEmprestimo.Competencia.Replace("/", ""), inDataConsulta);
            var idConsulta = idLogConsulta == null ? null : idLogConsulta[0].Values[0].ToString();
            if (string.IsNullOrEmpty(idConsulta)) return;

            var logEmprestimo = new LogEmprestimo(inEmpresa, inFuncionario, inSequencial)
            {
                NomeFuncionario = inEmprestimo.NomeTrabalhador,
                Cpf = inEmprestimo.Cpf,
                IdConsulta = Convert.ToInt32(idConsulta),
                InstituicaoFinanceira = inEmprestimo.ConcessoraCodigo,
                Contrato = inEmprestimo.Contrato,
                InicioContrato = Convert.ToDateTime(inEmprestimo.DataInicioContrato),
                FimContrato = Convert.ToDateTime(inEmprestimo.DataFimContrato),
                CompetenciaInicio = inEmprestimo.CompetenciaInicioDesconto.Replace("/", ""),
                CompetenciaFim = inEmprestimo.CompetenciaFimDesconto.Replace("/", ""),
                TotalParcelas = inEmprestimo.TotalParcelas,
                ValorParcela = inEmprestimo.ValorParcela,
                ValorEmprestimo = inEmprestimo.ValorEmprestimo,
                ValorLiberado = inEmprestimo.ValorLiberado ?? "0",
                QuantidadePagamentos = inEmprestimo.QtdPagamentos,
                QuantidadeEscrituracoes = inEmprestimo.QtdEscrituracoes
            };

            // This runs before saving, so the comparison is made with the previous log rather than
            // with this one.
            ComplementarLogEmprestimo(logEmprestimo);

            eConsignadoDAL.GravarLogEmprestimo(logEmprestimo);
        }

        /// <summary>
        /// Sets NovoContrato to -1 when no earlier log exists for the company, employee and
        /// contract. Otherwise it sets NovoContrato to 0, and DadosAlterados to 0 when all nine
        /// compared fields match, or -1 when any differs. CompetenciaFim is not among the compared
        /// fields.
        /// </summary>
        private void ComplementarLogEmprestimo(LogEmprestimo logEmprestimo)
        {
            var result = eConsignadoDAL.BuscarUltimoLogEmprestimo(logEmprestimo.Empresa, logEmprestimo.Funcionario, logEmprestimo.Contrato);
            var ultimoLogEmprestimo = result == null ? null : result[0].Values[0]?.ToString();

            if (ultimoLogEmprestimo == null) logEmprestimo.NovoContrato = -1;
            else
            {
                var json = JsonConvert.DeserializeObject<LogEmprestimo>(ultimoLogEmprestimo);

                logEmprestimo.NovoContrato = 0;
                logEmprestimo.DadosAlterados = logEmprestimo.InicioContrato == json.InicioContrato
                                               && logEmprestimo.FimContrato == json.FimContrato
                                               && logEmprestimo.CompetenciaInicio == json.CompetenciaInicio
                                               && logEmprestimo.TotalParcelas == json.TotalParcelas
                                               && logEmprestimo.ValorParcela == json.ValorParcela
                                               && logEmprestimo.ValorEmprestimo == json.ValorEmprestimo
                                               && logEmprestimo.ValorLiberado == json.ValorLiberado
                                               && logEmprestimo.QuantidadePagamentos == json.QuantidadePagamentos
                                               && logEmprestimo.QuantidadeEscrituracoes == json.QuantidadeEscrituracoes ? 0 : -1;
            }
        }

        /// <summary>
        /// The first call for a CPF returns 1. Each later call for that CPF returns one more.
        /// </summary>
        private int RetornarSequencialEmprestimos(Dictionary<string, int> inSequenciaisPorFuncionario, string cpf)
        {
            if (!inSequenciaisPorFuncionario.ContainsKey(cpf)) inSequenciaisPorFuncionario[cpf] = 1;
            else inSequenciaisPorFuncionario[cpf]++;

            return inSequenciaisPorFuncionario[cpf];
        }

        /// <summary>
        /// Each row's first column is parsed as a LogConsulta JSON document. Rows that fail to
        /// parse are written to the console and skipped. A null or empty result gives an empty
        /// list.
        /// </summary>
        public List<LogConsulta> BuscarLogsConsulta(bool inHistoricoCompleto)
        {
            var resultado = eConsignadoDAL.BuscarLogsEConsignado(inHistoricoCompleto);
            if (resultado == null || !resultado.Any()) return new List<LogConsulta>();

            var logsConsulta = new List<LogConsulta>();
            foreach (var row in resultado)
            {
                try
                {
                    var logConsulta = JsonConvert.DeserializeObject<LogConsulta>(row.Values[0].ToString());
                    // The stored id is masked again for display.
                    logConsulta.IdEmpregador = Mascara.IdEmpregador(logConsulta.IdEmpregador);

                    logsConsulta.Add(logConsulta);
                }
                catch (JsonException ex)
                {
                    Console.WriteLine("Erro ao desserializar JSON: " + ex.Message);
                }
            }

            return logsConsulta;
        }

        /// <summary>
        /// Reads company and employee from Parametro and sets Parametro.Certificado before the API
        /// calls, which take no certificate argument here. Every outcome writes rescission records
        /// stamped with one query time.
        /// </summary>
        public void ConsultarExtratoFuncionario()
        {
            var daoUtils = new eSocial.DAL.EConsignadoDAL();
            var daoCertificado = new eSocial.DAL.CertificadoDAL();

            // Consultar id do empregador
            var empresa = daoUtils.BuscarEmpresaPorCodigo(Parametro.Empresa);
            // Null-conditionals stop at a null table, but the Length check below then throws on a
            // null id.
            var idEmpregador = empresa?.Rows[0]?[0]?.ToString();
            var inscricao = empresa?.Rows[0]?[1]?.ToString();
            // Ids of up to 8 characters give type "1", longer ones give "2". Only type "1" can
            // trigger the fallback call.
            var tipoInscricao = idEmpregador.Length <= 8 ? "1" : "2";

            // Consultar cpf e matricula
            var funcionario = daoUtils.BuscarFuncionarioPorEmpresaFuncionario(Parametro.Empresa, Parametro.Funcionario);
            var cpf = funcionario?.Rows[0]?[0]?.ToString();
            var matricula = funcionario?.Rows[0]?[1]?.ToString();
            var dataConsulta = DateTime.Now;

            Parametro.Certificado = daoCertificado.BuscarConstruirCertificadoAtivoEmpregador(idEmpregador);
            // A missing or expired employer certificate is replaced by the one registered under
            // the fixed id. The certificate is built from its issuer and serial, then the private
            // key is tested.
            if (Parametro.Certificado == null || Parametro.Certificado.NotAfter <= DateTime.Now)
            {
                var dadosCertificado = daoCertificado.BuscarCertificadoAtivoEmpregador("00000000");
                if (dadosCertificado == null)
                    throw new Exception("Não foi encontrado um certificado para realizar a consulta.");

                Parametro.Certificado = new eSocialDAO().BuscarCertificado(dadosCertificado.Emissor, dadosCertificado.Serie);
                daoCertificado.TestarChavePrivada();
            }

            var extratoTrabalhador = new List<ExtratoTrabalhador>();
            ErroResposta erroResposta = null;

            var resposta = ConsultarComFallback(tipoInscricao,
                () => new EConsignadoApiClient().ConsultarExtrato(tipoInscricao, idEmpregador, cpf),
                () => new EConsignadoApiClient().ConsultarExtrato(tipoInscricao, inscricao, cpf));

            if (resposta.Contains("erros"))
            {
                erroResposta = JsonConvert.DeserializeObject<ErroResposta>(resposta);

                // Only an EX code in the first error throws. Other errors fall through to the
                // no-match record below and carry their code and message.
                if (erroResposta.Erros[0].Codigo == "EX") throw new Exception("Ocorreu um erro ao tentar consultar o extrato: " + erroResposta.Erros[0].Mensagem);
            }
            else
            {
                extratoTrabalhador = JsonConvert.DeserializeObject<List<ExtratoTrabalhador>>(resposta);
            }

            // A single record is written when the statement is empty or has no entry for the
            // employee's registration number. Without an error, its text is just " - ".
            if (extratoTrabalhador.Count == 0 || !extratoTrabalhador.Any(e => e.Matricula == matricula))
            {
                // Gravar log para informar nos eventos que não retornou matricula ou nenhum empréstimo.
                daoUtils.IncluirEmprestimoRescisao(dataConsulta, $"{erroResposta?.Erros?[0]?.Codigo} - {erroResposta?.Erros?[0]?.Mensagem}");
            }
            else
            {
                foreach (var extrato in extratoTrabalhador)
                {
                    // Caso o retorno tenha mais de uma matrícula, considerar no evento somente a que foi consultada no extrato.
                    if (extrato.Matricula != matricula) continue;

                    // Writes one LF record for each matching entry that has no active loan.
                    if (extrato.Emprestimos == null || !extrato.Emprestimos.Any(e => e.SituacaoDescricao == "Ativo"))
                    {
                        // Gravar log para informar nos eventos que não retornou nenhum contrato de empréstimo ativo.
                        daoUtils.IncluirEmprestimoRescisao(dataConsulta, $"LF - Consulta não encontrou registros");
                        continue;
                    }

                    foreach (var emprestimo in extrato.Emprestimos)
                    {
                        // Only loans described as "Ativo" are recorded, one record per loan.
                        if (emprestimo.SituacaoDescricao != "Ativo") continue;

                        daoUtils.IncluirEmprestimoRescisao(emprestimo, dataConsulta, $"OK - Empréstimos encontrados");
                    }
                }
            }
        }
    }
}
