/*
 * Builds SQL text for an employer's labour-process records and runs it through one shared
 * eSocialDAO: the process itself, its employees and dependants, contracts and their child rows,
 * and the tax records with their revenue-code details. Read methods call Query and turn the rows
 * of result set index 1 into a list of positional value rows. Write methods call NonQuery and
 * return nothing. Each table below a process is keyed by idempregador, nrprocesso and cpf plus the
 * columns of its own level, such as contrato, competencia, codigoreceita, processoret, indapuracao
 * and deducao. The BuscarProximoSequencial* methods compute max+1 within such a key, and the
 * matching Incluir* method writes whatever ID it finds on its model object. TratarValor and
 * Escapar turn model values into SQL literals, and GerarS2500/GerarS2501 call database functions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Xpo.DB;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using eSocial.Model.ProcessosTrabalhistas;

namespace eSocial.DAL
{
    public class ProcessoTrabalhistaDAL
    {
        /// <summary>
        /// One data-access object, created together with this instance. Every method sends its SQL
        /// through it: Query for selects, and NonQuery for inserts, updates, deletes and the
        /// function calls whose result is not read. All calls made on one ProcessoTrabalhistaDAL
        /// therefore go through this same object.
        /// </summary>
        private readonly eSocialDAO eSocialDAO = new eSocialDAO();

        /// <summary>
        /// Lists every labour process together with the name of its employer's selected company, a
        /// date, a status column and a flag telling whether any tax record exists for it. Values
        /// come back by position in the select order: idempregador, razaosocialcompleta,
        /// nrprocesso, date, status, temtributo. The join to empresas is inner, so a process whose
        /// employer has no company passing the nested filters is not listed at all.
        /// </summary>
        public List<SelectStatementResultRow> ListarProcessosTrabalhistas()
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select pt.idempregador, ");
            sql.AppendLine("         e.razaosocialcompleta, ");
            sql.AppendLine("         pt.nrprocesso, ");
            // The date is dtsentenca when it is set and dtccp otherwise, cast to date. When both
            // are null the column is null.
            sql.AppendLine("         coalesce(pt.dtsentenca, pt.dtccp)::date, ");
            // This query writes null into the status column of every row; nothing in this method
            // fills it.
            sql.AppendLine("         null as status, ");
            // exists always yields true or false, never null. temtributo is true as soon as one
            // proctrabfuncinfotributos row has the same employer and process number, whatever its
            // CPF or competencia.
            sql.AppendLine("         exists(select 1 ");
            sql.AppendLine("                  from proctrabfuncinfotributos ");
            sql.AppendLine("                 where idempregador = pt.idempregador ");
            sql.AppendLine("                   and nrprocesso = pt.nrprocesso) as temtributo ");
            sql.AppendLine("    from processostrabalhistas pt ");
            sql.AppendLine("    join empresas e ");
            sql.AppendLine("      on e.idempregador = pt.idempregador ");
            // The correlated subquery chooses one company per employer: candidates are ordered by
            // exercicio descending and then cnpj, and limit 1 keeps the first. The outer row e
            // survives only if it is that chosen company, so each process joins to at most one
            // company row. When no candidate passes, the subquery yields null, the equality fails
            // and the process drops out.
            sql.AppendLine("     and e.empresa = (select empresa ");
            sql.AppendLine("                        from empresas ");
            sql.AppendLine("                       where idempregador = pt.idempregador ");
            // A candidate qualifies only when its matriz equals the empresa code of the outer row
            // being tested. This ties the choice to that row: the outer company is kept only when
            // it qualifies under its own code and also wins the ordering.
            sql.AppendLine("                         and coalesce(matriz, '') =  e.empresa ");
            // temfolha must be exactly -1, and a null counts as 0, so it fails. statusfolha may be
            // anything except '2', and a null passes. simulacalculos must be 0 or null.
            sql.AppendLine("                         and coalesce(temfolha, 0) =  -1  ");
            sql.AppendLine("                         and coalesce(statusfolha, '') <> '2'  ");
            sql.AppendLine("                         and coalesce(simulacalculos, 0) = 0  ");
            // Each end date is turned into YYYYMM text with to_char and compared as a string with
            // the result of invertecompetencia applied to Parametro.Competencia. A null date
            // passes. Because the test is >=, a company whose end month equals the current month
            // is still listed. Parametro.Competencia is read when the text is built, so its value
            // at call time decides the result.
            sql.AppendLine("                        and (dataencerrareceita is null or to_char(dataencerrareceita, 'YYYYMM') >= invertecompetencia('" + Parametro.Competencia + "')) ");
            sql.AppendLine("                        and (saidaescritorio is null or to_char(saidaescritorio, 'YYYYMM') >= invertecompetencia('" + Parametro.Competencia + "')) ");
            // The scalar subquery reads fpas from the company's empresacompetencias row for
            // Parametro.Competencia that has competefolha -1. With no such row the subquery is
            // null, null <> 868 is null, and the company is filtered out. With more than one
            // matching row the database rejects a subquery used as a value.
            sql.AppendLine("                        and (select fpas from empresacompetencias where empresa = e.empresa and coalesce(competefolha, 0) = -1 and competencia = '" + Parametro.Competencia + "') <> 868 ");
            // Parametro.Exercicio is concatenated without quotes, so its text must form a numeric
            // literal.
            sql.AppendLine("                        and exercicio = " + Parametro.Exercicio + " ");
            sql.AppendLine("                    order by exercicio desc, cnpj limit 1) ");
            // The outer company row must also belong to Parametro.Exercicio, the same year
            // required inside the subquery. This keeps one row per process even when a company has
            // rows for several years.
            sql.AppendLine("    and e.exercicio = " + Parametro.Exercicio + " ");
            // The sort key is razaosocial, which is a different column from the
            // razaosocialcompleta value returned in the second position.
            sql.AppendLine("order by e.razaosocial;");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            // Rows of result set index 1 are read. ToList puts them into a new list, so adding or
            // removing entries does not touch queryResult.
            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Turns one model value into SQL literal text for the insert and update statements,
        /// choosing the form from the runtime type name. Null, including a nullable that holds no
        /// value (it boxes to null), becomes the keyword null. Strings are quoted with inner
        /// apostrophes doubled. DateTime is written quoted in sortable universal form. Double is
        /// quoted with its comma replaced by a dot. Any other type is written with ToString() and
        /// no quotes.
        /// </summary>
        private string TratarValor(object valor)
        {
            if (valor == null)
                return "null";

            // Enums reach this method already converted with ((int)x).ToString("d"), so they take
            // the String branch and are quoted. For example, an OrigemProcesso whose number is 2
            // is written as '2'.
            if (valor.GetType().Name == "String")
                return string.Format("'{0}'", Escapar(valor));
            else if (valor.GetType().Name == "DateTime")
                return string.Format("'{0:u}'", DateTime.Parse(valor.ToString()));
            else if (valor.GetType().Name == "Double")
                return "'" + valor.ToString().Replace(",", ".") + "'";
            else
                return valor.ToString();
        }

        /// <summary>
        /// Doubles every apostrophe so the text can sit inside a single-quoted SQL literal: a'b
        /// becomes a''b. It does not add the surrounding quotes, which each caller writes itself.
        /// The value is first turned into text with Convert.ToString, so non-string objects are
        /// accepted.
        /// </summary>
        private static string Escapar(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        /// <summary>
        /// Calls the database function tg_esocial_2500 for one employee of one process, passing the
        /// operation code and a force flag. NonQuery runs the select and discards whatever the
        /// function returns. Employer and process number are escaped, and the CPF first goes
        /// through TratamentoRegex.RemoverMascara.
        /// </summary>
        public void GerarS2500(Funcionario inFuncionario, TipoOperacao inOperacao, bool inForcarEnvio)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();
            // {3:d} writes the TipoOperacao enum as its underlying integer without quotes. {4}
            // writes the bool as True or False.
            sql.Append(string.Format("select tg_esocial_2500('{0}', '{1}', '{2}', {3:d}, {4})",
                                     Escapar(inFuncionario.IdEmpregador), Escapar(inFuncionario.NumeroProcesso), TratamentoRegex.RemoverMascara(inFuncionario.CpfFuncionario), inOperacao, inForcarEnvio));

            #endregion SQL

            eSocialDAO.NonQuery(sql.ToString());
        }

        /// <summary>
        /// Calls tg_esocial_2501 for one tax record, using the same argument layout as GerarS2500.
        /// The third argument is the record's Competencia instead of a CPF, so the call names
        /// employer, process number and competencia.
        /// </summary>
        public void GerarS2501(Tributo inTributo, TipoOperacao inOperacao, bool inForcarEnvio)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();
            // All three text arguments pass through Escapar before they are quoted. The operation
            // enum is written by number through {3:d}.
            sql.Append(string.Format("select tg_esocial_2501('{0}', '{1}', '{2}', {3:d}, {4})",
                                     Escapar(inTributo.IdEmpregador), Escapar(inTributo.NumeroProcesso), Escapar(inTributo.Competencia), inOperacao, inForcarEnvio));

            #endregion SQL

            eSocialDAO.NonQuery(sql.ToString());
        }

        /// <summary>
        /// Returns the codigo and descricao pairs of one named lookup table stored in tabaux,
        /// ordered by codigo. A table name with no entries yields an empty list. The name is
        /// concatenated between quotes.
        /// </summary>
        public List<SelectStatementResultRow> BuscarTabAux(string inTabela)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select codigo, ");
            sql.AppendLine("         descricao ");
            sql.AppendLine("    from tabaux ");
            sql.AppendLine("  where tabela = '" + inTabela + "' ");
            sql.AppendLine("order by codigo ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Runs the same lookup as BuscarTabAux against tabauxnumerico, the table that
        /// ListarProcessosNaoRetencao joins under 'TipoProcesso'. Rows are ordered by codigo
        /// according to that column's type.
        /// </summary>
        public List<SelectStatementResultRow> BuscarTabAuxNumerico(string inTabela)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select codigo, ");
            sql.AppendLine("         descricao ");
            sql.AppendLine("    from tabauxnumerico ");
            sql.AppendLine("  where tabela = '" + inTabela + "' ");
            sql.AppendLine("order by codigo ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Returns municipality codes with their names for a fixed code range, ordered by code.
        /// Nothing here depends on Parametro, so every call returns the same list while the table
        /// is unchanged.
        /// </summary>
        public List<SelectStatementResultRow> BuscarMunicipios()
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select municipio, ");
            sql.AppendLine("         nome ");
            sql.AppendLine("    from municipios ");
            // Both bounds are quoted literals, so the comparison uses the municipio column's type.
            // If that column is text, a code is kept when it sorts between the two strings
            // character by character.
            sql.AppendLine("   where municipio between '1100000' and '5300108' ");
            sql.AppendLine("order by municipio ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Returns every cbo code with its description, sorted by code. There is no filter, so the
        /// list is as long as the cbo table.
        /// </summary>
        public List<SelectStatementResultRow> BuscarCBO()
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select cbo, ");
            sql.AppendLine("         descricao ");
            sql.AppendLine("    from cbo ");
            sql.AppendLine("order by cbo ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the companies of one employer for Parametro.Exercicio that pass the same payroll
        /// flags ListarProcessosTrabalhistas checks. The date tests differ. Here saidaescritorio
        /// and dataencerrareceita must be null or strictly after current_date, while the process
        /// list compares year and month against Parametro.Competencia with &gt;=.
        /// </summary>
        public List<SelectStatementResultRow> BuscarEmpresasPorEmpregador(string inIdEmpregador)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select empresa, ");
            sql.AppendLine("         razaosocialcompleta ");
            sql.AppendLine("    from empresas ");
            sql.AppendLine("  where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("    and exercicio = " + Parametro.Exercicio + " ");
            // A null temfolha counts as 0 and fails the -1 test. A null statusfolha passes as
            // empty text. A null simulacalculos passes as 0.
            sql.AppendLine("    and coalesce(temfolha, 0) = -1 ");
            sql.AppendLine("    and coalesce(statusfolha, '') <> '2' ");
            sql.AppendLine("    and coalesce(simulacalculos, 0) = 0 ");
            sql.AppendLine("    and (saidaescritorio is null  ");
            // current_date is the database server's date when the query runs. A company whose
            // saidaescritorio is today is already excluded, and the same call can return fewer
            // companies on a later day.
            sql.AppendLine("     or saidaescritorio > current_date) ");
            sql.AppendLine("    and (dataencerrareceita is null ");
            sql.AppendLine("     or dataencerrareceita > current_date) ");
            sql.AppendLine("order by empresa");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads classificacaotributaria for one company at Parametro.Competencia. The list is
        /// empty when empresacompetencias has no row for that month, and every matching row is
        /// returned when there are several.
        /// </summary>
        public List<SelectStatementResultRow> BuscarClassificacaoTributaria(string inEmpresa)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine(" select classificacaotributaria ");
            sql.AppendLine("   from empresacompetencias ");
            sql.AppendLine("  where empresa = '" + inEmpresa + "' ");
            sql.AppendLine("    and competencia = '" + Parametro.Competencia + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Returns the code and full name of every employee of one company, sorted by employee
        /// code. No status, date or competencia filter is applied.
        /// </summary>
        public List<SelectStatementResultRow> BuscarFuncionariosPorEmpresas(string inEmpresa)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select funcionario, ");
            sql.AppendLine("         nomecompleto ");
            sql.AppendLine("    from funcionarios ");
            sql.AppendLine("  where empresa = '" + inEmpresa + "' ");
            sql.AppendLine("order by funcionario");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Returns the nrprocesso values kept in processosesocial for one employer. There is no
        /// order by, so their sequence is whatever the database yields.
        /// </summary>
        public List<SelectStatementResultRow> BuscarProcessoseSocial(string inIdEmpregador)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select nrprocesso ");
            sql.AppendLine("    from processosesocial");
            sql.AppendLine("  where idempregador = '" + inIdEmpregador + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Returns indsuspensao, its description and depositointegral for one process. The inner
        /// join with the 'IndicativoSuspensao' entries of tabaux drops any row whose code has no
        /// description there, so a stored row can be missing from the result.
        /// </summary>
        public List<SelectStatementResultRow> BuscarDadosSuspensao(string inIdEmpregador, string inNumeroProcesso)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select p.indsuspensao, ");
            sql.AppendLine("         t.descricao, ");
            sql.AppendLine("         p.depositointegral ");
            sql.AppendLine("    from processossuspensaoesocial p");
            sql.AppendLine("    join tabaux t ");
            // The join compares tabaux.codigo with the stored suspension code and restricts tabaux
            // to one named table. Codes from other lookup tables therefore cannot produce a match.
            sql.AppendLine("      on t.codigo = p.indsuspensao ");
            sql.AppendLine("     and t.tabela = 'IndicativoSuspensao' ");
            sql.AppendLine("  where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("    and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Returns CPF, full name, birth date and dismissal date of one employee, identified by
        /// company code and employee code. Every funcionarios row matching the pair is returned,
        /// and the columns come in that order.
        /// </summary>
        public List<SelectStatementResultRow> BuscarDadosPessoaisFuncionario(string inEmpresa, string inFuncionario)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select cpf, ");
            sql.AppendLine("         nomecompleto, ");
            sql.AppendLine("         datanascimento, ");
            sql.AppendLine("         datademissao ");
            sql.AppendLine("    from funcionarios ");
            sql.AppendLine("  where empresa = '" + inEmpresa + "' ");
            sql.AppendLine("    and funcionario = '" + inFuncionario + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Returns the dependants of one company employee, each with its number, CPF and name, and
        /// with tipoparentesco recoded into tpDep. Rows are sorted by dependant number.
        /// </summary>
        public List<SelectStatementResultRow> BuscarDependentesFuncionario(string inEmpresa, string inFuncionario)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select dependente, ");
            sql.AppendLine("         cpf, ");
            sql.AppendLine("         nomedependente, ");
            // The case recodes as follows: '04' and '05' become '03'; '06' becomes '10'; '07',
            // '08' and '09' become '06'; '10' becomes '09'. Any other code, and null, is returned
            // unchanged. A case stops at the first branch that matches, so '06' yields '10' and is
            // not recoded again by the branch for '10'.
            sql.AppendLine("         case when tipoparentesco = '04' then '03' ");
            sql.AppendLine("              when tipoparentesco = '05' then '03' ");
            sql.AppendLine("              when tipoparentesco = '06' then '10' ");
            sql.AppendLine("              when tipoparentesco = '07' then '06' ");
            sql.AppendLine("              when tipoparentesco = '08' then '06' ");
            sql.AppendLine("              when tipoparentesco = '09' then '06' ");
            sql.AppendLine("              when tipoparentesco = '10' then '09' ");
            sql.AppendLine("              else tipoparentesco end as tpDep ");
            sql.AppendLine("    from dependentes ");
            sql.AppendLine("  where empresa = '" + inEmpresa + "' ");
            sql.AppendLine("    and funcionario = '" + inFuncionario + "' ");
            sql.AppendLine("order by dependente ");


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads categoriaesocial of one employee at Parametro.Competencia. Returns null when
        /// funcionarioscompetencias has no row for that month. Otherwise returns the first row's
        /// value converted with Convert.ToInt32.
        /// </summary>
        public int? BuscarCategoriaFuncionario(string inEmpresa, string inFuncionario)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine(" select categoriaesocial ");
            sql.AppendLine("   from funcionarioscompetencias ");
            sql.AppendLine("  where empresa = '" + inEmpresa + "' ");
            sql.AppendLine("    and funcionario = '" + inFuncionario + "' ");
            sql.AppendLine("    and competencia = '" + Parametro.Competencia + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            // Count() is the LINQ count over the returned rows. When several rows exist, only the
            // first in database order is used, because the query has no order by.
            if (queryResult.ResultSet[1].Rows.Count() == 0)
                return null;
            else
                return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Computes the next dependant number for one employee of a process as max(dependente)+1,
        /// or 1 when none exist. Existing numbers 1, 2 and 5 give 6, so gaps left by deletions are
        /// not reused. Nothing reserves the number, so two calls made before either insert return
        /// the same value.
        /// </summary>
        public int BuscarProximoSequencialDependente(Dependente inDependente)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            // An aggregate without group by always returns exactly one row, so Rows[0] below
            // exists even when proctrabdependentes holds nothing for this key. coalesce turns the
            // null max into 0, which makes the first number 1.
            sql.AppendLine("  select coalesce(max(dependente), 0) + 1 ");
            sql.AppendLine("    from proctrabdependentes ");
            sql.AppendLine("   where idempregador = '" + inDependente.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inDependente.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inDependente.CpfFuncionario + "' ");


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Next contract number for an employee within a process: max(contrato)+1 over
        /// proctrabfunccontratos for that employer, process and CPF, or 1 when the employee has no
        /// contract yet. Remunerations, observations, category changes, unicity rows, bonuses,
        /// periods and intermittent days all carry this number as part of their key.
        /// </summary>
        public int BuscarProximoSequencialContrato(Contrato inContrato)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select coalesce(max(contrato), 0) + 1 ");
            sql.AppendLine("    from proctrabfunccontratos ");
            sql.AppendLine("   where idempregador = '" + inContrato.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inContrato.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inContrato.CpfFuncionario + "' ");


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Next remuneration number within one contract. The max is taken per contract, so contract
        /// 1 holding remunerations 1 and 2 gives 3, while contract 2 with none gives 1.
        /// </summary>
        public int BuscarProximoSequencialRemuneracao(Remuneracao inRemuneracao)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select coalesce(max(remuneracao), 0) + 1 ");
            sql.AppendLine("    from proctrabfunccontrremuneracoes ");
            sql.AppendLine("   where idempregador = '" + inRemuneracao.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inRemuneracao.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inRemuneracao.CpfFuncionario + "' ");
            // ContratoID is formatted without quotes, so the value is compared as a number.
            sql.AppendLine(string.Format("     and contrato = {0} ", inRemuneracao.ContratoID));


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Next numeroobservacao within one contract of the employee, max+1 or 1. AlterarObservacao
        /// and ExcluirObservacao use this same number as the last key column.
        /// </summary>
        public int BuscarProximoSequencialObservacao(ObservacaoContrato inObservacao)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select coalesce(max(numeroobservacao), 0) + 1 ");
            sql.AppendLine("    from proctrabfunccontrobservacoes ");
            sql.AppendLine("   where idempregador = '" + inObservacao.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inObservacao.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inObservacao.CpfFuncionario + "' ");
            sql.AppendLine(string.Format("     and contrato = {0} ", inObservacao.ContratoID));


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Next category-change number within one contract: max(mudanca)+1 over
        /// proctrabfunccontrmudancacat for the employer, process, CPF and contract, starting at 1.
        /// </summary>
        public int BuscarProximoSequencialMudanca(MudancaCategoria inMudanca)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select coalesce(max(mudanca), 0) + 1 ");
            sql.AppendLine("    from proctrabfunccontrmudancacat ");
            sql.AppendLine("   where idempregador = '" + inMudanca.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inMudanca.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inMudanca.CpfFuncionario + "' ");
            sql.AppendLine(string.Format("     and contrato = {0} ", inMudanca.ContratoID));


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Next unicidade number within one contract, using the same max+1 rule. The value becomes
        /// the last key column read by BuscarUnicidadeContrato and written by
        /// AlterarUnicidadeContrato and ExcluirUnicidadeContrato.
        /// </summary>
        public int BuscarProximoSequencialUnicidade(UnicidadeContrato inUnicidade)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select coalesce(max(unicidade), 0) + 1 ");
            sql.AppendLine("    from proctrabfunccontrunicidade ");
            sql.AppendLine("   where idempregador = '" + inUnicidade.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inUnicidade.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inUnicidade.CpfFuncionario + "' ");
            sql.AppendLine(string.Format("     and contrato = {0} ", inUnicidade.ContratoID));


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Next lawyer number. The count is scoped to the employee's competencia and revenue code
        /// as well, so each pair of competencia and codigoreceita numbers its lawyers from 1 on its
        /// own.
        /// </summary>
        public int BuscarProximoSequencialAdvogado(Advogado inAdvogado)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select coalesce(max(advogado), 0) + 1 ");
            sql.AppendLine("    from proctrabadvogados ");
            sql.AppendLine("   where idempregador = '" + inAdvogado.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inAdvogado.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inAdvogado.CpfFuncionario + "' ");
            sql.AppendLine("     and competencia = '" + inAdvogado.Competencia + "' ");
            // The revenue code goes through ConvertModel.ToCodigoReceitaIRRFBuddy, the same
            // conversion IncluirAdvogado applies when writing codigoreceita. If the two differed,
            // the max would be taken over no rows and numbering would restart at 1.
            sql.AppendLine("     and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inAdvogado.CodigoReceita) + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Next sequencial for a deduction or pension row under one employee, competencia and
        /// converted revenue code. The query ignores vlrdeducao and vlrpensao, so deductions and
        /// pensions share one counter: a pension added after deductions 1 and 2 gets 3.
        /// </summary>
        public int BuscarProximoSequencialDeducaoPensao(DeducaoPensao inDeducaoPensao)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select coalesce(max(sequencial), 0) + 1 ");
            sql.AppendLine("    from proctrabdeducoespensoes ");
            sql.AppendLine("   where idempregador = '" + inDeducaoPensao.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inDeducaoPensao.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inDeducaoPensao.CpfFuncionario + "' ");
            sql.AppendLine("     and competencia = '" + inDeducaoPensao.Competencia + "' ");
            sql.AppendLine("     and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inDeducaoPensao.CodigoReceita) + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Returns true when a row already exists with the same employee, competencia, revenue
        /// code, dependant CPF and income type, and of the same kind as the candidate. The kind
        /// comes from the candidate: with ValorDeducao set, it looks for rows having vlrdeducao;
        /// otherwise it looks for rows having vlrpensao. A deduction and a pension for the same
        /// dependant therefore do not count as duplicates of each other.
        /// </summary>
        public bool ChecarDuplicidadeDeducaoPensao(DeducaoPensao inDeducaoPensao)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            // exists returns one boolean row whatever the inner select list holds, so the empty
            // list after the inner select does not change the answer, and Rows[0] below always
            // exists.
            sql.AppendLine("  select exists( ");
            sql.AppendLine("   select ");
            sql.AppendLine("    from proctrabdeducoespensoes ");
            sql.AppendLine("   where idempregador = '" + inDeducaoPensao.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inDeducaoPensao.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inDeducaoPensao.CpfFuncionario + "' ");
            sql.AppendLine("     and competencia = '" + inDeducaoPensao.Competencia + "' ");
            sql.AppendLine("     and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inDeducaoPensao.CodigoReceita) + "' ");
            sql.AppendLine("     and cpfdependente  = '" + inDeducaoPensao.CpfDependente + "' ");
            // {0:d} writes the TipoRendimento enum as its number, and the quotes make it a text
            // literal. This matches how IncluirDeducaoPensao stores
            // ((int)TipoRendimento).ToString("d").
            sql.AppendLine(string.Format("     and tprendimento = '{0:d}' ", inDeducaoPensao.TipoRendimento));
            // The parenthesis that closes exists is part of both appended branches, so each branch
            // must keep it for the statement to parse.
            if (inDeducaoPensao.ValorDeducao != null)
                sql.AppendLine("     and vlrdeducao is not null) ");
            else
                sql.AppendLine("     and vlrpensao is not null) ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToBoolean(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Next processoret number under one employee, competencia and converted revenue code. Rows
        /// in proctrabinfovalores, proctrabdedsuspensas and proctrabbenefpensao carry this number
        /// in their key below the retention process.
        /// </summary>
        public int BuscarProximoSequencialProcessoNaoRetencao(ProcessoNaoRetencao inProcessoNaoRetencao)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select coalesce(max(processoret), 0) + 1 ");
            sql.AppendLine("    from proctrabprocret ");
            sql.AppendLine("   where idempregador = '" + inProcessoNaoRetencao.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inProcessoNaoRetencao.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inProcessoNaoRetencao.CpfFuncionario + "' ");
            sql.AppendLine("     and competencia = '" + inProcessoNaoRetencao.Competencia + "' ");
            sql.AppendLine("     and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inProcessoNaoRetencao.CodigoReceita) + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Returns true when the employee, competencia and revenue code already hold a row with the
        /// same process type, process number and suspension indicator. Changing any of those three
        /// values lets a new row through. processoret itself is not compared, so an existing row
        /// with these values counts even when it is the row being edited.
        /// </summary>
        public bool ChecarDuplicidadeProcessoRetencao(ProcessoNaoRetencao inProcessoNaoRetencao)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select exists( ");
            sql.AppendLine("   select ");
            sql.AppendLine("    from proctrabprocret ");
            sql.AppendLine("   where idempregador = '" + inProcessoNaoRetencao.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inProcessoNaoRetencao.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inProcessoNaoRetencao.CpfFuncionario + "' ");
            sql.AppendLine("     and competencia = '" + inProcessoNaoRetencao.Competencia + "' ");
            sql.AppendLine("     and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inProcessoNaoRetencao.CodigoReceita) + "' ");
            sql.AppendLine("     and tpprocessoret  = '" + inProcessoNaoRetencao.TipoProcessoRetencao + "' ");
            sql.AppendLine("     and nrprocessoret = '" + inProcessoNaoRetencao.NumeroProcessoRetencao + "' ");
            // The closing parenthesis of exists follows the last condition, so any condition added
            // after this line must go before it.
            sql.AppendLine("     and indsuspensao = '" + inProcessoNaoRetencao.IndicativoSuspensao + "') ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToBoolean(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Next deducao number for one retention process and one indicativo de apuração, under the
        /// employee, competencia and revenue code. Each pair of processoret and indapuracao numbers
        /// its suspended deductions from 1.
        /// </summary>
        public int BuscarProximoSequencialDeducaoSuspensa(DeducaoSuspensa inDeducaoSuspensa)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select coalesce(max(deducao), 0) + 1 ");
            sql.AppendLine("    from proctrabdedsuspensas ");
            sql.AppendLine("   where idempregador = '" + inDeducaoSuspensa.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inDeducaoSuspensa.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inDeducaoSuspensa.CpfFuncionario + "' ");
            sql.AppendLine("     and competencia = '" + inDeducaoSuspensa.Competencia + "' ");
            sql.AppendLine("     and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inDeducaoSuspensa.CodigoReceita) + "' ");
            sql.AppendLine(string.Format("     and processoret = {0} ", inDeducaoSuspensa.ProcessoRetencaoID));
            // indapuracao is written as its enum number inside quotes, the same text
            // IncluirDeducaoSuspensa stores through ((int)IndicativoApuracao).ToString("d").
            sql.AppendLine(string.Format("     and indapuracao = '{0:d}' ", inDeducaoSuspensa.IndicativoApuracao));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Returns true when the same retention process and apuração already hold a suspended
        /// deduction of the same TipoDeducao. The deducao number and the value are not compared, so
        /// two rows of one type clash whatever their amounts.
        /// </summary>
        public bool ChecarDuplicidadeDeducaoSuspensa(DeducaoSuspensa inDeducaoSuspensa)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select exists( ");
            sql.AppendLine("   select ");
            sql.AppendLine("    from proctrabdedsuspensas ");
            sql.AppendLine("   where idempregador = '" + inDeducaoSuspensa.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inDeducaoSuspensa.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inDeducaoSuspensa.CpfFuncionario + "' ");
            sql.AppendLine("     and competencia = '" + inDeducaoSuspensa.Competencia + "' ");
            sql.AppendLine("     and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inDeducaoSuspensa.CodigoReceita) + "' ");
            // processoret is placed inside quotes here, and the database converts the quoted
            // literal to the column's type before comparing.
            sql.AppendLine(string.Format("     and processoret  = '{0}' ", inDeducaoSuspensa.ProcessoRetencaoID));
            sql.AppendLine(string.Format("     and indapuracao = '{0:d}' ", inDeducaoSuspensa.IndicativoApuracao));
            sql.AppendLine(string.Format("     and tipodeducao = '{0:d}') ", inDeducaoSuspensa.TipoDeducao));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToBoolean(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Next beneficiary number below one suspended deduction. The key runs through eight
        /// columns (employer, process, CPF, competencia, revenue code, processoret, indapuracao and
        /// deducao), and max(beneficiario)+1 is taken within it.
        /// </summary>
        public int BuscarProximoSequencialBeneficiarioDeducao(BeneficiarioDeducao inBeneficiarioDeducao)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("  select coalesce(max(beneficiario), 0) + 1 ");
            sql.AppendLine("    from proctrabbenefpensao ");
            sql.AppendLine("   where idempregador = '" + inBeneficiarioDeducao.IdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inBeneficiarioDeducao.NumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inBeneficiarioDeducao.CpfFuncionario + "' ");
            sql.AppendLine("     and competencia = '" + inBeneficiarioDeducao.Competencia + "' ");
            sql.AppendLine("     and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inBeneficiarioDeducao.CodigoReceita) + "' ");
            sql.AppendLine(string.Format("     and processoret = {0} ", inBeneficiarioDeducao.ProcessoRetencaoID));
            sql.AppendLine(string.Format("     and indapuracao = '{0:d}' ", inBeneficiarioDeducao.IndicativoApuracao));
            sql.AppendLine(string.Format("     and deducao = {0} ", inBeneficiarioDeducao.DeducaoSuspensaID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Derives one status number for a whole process from the latest event statuses in two
        /// tables. From esocialevtproctrab it keeps, for each CPF, the rows sent last; from
        /// esocialevtcontproc it keeps, for each periodoapuracao, the rows sent last. The final
        /// case returns 1 when nothing was found, 4 if any status is 4, otherwise 2 if any is 2 or
        /// 6, and 3 in every other case.
        /// </summary>
        public int ConsistirStatusGeralProcesso(string inIdEmpregador, string inNumeroProcesso)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("   with x as ( ");
            sql.AppendLine("   select status  ");
            sql.AppendLine("   from esocialevtproctrab ");
            // A row is kept when its (dataenvio, nrprocesso, cpf) equals one of the group maxima.
            // When two rows of one CPF share the latest dataenvio, both statuses are kept.
            sql.AppendLine("   where (dataenvio,nrprocesso,cpf) in ( ");
            sql.AppendLine("      select max(dataenvio) as dataenvio, nrprocesso, cpf ");
            sql.AppendLine("      from esocialevtproctrab ");
            sql.AppendLine("     where idempregador = '" + Escapar(inIdEmpregador) + "' ");
            sql.AppendLine("      and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("      group by nrprocesso, cpf) ");
            // The employer and process filters are repeated outside the tuple because the tuple
            // does not contain idempregador. Without them, a row of another employer with the same
            // process number, CPF and send date would also match.
            sql.AppendLine("  and idempregador = '" + Escapar(inIdEmpregador) + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            // union, not union all, so x holds distinct status values. The case below only asks
            // whether a value is present, so how often it occurs does not matter.
            sql.AppendLine("      union ");
            sql.AppendLine("   select status  ");
            sql.AppendLine("   from esocialevtcontproc ");
            // The second table is grouped by periodoapuracao instead of CPF, so each assessment
            // period of the process contributes the status of its most recent send.
            sql.AppendLine("   where (dataenvio,nrprocesso,periodoapuracao) in ( ");
            sql.AppendLine("      select max(dataenvio) as dataenvio, nrprocesso, periodoapuracao ");
            sql.AppendLine("      from esocialevtcontproc ");
            sql.AppendLine("     where idempregador = '" + Escapar(inIdEmpregador) + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("      group by nrprocesso, periodoapuracao) ");
            sql.AppendLine("  and idempregador = '" + Escapar(inIdEmpregador) + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine(") select ");
            sql.AppendLine("      case  ");
            // Branch order sets the priority. Statuses {4, 2} give 4, {6, 3} give 2, {3} gives 3,
            // and an empty x gives 1. A null status matches neither exists test, so a set holding
            // only nulls gives 3.
            sql.AppendLine("         when not exists(select 1 from x) then ");
            sql.AppendLine("            1 ");
            sql.AppendLine("         when exists(select 1 from x where status = 4 limit 1) then ");
            sql.AppendLine("            4 ");
            sql.AppendLine("         when exists(select 1 from x where status in (2,6) limit 1) then ");
            sql.AppendLine("            2 ");
            sql.AppendLine("         else ");
            sql.AppendLine("            3 ");
            sql.AppendLine("      end  ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Returns the integer result of fn_esocialconsistestatusfechamento for one employer and
        /// competencia, with the literal 1 as the fixed second argument. Both text arguments are
        /// quoted as received.
        /// </summary>
        public int BuscarStatusFechamento(string idEmpregador, string competencia)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select fn_esocialconsistestatusfechamento('" + idEmpregador + "',1,'" + competencia + "');");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return Convert.ToInt32(queryResult.ResultSet[1].Rows[0].Values[0]);
        }

        /// <summary>
        /// Reads the editable fields of one process in a fixed order, from origemprocesso to
        /// cotapatronal. The key columns are not returned, so the caller has to keep them. Both key
        /// values are escaped before quoting.
        /// </summary>
        public List<SelectStatementResultRow> BuscarProcessoTrabalhista(string inIdEmpregador, string inNumeroProcesso)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select origemprocesso, ");
            sql.AppendLine("       observacao, ");
            sql.AppendLine("       tpinscresponsavel, ");
            sql.AppendLine("       inscresponsavel, ");
            sql.AppendLine("       dtsentenca, ");
            sql.AppendLine("       municipiovara, ");
            sql.AppendLine("       idvara, ");
            sql.AppendLine("       dtccp, ");
            sql.AppendLine("       tipoccp, ");
            sql.AppendLine("       cnpjccp, ");
            sql.AppendLine("       cotapatronal ");
            sql.AppendLine("  from processostrabalhistas ");
            sql.AppendLine("where idempregador = '" + Escapar(inIdEmpregador) + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the employees attached to one process with name, eSocial status and an inclusion
        /// flag. coalesce makes the flag 0 when the column is null, which can be the case for rows
        /// from IncluirFuncionario, whose column list leaves incluiuesocial out. statusesocial is
        /// returned without a default.
        /// </summary>
        public List<SelectStatementResultRow> ListarFuncionarios(string inIdEmpregador, string inNumeroProcesso)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select cpf, ");
            sql.AppendLine("       nome, ");
            sql.AppendLine("       statusesocial, ");
            sql.AppendLine("       coalesce(incluiuesocial, 0) ");
            sql.AppendLine("  from proctrabfuncionarios ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads one employee of a process by CPF. It returns the company and employee codes, the
        /// name, the birth date, the responsible's admission date and registration, the status, and
        /// the inclusion flag defaulted to 0.
        /// </summary>
        public List<SelectStatementResultRow> BuscarFuncionario(string inIdEmpregador, string inNumeroProcesso, string inCpf)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select empresa, ");
            sql.AppendLine("       funcionario, ");
            sql.AppendLine("       nome, ");
            sql.AppendLine("       dtnascimento, ");
            sql.AppendLine("       dataadmissaorespdir, ");
            sql.AppendLine("       matricularespdir, ");
            sql.AppendLine("       statusesocial,");
            sql.AppendLine("       coalesce(incluiuesocial, 0) ");
            sql.AppendLine("  from proctrabfuncionarios ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the dependants recorded for one employee of a process at one competencia. The same
        /// dependant number stored under another competencia is not returned.
        /// </summary>
        public List<SelectStatementResultRow> ListarDependentes(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select dependente, ");
            sql.AppendLine("       cpfdependente, ");
            sql.AppendLine("       nomedependente, ");
            sql.AppendLine("       tipo, ");
            sql.AppendLine("       descricao, ");
            sql.AppendLine("       competencia, ");
            sql.AppendLine("       dtnascimento, ");
            sql.AppendLine("       dependenteirrf ");
            sql.AppendLine("  from proctrabdependentes ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpfFuncionario + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads one dependant by number without filtering on competencia. The number alone picks
        /// the row because BuscarProximoSequencialDependente counts across all competencias of the
        /// employee.
        /// </summary>
        public List<SelectStatementResultRow> BuscarDependente(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inDependenteID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select cpfdependente, ");
            sql.AppendLine("       nomedependente, ");
            sql.AppendLine("       tipo, ");
            sql.AppendLine("       descricao, ");
            sql.AppendLine("       competencia, ");
            sql.AppendLine("       dtnascimento, ");
            sql.AppendLine("       dependenteirrf ");
            sql.AppendLine("  from proctrabdependentes ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpfFuncionario + "' ");
            // The integer is placed inside quotes, and the database converts the text literal to
            // the column's type before comparing.
            sql.AppendLine(string.Format("  and dependente = '{0}' ", inDependenteID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the contracts of one employee in a process with the contract type and the five
        /// indicator columns. With no order by, the contracts come in whatever order the database
        /// returns.
        /// </summary>
        public List<SelectStatementResultRow> ListarContratos(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select contrato, ");
            sql.AppendLine("       tpcontrato, ");
            sql.AppendLine("       indcontrato, ");
            sql.AppendLine("       indreintegracao, ");
            sql.AppendLine("       indcategoria, ");
            sql.AppendLine("       indnaturezaatividade, ");
            sql.AppendLine("       indmotivodeslig ");
            sql.AppendLine("  from proctrabfunccontratos ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpfFuncionario + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads all forty-one non-key, non-audit columns of one contract. They are listed in the
        /// same order as the columns after contrato in IncluirContrato, so the select list and the
        /// insert list can be checked column by column whenever either of them changes.
        /// </summary>
        public List<SelectStatementResultRow> BuscarContrato(string inIdEmpregador, string inNumeroProcesso, string inCpf, int inContratoID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("   select tpcontrato, ");
            sql.AppendLine("          indcontrato, ");
            sql.AppendLine("          dtadmissaooriginal, ");
            sql.AppendLine("          indreintegracao, ");
            sql.AppendLine("          indcategoria, ");
            sql.AppendLine("          indnaturezaatividade, ");
            sql.AppendLine("          indmotivodeslig, ");
            sql.AppendLine("          matriculaesocial, ");
            sql.AppendLine("          categoriaesocial, ");
            sql.AppendLine("          cbo, ");
            sql.AppendLine("          natatividade, ");
            sql.AppendLine("          tpregimetrabalhista, ");
            sql.AppendLine("          tpregimeprevidenciario, ");
            sql.AppendLine("          dtadmissao, ");
            sql.AppendLine("          contratotempoparcial, ");
            sql.AppendLine("          tpcontratodeterminado, ");
            sql.AppendLine("          fimcontratodeterminado, ");
            sql.AppendLine("          clausulaassecuratoria, ");
            sql.AppendLine("          objdetcontratodeterminado, ");
            sql.AppendLine("          tpinscricaoempregadorant, ");
            sql.AppendLine("          cnpjempregadorant, ");
            sql.AppendLine("          matriculaesocialant, ");
            sql.AppendLine("          datatransferencia, ");
            sql.AppendLine("          dtdesligamento, ");
            sql.AppendLine("          motivodesligamento, ");
            sql.AppendLine("          dtprojavisoprevio, ");
            sql.AppendLine("          tpinscricaoestab, ");
            sql.AppendLine("          nrinscestab, ");
            sql.AppendLine("          competenciainicial, ");
            sql.AppendLine("          competenciafinal, ");
            sql.AppendLine("          indrepercussao, ");
            sql.AppendLine("          indenizacaosd, ");
            sql.AppendLine("          indenizacaoabono, ");
            sql.AppendLine("          dataadmissaoalt, ");
            sql.AppendLine("          datademissaoalt, ");
            sql.AppendLine("          causademissaoesocialalt, ");
            sql.AppendLine("          indremunaposdemissaoalt, ");
            sql.AppendLine("          dtfimquarentenaalt, ");
            sql.AppendLine("          tipopensao, ");
            sql.AppendLine("          percpensao, ");
            sql.AppendLine("          vlrpensao ");
            sql.AppendLine("     from proctrabfunccontratos ");
            sql.AppendLine("   where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inCpf + "' ");
            sql.AppendLine(string.Format("     and contrato = {0} ", inContratoID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }


        /// <summary>
        /// Lists the remunerations of one contract with number, date, salary unit and fixed salary.
        /// Here the unit comes before the value, while BuscarRemuneracao returns the value before
        /// the unit.
        /// </summary>
        public List<SelectStatementResultRow> ListarRemuneracoes(string inIdEmpregador, string inNumeroProcesso, string inCpf, int inContratoID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select remuneracao, ");
            sql.AppendLine("       dtremuneracao, ");
            sql.AppendLine("       undsalariofixo, ");
            sql.AppendLine("       vlrsalariofixo ");
            sql.AppendLine("  from proctrabfunccontrremuneracoes ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine(string.Format("  and contrato = {0} ", inContratoID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads one remuneration by contract and remuneration number. It returns the date, fixed
        /// salary, unit and the variable-salary description, which ListarRemuneracoes does not
        /// include.
        /// </summary>
        public List<SelectStatementResultRow> BuscarRemuneracao(string inIdEmpregador, string inNumeroProcesso, string inCpf, int inContratoID, int inRemuneracaoID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("   select dtremuneracao, ");
            sql.AppendLine("          vlrsalariofixo, ");
            sql.AppendLine("          undsalariofixo, ");
            sql.AppendLine("          descsalvariavel ");
            sql.AppendLine("     from proctrabfunccontrremuneracoes ");
            sql.AppendLine("   where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inCpf + "' ");
            sql.AppendLine(string.Format("     and contrato = {0} ", inContratoID));
            sql.AppendLine(string.Format("     and remuneracao = {0} ", inRemuneracaoID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the numbered observations of one contract with their text. The number is the one
        /// BuscarProximoSequencialObservacao produced when the row was added.
        /// </summary>
        public List<SelectStatementResultRow> ListarObservacoes(string inIdEmpregador, string inNumeroProcesso, string inCpf, int inContratoID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select numeroobservacao, ");
            sql.AppendLine("       observacao ");
            sql.AppendLine("  from proctrabfunccontrobservacoes ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine(string.Format("  and contrato = {0} ", inContratoID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the category changes of one contract with their number, new eSocial category,
        /// activity nature and change date.
        /// </summary>
        public List<SelectStatementResultRow> ListarMudancasCategoria(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select mudanca, ");
            sql.AppendLine("       categoriaesocial, ");
            sql.AppendLine("       natatividade, ");
            sql.AppendLine("       dtmudanca ");
            sql.AppendLine("  from proctrabfunccontrmudancacat ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpfFuncionario + "' ");
            sql.AppendLine(string.Format("  and contrato = {0} ", inContratoID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads one category change by contract and mudanca number. It returns category, activity
        /// nature and date without the number itself.
        /// </summary>
        public List<SelectStatementResultRow> BuscarMudancaCategoria(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID, int inMudancaID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("   select categoriaesocial, ");
            sql.AppendLine("          natatividade, ");
            sql.AppendLine("          dtmudanca ");
            sql.AppendLine("     from proctrabfunccontrmudancacat ");
            sql.AppendLine("   where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inCpfFuncionario + "' ");
            sql.AppendLine(string.Format("     and contrato = {0} ", inContratoID));
            sql.AppendLine(string.Format("     and mudanca = {0} ", inMudancaID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the unicity rows of one contract with number, eSocial registration, category and
        /// start date.
        /// </summary>
        public List<SelectStatementResultRow> ListarUnicidadesContrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select unicidade, ");
            sql.AppendLine("       matriculaesocial, ");
            sql.AppendLine("       categoriaesocial, ");
            sql.AppendLine("       dtinicio ");
            sql.AppendLine("  from proctrabfunccontrunicidade ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpfFuncionario + "' ");
            sql.AppendLine(string.Format("  and contrato = {0} ", inContratoID));


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads one unicity row by contract and unicidade number. Unlike the other Buscar* methods
        /// here, it also returns the number, so its column layout matches ListarUnicidadesContrato
        /// one for one.
        /// </summary>
        public List<SelectStatementResultRow> BuscarUnicidadeContrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID, int inUnicidadeID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("   select unicidade, ");
            sql.AppendLine("          matriculaesocial, ");
            sql.AppendLine("          categoriaesocial, ");
            sql.AppendLine("          dtinicio ");
            sql.AppendLine("     from proctrabfunccontrunicidade ");
            sql.AppendLine("   where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inCpfFuncionario + "' ");
            sql.AppendLine(string.Format("     and contrato = {0} ", inContratoID));
            sql.AppendLine(string.Format("     and unicidade = {0} ", inUnicidadeID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Returns only the anobase of each bonus row of one contract. ExcluirAbono deletes by this
        /// year, so rows of the contract sharing a year are removed together.
        /// </summary>
        public List<SelectStatementResultRow> ListarAbonos(string inIdEmpregador, string inNumeroProcesso, string inCpf, int inContratoID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select anobase ");
            sql.AppendLine("  from proctrabfunccontrabonos ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine(string.Format("  and contrato = {0} ", inContratoID));


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the periods of one contract with competencia and the two contribution bases. The
        /// FGTS values and the category are fetched only by BuscarPeriodo.
        /// </summary>
        public List<SelectStatementResultRow> ListarPeriodos(string inIdEmpregador, string inNumeroProcesso, string inCpf, int inContratoID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select competencia, ");
            sql.AppendLine("       vlrbasecpmensal, ");
            sql.AppendLine("       vlrbasecp13 ");
            sql.AppendLine("  from proctrabfunccontrperiodo ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine(string.Format("  and contrato = {0} ", inContratoID));


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads one period of a contract by its competencia text. It returns the two contribution
        /// bases, the exposure degree, the FGTS bases in the order proctrab, sefip, anterior, then
        /// categoriaesocial and vlrbasecalccprev.
        /// </summary>
        public List<SelectStatementResultRow> BuscarPeriodo(string inIdEmpregador, string inNumeroProcesso, string inCpf, int inContratoID, string inPeriodo)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("   select vlrbasecpmensal, ");
            sql.AppendLine("          vlrbasecp13, ");
            sql.AppendLine("          grauexposicaoagente, ");
            sql.AppendLine("          vlrbasefgtsproctrab, ");
            sql.AppendLine("          vlrbasefgtssefip, ");
            sql.AppendLine("          vlrbasefgtsanterior, ");
            sql.AppendLine("          categoriaesocial, ");
            sql.AppendLine("          vlrbasecalccprev ");
            sql.AppendLine("     from proctrabfunccontrperiodo ");
            sql.AppendLine("   where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("     and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("     and cpf = '" + inCpf + "' ");
            sql.AppendLine(string.Format("     and contrato = {0} ", inContratoID));
            sql.AppendLine("     and competencia = '" + inPeriodo + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the worked hours per day for one contract at one competencia. The day is also the
        /// last key column used by AlterarInformacaoIntermitente and ExcluirInformacaoIntermitente.
        /// </summary>
        public List<SelectStatementResultRow> ListarInformacoesIntermitente(string inIdEmpregador, string inNumeroProcesso, string inCpf, int inContratoID, string inCompetencia)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select dia, ");
            sql.AppendLine("       horastrabalhadas ");
            sql.AppendLine("  from proctrabfunccontrinterm ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine(string.Format("  and contrato = {0} ", inContratoID));
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists every tax record of a process with the employee's CPF, name, competencia, status
        /// and inclusion flag. The inner join on employer, process and CPF drops any tax row whose
        /// employee is missing from proctrabfuncionarios.
        /// </summary>
        public List<SelectStatementResultRow> ListarTributos(string inIdEmpregador, string inNumeroProcesso)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select pf.cpf, ");
            sql.AppendLine("       pf.nome, ");
            sql.AppendLine("       p.competencia, ");
            sql.AppendLine("       p.statusesocial, ");
            sql.AppendLine("       coalesce(p.incluiuesocial, 0) ");
            sql.AppendLine("  from proctrabfuncinfotributos p");
            sql.AppendLine("  join proctrabfuncionarios pf");
            sql.AppendLine("    on pf.idempregador = p.idempregador ");
            sql.AppendLine("   and pf.nrprocesso = p.nrprocesso ");
            sql.AppendLine("   and pf.cpf = p.cpf");
            sql.AppendLine("where p.idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and p.nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads one tax record by employee and competencia. Both status and flag default to 0 when
        /// null, whereas ListarTributos defaults only the flag.
        /// </summary>
        public List<SelectStatementResultRow> BuscarTributo(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select pf.nome, ");
            sql.AppendLine("       p.observacao, ");
            sql.AppendLine("       p.dtlaudo, ");
            sql.AppendLine("       coalesce(p.statusesocial, 0), ");
            sql.AppendLine("       coalesce(p.incluiuesocial, 0) ");
            sql.AppendLine("  from proctrabfuncinfotributos p");
            sql.AppendLine("  join proctrabfuncionarios pf");
            sql.AppendLine("    on pf.idempregador = p.idempregador ");
            sql.AppendLine("   and pf.nrprocesso = p.nrprocesso ");
            sql.AppendLine("   and pf.cpf = p.cpf");
            sql.AppendLine("where p.idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and p.nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and p.cpf = '" + inCpf + "' ");
            sql.AppendLine("  and p.competencia = '" + inCompetencia + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the reference months under one tax record, each with its monthly contribution base
        /// and IRRF income.
        /// </summary>
        public List<SelectStatementResultRow> ListarPeriodosReferencia(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select competenciareferencia, ");
            sql.AppendLine("       vlrbasecpmensal, ");
            sql.AppendLine("       vlrrendirrf ");
            sql.AppendLine("  from proctrabfuncinfotribreferencia ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads one reference month of a tax record, adding the 13th-salary contribution base and
        /// IRRF income to the monthly values.
        /// </summary>
        public List<SelectStatementResultRow> BuscarPeriodoReferencia(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia, string inCompetenciaReferencia)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select vlrbasecpmensal, ");
            sql.AppendLine("       vlrbasecp13, ");
            sql.AppendLine("       vlrrendirrf, ");
            sql.AppendLine("       vlrrendirrf13 ");
            sql.AppendLine("  from proctrabfuncinfotribreferencia ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");
            sql.AppendLine("  and competenciareferencia = '" + inCompetenciaReferencia + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists contribution revenue codes and values for one reference month of a tax record.
        /// codigoreceita holds the enum number text written by IncluirContribuicaoPrevidenciariaCR.
        /// </summary>
        public List<SelectStatementResultRow> ListarContribuicoesPorCR(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia, string inCompetenciaReferencia)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select codigoreceita, ");
            sql.AppendLine("       vlrcodigoreceita ");
            sql.AppendLine("  from proctrabfuncinfotribcrcp ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");
            sql.AppendLine("  and competenciareferencia = '" + inCompetenciaReferencia + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists income-tax revenue codes with their values for one tax record. Unlike the
        /// contribution list, it has no reference-month level: the key ends at competencia and
        /// codigoreceita.
        /// </summary>
        public List<SelectStatementResultRow> ListarIrrfPorCR(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select codigoreceita, ");
            sql.AppendLine("       vlrcodigoreceita ");
            sql.AppendLine("  from proctrabfuncinfotribcrirrf ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Reads all detail values of one income-tax revenue code. inCodigoReceita is compared as
        /// stored, so the caller must pass text in the form ToCodigoReceitaIRRFBuddy produced on
        /// insert, not the enum.
        /// </summary>
        public List<SelectStatementResultRow> BuscarIrrfPorCR(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia, string inCodigoReceita)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select vlrcodigoreceita, ");
            sql.AppendLine("       vlrcodigoreceita13, ");
            sql.AppendLine("       vlrrendtributavel, ");
            sql.AppendLine("       vlrrendtributavel13, ");
            sql.AppendLine("       vlrrendmolestia, ");
            sql.AppendLine("       vlrrendmolestia13, ");
            sql.AppendLine("       vlrrendisento65, ");
            sql.AppendLine("       vlrrendisento6513, ");
            sql.AppendLine("       vlrjurosmora, ");
            sql.AppendLine("       vlrjurosmora13, ");
            sql.AppendLine("       vlrrendisentontrib, ");
            sql.AppendLine("       descrrendntributavel, ");
            sql.AppendLine("       vlrprevoficial, ");
            sql.AppendLine("       vlrprevoficial13, ");
            sql.AppendLine("       vlrdiarias, ");
            sql.AppendLine("       vlrajudacusto, ");
            sql.AppendLine("       vlrindenrescisao, ");
            sql.AppendLine("       vlrabonopecuniario, ");
            sql.AppendLine("       vlrauxmoradia, ");
            sql.AppendLine("       descricaorra, ");
            sql.AppendLine("       qtdmesesrra, ");
            sql.AppendLine("       vlrdespesascustas, ");
            sql.AppendLine("       vlrdespesasadvogados ");
            sql.AppendLine("  from proctrabfuncinfotribcrirrf ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");
            sql.AppendLine("  and codigoreceita = '" + inCodigoReceita + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the lawyers under one revenue code of a tax record with inscription type and
        /// number, name and expense value. inCodigoReceita must be in the stored, converted form.
        /// </summary>
        public List<SelectStatementResultRow> ListarAdvogados(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia, string inCodigoReceita)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select advogado, ");
            sql.AppendLine("       tipoinscricao, ");
            sql.AppendLine("       inscricao, ");
            sql.AppendLine("       nome, ");
            sql.AppendLine("       vlrdespesa ");
            sql.AppendLine("  from proctrabadvogados ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");
            sql.AppendLine("  and codigoreceita = '" + inCodigoReceita + "' ");

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists deduction or pension rows under one revenue code, depending on inDeducao. Sim
        /// keeps rows with vlrdeducao above 0; any other value keeps rows with vlrpensao above 0. A
        /// row with both values positive appears in both lists, and a row with neither appears in
        /// none.
        /// </summary>
        public List<SelectStatementResultRow> ListarDeducoesPensoes(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia, string inCodigoReceita, IndicativoSimNao inDeducao)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select sequencial, ");
            sql.AppendLine("       tprendimento, ");
            sql.AppendLine("       cpfdependente, ");
            sql.AppendLine("       nomedependente, ");
            sql.AppendLine("       vlrdeducao, ");
            sql.AppendLine("       vlrpensao ");
            sql.AppendLine("  from proctrabdeducoespensoes ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");
            sql.AppendLine("  and codigoreceita = '" + inCodigoReceita + "' ");
            if (inDeducao == IndicativoSimNao.Sim)
                sql.AppendLine("   and coalesce(vlrdeducao, 0) > 0 ");
            else
                sql.AppendLine("   and coalesce(vlrpensao, 0) > 0 ");


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the retention processes under one revenue code. Each row shows the process type as
        /// code and description, the process number, and the suspension code with its description.
        /// </summary>
        public List<SelectStatementResultRow> ListarProcessosNaoRetencao(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia, string inCodigoReceita)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select processoret, ");
            // || joins code and description around ' - ', so code 1 with description X gives '1 -
            // X'.
            sql.AppendLine("       tn.codigo || ' - ' || tn.descricao, ");
            sql.AppendLine("       nrprocessoret, ");
            sql.AppendLine("       t.codigo || ' - ' || t.descricao as codsuspensao ");
            sql.AppendLine("  from proctrabprocret p");
            // The inner join with the 'TipoProcesso' entries of tabauxnumerico drops any row whose
            // tpprocessoret has no description there.
            sql.AppendLine("  join tabauxnumerico tn");
            sql.AppendLine("    on tn.codigo = p.tpprocessoret");
            sql.AppendLine("   and tn.tabela = 'TipoProcesso'");
            // The left join keeps a row whose suspension code has no tabaux entry. Concatenating
            // with null yields null, so codsuspensao is then null.
            sql.AppendLine("  left join tabaux t");
            sql.AppendLine("    on t.codigo = p.indsuspensao");
            sql.AppendLine("   and t.tabela = 'IndicativoSuspensao'");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");
            sql.AppendLine("  and codigoreceita = '" + inCodigoReceita + "' ");


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the amounts of one retention process, one row per apuração, with the amount not
        /// withheld, judicial deposit, the two compensations and the suspended income.
        /// </summary>
        public List<SelectStatementResultRow> ListarValoresProcessoNaoRetencao(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia, string inCodigoReceita, int inProcessoRetencaoID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select indapuracao, ");
            sql.AppendLine("       vlrnaoretido, ");
            sql.AppendLine("       vlrdepositojudicial, ");
            sql.AppendLine("       vlrcompensasaoanocalc, ");
            sql.AppendLine("       vlrcompensacaoanoant, ");
            sql.AppendLine("       vlrrendimentosusp ");
            sql.AppendLine("  from proctrabinfovalores ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");
            sql.AppendLine("  and codigoreceita = '" + inCodigoReceita + "' ");
            sql.AppendLine(string.Format("  and processoret = {0} ", inProcessoRetencaoID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the suspended deductions of one retention process and apuração with their number,
        /// type and value. inIndicativoApuracao is quoted as received, so it must be the enum
        /// number text the insert stored.
        /// </summary>
        public List<SelectStatementResultRow> ListarDeducoesSuspensas(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia, string inCodigoReceita, int inProcessoRetencaoID, string inIndicativoApuracao)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select deducao, ");
            sql.AppendLine("       tipodeducao, ");
            sql.AppendLine("       vlrdeducao ");
            sql.AppendLine("  from proctrabdedsuspensas ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");
            sql.AppendLine("  and codigoreceita = '" + inCodigoReceita + "' ");
            sql.AppendLine(string.Format("  and processoret = {0} ", inProcessoRetencaoID));
            sql.AppendLine("  and indapuracao = '" + inIndicativoApuracao + "' ");


            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Lists the beneficiaries under one suspended deduction with number, dependant CPF, name
        /// and deducted value. The filter uses all eight key columns of proctrabbenefpensao.
        /// </summary>
        public List<SelectStatementResultRow> ListarBeneficiariosDeducao(string inIdEmpregador, string inNumeroProcesso, string inCpf, string inCompetencia, string inCodigoReceita, int inProcessoRetencaoID, string inIndicativoApuracao, int inDeducaoSuspensaID)
        {
            #region SQL

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("select beneficiario, ");
            sql.AppendLine("       cpfdependente, ");
            sql.AppendLine("       nome, ");
            sql.AppendLine("       vlrdeducao ");
            sql.AppendLine("  from proctrabbenefpensao ");
            sql.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            sql.AppendLine("  and nrprocesso = '" + Escapar(inNumeroProcesso) + "' ");
            sql.AppendLine("  and cpf = '" + inCpf + "' ");
            sql.AppendLine("  and competencia = '" + inCompetencia + "' ");
            sql.AppendLine("  and codigoreceita = '" + inCodigoReceita + "' ");
            sql.AppendLine(string.Format("  and processoret = {0} ", inProcessoRetencaoID));
            sql.AppendLine("  and indapuracao = '" + inIndicativoApuracao + "' ");
            sql.AppendLine(string.Format("  and deducao = {0} ", inDeducaoSuspensaID));

            #endregion SQL

            SelectedData queryResult = eSocialDAO.Query(sql.ToString());

            return queryResult.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Inserts one process row by position with no column list, so the values must follow the
        /// table's column order exactly. The order is: key, origin, observation, responsible
        /// inscription, sentence data, CCP data, inclusion user and date, two nulls, and
        /// cotapatronal last.
        /// </summary>
        public void IncluirProcesso(ProcessoTrabalhista inProcessoTrabalhista)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into processostrabalhistas values (");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.NumeroProcesso) + ", ");
            // The enum is cast to int and turned into text, so TratarValor quotes it: a value of 1
            // is written as '1'.
            insertSql.AppendLine(TratarValor(((int)inProcessoTrabalhista.OrigemProcesso).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.Observacao) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.TipoInscricaoResponsavel) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.NumeroInscricaoResponsavel) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.DataSentenca) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.MunicipioVara) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.IdVara) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.DataCcp) + ", ");
            insertSql.AppendLine(TratarValor(((int)inProcessoTrabalhista.TipoCcp).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.CnpjCcp) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.DataInclusao) + ",");
            // Two columns between incdata and cotapatronal are written as null. Adding or
            // reordering table columns would shift every value after the change.
            insertSql.AppendLine("null, null,");
            insertSql.AppendLine(TratarValor(inProcessoTrabalhista.CotaPatronal) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one employee of a process, naming eleven columns. Columns left out,
        /// statusesocial and incluiuesocial among them, receive the table's default. The key is
        /// employer, process number and CPF as held in the model.
        /// </summary>
        public void IncluirFuncionario(Funcionario inFuncionario)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfuncionarios ");
            insertSql.AppendLine("(idempregador, nrprocesso, cpf, empresa,");
            insertSql.AppendLine(" funcionario, nome, dtnascimento, dataadmissaorespdir,");
            insertSql.AppendLine(" matricularespdir, incuser, incdata)");
            insertSql.AppendLine("values (");
            insertSql.AppendLine(TratarValor(inFuncionario.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inFuncionario.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inFuncionario.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inFuncionario.CodigoEmpresa) + ", ");
            insertSql.AppendLine(TratarValor(inFuncionario.CodigoFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inFuncionario.Nome) + ", ");
            insertSql.AppendLine(TratarValor(inFuncionario.DataNascimento) + ", ");
            insertSql.AppendLine(TratarValor(inFuncionario.AdmissaoResponsavelDireto) + ", ");
            insertSql.AppendLine(TratarValor(inFuncionario.MatriculaResponsavelDireto) + ", ");
            insertSql.AppendLine(TratarValor(inFuncionario.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inFuncionario.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts a dependant, naming its thirteen columns. DependenteID and Competencia come from
        /// the model, so the number must already have been set, for example from
        /// BuscarProximoSequencialDependente.
        /// </summary>
        public void IncluirDependente(Dependente inDependente)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabdependentes ");
            insertSql.AppendLine("(idempregador, nrprocesso, cpf, dependente, competencia, ");
            insertSql.AppendLine("cpfdependente, nomedependente, dtnascimento, tipo, descricao, ");
            insertSql.AppendLine("dependenteirrf, incuser, incdata) ");
            insertSql.AppendLine("values ( ");
            insertSql.AppendLine(TratarValor(inDependente.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inDependente.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inDependente.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inDependente.DependenteID) + ", ");
            insertSql.AppendLine(TratarValor(inDependente.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(inDependente.CpfDependente) + ", ");
            insertSql.AppendLine(TratarValor(inDependente.NomeDependente) + ", ");
            insertSql.AppendLine(TratarValor(inDependente.DataNascimento) + ", ");
            // The dependant type is written as two digits, so type 4 becomes '04'.
            // AlterarDependente pads the same way, which keeps inserted and updated codes in the
            // same form.
            insertSql.AppendLine(TratarValor(((int)inDependente.Tipo).ToString("d").PadLeft(2, '0')) + ", ");
            insertSql.AppendLine(TratarValor(inDependente.Descricao) + ", ");
            // DependenteIRRF is converted by ConvertModel.ToIndicativoSimNaoBuddy, and TratarValor
            // then quotes the result or not according to its runtime type.
            insertSql.AppendLine(TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inDependente.DependenteIRRF)) + ", ");
            insertSql.AppendLine(TratarValor(inDependente.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inDependente.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts a contract with an explicit list of forty-seven columns: the four key columns,
        /// forty-one data columns and two audit columns. The value lines below must stay in that
        /// order. The yes/no indicators go through ToIndicativoSimNaoBuddy, and the enums are
        /// written as their number text.
        /// </summary>
        public void IncluirContrato(Contrato inContrato)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfunccontratos (");
            insertSql.AppendLine("idempregador, nrprocesso, cpf, contrato, tpcontrato, indcontrato, dtadmissaooriginal, indreintegracao, indcategoria, ");
            insertSql.AppendLine("indnaturezaatividade, indmotivodeslig, matriculaesocial, categoriaesocial, cbo, natatividade, ");
            insertSql.AppendLine("tpregimetrabalhista, tpregimeprevidenciario, dtadmissao, contratotempoparcial, tpcontratodeterminado, fimcontratodeterminado, ");
            insertSql.AppendLine("clausulaassecuratoria, objdetcontratodeterminado, tpinscricaoempregadorant, cnpjempregadorant, matriculaesocialant, ");
            insertSql.AppendLine("datatransferencia, dtdesligamento, motivodesligamento, dtprojavisoprevio, tpinscricaoestab, nrinscestab, competenciainicial, ");
            insertSql.AppendLine("competenciafinal, indrepercussao, indenizacaosd, indenizacaoabono, dataadmissaoalt, datademissaoalt, ");
            insertSql.AppendLine("causademissaoesocialalt, indremunaposdemissaoalt, dtfimquarentenaalt, tipopensao, percpensao, vlrpensao, incuser, incdata) ");
            insertSql.AppendLine(" values ( ");
            insertSql.AppendLine(TratarValor(inContrato.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.ContratoID) + ", ");
            insertSql.AppendLine(TratarValor(((int)inContrato.TipoContrato).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoContrato)) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.DataAdmissaoOriginal) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoReintegracao)) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoCategoria)) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoNaturezaAtividade)) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoMotivoDesligamento)) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.MatriculaEsocial) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.CategoriaEsocial) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.Cbo) + ", ");
            insertSql.AppendLine(TratarValor(((int)inContrato.NaturezaAtividade).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(((int)inContrato.TipoRegimeTrabalhista).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(((int)inContrato.TipoRegimePrevidenciario).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.DataAdmissao) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.ContratoTempoParcial) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.TipoContratoDeterminado) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.FimContratoDeterminado) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.ClausulaAssecuratoria)) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.ObjDeterminanteContratoDeterminado) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.TipoInscricaoEmpregadorAnterior) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.CnpjEmpregadorAnterior) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.MatriculaEsocialAnterior) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.DataTransferencia) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.DataDesligamento) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.MotivoDesligamento) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.DataProjecaoAvisoPrevio) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.TipoInscricaoEstabelecimento) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.NumeroInscricaoEstabelecimento) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.CompetenciaInicial) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.CompetenciaFinal) + ", ");
            insertSql.AppendLine(TratarValor(((int)inContrato.RepercussaoProcesso).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoIndenizacaoSeguroDesemprego)) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoIndenizacaoAbono)) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.DataAdmissaoAlterada) + ",");
            insertSql.AppendLine(TratarValor(inContrato.DataDesligamentoAlterada) + ",");
            insertSql.AppendLine(TratarValor(inContrato.MotivoDesligamentoAlterado) + ",");
            insertSql.AppendLine(TratarValor(inContrato.RemuneracaoAposDemissaoAlterado) + ",");
            insertSql.AppendLine(TratarValor(inContrato.FimRemuneracaoAlterada) + ",");
            // The pension kind is converted with ToIndicativoPensaoBuddy, while the yes/no
            // indicators above use ToIndicativoSimNaoBuddy.
            insertSql.AppendLine(TratarValor(ConvertModel.ToIndicativoPensaoBuddy(inContrato.PensaoAlimenticia)) + ",");
            insertSql.AppendLine(TratarValor(inContrato.PercentualPensao) + ",");
            insertSql.AppendLine(TratarValor(inContrato.ValorPensao) + ",");
            insertSql.AppendLine(TratarValor(inContrato.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inContrato.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts a remuneration by position. The order is key with contract and remuneration
        /// numbers, date, fixed value, unit as enum number text, variable-salary description, then
        /// inclusion user and date.
        /// </summary>
        public void IncluirRemuneracao(Remuneracao inRemuneracao)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfunccontrremuneracoes values ( ");
            insertSql.AppendLine(TratarValor(inRemuneracao.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inRemuneracao.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inRemuneracao.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inRemuneracao.ContratoID) + ", ");
            insertSql.AppendLine(TratarValor(inRemuneracao.RemuneracaoID) + ", ");
            insertSql.AppendLine(TratarValor(inRemuneracao.DataRemuneracao) + ", ");
            insertSql.AppendLine(TratarValor(inRemuneracao.ValorSalarioFixo) + ", ");
            // The salary unit enum becomes its number text and is stored quoted.
            insertSql.AppendLine(TratarValor(((int)inRemuneracao.UnidadeSalario).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inRemuneracao.DescricaoSalarioVariavel) + ", ");
            insertSql.AppendLine(TratarValor(inRemuneracao.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inRemuneracao.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one contract observation by position: key, contract number, observation number
        /// and text, then inclusion user and date.
        /// </summary>
        public void IncluirObservacaoContrato(ObservacaoContrato inObservacaoContrato)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfunccontrobservacoes values ( ");
            insertSql.AppendLine(TratarValor(inObservacaoContrato.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inObservacaoContrato.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inObservacaoContrato.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inObservacaoContrato.ContratoID) + ", ");
            insertSql.AppendLine(TratarValor(inObservacaoContrato.ObservacaoID) + ", ");
            insertSql.AppendLine(TratarValor(inObservacaoContrato.Observacao) + ", ");
            insertSql.AppendLine(TratarValor(inObservacaoContrato.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inObservacaoContrato.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one category change by position. The activity nature is written as enum number
        /// text between the category and the change date.
        /// </summary>
        public void IncluirMudancaCategoria(MudancaCategoria inMudancaCategoria)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfunccontrmudancacat values ( ");
            insertSql.AppendLine(TratarValor(inMudancaCategoria.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inMudancaCategoria.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inMudancaCategoria.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inMudancaCategoria.ContratoID) + ", ");
            insertSql.AppendLine(TratarValor(inMudancaCategoria.MudancaID) + ", ");
            insertSql.AppendLine(TratarValor(inMudancaCategoria.CategoriaEsocial) + ", ");
            insertSql.AppendLine(TratarValor(((int)inMudancaCategoria.NaturezaAtividade).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inMudancaCategoria.DataMudanca) + ", ");
            insertSql.AppendLine(TratarValor(inMudancaCategoria.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inMudancaCategoria.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one unicity row by position with its number, eSocial registration, category and
        /// start date after the contract key.
        /// </summary>
        public void IncluirUnicidadeContrato(UnicidadeContrato inUnicidadeContrato)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfunccontrunicidade values ( ");
            insertSql.AppendLine(TratarValor(inUnicidadeContrato.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inUnicidadeContrato.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inUnicidadeContrato.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inUnicidadeContrato.ContratoID) + ", ");
            insertSql.AppendLine(TratarValor(inUnicidadeContrato.UnicidadeID) + ", ");
            insertSql.AppendLine(TratarValor(inUnicidadeContrato.MatriculaEsocial) + ", ");
            insertSql.AppendLine(TratarValor(inUnicidadeContrato.CategoriaEsocial) + ", ");
            insertSql.AppendLine(TratarValor(inUnicidadeContrato.DataInicio) + ", ");
            insertSql.AppendLine(TratarValor(inUnicidadeContrato.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inUnicidadeContrato.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one bonus year for a contract. The year is the last key value, the same one
        /// ExcluirAbono deletes by.
        /// </summary>
        public void IncluirAbono(Abono inAbono)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfunccontrabonos values ( ");
            insertSql.AppendLine(TratarValor(inAbono.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inAbono.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inAbono.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inAbono.ContratoID) + ", ");
            insertSql.AppendLine(TratarValor(inAbono.AnoBase) + ", ");
            insertSql.AppendLine(TratarValor(inAbono.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inAbono.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts a contract period by position, mixing model values with fixed nulls. The nulls
        /// hold places for table columns this insert does not fill, so every null line must stay
        /// where it is or later values land in the wrong columns.
        /// </summary>
        public void IncluirPeriodoContrato(PeriodoContrato inPeriodoContrato)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfunccontrperiodo values ( ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.ContratoID) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.ValorBaseCpMensal) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.ValorBaseCp13) + ", ");
            // Two null columns follow vlrbasecp13. The exposure-degree enum comes next as quoted
            // number text.
            insertSql.AppendLine("null, ");
            insertSql.AppendLine("null, ");
            insertSql.AppendLine(TratarValor(((int)inPeriodoContrato.GrauExposicaoAgente).ToString("d")) + ", ");
            // Three more null columns sit between the exposure degree and categoriaesocial.
            insertSql.AppendLine("null, ");
            insertSql.AppendLine("null, ");
            insertSql.AppendLine("null, ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.CategoriaEsocial) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.ValorBaseCalcCPrev) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.DataInclusao) + ", ");
            // Two null columns follow incdata. The three FGTS bases close the row, in the order
            // proctrab, sefip, declared earlier, which AlterarPeriodoContrato later sets by name.
            insertSql.AppendLine("null, ");
            insertSql.AppendLine("null, ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.ValorBaseFgtsProcTrab) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.ValorBaseFgtsSefip) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoContrato.ValorBaseFgtsDeclaradaAnteriormente) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts the hours worked on one day of one competencia for a contract. The day is both a
        /// value and a key column.
        /// </summary>
        public void IncluirInformacaoIntermitente(InformacaoIntermitente inInformacaoIntermitente)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfunccontrinterm values ( ");
            insertSql.AppendLine(TratarValor(inInformacaoIntermitente.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inInformacaoIntermitente.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inInformacaoIntermitente.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inInformacaoIntermitente.ContratoID) + ", ");
            insertSql.AppendLine(TratarValor(inInformacaoIntermitente.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(inInformacaoIntermitente.Dia) + ", ");
            insertSql.AppendLine(TratarValor(inInformacaoIntermitente.HorasTrabalhadas) + ", ");
            insertSql.AppendLine(TratarValor(inInformacaoIntermitente.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inInformacaoIntermitente.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts a tax record, naming ten columns. statusesocial and incluiuesocial are written
        /// as the literals 0 and 0, so a new record starts with both at 0.
        /// </summary>
        public void IncluirTributo(Tributo inTributo)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfuncinfotributos ");
            insertSql.AppendLine("(idempregador, nrprocesso, cpf, competencia, ");
            insertSql.AppendLine(" observacao, dtlaudo, statusesocial, incluiuesocial, incuser, incdata)");
            insertSql.AppendLine("values (");
            insertSql.AppendLine(TratarValor(inTributo.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inTributo.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inTributo.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inTributo.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(inTributo.Observacao) + ", ");
            insertSql.AppendLine(TratarValor(inTributo.DtLaudo) + ", ");
            insertSql.AppendLine("0,0, ");
            insertSql.AppendLine(TratarValor(inTributo.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inTributo.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one reference month under a tax record with the monthly and 13th-salary
        /// contribution bases and IRRF incomes.
        /// </summary>
        public void IncluirPeriodoTributo(PeriodoTributo inPeriodoTributo)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfuncinfotribreferencia values (");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.CompetenciaReferencia) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.ValorBaseCpMensal) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.ValorBaseCp13) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.ValorRendimentoIrrf) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.ValorRendimentoIrrf13) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inPeriodoTributo.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one contribution value by revenue code. The code is stored as the enum number
        /// text, the form AlterarContribuicaoPrevidenciariaCR and
        /// ExcluirContribuicaoPrevidenciariaPorCR match with '{0:d}'.
        /// </summary>
        public void IncluirContribuicaoPrevidenciariaCR(ContribuicaoPrevidenciariaCR inCPCR)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfuncinfotribcrcp values (");
            insertSql.AppendLine(TratarValor(inCPCR.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inCPCR.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inCPCR.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inCPCR.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(inCPCR.CompetenciaReferencia) + ", ");
            insertSql.AppendLine(TratarValor(((int)inCPCR.CodigoReceita).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inCPCR.Valor) + ", ");
            insertSql.AppendLine(TratarValor(inCPCR.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inCPCR.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts the IRRF details of one revenue code by position. The code is converted with
        /// ToCodigoReceitaIRRFBuddy, the form the matching Buscar, Alterar and Excluir methods
        /// compare against.
        /// </summary>
        public void IncluirIrrfCR(IrrfCR inIrrfCR)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabfuncinfotribcrirrf values (");
            insertSql.AppendLine(TratarValor(inIrrfCR.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inIrrfCR.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inIrrfCR.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inIrrfCR.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToCodigoReceitaIRRFBuddy(inIrrfCR.CodigoReceita)) + ", ");
            insertSql.AppendLine(TratarValor(inIrrfCR.Valor) + ", ");
            insertSql.AppendLine(TratarValor(inIrrfCR.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inIrrfCR.DataInclusao) + ",");
            // Two null columns follow incdata. The remaining values must follow the table's column
            // order, which differs from the order of the SET list in AlterarIrrfCR; Valor13, for
            // instance, comes near the end here.
            insertSql.AppendLine("null, null, ");
            insertSql.AppendLine(TratarValor(inIrrfCR.RendimentoTributavel) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.RendimentoTributavel13) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.RendimentoIsentoMolestia) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.RendimentoIsento65) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.JurosMora) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.RendimentoNaoTributavel) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.DescricaoNaoTributavel) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.PrevidenciaOficial) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.DescricaoRRA) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.QuantidadeMeses) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.DespesasCustas) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.DespesasAdvogados) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.Valor13) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.RendimentoIsentoMolestia13) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.RendimentoIsento6513) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.JurosMora13) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.PrevidenciaOficial13) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.Diarias) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.AjudaCusto) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.IndenizacaoRescisao) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.AbonoPecuniario) + ",");
            insertSql.AppendLine(TratarValor(inIrrfCR.AuxilioMoradia) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one lawyer under a revenue code by position. AdvogadoID follows the converted
        /// revenue code, matching the key order in the where clauses.
        /// </summary>
        public void IncluirAdvogado(Advogado inAdvogado)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabadvogados values (");
            insertSql.AppendLine(TratarValor(inAdvogado.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inAdvogado.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inAdvogado.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inAdvogado.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToCodigoReceitaIRRFBuddy(inAdvogado.CodigoReceita)) + ", ");
            insertSql.AppendLine(TratarValor(inAdvogado.AdvogadoID) + ", ");
            insertSql.AppendLine(TratarValor(inAdvogado.TipoInscricao) + ", ");
            insertSql.AppendLine(TratarValor(inAdvogado.NumeroInscricao) + ", ");
            insertSql.AppendLine(TratarValor(inAdvogado.Nome) + ", ");
            insertSql.AppendLine(TratarValor(inAdvogado.ValorDespesa) + ", ");
            insertSql.AppendLine(TratarValor(inAdvogado.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inAdvogado.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one deduction or pension row. Both values are written, and either may be null;
        /// ChecarDuplicidadeDeducaoPensao and ListarDeducoesPensoes tell the kinds apart by which
        /// value is set.
        /// </summary>
        public void IncluirDeducaoPensao(DeducaoPensao inDeducaoPensao)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabdeducoespensoes values (");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToCodigoReceitaIRRFBuddy(inDeducaoPensao.CodigoReceita)) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.DeducaoPensaoID) + ", ");
            insertSql.AppendLine(TratarValor(((int)inDeducaoPensao.TipoRendimento).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.CpfDependente) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.NomeDependente) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.ValorDeducao) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.ValorPensao) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoPensao.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one retention process under a revenue code with its type, number and suspension
        /// indicator. ProcessoRetencaoID becomes the processoret key of the lower tables.
        /// </summary>
        public void IncluirProcessoNaoRetencao(ProcessoNaoRetencao inProcessoNaoRetencao)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabprocret values (");
            insertSql.AppendLine(TratarValor(inProcessoNaoRetencao.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoNaoRetencao.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoNaoRetencao.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoNaoRetencao.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToCodigoReceitaIRRFBuddy(inProcessoNaoRetencao.CodigoReceita)) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoNaoRetencao.ProcessoRetencaoID) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoNaoRetencao.TipoProcessoRetencao) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoNaoRetencao.NumeroProcessoRetencao) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoNaoRetencao.IndicativoSuspensao) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoNaoRetencao.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inProcessoNaoRetencao.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts the amounts of one retention process for one apuração. The apuração is written
        /// as enum number text and acts as a key column.
        /// </summary>
        public void IncluirValorProcessoNaoRetencao(ValorProcessoNaoRetencao inValorProcessoNaoRetencao)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabinfovalores values (");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToCodigoReceitaIRRFBuddy(inValorProcessoNaoRetencao.CodigoReceita)) + ", ");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.ProcessoRetencaoID) + ", ");
            insertSql.AppendLine(TratarValor(((int)inValorProcessoNaoRetencao.IndicativoApuracao).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.ValorNaoRetido) + ", ");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.ValorDepositoJudicial) + ", ");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.ValorCompensacaoAnoCalendario) + ", ");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.ValorCompensacaoAnosAnteriores) + ",");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.ValorRendimentoSuspensao) + ",");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inValorProcessoNaoRetencao.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one suspended deduction. DeducaoSuspensaID sits between indapuracao and
        /// tipodeducao, matching the key order in the where clauses.
        /// </summary>
        public void IncluirDeducaoSuspensa(DeducaoSuspensa inDeducaoSuspensa)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabdedsuspensas values (");
            insertSql.AppendLine(TratarValor(inDeducaoSuspensa.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoSuspensa.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoSuspensa.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoSuspensa.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToCodigoReceitaIRRFBuddy(inDeducaoSuspensa.CodigoReceita)) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoSuspensa.ProcessoRetencaoID) + ", ");
            insertSql.AppendLine(TratarValor(((int)inDeducaoSuspensa.IndicativoApuracao).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoSuspensa.DeducaoSuspensaID) + ", ");
            insertSql.AppendLine(TratarValor(((int)inDeducaoSuspensa.TipoDeducao).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoSuspensa.ValorDeducao) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoSuspensa.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inDeducaoSuspensa.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Inserts one beneficiary under a suspended deduction, with eight key values followed by
        /// its number, dependant CPF, name and value.
        /// </summary>
        public void IncluirBeneficiarioDeducao(BeneficiarioDeducao inBeneficiarioDeducao)
        {
            #region InsertSql

            StringBuilder insertSql = new StringBuilder();

            insertSql.AppendLine("insert into proctrabbenefpensao values (");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.IdEmpregador) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.NumeroProcesso) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.CpfFuncionario) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.Competencia) + ", ");
            insertSql.AppendLine(TratarValor(ConvertModel.ToCodigoReceitaIRRFBuddy(inBeneficiarioDeducao.CodigoReceita)) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.ProcessoRetencaoID) + ", ");
            insertSql.AppendLine(TratarValor(((int)inBeneficiarioDeducao.IndicativoApuracao).ToString("d")) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.DeducaoSuspensaID) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.BeneficiarioID) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.CpfDependente) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.Nome) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.ValorDeducao) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.UsuarioInclusao) + ", ");
            insertSql.AppendLine(TratarValor(inBeneficiarioDeducao.DataInclusao) + ");");

            #endregion InsertSql

            eSocialDAO.NonQuery(insertSql.ToString());
        }

        /// <summary>
        /// Overwrites every editable column of one process with the model's values; a null model
        /// field sets the column to null. It records the alteration user and date and leaves the
        /// inclusion audit columns untouched. NonQuery's result is not read, so a key that matches
        /// no row changes nothing and gives no sign.
        /// </summary>
        public void AlterarProcessoTrabalhista(ProcessoTrabalhista inProcessoTrabalhista)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update processostrabalhistas ");
            updateSql.AppendLine("  set origemprocesso = " + TratarValor(((int)inProcessoTrabalhista.OrigemProcesso).ToString("d")) + ", ");
            updateSql.AppendLine("      observacao = " + TratarValor(inProcessoTrabalhista.Observacao) + ", ");
            updateSql.AppendLine("      tpinscresponsavel = " + TratarValor(inProcessoTrabalhista.TipoInscricaoResponsavel) + ", ");
            updateSql.AppendLine("      inscresponsavel = " + TratarValor(inProcessoTrabalhista.NumeroInscricaoResponsavel) + ", ");
            updateSql.AppendLine("      dtsentenca = " + TratarValor(inProcessoTrabalhista.DataSentenca) + ", ");
            updateSql.AppendLine("      municipiovara = " + TratarValor(inProcessoTrabalhista.MunicipioVara) + ", ");
            updateSql.AppendLine("      idvara = " + TratarValor(inProcessoTrabalhista.IdVara) + ", ");
            updateSql.AppendLine("      cotapatronal = " + TratarValor(inProcessoTrabalhista.CotaPatronal) + ", ");
            updateSql.AppendLine("      dtccp = " + TratarValor(inProcessoTrabalhista.DataCcp) + ", ");
            updateSql.AppendLine("      tipoccp = " + TratarValor(((int)inProcessoTrabalhista.TipoCcp).ToString("d")) + ", ");
            updateSql.AppendLine("      cnpjccp = " + TratarValor(inProcessoTrabalhista.CnpjCcp) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inProcessoTrabalhista.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inProcessoTrabalhista.DataAlteracao) + " ");
            // The key values are escaped and quoted but never set, so this method cannot change a
            // process number.
            updateSql.AppendLine("where idempregador = '" + Escapar(inProcessoTrabalhista.IdEmpregador) + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inProcessoTrabalhista.NumeroProcesso) + "' ");

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates the company code, employee code, name, dates and registration of one process
        /// employee, found by employer, process number and CPF. The CPF itself stays as it is.
        /// </summary>
        public void AlterarFuncionario(Funcionario inFuncionario)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfuncionarios ");
            updateSql.AppendLine("  set empresa = " + TratarValor(inFuncionario.CodigoEmpresa) + ", ");
            updateSql.AppendLine("      funcionario = " + TratarValor(inFuncionario.CodigoFuncionario) + ", ");
            updateSql.AppendLine("      nome = " + TratarValor(inFuncionario.Nome) + ", ");
            updateSql.AppendLine("      dtnascimento = " + TratarValor(inFuncionario.DataNascimento) + ", ");
            updateSql.AppendLine("      dataadmissaorespdir = " + TratarValor(inFuncionario.AdmissaoResponsavelDireto) + ", ");
            updateSql.AppendLine("      matricularespdir = " + TratarValor(inFuncionario.MatriculaResponsavelDireto) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inFuncionario.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inFuncionario.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inFuncionario.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inFuncionario.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf  = '" + inFuncionario.CpfFuncionario + "' ");

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates one dependant found by its number. competencia is in the SET list, not the key,
        /// so this can move the dependant to another month; ListarDependentes will then show it
        /// under the new competencia.
        /// </summary>
        public void AlterarDependente(Dependente inDependente)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabdependentes ");
            updateSql.AppendLine("  set cpfdependente  = " + TratarValor(inDependente.CpfDependente) + ", ");
            updateSql.AppendLine("      nomedependente = " + TratarValor(inDependente.NomeDependente) + ", ");
            updateSql.AppendLine("      tipo = " + TratarValor(((int)inDependente.Tipo).ToString("d").PadLeft(2, '0')) + ", ");
            updateSql.AppendLine("      descricao = " + TratarValor(inDependente.Descricao) + ", ");
            updateSql.AppendLine("      competencia = " + TratarValor(inDependente.Competencia) + ", ");
            updateSql.AppendLine("      dtnascimento = " + TratarValor(inDependente.DataNascimento) + ", ");
            updateSql.AppendLine("      dependenteirrf = " + TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inDependente.DependenteIRRF)) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inDependente.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inDependente.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inDependente.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inDependente.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf  = '" + inDependente.CpfFuncionario + "' ");
            updateSql.AppendLine(string.Format("  and dependente = {0} ", inDependente.DependenteID));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Rewrites every data column of one contract, using the same conversions as
        /// IncluirContrato so that stored codes keep one form. The row is found by employer,
        /// process number, CPF and contract number.
        /// </summary>
        public void AlterarContrato(Contrato inContrato)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfunccontratos ");
            updateSql.AppendLine("  set tpcontrato = " + TratarValor(((int)inContrato.TipoContrato).ToString("d")) + ", ");
            updateSql.AppendLine("      indcontrato = " + TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoContrato)) + ", ");
            updateSql.AppendLine("      dtadmissaooriginal = " + TratarValor(inContrato.DataAdmissaoOriginal) + ", ");
            updateSql.AppendLine("      indreintegracao = " + TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoReintegracao)) + ", ");
            updateSql.AppendLine("      indcategoria = " + TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoCategoria)) + ", ");
            updateSql.AppendLine("      indnaturezaatividade = " + TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoNaturezaAtividade)) + ", ");
            updateSql.AppendLine("      indmotivodeslig = " + TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoMotivoDesligamento)) + ", ");
            updateSql.AppendLine("      matriculaesocial = " + TratarValor(inContrato.MatriculaEsocial) + ", ");
            updateSql.AppendLine("      categoriaesocial = " + TratarValor(inContrato.CategoriaEsocial) + ", ");
            updateSql.AppendLine("      cbo = " + TratarValor(inContrato.Cbo) + ", ");
            updateSql.AppendLine("      natatividade = " + TratarValor(((int)inContrato.NaturezaAtividade).ToString("d")) + ", ");
            updateSql.AppendLine("      tpregimetrabalhista = " + TratarValor(((int)inContrato.TipoRegimeTrabalhista).ToString("d")) + ", ");
            updateSql.AppendLine("      tpregimeprevidenciario = " + TratarValor(((int)inContrato.TipoRegimePrevidenciario).ToString("d")) + ", ");
            updateSql.AppendLine("      dtadmissao = " + TratarValor(inContrato.DataAdmissao) + ", ");
            updateSql.AppendLine("      contratotempoparcial = " + TratarValor(inContrato.ContratoTempoParcial) + ", ");
            updateSql.AppendLine("      tpcontratodeterminado = " + TratarValor(inContrato.TipoContratoDeterminado) + ", ");
            updateSql.AppendLine("      fimcontratodeterminado = " + TratarValor(inContrato.FimContratoDeterminado) + ", ");
            updateSql.AppendLine("      clausulaassecuratoria = " + TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.ClausulaAssecuratoria)) + ", ");
            updateSql.AppendLine("      objdetcontratodeterminado = " + TratarValor(inContrato.ObjDeterminanteContratoDeterminado) + ", ");
            updateSql.AppendLine("      tpinscricaoempregadorant = " + TratarValor(inContrato.TipoInscricaoEmpregadorAnterior) + ", ");
            updateSql.AppendLine("      cnpjempregadorant = " + TratarValor(inContrato.CnpjEmpregadorAnterior) + ", ");
            updateSql.AppendLine("      matriculaesocialant = " + TratarValor(inContrato.MatriculaEsocialAnterior) + ", ");
            updateSql.AppendLine("      datatransferencia = " + TratarValor(inContrato.DataTransferencia) + ", ");
            updateSql.AppendLine("      dtdesligamento = " + TratarValor(inContrato.DataDesligamento) + ", ");
            updateSql.AppendLine("      motivodesligamento = " + TratarValor(inContrato.MotivoDesligamento) + ", ");
            updateSql.AppendLine("      dtprojavisoprevio = " + TratarValor(inContrato.DataProjecaoAvisoPrevio) + ", ");
            updateSql.AppendLine("      tpinscricaoestab = " + TratarValor(inContrato.TipoInscricaoEstabelecimento) + ", ");
            updateSql.AppendLine("      nrinscestab = " + TratarValor(inContrato.NumeroInscricaoEstabelecimento) + ", ");
            updateSql.AppendLine("      competenciainicial = " + TratarValor(inContrato.CompetenciaInicial) + ", ");
            updateSql.AppendLine("      competenciafinal = " + TratarValor(inContrato.CompetenciaFinal) + ", ");
            updateSql.AppendLine("      indrepercussao = " + TratarValor(((int)inContrato.RepercussaoProcesso).ToString("d")) + ", ");
            updateSql.AppendLine("      indenizacaosd = " + TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoIndenizacaoSeguroDesemprego)) + ", ");
            updateSql.AppendLine("      indenizacaoabono = " + TratarValor(ConvertModel.ToIndicativoSimNaoBuddy(inContrato.IndicativoIndenizacaoAbono)) + ", ");
            updateSql.AppendLine("      dataadmissaoalt = " + TratarValor(inContrato.DataAdmissaoAlterada) + ", ");
            updateSql.AppendLine("      datademissaoalt = " + TratarValor(inContrato.DataDesligamentoAlterada) + ", ");
            updateSql.AppendLine("      causademissaoesocialalt = " + TratarValor(inContrato.MotivoDesligamentoAlterado) + ", ");
            updateSql.AppendLine("      indremunaposdemissaoalt = " + TratarValor(inContrato.RemuneracaoAposDemissaoAlterado) + ", ");
            updateSql.AppendLine("      dtfimquarentenaalt = " + TratarValor(inContrato.FimRemuneracaoAlterada) + ", ");
            updateSql.AppendLine("      tipopensao = " + TratarValor(ConvertModel.ToIndicativoPensaoBuddy(inContrato.PensaoAlimenticia)) + ", ");
            updateSql.AppendLine("      percpensao = " + TratarValor(inContrato.PercentualPensao) + ", ");
            updateSql.AppendLine("      vlrpensao = " + TratarValor(inContrato.ValorPensao) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inContrato.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inContrato.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inContrato.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inContrato.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inContrato.CpfFuncionario + "' ");
            updateSql.AppendLine(string.Format("  and contrato = {0} ", inContrato.ContratoID));


            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates date, value, unit and variable description of one remuneration found by contract
        /// and remuneration number.
        /// </summary>
        public void AlterarRemuneracao(Remuneracao inRemuneracao)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfunccontrremuneracoes ");
            updateSql.AppendLine("  set dtremuneracao = " + TratarValor(inRemuneracao.DataRemuneracao) + ", ");
            updateSql.AppendLine("      vlrsalariofixo = " + TratarValor(inRemuneracao.ValorSalarioFixo) + ", ");
            updateSql.AppendLine("      undsalariofixo = " + TratarValor(((int)inRemuneracao.UnidadeSalario).ToString("d")) + ", ");
            updateSql.AppendLine("      descsalvariavel = " + TratarValor(inRemuneracao.DescricaoSalarioVariavel) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inRemuneracao.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inRemuneracao.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inRemuneracao.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inRemuneracao.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inRemuneracao.CpfFuncionario + "' ");
            updateSql.AppendLine(string.Format("  and contrato = {0} ", inRemuneracao.ContratoID));
            updateSql.AppendLine(string.Format("  and remuneracao = {0} ", inRemuneracao.RemuneracaoID));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Replaces the text of one contract observation and records who changed it and when.
        /// </summary>
        public void AlterarObservacao(ObservacaoContrato inObservacao)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfunccontrobservacoes ");
            updateSql.AppendLine("  set observacao = " + TratarValor(inObservacao.Observacao) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inObservacao.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inObservacao.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inObservacao.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inObservacao.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inObservacao.CpfFuncionario + "' ");
            updateSql.AppendLine(string.Format("  and contrato = {0} ", inObservacao.ContratoID));
            updateSql.AppendLine(string.Format("  and numeroobservacao = {0} ", inObservacao.ObservacaoID));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates category, activity nature and date of one category change found by its contract
        /// and mudanca number.
        /// </summary>
        public void AlterarMudancaCategoria(MudancaCategoria inMudanca)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfunccontrmudancacat ");
            updateSql.AppendLine("  set categoriaesocial = " + TratarValor(inMudanca.CategoriaEsocial) + ", ");
            updateSql.AppendLine("      natatividade = " + TratarValor(((int)inMudanca.NaturezaAtividade).ToString("d")) + ", ");
            updateSql.AppendLine("      dtmudanca = " + TratarValor(inMudanca.DataMudanca) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inMudanca.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inMudanca.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inMudanca.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inMudanca.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inMudanca.CpfFuncionario + "' ");
            updateSql.AppendLine(string.Format("  and contrato = {0} ", inMudanca.ContratoID));
            updateSql.AppendLine(string.Format("  and mudanca = {0} ", inMudanca.MudancaID));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates registration, category and start date of one unicity row. Its number stays as
        /// assigned at insert.
        /// </summary>
        public void AlterarUnicidadeContrato(UnicidadeContrato inUnicidade)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfunccontrunicidade ");
            updateSql.AppendLine("  set matriculaesocial = " + TratarValor(inUnicidade.MatriculaEsocial) + ", ");
            updateSql.AppendLine("      categoriaesocial = " + TratarValor(inUnicidade.CategoriaEsocial) + ", ");
            updateSql.AppendLine("      dtinicio = " + TratarValor(inUnicidade.DataInicio) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inUnicidade.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inUnicidade.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inUnicidade.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inUnicidade.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inUnicidade.CpfFuncionario + "' ");
            updateSql.AppendLine(string.Format("  and contrato = {0} ", inUnicidade.ContratoID));
            updateSql.AppendLine(string.Format("  and unicidade = {0} ", inUnicidade.UnicidadeID));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates every model-fed value of one contract period, including the three FGTS bases
        /// that IncluirPeriodoContrato places at the end. The null-filled columns of the insert are
        /// not touched.
        /// </summary>
        public void AlterarPeriodoContrato(PeriodoContrato inPeriodoContrato)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfunccontrperiodo ");
            updateSql.AppendLine("  set vlrbasecpmensal = " + TratarValor(inPeriodoContrato.ValorBaseCpMensal) + ", ");
            updateSql.AppendLine("      vlrbasecp13 = " + TratarValor(inPeriodoContrato.ValorBaseCp13) + ", ");
            updateSql.AppendLine("      grauexposicaoagente = " + TratarValor(((int)inPeriodoContrato.GrauExposicaoAgente).ToString("d")) + ", ");
            updateSql.AppendLine("      vlrbasefgtsproctrab = " + TratarValor(inPeriodoContrato.ValorBaseFgtsProcTrab) + ", ");
            updateSql.AppendLine("      vlrbasefgtssefip = " + TratarValor(inPeriodoContrato.ValorBaseFgtsSefip) + ", ");
            updateSql.AppendLine("      vlrbasefgtsanterior = " + TratarValor(inPeriodoContrato.ValorBaseFgtsDeclaradaAnteriormente) + ", ");
            updateSql.AppendLine("      categoriaesocial = " + TratarValor(inPeriodoContrato.CategoriaEsocial) + ", ");
            updateSql.AppendLine("      vlrbasecalccprev = " + TratarValor(inPeriodoContrato.ValorBaseCalcCPrev) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inPeriodoContrato.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inPeriodoContrato.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inPeriodoContrato.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inPeriodoContrato.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inPeriodoContrato.CpfFuncionario + "' ");
            updateSql.AppendLine(string.Format("  and contrato = {0} ", inPeriodoContrato.ContratoID));
            updateSql.AppendLine("  and competencia = '" + inPeriodoContrato.Competencia + "' ");

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates the hours of one day. The day, competencia and contract are the key, so changing
        /// the day requires deleting the row and inserting a new one.
        /// </summary>
        public void AlterarInformacaoIntermitente(InformacaoIntermitente inInformacaoIntermitente)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfunccontrinterm ");
            updateSql.AppendLine("  set horastrabalhadas = " + TratarValor(inInformacaoIntermitente.HorasTrabalhadas) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inInformacaoIntermitente.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inInformacaoIntermitente.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inInformacaoIntermitente.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inInformacaoIntermitente.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inInformacaoIntermitente.CpfFuncionario + "' ");
            updateSql.AppendLine(string.Format("  and contrato = {0} ", inInformacaoIntermitente.ContratoID));
            updateSql.AppendLine("  and competencia = '" + inInformacaoIntermitente.Competencia + "' ");
            updateSql.AppendLine(string.Format("  and dia = {0} ", inInformacaoIntermitente.Dia));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates observation and report date of one tax record. statusesocial and incluiuesocial
        /// are not touched, so the zeros written by IncluirTributo stay until something else
        /// changes them.
        /// </summary>
        public void AlterarTributo(Tributo inTributo)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfuncinfotributos ");
            updateSql.AppendLine("  set observacao  = " + TratarValor(inTributo.Observacao) + ", ");
            updateSql.AppendLine("      dtlaudo = " + TratarValor(inTributo.DtLaudo) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inTributo.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inTributo.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inTributo.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inTributo.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inTributo.CpfFuncionario + "' ");
            updateSql.AppendLine("  and competencia = '" + inTributo.Competencia + "' ");

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates the four values of one reference month under a tax record, found by competencia
        /// and competenciareferencia.
        /// </summary>
        public void AlterarPeriodoTributo(PeriodoTributo inPeriodoTributo)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfuncinfotribreferencia ");
            updateSql.AppendLine("  set vlrbasecpmensal = " + TratarValor(inPeriodoTributo.ValorBaseCpMensal) + ", ");
            updateSql.AppendLine("      vlrbasecp13 = " + TratarValor(inPeriodoTributo.ValorBaseCp13) + ", ");
            updateSql.AppendLine("      vlrrendirrf = " + TratarValor(inPeriodoTributo.ValorRendimentoIrrf) + ", ");
            updateSql.AppendLine("      vlrrendirrf13 = " + TratarValor(inPeriodoTributo.ValorRendimentoIrrf13) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inPeriodoTributo.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inPeriodoTributo.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inPeriodoTributo.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inPeriodoTributo.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inPeriodoTributo.CpfFuncionario + "' ");
            updateSql.AppendLine("  and competencia = '" + inPeriodoTributo.Competencia + "' ");
            updateSql.AppendLine("  and competenciareferencia = '" + inPeriodoTributo.CompetenciaReferencia + "' ");

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates the value of one contribution revenue code. The code is written as '{0:d}', the
        /// enum number in quotes, which matches the ((int)x).ToString("d") text stored by
        /// IncluirContribuicaoPrevidenciariaCR.
        /// </summary>
        public void AlterarContribuicaoPrevidenciariaCR(ContribuicaoPrevidenciariaCR inCpCr)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfuncinfotribcrcp ");
            updateSql.AppendLine("  set vlrcodigoreceita = " + TratarValor(inCpCr.Valor) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inCpCr.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inCpCr.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inCpCr.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inCpCr.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inCpCr.CpfFuncionario + "' ");
            updateSql.AppendLine("  and competencia = '" + inCpCr.Competencia + "' ");
            updateSql.AppendLine("  and competenciareferencia = '" + inCpCr.CompetenciaReferencia + "' ");
            updateSql.AppendLine(string.Format("  and codigoreceita = '{0:d}' ", inCpCr.CodigoReceita));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Rewrites all IRRF detail values of one revenue code by column name, so the order of
        /// these lines does not matter, unlike the positional IncluirIrrfCR. The row is found
        /// through the converted revenue code.
        /// </summary>
        public void AlterarIrrfCR(IrrfCR inIrrfCr)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabfuncinfotribcrirrf ");
            updateSql.AppendLine("  set vlrcodigoreceita = " + TratarValor(inIrrfCr.Valor) + ", ");
            updateSql.AppendLine("      vlrcodigoreceita13 = " + TratarValor(inIrrfCr.Valor13) + ", ");
            updateSql.AppendLine("      vlrrendtributavel = " + TratarValor(inIrrfCr.RendimentoTributavel) + ", ");
            updateSql.AppendLine("      vlrrendtributavel13 = " + TratarValor(inIrrfCr.RendimentoTributavel13) + ", ");
            updateSql.AppendLine("      vlrrendmolestia = " + TratarValor(inIrrfCr.RendimentoIsentoMolestia) + ", ");
            updateSql.AppendLine("      vlrrendmolestia13 = " + TratarValor(inIrrfCr.RendimentoIsentoMolestia13) + ", ");
            updateSql.AppendLine("      vlrrendisento65 = " + TratarValor(inIrrfCr.RendimentoIsento65) + ", ");
            updateSql.AppendLine("      vlrrendisento6513 = " + TratarValor(inIrrfCr.RendimentoIsento6513) + ", ");
            updateSql.AppendLine("      vlrjurosmora = " + TratarValor(inIrrfCr.JurosMora) + ", ");
            updateSql.AppendLine("      vlrjurosmora13 = " + TratarValor(inIrrfCr.JurosMora13) + ", ");
            updateSql.AppendLine("      vlrrendisentontrib = " + TratarValor(inIrrfCr.RendimentoNaoTributavel) + ", ");
            updateSql.AppendLine("      descrrendntributavel = " + TratarValor(inIrrfCr.DescricaoNaoTributavel) + ", ");
            updateSql.AppendLine("      vlrprevoficial = " + TratarValor(inIrrfCr.PrevidenciaOficial) + ", ");
            updateSql.AppendLine("      vlrprevoficial13 = " + TratarValor(inIrrfCr.PrevidenciaOficial13) + ", ");
            updateSql.AppendLine("      vlrdiarias = " + TratarValor(inIrrfCr.Diarias) + ", ");
            updateSql.AppendLine("      vlrajudacusto = " + TratarValor(inIrrfCr.AjudaCusto) + ", ");
            updateSql.AppendLine("      vlrindenrescisao = " + TratarValor(inIrrfCr.IndenizacaoRescisao) + ", ");
            updateSql.AppendLine("      vlrabonopecuniario = " + TratarValor(inIrrfCr.AbonoPecuniario) + ", ");
            updateSql.AppendLine("      vlrauxmoradia = " + TratarValor(inIrrfCr.AuxilioMoradia) + ", ");
            updateSql.AppendLine("      descricaorra = " + TratarValor(inIrrfCr.DescricaoRRA) + ", ");
            updateSql.AppendLine("      qtdmesesrra = " + TratarValor(inIrrfCr.QuantidadeMeses) + ", ");
            updateSql.AppendLine("      vlrdespesascustas = " + TratarValor(inIrrfCr.DespesasCustas) + ", ");
            updateSql.AppendLine("      vlrdespesasadvogados = " + TratarValor(inIrrfCr.DespesasAdvogados) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inIrrfCr.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inIrrfCr.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inIrrfCr.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inIrrfCr.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inIrrfCr.CpfFuncionario + "' ");
            updateSql.AppendLine("  and competencia = '" + inIrrfCr.Competencia + "' ");
            updateSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inIrrfCr.CodigoReceita) + "' ");

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates inscription, name and expense of one lawyer, found through the converted revenue
        /// code and the lawyer number.
        /// </summary>
        public void AlterarAdvogado(Advogado inAdvogado)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabadvogados ");
            updateSql.AppendLine("  set tipoinscricao = " + TratarValor(inAdvogado.TipoInscricao) + ", ");
            updateSql.AppendLine("      inscricao = " + TratarValor(inAdvogado.NumeroInscricao) + ", ");
            updateSql.AppendLine("      nome = " + TratarValor(inAdvogado.Nome) + ", ");
            updateSql.AppendLine("      vlrdespesa = " + TratarValor(inAdvogado.ValorDespesa) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inAdvogado.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inAdvogado.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inAdvogado.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inAdvogado.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inAdvogado.CpfFuncionario + "' ");
            updateSql.AppendLine("  and competencia = '" + inAdvogado.Competencia + "' ");
            updateSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inAdvogado.CodigoReceita) + "' ");
            updateSql.AppendLine(string.Format("  and advogado = {0} ", inAdvogado.AdvogadoID));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates income type, dependant and both values of one deduction or pension row. Setting
        /// the other value turns a deduction into a pension, or the reverse, without a new
        /// sequencial, because both kinds share that counter.
        /// </summary>
        public void AlterarDeducaoPensao(DeducaoPensao inDeducaoPensao)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabdeducoespensoes ");
            updateSql.AppendLine("  set tprendimento = " + TratarValor(((int)inDeducaoPensao.TipoRendimento).ToString("d")) + ", ");
            updateSql.AppendLine("      cpfdependente = " + TratarValor(inDeducaoPensao.CpfDependente) + ", ");
            updateSql.AppendLine("      nomedependente = " + TratarValor(inDeducaoPensao.NomeDependente) + ", ");
            updateSql.AppendLine("      vlrdeducao = " + TratarValor(inDeducaoPensao.ValorDeducao) + ", ");
            updateSql.AppendLine("      vlrpensao = " + TratarValor(inDeducaoPensao.ValorPensao) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inDeducaoPensao.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inDeducaoPensao.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inDeducaoPensao.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inDeducaoPensao.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inDeducaoPensao.CpfFuncionario + "' ");
            updateSql.AppendLine("  and competencia = '" + inDeducaoPensao.Competencia + "' ");
            updateSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inDeducaoPensao.CodigoReceita) + "' ");
            updateSql.AppendLine(string.Format("  and sequencial = {0} ", inDeducaoPensao.DeducaoPensaoID));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates type, number and suspension indicator of one retention process.
        /// ChecarDuplicidadeProcessoRetencao compares exactly these three columns.
        /// </summary>
        public void AlterarProcessoNaoRetencao(ProcessoNaoRetencao inProcessoNaoRetencao)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabprocret ");
            updateSql.AppendLine("  set tpprocessoret = " + TratarValor(inProcessoNaoRetencao.TipoProcessoRetencao) + ", ");
            updateSql.AppendLine("      nrprocessoret = " + TratarValor(inProcessoNaoRetencao.NumeroProcessoRetencao) + ", ");
            updateSql.AppendLine("      indsuspensao = " + TratarValor(inProcessoNaoRetencao.IndicativoSuspensao) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inProcessoNaoRetencao.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inProcessoNaoRetencao.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inProcessoNaoRetencao.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inProcessoNaoRetencao.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inProcessoNaoRetencao.CpfFuncionario + "' ");
            updateSql.AppendLine("  and competencia = '" + inProcessoNaoRetencao.Competencia + "' ");
            updateSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inProcessoNaoRetencao.CodigoReceita) + "' ");
            updateSql.AppendLine(string.Format("  and processoret = {0} ", inProcessoNaoRetencao.ProcessoRetencaoID));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates the five amounts of one retention process for one apuração. indapuracao is part
        /// of the key, written as quoted enum number text.
        /// </summary>
        public void AlterarValorProcessoNaoRetencao(ValorProcessoNaoRetencao inValorProcessoNaoRetencao)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabinfovalores ");
            updateSql.AppendLine("  set vlrnaoretido = " + TratarValor(inValorProcessoNaoRetencao.ValorNaoRetido) + ", ");
            updateSql.AppendLine("      vlrdepositojudicial = " + TratarValor(inValorProcessoNaoRetencao.ValorDepositoJudicial) + ", ");
            updateSql.AppendLine("      vlrcompensasaoanocalc = " + TratarValor(inValorProcessoNaoRetencao.ValorCompensacaoAnoCalendario) + ", ");
            updateSql.AppendLine("      vlrcompensacaoanoant = " + TratarValor(inValorProcessoNaoRetencao.ValorCompensacaoAnosAnteriores) + ", ");
            updateSql.AppendLine("      vlrrendimentosusp = " + TratarValor(inValorProcessoNaoRetencao.ValorRendimentoSuspensao) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inValorProcessoNaoRetencao.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inValorProcessoNaoRetencao.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inValorProcessoNaoRetencao.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inValorProcessoNaoRetencao.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inValorProcessoNaoRetencao.CpfFuncionario + "' ");
            updateSql.AppendLine("  and competencia = '" + inValorProcessoNaoRetencao.Competencia + "' ");
            updateSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inValorProcessoNaoRetencao.CodigoReceita) + "' ");
            updateSql.AppendLine(string.Format("  and processoret = {0} ", inValorProcessoNaoRetencao.ProcessoRetencaoID));
            updateSql.AppendLine(string.Format("  and indapuracao = '{0:d}' ", inValorProcessoNaoRetencao.IndicativoApuracao));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates type and value of one suspended deduction, found by its full key down to the
        /// deducao number.
        /// </summary>
        public void AlterarDeducaoSuspensa(DeducaoSuspensa inDeducaoSuspensa)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabdedsuspensas ");
            updateSql.AppendLine("  set tipodeducao = " + TratarValor(((int)inDeducaoSuspensa.TipoDeducao).ToString("d")) + ", ");
            updateSql.AppendLine("      vlrdeducao = " + TratarValor(inDeducaoSuspensa.ValorDeducao) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inDeducaoSuspensa.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inDeducaoSuspensa.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inDeducaoSuspensa.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inDeducaoSuspensa.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inDeducaoSuspensa.CpfFuncionario + "' ");
            updateSql.AppendLine("  and competencia = '" + inDeducaoSuspensa.Competencia + "' ");
            updateSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inDeducaoSuspensa.CodigoReceita) + "' ");
            updateSql.AppendLine(string.Format("  and processoret = {0} ", inDeducaoSuspensa.ProcessoRetencaoID));
            updateSql.AppendLine(string.Format("  and indapuracao = '{0:d}' ", inDeducaoSuspensa.IndicativoApuracao));
            updateSql.AppendLine(string.Format("  and deducao = {0} ", inDeducaoSuspensa.DeducaoSuspensaID));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Updates dependant CPF, name and value of one beneficiary, found by all nine key columns
        /// down to the beneficiary number.
        /// </summary>
        public void AlterarBeneficiarioDeducao(BeneficiarioDeducao inBeneficiarioDeducao)
        {
            #region UpdateSql

            StringBuilder updateSql = new StringBuilder();

            updateSql.AppendLine("update proctrabbenefpensao ");
            updateSql.AppendLine("  set cpfdependente = " + TratarValor(inBeneficiarioDeducao.CpfDependente) + ", ");
            updateSql.AppendLine("      nome = " + TratarValor(inBeneficiarioDeducao.Nome) + ", ");
            updateSql.AppendLine("      vlrdeducao = " + TratarValor(inBeneficiarioDeducao.ValorDeducao) + ", ");
            updateSql.AppendLine("      altuser = " + TratarValor(inBeneficiarioDeducao.UsuarioAlteracao) + ", ");
            updateSql.AppendLine("      altdata = " + TratarValor(inBeneficiarioDeducao.DataAlteracao) + " ");
            updateSql.AppendLine("where idempregador = '" + inBeneficiarioDeducao.IdEmpregador + "' ");
            updateSql.AppendLine("  and nrprocesso = '" + Escapar(inBeneficiarioDeducao.NumeroProcesso) + "' ");
            updateSql.AppendLine("  and cpf = '" + inBeneficiarioDeducao.CpfFuncionario + "' ");
            updateSql.AppendLine("  and competencia = '" + inBeneficiarioDeducao.Competencia + "' ");
            updateSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inBeneficiarioDeducao.CodigoReceita) + "' ");
            updateSql.AppendLine(string.Format("  and processoret = {0} ", inBeneficiarioDeducao.ProcessoRetencaoID));
            updateSql.AppendLine(string.Format("  and indapuracao = '{0:d}' ", inBeneficiarioDeducao.IndicativoApuracao));
            updateSql.AppendLine(string.Format("  and deducao = {0} ", inBeneficiarioDeducao.DeducaoSuspensaID));
            updateSql.AppendLine(string.Format("  and beneficiario = {0} ", inBeneficiarioDeducao.BeneficiarioID));

            #endregion UpdateSql

            eSocialDAO.NonQuery(updateSql.ToString());
        }

        /// <summary>
        /// Deletes one process row. This is the only statement here that passes its values as named
        /// parameters instead of concatenating them into the text.
        /// </summary>
        public void ExcluirProcessoTrabalhista(ProcessoTrabalhista inProcessoTrabalhista)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from processostrabalhistas ");
            deleteSql.AppendLine("where idempregador = @idempregador ");
            deleteSql.AppendLine("  and nrprocesso = @nrprocesso ");

            #endregion DeleteSql

            // The name array and the value array line up by position: @idempregador receives
            // IdEmpregador and @nrprocesso receives NumeroProcesso. The second argument is passed
            // as null.
            eSocialDAO.NonQuery(deleteSql.ToString(), null, new[] { "@idempregador", "@nrprocesso" }, new object[] { inProcessoTrabalhista.IdEmpregador, inProcessoTrabalhista.NumeroProcesso });
        }

        /// <summary>
        /// Deletes one employee of a process by CPF. The statement names only proctrabfuncionarios,
        /// so dependants, contracts and tax rows of that CPF are affected only if the database
        /// cascades.
        /// </summary>
        public void ExcluirFuncionario(Funcionario inFuncionario)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfuncionarios ");
            deleteSql.AppendLine("where idempregador = '" + inFuncionario.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inFuncionario.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inFuncionario.CpfFuncionario + "' ");

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one dependant by number. No competencia filter is used, so the row goes whatever
        /// month it is stored under.
        /// </summary>
        public void ExcluirDependente(Dependente inDependente)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabdependentes ");
            deleteSql.AppendLine("where idempregador = '" + inDependente.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inDependente.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inDependente.CpfFuncionario + "' ");
            deleteSql.AppendLine(string.Format("  and dependente = {0} ", inDependente.DependenteID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one contract by number. The statement names only proctrabfunccontratos, although
        /// remunerations, periods and other child rows carry the same contract number in their
        /// keys.
        /// </summary>
        public void ExcluirContrato(Contrato inContrato)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfunccontratos ");
            deleteSql.AppendLine("where idempregador = '" + inContrato.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inContrato.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inContrato.CpfFuncionario + "' ");
            deleteSql.AppendLine(string.Format("  and contrato = {0} ", inContrato.ContratoID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one remuneration found by contract and remuneration number. Later numbers keep
        /// their values, and the max+1 rule does not refill the gap unless the deleted number was
        /// the highest.
        /// </summary>
        public void ExcluirRemuneracao(Remuneracao inRemuneracao)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfunccontrremuneracoes ");
            deleteSql.AppendLine("where idempregador = '" + inRemuneracao.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inRemuneracao.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inRemuneracao.CpfFuncionario + "' ");
            deleteSql.AppendLine(string.Format("  and contrato = {0} ", inRemuneracao.ContratoID));
            deleteSql.AppendLine(string.Format("  and remuneracao = {0} ", inRemuneracao.RemuneracaoID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one observation by number. If it was the highest,
        /// BuscarProximoSequencialObservacao will hand its number out again.
        /// </summary>
        public void ExcluirObservacao(ObservacaoContrato inObservacao)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfunccontrobservacoes ");
            deleteSql.AppendLine("where idempregador = '" + inObservacao.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inObservacao.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inObservacao.CpfFuncionario + "' ");
            deleteSql.AppendLine(string.Format("  and contrato = {0} ", inObservacao.ContratoID));
            deleteSql.AppendLine(string.Format("  and numeroobservacao = {0} ", inObservacao.ObservacaoID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one category change identified by contract and mudanca number.
        /// </summary>
        public void ExcluirMudancaCategoria(MudancaCategoria inMudanca)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfunccontrmudancacat ");
            deleteSql.AppendLine("where idempregador = '" + inMudanca.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inMudanca.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inMudanca.CpfFuncionario + "' ");
            deleteSql.AppendLine(string.Format("  and contrato = {0} ", inMudanca.ContratoID));
            deleteSql.AppendLine(string.Format("  and mudanca = {0} ", inMudanca.MudancaID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one unicity row identified by contract and unicidade number.
        /// </summary>
        public void ExcluirUnicidadeContrato(UnicidadeContrato inUnicidade)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfunccontrunicidade ");
            deleteSql.AppendLine("where idempregador = '" + inUnicidade.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inUnicidade.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inUnicidade.CpfFuncionario + "' ");
            deleteSql.AppendLine(string.Format("  and contrato = {0} ", inUnicidade.ContratoID));
            deleteSql.AppendLine(string.Format("  and unicidade = {0} ", inUnicidade.UnicidadeID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes the bonus row for one base year of a contract. The year is formatted without
        /// quotes, so it must be a number.
        /// </summary>
        public void ExcluirAbono(Abono inAbono)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfunccontrabonos ");
            deleteSql.AppendLine("where idempregador = '" + inAbono.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inAbono.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inAbono.CpfFuncionario + "' ");
            deleteSql.AppendLine(string.Format("  and contrato = {0} ", inAbono.ContratoID));
            deleteSql.AppendLine(string.Format("  and anobase = {0} ", inAbono.AnoBase));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one period of a contract by competencia. Intermittent-day rows for the same
        /// competencia are in another table, which this statement does not name.
        /// </summary>
        public void ExcluirPeriodoContrato(PeriodoContrato inPeriodoContrato)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfunccontrperiodo ");
            deleteSql.AppendLine("where idempregador = '" + inPeriodoContrato.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inPeriodoContrato.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inPeriodoContrato.CpfFuncionario + "' ");
            deleteSql.AppendLine(string.Format("  and contrato = {0} ", inPeriodoContrato.ContratoID));
            deleteSql.AppendLine("  and competencia = '" + inPeriodoContrato.Competencia + "' ");

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes the hours of one day in one competencia of a contract. All seven key columns are
        /// used, so exactly the row written by IncluirInformacaoIntermitente for that key is
        /// matched.
        /// </summary>
        public void ExcluirInformacaoIntermitente(InformacaoIntermitente inInformacaoIntermitente)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfunccontrinterm ");
            deleteSql.AppendLine("where idempregador = '" + inInformacaoIntermitente.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inInformacaoIntermitente.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inInformacaoIntermitente.CpfFuncionario + "' ");
            deleteSql.AppendLine(string.Format("  and contrato = {0} ", inInformacaoIntermitente.ContratoID));
            deleteSql.AppendLine("  and competencia = '" + inInformacaoIntermitente.Competencia + "' ");
            deleteSql.AppendLine(string.Format("  and dia = {0} ", inInformacaoIntermitente.Dia));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one tax record by employee and competencia. Reference months, revenue codes and
        /// lower rows share this key in other tables that this statement does not name.
        /// </summary>
        public void ExcluirTributo(Tributo inTributo)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfuncinfotributos ");
            deleteSql.AppendLine("where idempregador = '" + inTributo.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inTributo.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inTributo.CpfFuncionario + "' ");
            deleteSql.AppendLine("  and competencia = '" + inTributo.Competencia + "' ");

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one reference month of a tax record. Contribution rows keyed by the same
        /// competenciareferencia sit in proctrabfuncinfotribcrcp.
        /// </summary>
        public void ExcluirPeriodoTributo(PeriodoTributo inPeriodoTributo)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfuncinfotribreferencia ");
            deleteSql.AppendLine("where idempregador = '" + inPeriodoTributo.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inPeriodoTributo.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inPeriodoTributo.CpfFuncionario + "' ");
            deleteSql.AppendLine("  and competencia = '" + inPeriodoTributo.Competencia + "' ");
            deleteSql.AppendLine("  and competenciareferencia = '" + inPeriodoTributo.CompetenciaReferencia + "' ");

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one contribution value. The revenue code is written with '{0:d}' so the text
        /// matches the enum number stored on insert.
        /// </summary>
        public void ExcluirContribuicaoPrevidenciariaPorCR(ContribuicaoPrevidenciariaCR inCpCr)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfuncinfotribcrcp ");
            deleteSql.AppendLine("where idempregador = '" + inCpCr.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inCpCr.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inCpCr.CpfFuncionario + "' ");
            deleteSql.AppendLine("  and competencia = '" + inCpCr.Competencia + "' ");
            deleteSql.AppendLine("  and competenciareferencia = '" + inCpCr.CompetenciaReferencia + "' ");
            deleteSql.AppendLine(string.Format("  and codigoreceita = '{0:d}' ", inCpCr.CodigoReceita));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes the IRRF details of one revenue code. The code is converted with
        /// ToCodigoReceitaIRRFBuddy, as on insert.
        /// </summary>
        public void ExcluirIrrfPorCR(IrrfCR inIrrfCr)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabfuncinfotribcrirrf ");
            deleteSql.AppendLine("where idempregador = '" + inIrrfCr.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inIrrfCr.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inIrrfCr.CpfFuncionario + "' ");
            deleteSql.AppendLine("  and competencia = '" + inIrrfCr.Competencia + "' ");
            deleteSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inIrrfCr.CodigoReceita) + "' ");

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one lawyer identified by its revenue code and lawyer number.
        /// </summary>
        public void ExcluirAdvogado(Advogado inAdvogado)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabadvogados ");
            deleteSql.AppendLine("where idempregador = '" + inAdvogado.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inAdvogado.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inAdvogado.CpfFuncionario + "' ");
            deleteSql.AppendLine("  and competencia = '" + inAdvogado.Competencia + "' ");
            deleteSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inAdvogado.CodigoReceita) + "' ");
            deleteSql.AppendLine(string.Format("  and advogado = {0} ", inAdvogado.AdvogadoID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one deduction or pension row by sequencial. Because both kinds share that
        /// counter, the number picks one row whichever value it holds.
        /// </summary>
        public void ExcluirDeducaoPensao(DeducaoPensao inDeducaoPensao)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabdeducoespensoes ");
            deleteSql.AppendLine("where idempregador = '" + inDeducaoPensao.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inDeducaoPensao.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inDeducaoPensao.CpfFuncionario + "' ");
            deleteSql.AppendLine("  and competencia = '" + inDeducaoPensao.Competencia + "' ");
            deleteSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inDeducaoPensao.CodigoReceita) + "' ");
            deleteSql.AppendLine(string.Format("  and sequencial = {0} ", inDeducaoPensao.DeducaoPensaoID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one retention process. Amounts, suspended deductions and beneficiaries keyed by
        /// the same processoret are in other tables that this statement does not name.
        /// </summary>
        public void ExcluirProcessoNaoRetencao(ProcessoNaoRetencao inProcessoNaoRetencao)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabprocret ");
            deleteSql.AppendLine("where idempregador = '" + inProcessoNaoRetencao.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inProcessoNaoRetencao.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inProcessoNaoRetencao.CpfFuncionario + "' ");
            deleteSql.AppendLine("  and competencia = '" + inProcessoNaoRetencao.Competencia + "' ");
            deleteSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inProcessoNaoRetencao.CodigoReceita) + "' ");
            deleteSql.AppendLine(string.Format("  and processoret = {0} ", inProcessoNaoRetencao.ProcessoRetencaoID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes the amounts of one retention process for one apuração, with the apuração written
        /// as quoted enum number text.
        /// </summary>
        public void ExcluirValorProcessoNaoRetencao(ValorProcessoNaoRetencao inValorProcessoNaoRetencao)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabinfovalores ");
            deleteSql.AppendLine("where idempregador = '" + inValorProcessoNaoRetencao.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inValorProcessoNaoRetencao.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inValorProcessoNaoRetencao.CpfFuncionario + "' ");
            deleteSql.AppendLine("  and competencia = '" + inValorProcessoNaoRetencao.Competencia + "' ");
            deleteSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inValorProcessoNaoRetencao.CodigoReceita) + "' ");
            deleteSql.AppendLine(string.Format("  and processoret = {0} ", inValorProcessoNaoRetencao.ProcessoRetencaoID));
            deleteSql.AppendLine(string.Format("  and indapuracao = '{0:d}' ", inValorProcessoNaoRetencao.IndicativoApuracao));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one suspended deduction. Beneficiaries under the same deducao number are kept in
        /// proctrabbenefpensao.
        /// </summary>
        public void ExcluirDeducaoSuspensa(DeducaoSuspensa inDeducaoSuspensa)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabdedsuspensas ");
            deleteSql.AppendLine("where idempregador = '" + inDeducaoSuspensa.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inDeducaoSuspensa.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inDeducaoSuspensa.CpfFuncionario + "' ");
            deleteSql.AppendLine("  and competencia = '" + inDeducaoSuspensa.Competencia + "' ");
            deleteSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inDeducaoSuspensa.CodigoReceita) + "' ");
            deleteSql.AppendLine(string.Format("  and processoret = {0} ", inDeducaoSuspensa.ProcessoRetencaoID));
            deleteSql.AppendLine(string.Format("  and indapuracao = '{0:d}' ", inDeducaoSuspensa.IndicativoApuracao));
            deleteSql.AppendLine(string.Format("  and deducao = {0} ", inDeducaoSuspensa.DeducaoSuspensaID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }

        /// <summary>
        /// Deletes one beneficiary using all nine key columns, from employer down to the
        /// beneficiary number.
        /// </summary>
        public void ExcluirBeneficiarioDeducao(BeneficiarioDeducao inBeneficiarioDeducao)
        {
            #region DeleteSql

            StringBuilder deleteSql = new StringBuilder();

            deleteSql.AppendLine("delete from proctrabbenefpensao ");
            deleteSql.AppendLine("where idempregador = '" + inBeneficiarioDeducao.IdEmpregador + "' ");
            deleteSql.AppendLine("  and nrprocesso = '" + Escapar(inBeneficiarioDeducao.NumeroProcesso) + "' ");
            deleteSql.AppendLine("  and cpf = '" + inBeneficiarioDeducao.CpfFuncionario + "' ");
            deleteSql.AppendLine("  and competencia = '" + inBeneficiarioDeducao.Competencia + "' ");
            deleteSql.AppendLine("  and codigoreceita = '" + ConvertModel.ToCodigoReceitaIRRFBuddy(inBeneficiarioDeducao.CodigoReceita) + "' ");
            deleteSql.AppendLine(string.Format("  and processoret = {0} ", inBeneficiarioDeducao.ProcessoRetencaoID));
            deleteSql.AppendLine(string.Format("  and indapuracao = '{0:d}' ", inBeneficiarioDeducao.IndicativoApuracao));
            deleteSql.AppendLine(string.Format("  and deducao = {0} ", inBeneficiarioDeducao.DeducaoSuspensaID));
            deleteSql.AppendLine(string.Format("  and beneficiario = {0} ", inBeneficiarioDeducao.BeneficiarioID));

            #endregion DeleteSql

            eSocialDAO.NonQuery(deleteSql.ToString());
        }
    }
}
