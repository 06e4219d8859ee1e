/*
 * Reads, writes and deletes records of labour lawsuits and their tax data by delegating every
 * database access to a single data-access object, and turns the raw result rows it returns into
 * model objects. Read methods take each property from a fixed column position in the first row or
 * in every row. Insert methods first assign the next sequential key to most child records, and
 * some first run a duplicate check. Delete methods remove a record's children, leaf-first, by
 * listing and deleting them recursively before the record itself.
 */
using DevExpress.Xpo.DB;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using eSocial.Model.EnumeraveisBuddy;
using eSocial.Model.ProcessosTrabalhistas;
using System;
using System.Collections.Generic;
using System.Linq;

namespace eSocial.BLL
{
    /// <summary>
    /// Every read method maps `SelectStatementResultRow.Values` by position, so each index must
    /// match the column order of the DAL query it reads. The list and single-record queries of the
    /// same entity do not always share that order; compare `ListarRemuneracoes` with
    /// `BuscarRemuneracao`.
    /// </summary>
    public class ProcessoTrabalhistaBLL
    {
        /// <summary>
        /// One data-access instance per BLL instance, created with the object and shared by every
        /// method below; the BLL keeps no other state.
        /// </summary>
        private readonly ProcessoTrabalhistaDAL processoTrabalhistaDAL = new ProcessoTrabalhistaDAL();

        #region Metodos de Manutenção de Eventos
        /// <summary>
        /// Forwards employee event generation straight to the DAL, adding no checks, so
        /// `inOperacao` and `inForcarEnvio` arrive exactly as given (`inForcarEnvio` defaults to
        /// false).
        /// </summary>
        public void GerarS2500(Funcionario inFuncionario, TipoOperacao inOperacao, bool inForcarEnvio = false)
        {
            processoTrabalhistaDAL.GerarS2500(inFuncionario, inOperacao, inForcarEnvio);
        }

        /// <summary>
        /// Same pass-through as `GerarS2500`, but for a tax record; nothing here validates the
        /// `Tributo` before the DAL receives it.
        /// </summary>
        public void GerarS2501(Tributo inTributo, TipoOperacao inOperacao, bool inForcarEnvio = false)
        {
            processoTrabalhistaDAL.GerarS2501(inTributo, inOperacao, inForcarEnvio);
        }
        #endregion

        /// <summary>
        /// Builds a code/description list for a lookup selector from one of several auxiliary
        /// sources chosen by `inTabela`. The result always starts with a blank entry, followed by
        /// one entry per row from the chosen source.
        /// </summary>
        public List<EnumeravelBuddy> ListarEnumeravelBuddy(string inTabela, string inParametro = null)
        {
            // The blank `EnumeravelBuddy` placed first stays there even when the query returns
            // rows. Callers always get at least one item, and real items start at index 1.
            var lLista = new List<EnumeravelBuddy>()
            {
                new EnumeravelBuddy()
            };
            // Starts as an empty list, so an unrecognised `inTabela` skips the loop and the method
            // returns only the blank entry instead of throwing.
            var enumTabela = new List<SelectStatementResultRow>();

            // The match is exact and case-sensitive ("CBO" would not hit "cbo"). A new table
            // therefore needs its own case here.
            switch (inTabela)
            {
                // These two names go through `BuscarTabAux`, while the group below uses
                // `BuscarTabAuxNumerico`. Moving a name between the groups changes which DAL
                // lookup runs for it.
                case "causademissaoesocial":
                case "causademissaoesocialdiretor":
                    enumTabela = processoTrabalhistaDAL.BuscarTabAux(inTabela);
                    break;
                case "CategoriaeSocial":
                case "TipoInscricao":
                case "TipoContratoDeterminado":
                case "TipoContratoTempoParcial":
                case "TipoProcesso":
                case "IndRemunAposDesligamento":
                    enumTabela = processoTrabalhistaDAL.BuscarTabAuxNumerico(inTabela);
                    break;
                case "municipios":
                    enumTabela = processoTrabalhistaDAL.BuscarMunicipios();
                    break;
                case "cbo":
                    enumTabela = processoTrabalhistaDAL.BuscarCBO();
                    break;
                // Only "empresas" and "funcionarios" pass `inParametro` on; every other case
                // ignores it, so its default of null matters only for these two.
                case "empresas":
                    enumTabela = processoTrabalhistaDAL.BuscarEmpresasPorEmpregador(inParametro);
                    break;
                case "funcionarios":
                    enumTabela = processoTrabalhistaDAL.BuscarFuncionariosPorEmpresas(inParametro);
                    break;
            }

            // Every source must return the code in column 0 and the text in column 1. For example,
            // a row ("101", "Analista") becomes Codigo "101" and Descricao "101 - Analista".
            foreach (SelectStatementResultRow x in enumTabela)
            {
                var lEnumerador = new EnumeravelBuddy()
                {
                    Codigo = x.Values[0].ToString(),
                    Descricao = $"{x.Values[0]} - {x.Values[1]}"
                };
                lLista.Add(lEnumerador);
            }

            return lLista;
        }

        /// <summary>
        /// Returns true only when the first company found for the employer has tax classification
        /// exactly "22". Any other value, an empty one, or an employer with no companies gives
        /// false.
        /// </summary>
        public bool ValidarClassificacaoTributaria22(string inIdEmpregador)
        {
            var lListaEmpresas = processoTrabalhistaDAL.BuscarEmpresasPorEmpregador(inIdEmpregador);

            // Returns early when the employer has no companies, so the classification query below
            // only runs with a company code in hand.
            if (lListaEmpresas.Count == 0) return false;

            // Only the first company row is considered; if the employer has several, the others
            // never affect the result.
            var lEmpresa = lListaEmpresas[0].Values[0]?.ToString();
            // Reads column 0 of the first classification row returned for that company.
            var lClassificacao = processoTrabalhistaDAL.BuscarClassificacaoTributaria(lEmpresa)[0].Values[0]?.ToString();

            // The comparison is an ordinal string match, so " 22" or "22.0" also yields false.
            if (string.IsNullOrEmpty(lClassificacao) || !Equals(lClassificacao, "22")) return false;

            return true;
        }

        /// <summary>
        /// Lists the employer's lawsuit numbers for a selector. A blank entry comes first, then one
        /// entry per row, keeping the raw number as the code and a masked version as the text.
        /// </summary>
        public List<EnumeravelBuddy> BuscarProcessoseSocial(string inIdEmpregador)
        {
            var lLista = new List<EnumeravelBuddy>()
            {
                new EnumeravelBuddy()
            };

            var lSelect = processoTrabalhistaDAL.BuscarProcessoseSocial(inIdEmpregador);

            foreach (SelectStatementResultRow s in lSelect)
            {
                // `Codigo` keeps the unformatted number from column 0, so it can be passed back to
                // queries. Only `Descricao` carries the mask, and it falls back to "" when the
                // masking call returns null.
                var lEnumerador = new EnumeravelBuddy()
                {
                    Codigo = s.Values[0].ToString(),
                    Descricao = MascaraRegex.MascaraProcessoTrabalhista(s.Values[0]?.ToString()) ?? ""
                };
                lLista.Add(lEnumerador);
            }

            return lLista;
        }

        /// <summary>
        /// Lists the suspension indicators of one lawsuit, with the usual blank first entry and
        /// "code - description" text built from columns 0 and 1.
        /// </summary>
        public List<EnumeravelBuddy> BuscarIndicativosSuspensao(string inIdEmpregador, string inNumeroProcesso)
        {
            var lLista = new List<EnumeravelBuddy>()
            {
                new EnumeravelBuddy()
            };

            var lSelect = processoTrabalhistaDAL.BuscarDadosSuspensao(inIdEmpregador, inNumeroProcesso);

            foreach (SelectStatementResultRow s in lSelect)
            {
                var lEnumerador = new EnumeravelBuddy()
                {
                    Codigo = s.Values[0].ToString(),
                    Descricao = $"{s.Values[0]} - {s.Values[1]}"
                };
                lLista.Add(lEnumerador);
            }

            return lLista;
        }

        /// <summary>
        /// Uses the same suspension query as `BuscarIndicativosSuspensao`. It finds the row whose
        /// column 0 equals `indicativoSuspensao` and reports whether its column 2 holds the text
        /// "-1".
        /// </summary>
        public bool SuspensaoEhDepositoIntegral(string inIdEmpregador, string inNumeroProcesso, string indicativoSuspensao)
        {
            var select = processoTrabalhistaDAL.BuscarDadosSuspensao(inIdEmpregador, inNumeroProcesso);
            if (!select.Any()) return false;
            // If no row matches the indicator, `depositoIntegral` is null, so the null-conditional
            // comparison yields false rather than throwing.
            var depositoIntegral = select.FirstOrDefault(se => se.Values[0].ToString() == indicativoSuspensao);
            return depositoIntegral?.Values[2].ToString() == "-1";
        }

        /// <summary>
        /// Loads an employee's personal data from the payroll source (company code plus employee
        /// code), not from the lawsuit tables. It returns null when no row is found.
        /// </summary>
        public Funcionario BuscarDadosPessoaisFuncionario(string inEmpresa, string inFuncionario)
        {
            var lSelect = processoTrabalhistaDAL.BuscarDadosPessoaisFuncionario(inEmpresa, inFuncionario);

            if (lSelect.Count == 0) return null;

            // Only the first row is read. Columns 2 and 3 become null dates when their text is
            // empty; otherwise `Convert.ToDateTime` parses them with the current culture.
            var lFuncionario = new Funcionario
            {
                CpfFuncionario = lSelect[0].Values[0].ToString(),
                Nome = lSelect[0].Values[1].ToString(),
                DataNascimento = !string.IsNullOrEmpty(lSelect[0].Values[2].ToString()) ? Convert.ToDateTime(lSelect[0].Values[2].ToString()) : (DateTime?) null,
                DataDemissao = !string.IsNullOrEmpty(lSelect[0].Values[3].ToString()) ? Convert.ToDateTime(lSelect[0].Values[3].ToString()) : (DateTime?) null
            };
            return lFuncionario;
        }

        /// <summary>
        /// Copies every dependent of the employee's payroll record into the lawsuit's dependent
        /// table, tagging each with the employee's employer, lawsuit number and CPF.
        /// </summary>
        public void IncluirDependentesFuncionarioBuddy(Funcionario inFuncionario)
        {
            // Needs `CodigoEmpresa` and `CodigoFuncionario` on the input. `BuscarFuncionario`
            // fills them, but `ListarFuncionarios` does not.
            var lSelect = processoTrabalhistaDAL.BuscarDependentesFuncionario(inFuncionario.CodigoEmpresa, inFuncionario.CodigoFuncionario);
            foreach (SelectStatementResultRow row in lSelect)
            {
                // The `DependenteID` read from column 0 does not survive. `IncluirDependente`
                // overwrites it with the next sequential number before inserting.
                var lDependente = new Dependente
                {
                    IdEmpregador = inFuncionario.IdEmpregador,
                    NumeroProcesso = inFuncionario.NumeroProcesso,
                    CpfFuncionario = inFuncionario.CpfFuncionario,
                    DependenteID = Convert.ToInt32(row.Values[0].ToString()),
                    CpfDependente = row.Values[1].ToString(),
                    NomeDependente = row.Values[2].ToString(),
                    Tipo = row.Values[3].ToString().ToTipoDependente()
                };
                IncluirDependente(lDependente);
            }
        }

        public int? BuscarCategoriaFuncionario(string inEmpresa, string inFuncionario)
        {
            return processoTrabalhistaDAL.BuscarCategoriaFuncionario(inEmpresa, inFuncionario);
        }

        /// <summary>
        /// Dispatches on the runtime type of `inObjeto` to the DAL query that computes the next
        /// free sequence number for that entity within its parent keys.
        /// </summary>
        public int BuscarProximoSequencial(object inObjeto)
        {
            switch (inObjeto)
            {
                case Dependente _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialDependente((Dependente) inObjeto);
                case Contrato _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialContrato((Contrato)inObjeto);
                case Remuneracao _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialRemuneracao((Remuneracao)inObjeto);
                case ObservacaoContrato _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialObservacao((ObservacaoContrato)inObjeto);
                case MudancaCategoria _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialMudanca((MudancaCategoria)inObjeto);
                case UnicidadeContrato _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialUnicidade((UnicidadeContrato)inObjeto);
                case Advogado _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialAdvogado((Advogado)inObjeto);
                case DeducaoPensao _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialDeducaoPensao((DeducaoPensao)inObjeto);
                case ProcessoNaoRetencao _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialProcessoNaoRetencao((ProcessoNaoRetencao)inObjeto);
                case DeducaoSuspensa _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialDeducaoSuspensa((DeducaoSuspensa)inObjeto);
                case BeneficiarioDeducao _:
                    return processoTrabalhistaDAL.BuscarProximoSequencialBeneficiarioDeducao((BeneficiarioDeducao)inObjeto);
                // Any unlisted type falls through to 1. So does null, because a null reference
                // matches no type pattern.
                default:
                    return 1;
            }
        }

        /// <summary>
        /// The DAL's result is turned into text and then into a `StatusEvento` through the
        /// extension method, so it must have a string form that the extension recognises.
        /// </summary>
        public StatusEvento ConsistirStatusGeralProcesso(string inIdEmpregador, string inNumeroProcesso)
        {
            return processoTrabalhistaDAL.ConsistirStatusGeralProcesso(inIdEmpregador, inNumeroProcesso).ToString().ToStatusEvento();
        }

        /// <summary>
        /// True only when the closing status returned for the employer and period is exactly 6; any
        /// other value, including other statuses, gives false.
        /// </summary>
        public bool EhCompetenciaFechada(string idEmpregador, string competencia)
        {
            return processoTrabalhistaDAL.BuscarStatusFechamento(idEmpregador, competencia) == 6;
        }

        #region ListarBuddy
        /// <summary>
        /// Builds the full lawsuit list shown on the main grid. Each row issues two more queries, a
        /// status lookup and an employee list, so the number of database calls grows with the
        /// number of lawsuits.
        /// </summary>
        public List<ProcessoTrabalhista> ListarProcessosTrabalhistas()
        {
            var lLista = new List<ProcessoTrabalhista>();
            var lSelect = processoTrabalhistaDAL.ListarProcessosTrabalhistas();

            foreach (SelectStatementResultRow row in lSelect)
            {
                // Column 4 is not read. `IdEmpregador` and `NumeroProcesso` are stored masked for
                // display, while the status and employee lookups receive the raw values from
                // columns 0 and 2. `TemTributos` converts column 5 to bool and then to Sim/Nao.
                var lProcesso = new ProcessoTrabalhista
                {
                    IdEmpregador = Mascara.IdEmpregador(row.Values[0].ToString()),
                    RazaoSocial = row.Values[1].ToString(),
                    NumeroProcesso = MascaraRegex.MascaraProcessoTrabalhista(row.Values[2].ToString()),
                    DataSentenca = Convert.ToDateTime(row.Values[3]),
                    Status = ConsistirStatusGeralProcesso(row.Values[0].ToString(), row.Values[2].ToString()),
                    TemTributos = Convert.ToBoolean(row.Values[5]) ? IndicativoSimNao.Sim : IndicativoSimNao.Nao,
                    Funcionarios = ListarFuncionarios(row.Values[0].ToString(), row.Values[2].ToString())
                };
                lLista.Add(lProcesso);
            }
            return lLista;
        }

        /// <summary>
        /// Loads one lawsuit by employer and number, or returns null when no row exists. Its status
        /// comes from a second query.
        /// </summary>
        public ProcessoTrabalhista BuscarProcessoTrabalhista(string inIdEmpregador, string inNumeroProcesso)
        {
            var lSelect = processoTrabalhistaDAL.BuscarProcessoTrabalhista(inIdEmpregador, inNumeroProcesso);

            if (lSelect.Count == 0) return null;

            // Only `IdEmpregador` is masked here; `NumeroProcesso` is kept exactly as passed in.
            // Empty dates and the employer-contribution value become null instead of failing
            // conversion.
            var lProcesso = new ProcessoTrabalhista
            {
                IdEmpregador = Mascara.IdEmpregador(inIdEmpregador),
                NumeroProcesso = inNumeroProcesso,
                OrigemProcesso = lSelect[0].Values[0].ToString().ToOrigemProcessoTrabalhista(),
                Observacao = lSelect[0].Values[1].ToString(),
                TipoInscricaoResponsavel = lSelect[0].Values[2].ToString(),
                NumeroInscricaoResponsavel = lSelect[0].Values[3].ToString(),
                DataSentenca = !string.IsNullOrEmpty(lSelect[0].Values[4].ToString()) ? Convert.ToDateTime(lSelect[0].Values[4].ToString()) : (DateTime?) null,
                MunicipioVara = lSelect[0].Values[5].ToString(),
                IdVara = lSelect[0].Values[6].ToString(),
                DataCcp = !string.IsNullOrEmpty(lSelect[0].Values[7].ToString()) ? Convert.ToDateTime(lSelect[0].Values[7].ToString()) : (DateTime?) null,
                TipoCcp = lSelect[0].Values[8].ToString().ToTipoCcp(),
                CnpjCcp = lSelect[0].Values[9].ToString(),
                CotaPatronal = !string.IsNullOrEmpty(lSelect[0].Values[10].ToString()) ? Convert.ToDouble(lSelect[0].Values[10].ToString()) : (double?)null,
                Status = ConsistirStatusGeralProcesso(inIdEmpregador, inNumeroProcesso)
            };
            return lProcesso;
        }

        /// <summary>
        /// Lists the employees attached to a lawsuit. The employer and lawsuit keys are copied from
        /// the arguments rather than read from the rows.
        /// </summary>
        public List<Funcionario> ListarFuncionarios(string inIdEmpregador, string inNumeroProcesso)
        {
            var lSelect = processoTrabalhistaDAL.ListarFuncionarios(inIdEmpregador, inNumeroProcesso);
            var lFuncionarios = new List<Funcionario>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                // The CPF is stored with its mask applied. `ExcluirFuncionario` strips it again
                // before using the CPF as a key, so anything that feeds these objects back into
                // queries must do the same.
                var lFuncionario = new Funcionario
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = Mascara.Aplicar(TipoMascara.CPF, row.Values[0].ToString()),
                    Nome = row.Values[1].ToString(),
                    Status = row.Values[2].ToString().ToStatusBuddy(),
                    IncluiuEsocial = Convert.ToInt32(row.Values[3].ToString())
                };
                lFuncionarios.Add(lFuncionario);
            }
            return lFuncionarios;
        }

        /// <summary>
        /// Loads one employee of a lawsuit, or null. Unlike the list version, it also fills the
        /// payroll company and employee codes that `IncluirDependentesFuncionarioBuddy` needs.
        /// </summary>
        public Funcionario BuscarFuncionario(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario)
        {
            var lSelect = processoTrabalhistaDAL.BuscarFuncionario(inIdEmpregador, inNumeroProcesso, inCpfFuncionario);

            if (lSelect.Count == 0) return null;

            // `CpfFuncionario` is the argument as given, unmasked or masked, whichever the caller
            // passed. Empty dates in columns 3 and 4 become null.
            var lFuncionario = new Funcionario
            {
                IdEmpregador = inIdEmpregador,
                NumeroProcesso = inNumeroProcesso,
                CpfFuncionario = inCpfFuncionario,
                CodigoEmpresa = lSelect[0].Values[0].ToString(),
                CodigoFuncionario = lSelect[0].Values[1].ToString(),
                Nome = lSelect[0].Values[2].ToString(),
                DataNascimento = !string.IsNullOrEmpty(lSelect[0].Values[3].ToString()) ? Convert.ToDateTime(lSelect[0].Values[3].ToString()) : (DateTime?) null,
                AdmissaoResponsavelDireto = !string.IsNullOrEmpty(lSelect[0].Values[4].ToString()) ? Convert.ToDateTime(lSelect[0].Values[4].ToString()) : (DateTime?) null,
                MatriculaResponsavelDireto = lSelect[0].Values[5].ToString(),
                Status = lSelect[0].Values[6].ToString().ToStatusBuddy(),
                IncluiuEsocial = Convert.ToInt32(lSelect[0].Values[7].ToString())
            };
            return lFuncionario;
        }

        /// <summary>
        /// Dependents are filtered by period (`inCompetencia`) as well as employee, which ties each
        /// dependent to one tax record. `ExcluirTributo` relies on that to remove them.
        /// </summary>
        public List<Dependente> ListarDependentes(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia)
        {
            var lSelect = processoTrabalhistaDAL.ListarDependentes(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia);
            var lDependentes = new List<Dependente>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                // An empty birth date gives null. Every other column is converted unguarded, so
                // column 0 must hold a valid integer.
                var lDependente = new Dependente
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    DependenteID = Convert.ToInt32(row.Values[0].ToString()),
                    CpfDependente = row.Values[1].ToString(),
                    NomeDependente = row.Values[2].ToString(),
                    Tipo = row.Values[3].ToString().ToTipoDependente(),
                    Descricao = row.Values[4].ToString(),
                    Competencia = row.Values[5].ToString(),
                    DataNascimento = !string.IsNullOrEmpty(row.Values[6].ToString()) ? Convert.ToDateTime(row.Values[6].ToString()) : (DateTime?) null,
                    DependenteIRRF = row.Values[7].ToString().ToIndicativoSimNao()
                };
                lDependentes.Add(lDependente);
            }
            return lDependentes;
        }

        /// <summary>
        /// Loads one dependent by its sequential ID, or null. The column order here starts with the
        /// CPF, whereas the list query starts with the ID.
        /// </summary>
        public Dependente BuscarDependente(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inDependenteID)
        {
            var lSelect = processoTrabalhistaDAL.BuscarDependente(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inDependenteID);

            if (lSelect.Count == 0) return null;

            var lDependente = new Dependente
            {
                IdEmpregador = inIdEmpregador,
                NumeroProcesso = inNumeroProcesso,
                CpfFuncionario = inCpfFuncionario,
                DependenteID = inDependenteID,
                CpfDependente = lSelect[0].Values[0].ToString(),
                NomeDependente = lSelect[0].Values[1].ToString(),
                Tipo = lSelect[0].Values[2].ToString().ToTipoDependente(),
                Descricao = lSelect[0].Values[3].ToString(),
                Competencia = lSelect[0].Values[4].ToString(),
                DataNascimento = !string.IsNullOrEmpty(lSelect[0].Values[5].ToString()) ? Convert.ToDateTime(lSelect[0].Values[5].ToString()) : (DateTime?) null,
                DependenteIRRF = lSelect[0].Values[6].ToString().ToIndicativoSimNao()
            };
            return lDependente;
        }

        /// <summary>
        /// Lists contracts with only the summary fields a grid needs; dates and the remaining
        /// details come from `BuscarContrato`.
        /// </summary>
        public List<Contrato> ListarContratos(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario)
        {
            var lSelect = processoTrabalhistaDAL.ListarContratos(inIdEmpregador, inNumeroProcesso, inCpfFuncionario);
            var lContratos = new List<Contrato>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lContrato = new Contrato
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    ContratoID = Convert.ToInt32(row.Values[0].ToString()),
                    TipoContrato = row.Values[1].ToString().ToTipoContratoProcesso(),
                    IndicativoContrato = row.Values[2].ToString().ToIndicativoSimNao(),
                    IndicativoReintegracao = row.Values[3].ToString().ToIndicativoSimNao(),
                    IndicativoCategoria = row.Values[4].ToString().ToIndicativoSimNao(),
                    IndicativoNaturezaAtividade = row.Values[5].ToString().ToIndicativoSimNao(),
                    IndicativoMotivoDesligamento = row.Values[6].ToString().ToIndicativoSimNao()
                };
                lContratos.Add(lContrato);
            }
            return lContratos;
        }

        /// <summary>
        /// Loads the full contract detail, or null when absent. Empty text in nullable columns
        /// becomes null, while enum-like columns go through their extension converters.
        /// </summary>
        public Contrato BuscarContrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            var lSelect = processoTrabalhistaDAL.BuscarContrato(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID);

            if (lSelect.Count == 0) return null;

            // Column 15 drives two properties. For example, "2" gives `ContratoDeterminado` true
            // and `TipoContratoDeterminado` 2, while "" gives false and null.
            var lContrato = new Contrato
            {
                IdEmpregador = inIdEmpregador,
                NumeroProcesso = inNumeroProcesso,
                CpfFuncionario = inCpfFuncionario,
                ContratoID = inContratoID,
                TipoContrato = lSelect[0].Values[0].ToString().ToTipoContratoProcesso(),
                IndicativoContrato = lSelect[0].Values[1].ToString().ToIndicativoSimNao(),
                DataAdmissaoOriginal = !string.IsNullOrEmpty(lSelect[0].Values[2].ToString()) ? Convert.ToDateTime(lSelect[0].Values[2].ToString()) : (DateTime?)null,
                IndicativoReintegracao = lSelect[0].Values[3].ToString().ToIndicativoSimNao(),
                IndicativoCategoria = lSelect[0].Values[4].ToString().ToIndicativoSimNao(),
                IndicativoNaturezaAtividade = lSelect[0].Values[5].ToString().ToIndicativoSimNao(),
                IndicativoMotivoDesligamento = lSelect[0].Values[6].ToString().ToIndicativoSimNao(),
                MatriculaEsocial = lSelect[0].Values[7].ToString(),
                CategoriaEsocial = !string.IsNullOrEmpty(lSelect[0].Values[8].ToString()) ? Convert.ToInt32(lSelect[0].Values[8].ToString()) : (int?)null,
                Cbo = lSelect[0].Values[9].ToString(),
                NaturezaAtividade = lSelect[0].Values[10].ToString().ToIndicativoNaturezaAtividade(),
                TipoRegimeTrabalhista = lSelect[0].Values[11].ToString().ToTipoRegimeTrabalhista(),
                TipoRegimePrevidenciario = lSelect[0].Values[12].ToString().ToTipoRegimePrevidenciario(),
                DataAdmissao = !string.IsNullOrEmpty(lSelect[0].Values[13].ToString()) ? Convert.ToDateTime(lSelect[0].Values[13].ToString()) : (DateTime?) null,
                ContratoTempoParcial = !string.IsNullOrEmpty(lSelect[0].Values[14].ToString()) ? Convert.ToInt32(lSelect[0].Values[14].ToString()) : (int?) null,
                ContratoDeterminado = !string.IsNullOrEmpty(lSelect[0].Values[15].ToString()),
                TipoContratoDeterminado = !string.IsNullOrEmpty(lSelect[0].Values[15].ToString()) ? Convert.ToInt32(lSelect[0].Values[15].ToString()) : (int?) null,
                FimContratoDeterminado = !string.IsNullOrEmpty(lSelect[0].Values[16].ToString()) ? Convert.ToDateTime(lSelect[0].Values[16].ToString()) : (DateTime?) null,
                ClausulaAssecuratoria = lSelect[0].Values[17].ToString().ToIndicativoSimNao(),
                ObjDeterminanteContratoDeterminado = lSelect[0].Values[18].ToString(),
                TipoInscricaoEmpregadorAnterior = !string.IsNullOrEmpty(lSelect[0].Values[19].ToString()) ? Convert.ToInt32(lSelect[0].Values[19].ToString()) : (int?) null,
                CnpjEmpregadorAnterior = lSelect[0].Values[20].ToString(),
                MatriculaEsocialAnterior = lSelect[0].Values[21].ToString(),
                DataTransferencia = !string.IsNullOrEmpty(lSelect[0].Values[22].ToString()) ? Convert.ToDateTime(lSelect[0].Values[22].ToString()) : (DateTime?) null,
                DataDesligamento = !string.IsNullOrEmpty(lSelect[0].Values[23].ToString()) ? Convert.ToDateTime(lSelect[0].Values[23].ToString()) : (DateTime?) null,
                MotivoDesligamento = lSelect[0].Values[24].ToString(),
                DataProjecaoAvisoPrevio = !string.IsNullOrEmpty(lSelect[0].Values[25].ToString()) ? Convert.ToDateTime(lSelect[0].Values[25].ToString()) : (DateTime?) null,
                TipoInscricaoEstabelecimento = lSelect[0].Values[26].ToString(),
                NumeroInscricaoEstabelecimento = lSelect[0].Values[27].ToString(),
                CompetenciaInicial = lSelect[0].Values[28].ToString(),
                CompetenciaFinal = lSelect[0].Values[29].ToString(),
                RepercussaoProcesso = lSelect[0].Values[30].ToString().ToIndicativoRepercussaoProcesso(),
                IndicativoIndenizacaoSeguroDesemprego = lSelect[0].Values[31].ToString().ToIndicativoSimNao(),
                IndicativoIndenizacaoAbono = lSelect[0].Values[32].ToString().ToIndicativoSimNao(),
                DataAdmissaoAlterada = !string.IsNullOrEmpty(lSelect[0].Values[33].ToString()) ? Convert.ToDateTime(lSelect[0].Values[33].ToString()) : (DateTime?) null,
                DataDesligamentoAlterada = !string.IsNullOrEmpty(lSelect[0].Values[34].ToString()) ? Convert.ToDateTime(lSelect[0].Values[34].ToString()) : (DateTime?) null,
                MotivoDesligamentoAlterado = lSelect[0].Values[35].ToString(),
                RemuneracaoAposDemissaoAlterado = !string.IsNullOrEmpty(lSelect[0].Values[36].ToString()) ? Convert.ToInt32(lSelect[0].Values[36].ToString()) : (int?) null,
                FimRemuneracaoAlterada = !string.IsNullOrEmpty(lSelect[0].Values[37].ToString()) ? Convert.ToDateTime(lSelect[0].Values[37].ToString()) : (DateTime?) null,
                PensaoAlimenticia = lSelect[0].Values[38].ToString().ToIndicativoPensao(),
                PercentualPensao = !string.IsNullOrEmpty(lSelect[0].Values[39].ToString()) ? Convert.ToDouble(lSelect[0].Values[39].ToString()) : (double?) null,
                ValorPensao = !string.IsNullOrEmpty(lSelect[0].Values[40].ToString()) ? Convert.ToDouble(lSelect[0].Values[40].ToString()) : (double?) null
            };
            return lContrato;
        }

        /// <summary>
        /// Lists the salary records of a contract. Columns 1 and 3 are converted without an empty
        /// check, so an empty date or value in them makes `Convert` throw `FormatException`.
        /// </summary>
        public List<Remuneracao> ListarRemuneracoes(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            var lSelect = processoTrabalhistaDAL.ListarRemuneracoes(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID);
            var lRemuneracoes = new List<Remuneracao>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lRemuneracao = new Remuneracao
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    ContratoID = inContratoID,
                    RemuneracaoID = Convert.ToInt32(row.Values[0].ToString()),
                    DataRemuneracao = Convert.ToDateTime(row.Values[1].ToString()),
                    UnidadeSalario = row.Values[2].ToString().ToIndicativoUnidadeSalario(),
                    ValorSalarioFixo = Convert.ToDouble(row.Values[3].ToString())
                };
                lRemuneracoes.Add(lRemuneracao);
            }
            return lRemuneracoes;
        }

        /// <summary>
        /// Loads one salary record, or null. Value and unit sit in columns 1 and 2 here, in the
        /// reverse order of the list query, and only this query returns the variable-salary
        /// description.
        /// </summary>
        public Remuneracao BuscarRemuneracao(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID, int inRemuneracaoID)
        {
            var lSelect = processoTrabalhistaDAL.BuscarRemuneracao(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID, inRemuneracaoID);

            if (lSelect.Count == 0) return null;

            var lRemuneracao = new Remuneracao
            {
                IdEmpregador = inIdEmpregador,
                NumeroProcesso = inNumeroProcesso,
                CpfFuncionario = inCpfFuncionario,
                ContratoID = inContratoID,
                RemuneracaoID = inRemuneracaoID,
                DataRemuneracao = Convert.ToDateTime(lSelect[0].Values[0].ToString()),
                ValorSalarioFixo = Convert.ToDouble(lSelect[0].Values[1].ToString()),
                UnidadeSalario = lSelect[0].Values[2].ToString().ToIndicativoUnidadeSalario(),
                DescricaoSalarioVariavel = lSelect[0].Values[3].ToString()
            };
            return lRemuneracao;
        }

        /// <summary>
        /// Lists a contract's free-text notes, with the sequential ID in column 0 and the text in
        /// column 1.
        /// </summary>
        public List<ObservacaoContrato> ListarObservacoes(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            var lSelect = processoTrabalhistaDAL.ListarObservacoes(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID);
            var lObservacoes = new List<ObservacaoContrato>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lObservacao = new ObservacaoContrato
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    ContratoID = inContratoID,
                    ObservacaoID = Convert.ToInt32(row.Values[0].ToString()),
                    Observacao = row.Values[1].ToString()
                };
                lObservacoes.Add(lObservacao);
            }
            return lObservacoes;
        }

        /// <summary>
        /// Lists category changes of a contract. Empty category or date text becomes null, so rows
        /// with partial data still load.
        /// </summary>
        public List<MudancaCategoria> ListarMudancasCategoria(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            var lSelect = processoTrabalhistaDAL.ListarMudancasCategoria(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID);
            var lMudancas = new List<MudancaCategoria>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lMudanca = new MudancaCategoria
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    ContratoID = inContratoID,
                    MudancaID = Convert.ToInt32(row.Values[0].ToString()),
                    CategoriaEsocial = !string.IsNullOrEmpty(row.Values[1].ToString()) ? Convert.ToInt32(row.Values[1].ToString()) : (int?)null,
                    NaturezaAtividade = row.Values[2].ToString().ToIndicativoNaturezaAtividade(),
                    DataMudanca = !string.IsNullOrEmpty(row.Values[3].ToString()) ? Convert.ToDateTime(row.Values[3].ToString()) : (DateTime?)null
                };
                lMudancas.Add(lMudanca);
            }
            return lMudancas;
        }

        /// <summary>
        /// Loads one category change by `inMudancaID`, or returns null when no row exists.
        /// </summary>
        public MudancaCategoria BuscarMudancaCategoria(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID, int inMudancaID)
        {
            var lSelect = processoTrabalhistaDAL.BuscarMudancaCategoria(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID, inMudancaID);

            if (lSelect.Count == 0) return null;

            var lMudanca = new MudancaCategoria
            {
                IdEmpregador = inIdEmpregador,
                NumeroProcesso = inNumeroProcesso,
                CpfFuncionario = inCpfFuncionario,
                ContratoID = inContratoID,
                MudancaID = inMudancaID,
                CategoriaEsocial = !string.IsNullOrEmpty(lSelect[0].Values[0].ToString()) ? Convert.ToInt32(lSelect[0].Values[0].ToString()) : (int?)null,
                NaturezaAtividade = lSelect[0].Values[1].ToString().ToIndicativoNaturezaAtividade(),
                DataMudanca = !string.IsNullOrEmpty(lSelect[0].Values[2].ToString()) ? Convert.ToDateTime(lSelect[0].Values[2].ToString()) : (DateTime?)null
            };
            return lMudanca;
        }

        /// <summary>
        /// Lists contract-unification records; empty category or start date become null.
        /// </summary>
        public List<UnicidadeContrato> ListarUnicidadesContrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            var lSelect = processoTrabalhistaDAL.ListarUnicidadesContrato(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID);
            var lUnicidades = new List<UnicidadeContrato>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lUnicidade = new UnicidadeContrato
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    ContratoID = inContratoID,
                    UnicidadeID = Convert.ToInt32(row.Values[0].ToString()),
                    MatriculaEsocial = row.Values[1].ToString(),
                    CategoriaEsocial = !string.IsNullOrEmpty(row.Values[2].ToString()) ? Convert.ToInt32(row.Values[2].ToString()) : (int?)null,
                    DataInicio = !string.IsNullOrEmpty(row.Values[3].ToString()) ? Convert.ToDateTime(row.Values[3].ToString()) : (DateTime?)null
                };
                lUnicidades.Add(lUnicidade);
            }
            return lUnicidades;
        }

        /// <summary>
        /// Loads one unification record, or null. `UnicidadeID` is taken from column 0 of the row
        /// rather than from `inUnicidadeID`.
        /// </summary>
        public UnicidadeContrato BuscarUnicidadeContrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID, int inUnicidadeID)
        {
            var lSelect = processoTrabalhistaDAL.BuscarUnicidadeContrato(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID, inUnicidadeID);

            if (lSelect.Count == 0) return null;

            var lUnicidade = new UnicidadeContrato
            {
                IdEmpregador = inIdEmpregador,
                NumeroProcesso = inNumeroProcesso,
                CpfFuncionario = inCpfFuncionario,
                ContratoID = inContratoID,
                UnicidadeID = Convert.ToInt32(lSelect[0].Values[0].ToString()),
                MatriculaEsocial = lSelect[0].Values[1].ToString(),
                CategoriaEsocial = !string.IsNullOrEmpty(lSelect[0].Values[2].ToString()) ? Convert.ToInt32(lSelect[0].Values[2].ToString()) : (int?)null,
                DataInicio = !string.IsNullOrEmpty(lSelect[0].Values[3].ToString()) ? Convert.ToDateTime(lSelect[0].Values[3].ToString()) : (DateTime?)null
            };
            return lUnicidade;
        }

        /// <summary>
        /// Lists a contract's bonus entries. Each one carries only its base year, which together
        /// with the contract keys is everything `ExcluirAbono` receives.
        /// </summary>
        public List<Abono> ListarAbonos(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            var lSelect = processoTrabalhistaDAL.ListarAbonos(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID);
            var lAbonos = new List<Abono>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lAbono = new Abono
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    ContratoID = inContratoID,
                    AnoBase = Convert.ToInt32(row.Values[0].ToString())
                };
                lAbonos.Add(lAbono);
            }
            return lAbonos;
        }

        /// <summary>
        /// Lists contract periods with the monthly and 13th-salary base values. Both are converted
        /// unguarded, so empty text throws.
        /// </summary>
        public List<PeriodoContrato> ListarPeriodosContrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            var lSelect = processoTrabalhistaDAL.ListarPeriodos(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID);
            var lPeriodos = new List<PeriodoContrato>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lPeriodo = new PeriodoContrato
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    ContratoID = inContratoID,
                    Competencia = row.Values[0].ToString(),
                    ValorBaseCpMensal = Convert.ToDouble(row.Values[1].ToString()),
                    ValorBaseCp13 = Convert.ToDouble(row.Values[2].ToString())
                };
                lPeriodos.Add(lPeriodo);
            }
            return lPeriodos;
        }

        /// <summary>
        /// Loads the full period detail for one `inCompetencia`, or null. Base values in columns 0
        /// and 1 are required; the FGTS, category and contribution-base columns may be empty and
        /// then become null.
        /// </summary>
        public PeriodoContrato BuscarPeriodoContrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID, string inCompetencia)
        {
            var lSelect = processoTrabalhistaDAL.BuscarPeriodo(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID, inCompetencia);

            if (lSelect.Count == 0) return null;

            var lPeriodo = new PeriodoContrato
            {
                IdEmpregador = inIdEmpregador,
                NumeroProcesso = inNumeroProcesso,
                CpfFuncionario = inCpfFuncionario,
                ContratoID = inContratoID,
                Competencia = inCompetencia,
                ValorBaseCpMensal = Convert.ToDouble(lSelect[0].Values[0].ToString()),
                ValorBaseCp13 = Convert.ToDouble(lSelect[0].Values[1].ToString()),
                GrauExposicaoAgente = lSelect[0].Values[2].ToString().ToIndicativoGrauExposicao(),
                ValorBaseFgtsProcTrab = !string.IsNullOrEmpty(lSelect[0].Values[3].ToString()) ? Convert.ToDouble(lSelect[0].Values[3].ToString()) : (double?) null,
                ValorBaseFgtsSefip = !string.IsNullOrEmpty(lSelect[0].Values[4].ToString()) ? Convert.ToDouble(lSelect[0].Values[4].ToString()) : (double?) null,
                ValorBaseFgtsDeclaradaAnteriormente = !string.IsNullOrEmpty(lSelect[0].Values[5].ToString()) ? Convert.ToDouble(lSelect[0].Values[5].ToString()) : (double?) null,
                CategoriaEsocial = !string.IsNullOrEmpty(lSelect[0].Values[6].ToString()) ? Convert.ToInt32(lSelect[0].Values[6].ToString()) : (int?) null,
                ValorBaseCalcCPrev = !string.IsNullOrEmpty(lSelect[0].Values[7].ToString()) ? Convert.ToDouble(lSelect[0].Values[7].ToString()) : (double?) null
            };

            return lPeriodo;
        }

        /// <summary>
        /// Lists day-by-day intermittent-work entries of one contract period. `HorasTrabalhadas` is
        /// kept as text and `Dia` must parse as an integer.
        /// </summary>
        public List<InformacaoIntermitente> ListarInformacoesIntermitente(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID, string inCompetencia)
        {
            var lSelect = processoTrabalhistaDAL.ListarInformacoesIntermitente(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inContratoID, inCompetencia);
            var lInformacoes = new List<InformacaoIntermitente>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lInformacao = new InformacaoIntermitente
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    ContratoID = inContratoID,
                    Competencia = inCompetencia,
                    Dia = Convert.ToInt32(row.Values[0].ToString()),
                    HorasTrabalhadas = row.Values[1].ToString()
                };
                lInformacoes.Add(lInformacao);
            }
            return lInformacoes;
        }

        /// <summary>
        /// Lists every tax record of a lawsuit across all employees. `CpfFuncionario` comes
        /// unmasked from column 0, which lets `ExcluirFuncionario` filter this list by an unmasked
        /// CPF.
        /// </summary>
        public List<Tributo> ListarTributos(string inIdEmpregador, string inNumeroProcesso)
        {
            var lSelect = processoTrabalhistaDAL.ListarTributos(inIdEmpregador, inNumeroProcesso);
            var lTributos = new List<Tributo>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lTributo = new Tributo
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = row.Values[0].ToString(),
                    Nome = row.Values[1].ToString(),
                    Competencia = row.Values[2].ToString(),
                    Status = row.Values[3].ToString().ToStatusBuddy(),
                    IncluiuEsocial = Convert.ToInt32(row.Values[4].ToString())
                };
                lTributos.Add(lTributo);
            }
            return lTributos;
        }

        /// <summary>
        /// Loads one tax record by employee and period, or null; an empty report date becomes null.
        /// </summary>
        public Tributo BuscarTributo(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia)
        {
            var lSelect = processoTrabalhistaDAL.BuscarTributo(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia);

            if (lSelect.Count == 0) return null;

            var lTributo = new Tributo
            {
                IdEmpregador = inIdEmpregador,
                NumeroProcesso = inNumeroProcesso,
                CpfFuncionario = inCpfFuncionario,
                Competencia = inCompetencia,
                Nome = lSelect[0].Values[0].ToString(),
                Observacao = lSelect[0].Values[1].ToString(),
                DtLaudo = !string.IsNullOrEmpty(lSelect[0].Values[2].ToString()) ? Convert.ToDateTime(lSelect[0].Values[2].ToString()) : (DateTime?) null,
                Status = lSelect[0].Values[3].ToString().ToStatusBuddy(),
                IncluiuEsocial = Convert.ToInt32(lSelect[0].Values[4].ToString())
            };
            return lTributo;
        }

        /// <summary>
        /// Lists the reference periods of one tax record with the CP base and IRRF income. Both
        /// values are required numbers.
        /// </summary>
        public List<PeriodoTributo> ListarPeriodosReferencia(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia)
        {
            var lSelect = processoTrabalhistaDAL.ListarPeriodosReferencia(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia);
            var lPeriodos = new List<PeriodoTributo>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lPeriodo = new PeriodoTributo
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    Competencia = inCompetencia,
                    CompetenciaReferencia = row.Values[0].ToString(),
                    ValorBaseCpMensal = Convert.ToDouble(row.Values[1].ToString()),
                    ValorRendimentoIrrf = Convert.ToDouble(row.Values[2].ToString())
                };
                lPeriodos.Add(lPeriodo);
            }
            return lPeriodos;
        }

        public PeriodoTributo BuscarPeriodoReferencia(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, string inCompetenciaReferencia)
        {
            var lSelect = processoTrabalhistaDAL.BuscarPeriodoReferencia(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia, inCompetenciaReferencia);

            if (lSelect.Count == 0) return null;

            var lPeriodo = new PeriodoTributo
            {
                IdEmpregador = inIdEmpregador,
                NumeroProcesso = inNumeroProcesso,
                CpfFuncionario = inCpfFuncionario,
                Competencia = inCompetencia,
                CompetenciaReferencia = inCompetenciaReferencia,
                ValorBaseCpMensal = Convert.ToDouble(lSelect[0].Values[0].ToString()),
                ValorBaseCp13 = Convert.ToDouble(lSelect[0].Values[1].ToString()),
                ValorRendimentoIrrf = Convert.ToDouble(lSelect[0].Values[2].ToString()),
                ValorRendimentoIrrf13 = Convert.ToDouble(lSelect[0].Values[3].ToString())
            };
            return lPeriodo;
        }

        /// <summary>
        /// Lists contributions per revenue code for one reference period. The code text goes
        /// through `ToCodigoReceita`, and the value must parse as a number.
        /// </summary>
        public List<ContribuicaoPrevidenciariaCR> ListarContribuicoesPorCR(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, string inCompetenciaReferencia)
        {
            var lSelect = processoTrabalhistaDAL.ListarContribuicoesPorCR(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia, inCompetenciaReferencia);
            var lContribuicoes = new List<ContribuicaoPrevidenciariaCR>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lContribuicao = new ContribuicaoPrevidenciariaCR
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    Competencia = inCompetencia,
                    CompetenciaReferencia = inCompetenciaReferencia,
                    CodigoReceita = row.Values[0].ToString().ToCodigoReceita(),
                    Valor = Convert.ToDouble(row.Values[1].ToString())
                };
                lContribuicoes.Add(lContribuicao);
            }
            return lContribuicoes;
        }

        /// <summary>
        /// Lists IRRF entries per revenue code for one tax record. Unlike the contribution list, it
        /// is keyed by period only, with no reference period.
        /// </summary>
        public List<IrrfCR> ListarIrrfPorCR(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia)
        {
            var lSelect = processoTrabalhistaDAL.ListarIrrfPorCR(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia);
            var lIrrfPorCR = new List<IrrfCR>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lIrrf = new IrrfCR
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    Competencia = inCompetencia,
                    CodigoReceita = row.Values[0].ToString().ToCodigoReceitaIRRF(),
                    Valor = Convert.ToDouble(row.Values[1].ToString())
                };
                lIrrfPorCR.Add(lIrrf);
            }
            return lIrrfPorCR;
        }

        /// <summary>
        /// Loads one IRRF entry, or null. `CodigoReceita` is rebuilt from the `inCodigoReceita`
        /// text, while `Valor` is required and every other numeric column may be empty and become
        /// null.
        /// </summary>
        public IrrfCR BuscarIrrfCR(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, string inCodigoReceita)
        {
            var lSelect = processoTrabalhistaDAL.BuscarIrrfPorCR(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia, inCodigoReceita);

            if (lSelect.Count == 0) return null;

            var lIrrfPorCR = new IrrfCR
            {
                IdEmpregador = inIdEmpregador,
                NumeroProcesso = inNumeroProcesso,
                CpfFuncionario = inCpfFuncionario,
                Competencia = inCompetencia,
                CodigoReceita = inCodigoReceita.ToCodigoReceitaIRRF(),
                Valor = Convert.ToDouble(lSelect[0].Values[0].ToString()),
                Valor13 = !string.IsNullOrEmpty(lSelect[0].Values[1].ToString()) ? Convert.ToDouble(lSelect[0].Values[1].ToString()) : (double?) null,
                RendimentoTributavel = !string.IsNullOrEmpty(lSelect[0].Values[2].ToString()) ? Convert.ToDouble(lSelect[0].Values[2].ToString()) : (double?) null,
                RendimentoTributavel13 = !string.IsNullOrEmpty(lSelect[0].Values[3].ToString()) ? Convert.ToDouble(lSelect[0].Values[3].ToString()) : (double?) null,
                RendimentoIsentoMolestia = !string.IsNullOrEmpty(lSelect[0].Values[4].ToString()) ? Convert.ToDouble(lSelect[0].Values[4].ToString()) : (double?) null,
                RendimentoIsentoMolestia13 = !string.IsNullOrEmpty(lSelect[0].Values[5].ToString()) ? Convert.ToDouble(lSelect[0].Values[5].ToString()) : (double?) null,
                RendimentoIsento65 = !string.IsNullOrEmpty(lSelect[0].Values[6].ToString()) ? Convert.ToDouble(lSelect[0].Values[6].ToString()) : (double?) null,
                RendimentoIsento6513 = !string.IsNullOrEmpty(lSelect[0].Values[7].ToString()) ? Convert.ToDouble(lSelect[0].Values[7].ToString()) : (double?) null,
                JurosMora = !string.IsNullOrEmpty(lSelect[0].Values[8].ToString()) ? Convert.ToDouble(lSelect[0].Values[8].ToString()) : (double?) null,
                JurosMora13 = !string.IsNullOrEmpty(lSelect[0].Values[9].ToString()) ? Convert.ToDouble(lSelect[0].Values[9].ToString()) : (double?) null,
                RendimentoNaoTributavel = !string.IsNullOrEmpty(lSelect[0].Values[10].ToString()) ? Convert.ToDouble(lSelect[0].Values[10].ToString()) : (double?) null,
                DescricaoNaoTributavel = lSelect[0].Values[11].ToString(),
                PrevidenciaOficial = !string.IsNullOrEmpty(lSelect[0].Values[12].ToString()) ? Convert.ToDouble(lSelect[0].Values[12].ToString()) : (double?) null,
                PrevidenciaOficial13 = !string.IsNullOrEmpty(lSelect[0].Values[13].ToString()) ? Convert.ToDouble(lSelect[0].Values[13].ToString()) : (double?) null,
                Diarias = !string.IsNullOrEmpty(lSelect[0].Values[14].ToString()) ? Convert.ToDouble(lSelect[0].Values[14].ToString()) : (double?) null,
                AjudaCusto = !string.IsNullOrEmpty(lSelect[0].Values[15].ToString()) ? Convert.ToDouble(lSelect[0].Values[15].ToString()) : (double?) null,
                IndenizacaoRescisao = !string.IsNullOrEmpty(lSelect[0].Values[16].ToString()) ? Convert.ToDouble(lSelect[0].Values[16].ToString()) : (double?) null,
                AbonoPecuniario = !string.IsNullOrEmpty(lSelect[0].Values[17].ToString()) ? Convert.ToDouble(lSelect[0].Values[17].ToString()) : (double?) null,
                AuxilioMoradia = !string.IsNullOrEmpty(lSelect[0].Values[18].ToString()) ? Convert.ToDouble(lSelect[0].Values[18].ToString()) : (double?) null,
                DescricaoRRA = lSelect[0].Values[19].ToString(),
                QuantidadeMeses = !string.IsNullOrEmpty(lSelect[0].Values[20].ToString()) ? Convert.ToDouble(lSelect[0].Values[20].ToString()) : (double?) null,
                DespesasCustas = !string.IsNullOrEmpty(lSelect[0].Values[21].ToString()) ? Convert.ToDouble(lSelect[0].Values[21].ToString()) : (double?) null,
                DespesasAdvogados = !string.IsNullOrEmpty(lSelect[0].Values[22].ToString()) ? Convert.ToDouble(lSelect[0].Values[22].ToString()) : (double?) null
            };
            return lIrrfPorCR;
        }

        /// <summary>
        /// Lists lawyers linked to an IRRF revenue code. The enum is turned back into the stored
        /// form with `ToCodigoReceitaIRRFBuddy` before querying.
        /// </summary>
        public List<Advogado> ListarAdvogados(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, CodigoReceitaIRRF inCodigoReceita)
        {
            var lSelect = processoTrabalhistaDAL.ListarAdvogados(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia, inCodigoReceita.ToCodigoReceitaIRRFBuddy());
            var lAdvogados = new List<Advogado>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                // The mask depends on column 1. An inscription type of "1" formats column 2 as a
                // CNPJ; any other type, including empty, formats it as a CPF. `TipoInscricao`
                // itself stays unformatted.
                var lAdvogado = new Advogado
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    Competencia = inCompetencia,
                    CodigoReceita = inCodigoReceita,
                    AdvogadoID = Convert.ToInt32(row.Values[0].ToString()),
                    TipoInscricao = row.Values[1].ToString(),
                    NumeroInscricao = Mascara.Aplicar(row.Values[1].ToString() == "1" ? TipoMascara.CNPJ : TipoMascara.CPF, row.Values[2].ToString()),
                    Nome = row.Values[3].ToString(),
                    ValorDespesa = !string.IsNullOrEmpty(row.Values[4].ToString()) ? Convert.ToDouble(row.Values[4].ToString()) : (double?) null
                };
                lAdvogados.Add(lAdvogado);
            }
            return lAdvogados;
        }

        /// <summary>
        /// Lists deductions or alimony entries for one IRRF code, filtered by `inDeducao`. A caller
        /// wanting every entry has to query both Sim and Nao, as `ExcluirIrrfPorCR` does.
        /// </summary>
        public List<DeducaoPensao> ListarDeducoesPensoes(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, CodigoReceitaIRRF inCodigoReceita, IndicativoSimNao inDeducao)
        {
            var lSelect = processoTrabalhistaDAL.ListarDeducoesPensoes(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia, inCodigoReceita.ToCodigoReceitaIRRFBuddy(), inDeducao);
            var lDeducPens = new List<DeducaoPensao>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lDeducaoPensao = new DeducaoPensao
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    Competencia = inCompetencia,
                    CodigoReceita = inCodigoReceita,
                    DeducaoPensaoID = Convert.ToInt32(row.Values[0].ToString()),
                    TipoRendimento = row.Values[1].ToString().ToTipoRendimento(),
                    CpfDependente = Mascara.Aplicar(TipoMascara.CPF, row.Values[2].ToString()),
                    NomeDependente = row.Values[3].ToString(),
                    ValorDeducao = !string.IsNullOrEmpty(row.Values[4].ToString()) ? Convert.ToDouble(row.Values[4].ToString()) : (double?) null,
                    ValorPensao = !string.IsNullOrEmpty(row.Values[5].ToString()) ? Convert.ToDouble(row.Values[5].ToString()) : (double?) null
                };
                lDeducPens.Add(lDeducaoPensao);
            }
            return lDeducPens;
        }

        /// <summary>
        /// Lists the non-withholding lawsuits of an IRRF code. The referenced lawsuit number is
        /// masked for display, while type and suspension indicator stay as raw text.
        /// </summary>
        public List<ProcessoNaoRetencao> ListarProcessosNaoRetencao(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, CodigoReceitaIRRF inCodigoReceita)
        {
            var lSelect = processoTrabalhistaDAL.ListarProcessosNaoRetencao(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia, inCodigoReceita.ToCodigoReceitaIRRFBuddy());
            var lProcessosNaoRetencao = new List<ProcessoNaoRetencao>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lProcessoRetencao = new ProcessoNaoRetencao
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    Competencia = inCompetencia,
                    CodigoReceita = inCodigoReceita,
                    ProcessoRetencaoID = Convert.ToInt32(row.Values[0].ToString()),
                    TipoProcessoRetencao = row.Values[1].ToString(),
                    NumeroProcessoRetencao = MascaraRegex.MascaraProcessoTrabalhista(row.Values[2].ToString()),
                    IndicativoSuspensao = row.Values[3].ToString(),
                };
                lProcessosNaoRetencao.Add(lProcessoRetencao);
            }
            return lProcessosNaoRetencao;
        }

        /// <summary>
        /// Lists the amounts recorded for one non-withholding lawsuit, one row per calculation
        /// indicator. Every amount may be empty and then becomes null.
        /// </summary>
        public List<ValorProcessoNaoRetencao> ListarValoresProcessoNaoRetencao(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, CodigoReceitaIRRF inCodigoReceita, int inProcessoRetencaoID)
        {
            var lSelect = processoTrabalhistaDAL.ListarValoresProcessoNaoRetencao(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia, inCodigoReceita.ToCodigoReceitaIRRFBuddy(), inProcessoRetencaoID);
            var lValoresProcRetencao = new List<ValorProcessoNaoRetencao>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lValorProcRetencao = new ValorProcessoNaoRetencao
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    Competencia = inCompetencia,
                    CodigoReceita = inCodigoReceita,
                    ProcessoRetencaoID = inProcessoRetencaoID,
                    IndicativoApuracao = row.Values[0].ToString().ToIndicativoApuracao(),
                    ValorNaoRetido = !string.IsNullOrEmpty(row.Values[1].ToString()) ? Convert.ToDouble(row.Values[1].ToString()) : (double?) null,
                    ValorDepositoJudicial = !string.IsNullOrEmpty(row.Values[2].ToString()) ? Convert.ToDouble(row.Values[2].ToString()) : (double?) null,
                    ValorCompensacaoAnoCalendario = !string.IsNullOrEmpty(row.Values[3].ToString()) ? Convert.ToDouble(row.Values[3].ToString()) : (double?) null,
                    ValorCompensacaoAnosAnteriores = !string.IsNullOrEmpty(row.Values[4].ToString()) ? Convert.ToDouble(row.Values[4].ToString()) : (double?) null,
                    ValorRendimentoSuspensao = !string.IsNullOrEmpty(row.Values[5].ToString()) ? Convert.ToDouble(row.Values[5].ToString()) : (double?) null,
                };
                lValoresProcRetencao.Add(lValorProcRetencao);
            }
            return lValoresProcRetencao;
        }

        /// <summary>
        /// `ToString("d")` passes the enum's underlying integer as decimal text. For example, a
        /// member with value 1 is sent as "1", not by its name.
        /// </summary>
        public List<DeducaoSuspensa> ListarDeducoesSuspensas(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, CodigoReceitaIRRF inCodigoReceita, int inProcessoRetencaoID, IndicativoApuracao inIndicativoApuracao)
        {
            var lSelect = processoTrabalhistaDAL.ListarDeducoesSuspensas(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia, inCodigoReceita.ToCodigoReceitaIRRFBuddy(), inProcessoRetencaoID, inIndicativoApuracao.ToString("d"));
            var lDeducoesSuspensas = new List<DeducaoSuspensa>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lDeducaoSuspensa = new DeducaoSuspensa
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    Competencia = inCompetencia,
                    CodigoReceita = inCodigoReceita,
                    ProcessoRetencaoID = inProcessoRetencaoID,
                    IndicativoApuracao = inIndicativoApuracao,
                    DeducaoSuspensaID = Convert.ToInt32(row.Values[0].ToString()),
                    TipoDeducao = row.Values[1].ToString().ToTipoDeducao(),
                    ValorDeducao = !string.IsNullOrEmpty(row.Values[2].ToString()) ? Convert.ToDouble(row.Values[2].ToString()) : (double?) null
                };
                lDeducoesSuspensas.Add(lDeducaoSuspensa);
            }
            return lDeducoesSuspensas;
        }

        /// <summary>
        /// Lists beneficiaries of one suspended deduction. The key chain of seven identifiers is
        /// copied unchanged onto each result so it can be deleted later without another lookup.
        /// </summary>
        public List<BeneficiarioDeducao> ListarBeneficiariosDeducao(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, CodigoReceitaIRRF inCodigoReceita, int inProcessoRetencaoID, IndicativoApuracao inIndicativoApuracao, int inDeducaoSuspensaID)
        {
            var lSelect = processoTrabalhistaDAL.ListarBeneficiariosDeducao(inIdEmpregador, inNumeroProcesso, inCpfFuncionario, inCompetencia, inCodigoReceita.ToCodigoReceitaIRRFBuddy(), inProcessoRetencaoID, inIndicativoApuracao.ToString("d"), inDeducaoSuspensaID);
            var lBeneficiariosDeducao = new List<BeneficiarioDeducao>();
            foreach (SelectStatementResultRow row in lSelect)
            {
                var lBeneficiario = new BeneficiarioDeducao
                {
                    IdEmpregador = inIdEmpregador,
                    NumeroProcesso = inNumeroProcesso,
                    CpfFuncionario = inCpfFuncionario,
                    Competencia = inCompetencia,
                    CodigoReceita = inCodigoReceita,
                    ProcessoRetencaoID = inProcessoRetencaoID,
                    IndicativoApuracao = inIndicativoApuracao,
                    DeducaoSuspensaID = inDeducaoSuspensaID,
                    BeneficiarioID = Convert.ToInt32(row.Values[0].ToString()),
                    CpfDependente = Mascara.Aplicar(TipoMascara.CPF, row.Values[1].ToString()),
                    Nome = row.Values[2].ToString(),
                    ValorDeducao = !string.IsNullOrEmpty(row.Values[3].ToString()) ? Convert.ToDouble(row.Values[3].ToString()) : (double?) null
                };
                lBeneficiariosDeducao.Add(lBeneficiario);
            }
            return lBeneficiariosDeducao;
        }
        #endregion

        #region IncluirBuddy
        /// <summary>
        /// Inserts the lawsuit row first and then each employee in `Funcionarios`, because
        /// employees hang off the lawsuit's keys. A null employee list is skipped. Only the
        /// employee rows are inserted, not their contracts or tax records.
        /// </summary>
        public void IncluirProcesso(ProcessoTrabalhista inProcessoTrabalhista)
        {
            if (inProcessoTrabalhista == null) return;
            processoTrabalhistaDAL.IncluirProcesso(inProcessoTrabalhista);
            inProcessoTrabalhista.Funcionarios?.ForEach(f =>{ IncluirFuncionario(f); });
        }

        /// <summary>
        /// A null argument is ignored silently, as in every insert and update method below, so
        /// callers receive no signal that nothing was written.
        /// </summary>
        public void IncluirFuncionario(Funcionario inFuncionario)
        {
            if (inFuncionario == null) return;
            processoTrabalhistaDAL.IncluirFuncionario(inFuncionario);
        }

        /// <summary>
        /// The sequence number is looked up and assigned right before the insert, overwriting any
        /// `DependenteID` the caller set. The object therefore carries its stored ID afterwards.
        /// </summary>
        public void IncluirDependente(Dependente inDependente)
        {
            if (inDependente == null) return;
            inDependente.DependenteID = BuscarProximoSequencial(inDependente);
            processoTrabalhistaDAL.IncluirDependente(inDependente);
        }

        /// <summary>
        /// Assigns the next `ContratoID` through the type switch and writes it into the caller's
        /// object before inserting.
        /// </summary>
        public void IncluirContrato(Contrato inContrato)
        {
            if (inContrato == null) return;
            inContrato.ContratoID = BuscarProximoSequencial(inContrato);
            processoTrabalhistaDAL.IncluirContrato(inContrato);
        }

        /// <summary>
        /// Calls the DAL sequence query directly instead of going through
        /// `BuscarProximoSequencial`. Both routes reach the same
        /// `BuscarProximoSequencialRemuneracao`.
        /// </summary>
        public void IncluirRemuneracao(Remuneracao inRemuneracao)
        {
            if (inRemuneracao == null) return;
            inRemuneracao.RemuneracaoID = processoTrabalhistaDAL.BuscarProximoSequencialRemuneracao(inRemuneracao);
            processoTrabalhistaDAL.IncluirRemuneracao(inRemuneracao);
        }

        /// <summary>
        /// Same pattern as contracts: the next note ID replaces any value already set before the
        /// row is written.
        /// </summary>
        public void IncluirObservacaoContrato(ObservacaoContrato inObservacaoContrato)
        {
            if (inObservacaoContrato == null) return;
            inObservacaoContrato.ObservacaoID = BuscarProximoSequencial(inObservacaoContrato);
            processoTrabalhistaDAL.IncluirObservacaoContrato(inObservacaoContrato);
        }

        public void IncluirMudancaCategoria(MudancaCategoria inMudancaCategoria)
        {
            if (inMudancaCategoria == null) return;
            // Direct DAL call for the sequence, equivalent to the `MudancaCategoria` case in the
            // type switch.
            inMudancaCategoria.MudancaID = processoTrabalhistaDAL.BuscarProximoSequencialMudanca(inMudancaCategoria);
            processoTrabalhistaDAL.IncluirMudancaCategoria(inMudancaCategoria);
        }

        public void IncluirUnicidadeContrato(UnicidadeContrato inUnicidadeContrato)
        {
            if (inUnicidadeContrato == null) return;
            // Direct DAL call for the sequence, equivalent to the `UnicidadeContrato` case in the
            // type switch.
            inUnicidadeContrato.UnicidadeID = processoTrabalhistaDAL.BuscarProximoSequencialUnicidade(inUnicidadeContrato);
            processoTrabalhistaDAL.IncluirUnicidadeContrato(inUnicidadeContrato);
        }

        /// <summary>
        /// No sequence is assigned here or in the inserts down to `IncluirIrrfCR`. Those records
        /// are keyed by values the caller supplies, such as base year, period or revenue code, so
        /// they must already be set.
        /// </summary>
        public void IncluirAbono(Abono inAbono)
        {
            if (inAbono == null) return;
            processoTrabalhistaDAL.IncluirAbono(inAbono);
        }

        public void IncluirPeriodoContrato(PeriodoContrato inPeriodoContrato)
        {
            if (inPeriodoContrato == null) return;
            processoTrabalhistaDAL.IncluirPeriodoContrato(inPeriodoContrato);
        }

        public void IncluirInformacaoIntermitente(InformacaoIntermitente inInformacaoIntermitente)
        {
            if (inInformacaoIntermitente == null) return;
            processoTrabalhistaDAL.IncluirInformacaoIntermitente(inInformacaoIntermitente);
        }

        public void IncluirTributo(Tributo inTributo)
        {
            if (inTributo == null) return;
            processoTrabalhistaDAL.IncluirTributo(inTributo);
        }

        public void IncluirPeriodoTributo(PeriodoTributo inPeriodoTributo)
        {
            if (inPeriodoTributo == null) return;
            processoTrabalhistaDAL.IncluirPeriodoTributo(inPeriodoTributo);
        }

        public void IncluirContribuicaoPrevidenciariaCR(ContribuicaoPrevidenciariaCR inCPCR)
        {
            if (inCPCR == null) return;
            processoTrabalhistaDAL.IncluirContribuicaoPrevidenciariaCR(inCPCR);
        }

        public void IncluirIrrfCR(IrrfCR inIrrfCR)
        {
            if (inIrrfCR == null) return;
            processoTrabalhistaDAL.IncluirIrrfCR(inIrrfCR);
        }

        /// <summary>
        /// Lawyers get the next `AdvogadoID` within their IRRF entry before insertion.
        /// </summary>
        public void IncluirAdvogado(Advogado inAdvogado)
        {
            if (inAdvogado == null) return;
            inAdvogado.AdvogadoID = BuscarProximoSequencial(inAdvogado);
            processoTrabalhistaDAL.IncluirAdvogado(inAdvogado);
        }

        /// <summary>
        /// The duplicate check runs before the sequence is assigned, so a duplicate throws before
        /// anything is written and the object's ID is left untouched.
        /// </summary>
        public void IncluirDeducaoPensao(DeducaoPensao inDeducaoPensao)
        {
            if (inDeducaoPensao == null) return;
            // The outer message is only "Erro"; the description of the duplicate is in
            // `InnerException.Message`, which is where callers have to read it.
            if(processoTrabalhistaDAL.ChecarDuplicidadeDeducaoPensao(inDeducaoPensao)) throw new Exception("Erro", new Exception("Dedução em duplicidade - 23505"));
            inDeducaoPensao.DeducaoPensaoID = BuscarProximoSequencial(inDeducaoPensao);
            processoTrabalhistaDAL.IncluirDeducaoPensao(inDeducaoPensao);
        }

        /// <summary>
        /// Same ordering as deductions: check for a duplicate, then assign the next
        /// `ProcessoRetencaoID`, then insert.
        /// </summary>
        public void IncluirProcessoNaoRetencao(ProcessoNaoRetencao inProcessoNaoRetencao)
        {
            if (inProcessoNaoRetencao == null) return;
            if(processoTrabalhistaDAL.ChecarDuplicidadeProcessoRetencao(inProcessoNaoRetencao)) throw new Exception("Erro", new Exception("Processo de Retenção em duplicidade - 23505"));
            inProcessoNaoRetencao.ProcessoRetencaoID = BuscarProximoSequencial(inProcessoNaoRetencao);
            processoTrabalhistaDAL.IncluirProcessoNaoRetencao(inProcessoNaoRetencao);
        }

        /// <summary>
        /// Amount rows have no sequence of their own; their key ends in `IndicativoApuracao`, which
        /// the caller must set.
        /// </summary>
        public void IncluirValorProcessoNaoRetencao(ValorProcessoNaoRetencao inValorProcessoNaoRetencao)
        {
            if (inValorProcessoNaoRetencao == null) return;
            processoTrabalhistaDAL.IncluirValorProcessoNaoRetencao(inValorProcessoNaoRetencao);
        }

        /// <summary>
        /// Checks for a duplicate under the same amount row, throws if found, and otherwise assigns
        /// the next `DeducaoSuspensaID`.
        /// </summary>
        public void IncluirDeducaoSuspensa(DeducaoSuspensa inDeducaoSuspensa)
        {
            if (inDeducaoSuspensa == null) return;
            if(processoTrabalhistaDAL.ChecarDuplicidadeDeducaoSuspensa(inDeducaoSuspensa)) throw new Exception("Erro", new Exception("Dedução Suspensa em duplicidade - 23505"));
            inDeducaoSuspensa.DeducaoSuspensaID = BuscarProximoSequencial(inDeducaoSuspensa);
            processoTrabalhistaDAL.IncluirDeducaoSuspensa(inDeducaoSuspensa);
        }

        /// <summary>
        /// Beneficiaries get the next `BeneficiarioID` under their suspended deduction; no
        /// duplicate check is made.
        /// </summary>
        public void IncluirBeneficiarioDeducao(BeneficiarioDeducao inBeneficiarioDeducao)
        {
            if (inBeneficiarioDeducao == null) return;
            inBeneficiarioDeducao.BeneficiarioID = BuscarProximoSequencial(inBeneficiarioDeducao);
            processoTrabalhistaDAL.IncluirBeneficiarioDeducao(inBeneficiarioDeducao);
        }
        #endregion

        #region AlterarBuddy
        /// <summary>
        /// Each update method here ignores null and otherwise hands the object to the DAL
        /// unchanged. The keys are not reassigned, so they must match the stored row.
        /// </summary>
        public void AlterarProcessoTrabalhista(ProcessoTrabalhista inProcesso)
        {
            if (inProcesso == null) return;
            processoTrabalhistaDAL.AlterarProcessoTrabalhista(inProcesso);
        }

        public void AlterarFuncionario(Funcionario inFuncionario)
        {
            if (inFuncionario == null) return;
            processoTrabalhistaDAL.AlterarFuncionario(inFuncionario);
        }

        public void AlterarDependente(Dependente inDependente)
        {
            if (inDependente == null) return;
            processoTrabalhistaDAL.AlterarDependente(inDependente);
        }

        public void AlterarContrato(Contrato inContrato)
        {
            if (inContrato == null) return;
            processoTrabalhistaDAL.AlterarContrato(inContrato);
        }

        public void AlterarRemuneracao(Remuneracao inRemuneracao)
        {
            if (inRemuneracao == null) return;
            processoTrabalhistaDAL.AlterarRemuneracao(inRemuneracao);
        }

        public void AlterarObservacaoContrato(ObservacaoContrato inObservacao)
        {
            if (inObservacao == null) return;
            processoTrabalhistaDAL.AlterarObservacao(inObservacao);
        }

        public void AlterarMudancaCategoria(MudancaCategoria inMudanca)
        {
            if (inMudanca == null) return;
            processoTrabalhistaDAL.AlterarMudancaCategoria(inMudanca);
        }

        public void AlterarUnicidadeContrato(UnicidadeContrato inUnicidade)
        {
            if (inUnicidade == null) return;
            processoTrabalhistaDAL.AlterarUnicidadeContrato(inUnicidade);
        }

        public void AlterarPeriodoContrato(PeriodoContrato inPeriodoContrato)
        {
            if (inPeriodoContrato == null) return;
            processoTrabalhistaDAL.AlterarPeriodoContrato(inPeriodoContrato);
        }

        public void AlterarInformacaoIntermitente(InformacaoIntermitente inInformacaoIntermitente)
        {
            if (inInformacaoIntermitente == null) return;
            processoTrabalhistaDAL.AlterarInformacaoIntermitente(inInformacaoIntermitente);
        }

        public void AlterarTributo(Tributo inTributo)
        {
            if (inTributo == null) return;
            processoTrabalhistaDAL.AlterarTributo(inTributo);
        }

        public void AlterarPeriodoTributo(PeriodoTributo inPeriodoTributo)
        {
            if (inPeriodoTributo == null) return;
            processoTrabalhistaDAL.AlterarPeriodoTributo(inPeriodoTributo);
        }

        public void AlterarContribuicaoPrevidenciariaCR(ContribuicaoPrevidenciariaCR inCpCr)
        {
            if (inCpCr == null) return;
            processoTrabalhistaDAL.AlterarContribuicaoPrevidenciariaCR(inCpCr);
        }

        public void AlterarIrrfCR(IrrfCR inIrrfCr)
        {
            if (inIrrfCr == null) return;
            processoTrabalhistaDAL.AlterarIrrfCR(inIrrfCr);
        }

        public void AlterarAdvogado(Advogado inAdvogado)
        {
            if (inAdvogado == null) return;
            processoTrabalhistaDAL.AlterarAdvogado(inAdvogado);
        }

        public void AlterarDeducaoPensao(DeducaoPensao inDeducaoPensao)
        {
            if (inDeducaoPensao == null) return;
            processoTrabalhistaDAL.AlterarDeducaoPensao(inDeducaoPensao);
        }

        public void AlterarProcessoNaoRetencao(ProcessoNaoRetencao inProcessoNaoRetencao)
        {
            if (inProcessoNaoRetencao == null) return;
            processoTrabalhistaDAL.AlterarProcessoNaoRetencao(inProcessoNaoRetencao);
        }

        public void AlterarValorProcessoNaoRetencao(ValorProcessoNaoRetencao inValorProcessoNaoRetencao)
        {
            if (inValorProcessoNaoRetencao == null) return;
            processoTrabalhistaDAL.AlterarValorProcessoNaoRetencao(inValorProcessoNaoRetencao);
        }

        public void AlterarDeducaoSuspensa(DeducaoSuspensa inDeducaoSuspensa)
        {
            if (inDeducaoSuspensa == null) return;
            processoTrabalhistaDAL.AlterarDeducaoSuspensa(inDeducaoSuspensa);
        }

        public void AlterarBeneficiarioDeducao(BeneficiarioDeducao inBeneficiarioDeducao)
        {
            if (inBeneficiarioDeducao == null) return;
            processoTrabalhistaDAL.AlterarBeneficiarioDeducao(inBeneficiarioDeducao);
        }
        #endregion

        #region ExcluirBuddy
        /// <summary>
        /// Deletes leaf-first: every tax record of the lawsuit with its children, then every
        /// employee with theirs, and only then the lawsuit row. Reversing the order would leave
        /// child rows pointing at a deleted parent.
        /// </summary>
        public void ExcluirProcessoTrabalhista(ProcessoTrabalhista inProcesso)
        {
            if (inProcesso == null) return;
            // Tax records are listed for the whole lawsuit, so this pass removes them for all
            // employees before the employees themselves are deleted.
            ListarTributos(inProcesso.IdEmpregador, inProcesso.NumeroProcesso).ForEach((Tributo e) => ExcluirTributo(e));
            // `ListarFuncionarios` returns masked CPFs, which `ExcluirFuncionario` strips before
            // using them as keys.
            ListarFuncionarios(inProcesso.IdEmpregador, inProcesso.NumeroProcesso).ForEach((Funcionario e) => ExcluirFuncionario(e));
            processoTrabalhistaDAL.ExcluirProcessoTrabalhista(inProcesso);
        }

        /// <summary>
        /// Deletes one employee's contracts, then that employee's tax records, then the employee.
        /// It changes the caller's object by replacing its CPF with the unmasked form.
        /// </summary>
        public void ExcluirFuncionario(Funcionario inFuncionario)
        {
            if (inFuncionario == null) return;
            // The mask must be removed first. Both `ListarContratos` and the CPF filter below
            // compare against stored, unformatted CPFs, so a masked CPF would match nothing and
            // leave children behind.
            inFuncionario.CpfFuncionario = TratamentoRegex.RemoverMascara(inFuncionario.CpfFuncionario);   
            ListarContratos(inFuncionario.IdEmpregador, inFuncionario.NumeroProcesso, inFuncionario.CpfFuncionario).ForEach((Contrato e) => ExcluirContrato(e));
            // `ListarTributos` returns all employees' records, so this filter keeps only those
            // whose unmasked CPF equals this employee's.
            ListarTributos(inFuncionario.IdEmpregador, inFuncionario.NumeroProcesso).FindAll(t => t.CpfFuncionario == inFuncionario.CpfFuncionario).ForEach((Tributo e) => ExcluirTributo(e));
            processoTrabalhistaDAL.ExcluirFuncionario(inFuncionario);
        }

        /// <summary>
        /// Dependents have no children. Besides direct calls, they are only removed through
        /// `ExcluirTributo`, because they are stored per tax period rather than per employee.
        /// </summary>
        public void ExcluirDependente(Dependente inDependente)
        {
            if (inDependente == null) return;
            processoTrabalhistaDAL.ExcluirDependente(inDependente);
        }

        /// <summary>
        /// Removes every kind of child of a contract: periods (with their intermittent entries),
        /// salaries, notes, unifications, category changes and bonuses. The contract row goes last.
        /// </summary>
        public void ExcluirContrato(Contrato inContrato)
        {
            if (inContrato == null) return;
            ListarPeriodosContrato(inContrato.IdEmpregador, inContrato.NumeroProcesso, inContrato.CpfFuncionario, inContrato.ContratoID).ForEach((PeriodoContrato e) => ExcluirPeriodoContrato(e));
            ListarRemuneracoes(inContrato.IdEmpregador, inContrato.NumeroProcesso, inContrato.CpfFuncionario, inContrato.ContratoID).ForEach((Remuneracao e) => ExcluirRemuneracao(e));
            ListarObservacoes(inContrato.IdEmpregador, inContrato.NumeroProcesso, inContrato.CpfFuncionario, inContrato.ContratoID).ForEach((ObservacaoContrato e) => ExcluirObservacao(e));
            ListarUnicidadesContrato(inContrato.IdEmpregador, inContrato.NumeroProcesso, inContrato.CpfFuncionario, inContrato.ContratoID).ForEach((UnicidadeContrato e) => ExcluirUnicidadeContrato(e));
            ListarMudancasCategoria(inContrato.IdEmpregador, inContrato.NumeroProcesso, inContrato.CpfFuncionario, inContrato.ContratoID).ForEach((MudancaCategoria e) => ExcluirMudancaCategoria(e));
            ListarAbonos(inContrato.IdEmpregador, inContrato.NumeroProcesso, inContrato.CpfFuncionario, inContrato.ContratoID).ForEach((Abono e) => ExcluirAbono(e));
            processoTrabalhistaDAL.ExcluirContrato(inContrato);
        }

        public void ExcluirRemuneracao(Remuneracao inRemuneracao)
        {
            if (inRemuneracao == null) return;
            processoTrabalhistaDAL.ExcluirRemuneracao(inRemuneracao);
        }

        public void ExcluirObservacao(ObservacaoContrato inObservacao)
        {
            if (inObservacao == null) return;
            processoTrabalhistaDAL.ExcluirObservacao(inObservacao);
        }

        public void ExcluirMudancaCategoria(MudancaCategoria inMudanca)
        {
            if (inMudanca == null) return;
            processoTrabalhistaDAL.ExcluirMudancaCategoria(inMudanca);
        }

        public void ExcluirUnicidadeContrato(UnicidadeContrato inUnicidade)
        {
            if (inUnicidade == null) return;
            processoTrabalhistaDAL.ExcluirUnicidadeContrato(inUnicidade);
        }

        public void ExcluirAbono(Abono inAbono)
        {
            if (inAbono == null) return;
            processoTrabalhistaDAL.ExcluirAbono(inAbono);
        }

        /// <summary>
        /// Deletes the intermittent-work days of the period before the period itself, since those
        /// days are keyed by the period's `Competencia`.
        /// </summary>
        public void ExcluirPeriodoContrato(PeriodoContrato inPeriodoContrato)
        {
            if (inPeriodoContrato == null) return;
            ListarInformacoesIntermitente(inPeriodoContrato.IdEmpregador, inPeriodoContrato.NumeroProcesso, inPeriodoContrato.CpfFuncionario, inPeriodoContrato.ContratoID, inPeriodoContrato.Competencia).ForEach((InformacaoIntermitente e) => ExcluirInformacaoIntermitente(e));
            processoTrabalhistaDAL.ExcluirPeriodoContrato(inPeriodoContrato);
        }

        public void ExcluirInformacaoIntermitente(InformacaoIntermitente inInformacaoIntermitente)
        {
            if (inInformacaoIntermitente == null) return;
            processoTrabalhistaDAL.ExcluirInformacaoIntermitente(inInformacaoIntermitente);
        }

        /// <summary>
        /// Removes reference periods (each with its contributions), IRRF entries (each with its own
        /// subtree) and the dependents of this period, then the tax record.
        /// </summary>
        public void ExcluirTributo(Tributo inTributo)
        {
            if (inTributo == null) return;
            ListarPeriodosReferencia(inTributo.IdEmpregador, inTributo.NumeroProcesso, inTributo.CpfFuncionario, inTributo.Competencia).ForEach((PeriodoTributo e) => ExcluirPeriodoTributo(e));
            ListarIrrfPorCR(inTributo.IdEmpregador, inTributo.NumeroProcesso, inTributo.CpfFuncionario, inTributo.Competencia).ForEach((IrrfCR e) => ExcluirIrrfPorCR(e));
            ListarDependentes(inTributo.IdEmpregador, inTributo.NumeroProcesso, inTributo.CpfFuncionario, inTributo.Competencia).ForEach((Dependente e) => ExcluirDependente(e));
            processoTrabalhistaDAL.ExcluirTributo(inTributo);
        }

        /// <summary>
        /// Deletes the per-code contributions of this reference period before the reference period
        /// itself.
        /// </summary>
        public void ExcluirPeriodoTributo(PeriodoTributo inPeriodoTributo)
        {
            if (inPeriodoTributo == null) return;
            ListarContribuicoesPorCR(inPeriodoTributo.IdEmpregador, inPeriodoTributo.NumeroProcesso, inPeriodoTributo.CpfFuncionario, inPeriodoTributo.Competencia, inPeriodoTributo.CompetenciaReferencia).ForEach((ContribuicaoPrevidenciariaCR e) => ExcluirContribuicaoPrevidenciariaPorCR(e));
            processoTrabalhistaDAL.ExcluirPeriodoTributo(inPeriodoTributo);
        }

        public void ExcluirContribuicaoPrevidenciariaPorCR(ContribuicaoPrevidenciariaCR inCpCr)
        {
            if (inCpCr == null) return;
            processoTrabalhistaDAL.ExcluirContribuicaoPrevidenciariaPorCR(inCpCr);
        }

        /// <summary>
        /// Clears the three child lists of one IRRF entry (lawyers, deductions/alimony,
        /// non-withholding lawsuits) before deleting the entry.
        /// </summary>
        public void ExcluirIrrfPorCR(IrrfCR inIrrfCr)
        {
            if (inIrrfCr == null) return;
            ListarAdvogados(inIrrfCr.IdEmpregador, inIrrfCr.NumeroProcesso, inIrrfCr.CpfFuncionario, inIrrfCr.Competencia, inIrrfCr.CodigoReceita).ForEach((Advogado e) => ExcluirAdvogado(e));
            // Deductions are listed twice, once with Sim and once with Nao, because the list query
            // filters on that flag. Together the two calls cover both flag values.
            ListarDeducoesPensoes(inIrrfCr.IdEmpregador, inIrrfCr.NumeroProcesso, inIrrfCr.CpfFuncionario, inIrrfCr.Competencia, inIrrfCr.CodigoReceita, IndicativoSimNao.Sim).ForEach((DeducaoPensao e) => ExcluirDeducaoPensao(e));
            ListarDeducoesPensoes(inIrrfCr.IdEmpregador, inIrrfCr.NumeroProcesso, inIrrfCr.CpfFuncionario, inIrrfCr.Competencia, inIrrfCr.CodigoReceita, IndicativoSimNao.Nao).ForEach((DeducaoPensao e) => ExcluirDeducaoPensao(e));
            ListarProcessosNaoRetencao(inIrrfCr.IdEmpregador, inIrrfCr.NumeroProcesso, inIrrfCr.CpfFuncionario, inIrrfCr.Competencia, inIrrfCr.CodigoReceita).ForEach((ProcessoNaoRetencao e) => ExcluirProcessoNaoRetencao(e));
            processoTrabalhistaDAL.ExcluirIrrfPorCR(inIrrfCr);
        }

        public void ExcluirAdvogado(Advogado inAdvogado)
        {
            if (inAdvogado == null) return;
            processoTrabalhistaDAL.ExcluirAdvogado(inAdvogado);
        }

        public void ExcluirDeducaoPensao(DeducaoPensao inDeducaoPensao)
        {
            if (inDeducaoPensao == null) return;
            processoTrabalhistaDAL.ExcluirDeducaoPensao(inDeducaoPensao);
        }

        /// <summary>
        /// Each amount row of the non-withholding lawsuit is deleted with its own subtree before
        /// the lawsuit row.
        /// </summary>
        public void ExcluirProcessoNaoRetencao(ProcessoNaoRetencao inProcessoNaoRetencao)
        {
            if (inProcessoNaoRetencao == null) return;
            ListarValoresProcessoNaoRetencao(inProcessoNaoRetencao.IdEmpregador, inProcessoNaoRetencao.NumeroProcesso, inProcessoNaoRetencao.CpfFuncionario, inProcessoNaoRetencao.Competencia, inProcessoNaoRetencao.CodigoReceita, inProcessoNaoRetencao.ProcessoRetencaoID).ForEach((ValorProcessoNaoRetencao e) => ExcluirValorProcessoNaoRetencao(e));
            processoTrabalhistaDAL.ExcluirProcessoNaoRetencao(inProcessoNaoRetencao);
        }

        /// <summary>
        /// Suspended deductions are keyed by this amount row's `IndicativoApuracao`, so they are
        /// listed with it and removed first.
        /// </summary>
        public void ExcluirValorProcessoNaoRetencao(ValorProcessoNaoRetencao inValorProcessoNaoRetencao)
        {
            if (inValorProcessoNaoRetencao == null) return;
            ListarDeducoesSuspensas(inValorProcessoNaoRetencao.IdEmpregador, inValorProcessoNaoRetencao.NumeroProcesso, inValorProcessoNaoRetencao.CpfFuncionario, inValorProcessoNaoRetencao.Competencia, inValorProcessoNaoRetencao.CodigoReceita, inValorProcessoNaoRetencao.ProcessoRetencaoID, inValorProcessoNaoRetencao.IndicativoApuracao).ForEach((DeducaoSuspensa e) => ExcluirDeducaoSuspensa(e));
            processoTrabalhistaDAL.ExcluirValorProcessoNaoRetencao(inValorProcessoNaoRetencao);
        }

        /// <summary>
        /// Beneficiaries are the deepest level of the IRRF tree and are removed before their
        /// suspended deduction.
        /// </summary>
        public void ExcluirDeducaoSuspensa(DeducaoSuspensa inDeducaoSuspensa)
        {
            if (inDeducaoSuspensa == null) return;
            ListarBeneficiariosDeducao(inDeducaoSuspensa.IdEmpregador, inDeducaoSuspensa.NumeroProcesso, inDeducaoSuspensa.CpfFuncionario, inDeducaoSuspensa.Competencia, inDeducaoSuspensa.CodigoReceita, inDeducaoSuspensa.ProcessoRetencaoID, inDeducaoSuspensa.IndicativoApuracao, inDeducaoSuspensa.DeducaoSuspensaID).ForEach((BeneficiarioDeducao e) => ExcluirBeneficiarioDeducao(e));
            processoTrabalhistaDAL.ExcluirDeducaoSuspensa(inDeducaoSuspensa);
        }

        public void ExcluirBeneficiarioDeducao(BeneficiarioDeducao inBeneficiarioDeducao)
        {
            if (inBeneficiarioDeducao == null) return;
            processoTrabalhistaDAL.ExcluirBeneficiarioDeducao(inBeneficiarioDeducao);
        }
        #endregion
    }
}
