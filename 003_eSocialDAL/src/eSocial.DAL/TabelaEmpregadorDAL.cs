/*
 * Runs PostgreSQL text against the payroll and eSocial control tables, mostly for one employer at
 * a time, and hands back XPO result rows, scalars, booleans or JSON strings. Most methods splice
 * the static Parametro values (Competencia in MMYYYY form, Exercicio, TipoAmbienteString) straight
 * into the SQL, so those must be set before any call. Reads go through eSocialDAO.Query, and the
 * code treats ResultSet[1] as the data rows. Writes go through NonQuery and set per-event status
 * columns in esocialcontroleeventos. Several checks both answer a question and write a status
 * back, so calling them changes stored state. The closing-control listing creates helper indexes
 * before its query and drops them afterwards.
 */
using DevExpress.Xpo.DB;
using eSocial.Model;
using eSocial.Model.Dicionarios;
using eSocial.Model.Eventos;
using eSocial.Model.Eventos.S2298;
using eSocial.Model.Eventos.Suporte;
using eSocial.Model.Empregadores;
using eSocial.Model.Geradores;
using eSocial.Model.Transmissoes;
using eSocial.Model.Eventos.Tabelas;
using eSocial.WebService;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using eSocial.Model.Entidades;
using eSocial.Model.Eventos.S1210;
using Npgsql;
using Enumeraveis = eSocial.Model.Enumeraveis;

namespace eSocial.DAL
{
    /// <summary>
    /// Data-access class whose only state is one eSocialDAO. Most methods read Parametro at call
    /// time, so results follow any change of competence, exercise or environment made between
    /// calls. Identifiers passed in (idempregador, empresa, funcionario, CPF) are placed inside
    /// single quotes in the SQL text. Id lists are placed inside array[...] or in (...) exactly as
    /// given, so they must already be comma-separated SQL literals.
    /// </summary>
    public class TabelaEmpregadorDAL
    {
        /// <summary>
        /// One DAO shared by all methods of this instance. Query returns XPO SelectedData, or a
        /// DataTable when a connection string is passed. NonQuery runs updates, inserts and
        /// function calls whose result is discarded.
        /// </summary>
        eSocialDAO eSocialDAO = new eSocialDAO();

        #region BUSCAS

        /// <summary>
        /// Returns one row per employer that has at least one qualifying payroll company in the
        /// current exercise and competence. Callers read columns by position: idempregador,
        /// tipopessoa, tipoambiente, the estabelecimentos array, statuscargainicial, the nine
        /// per-event status columns, then the active certificate's rawdata and senha. Returns null
        /// when ResultSet[1] is null and an empty list when no employer qualifies.
        /// </summary>
        public List<SelectStatementResultRow> BuscarEmpregadoresCargaInicial()
        {
            #region BUSCAR EMPREGADORES

            // Maps the origin setting to the value kept in empresas.incesocialoutrabase: -1 when
            // eSocial was started in another database, 0 otherwise. The last where condition
            // compares the matriz company's flag (null counted as 0) with this value, so employers
            // whose origin differs from the current setting are left out.
            int inOrigemInicioEsocial = Parametro.OrigemInicioEsocial == eSocial.Model.Enumeraveis.OrigemInicioEsocial.IniciouOutraBaseDados ? -1 : 0;

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select ");
            // distinct on keeps one row per employer even though empresas holds one row per
            // company. The bigint cast makes the order numeric, so '9' comes before '10'.
            // tipopessoa becomes 1 when the text starts with J and 2 otherwise.
            comando.AppendLine("   distinct on (emp.idempregador::bigint) emp.idempregador, ");
            comando.AppendLine("  (case when emp.tipopessoa like 'J%' then 1 else 2 end) as tipopessoa, ");
            // Reads the environment from the control table with no environment filter. An employer
            // without a control row gets 0.
            comando.AppendLine("   coalesce((select tipoambiente from esocialcontroleeventos where idempregador = emp.idempregador), 0) as tipoambiente, ");
            // Each element of estabelecimentos is an eight-item text array in this fixed order:
            // empresa, razaosocial, CNPJ for J-type companies or CAEPF otherwise,
            // indicativomatriz, matriz, inicioesocial (empty when null), dataabrereceita,
            // grupoempresaesocial. Callers index it by position, so the order must not change. The
            // inner filters repeat the outer ones, so only companies that qualify on their own are
            // listed.
            comando.AppendLine("   array ( ");
            comando.AppendLine("      select array [ ");
            comando.AppendLine("         e.empresa, ");
            comando.AppendLine("         e.razaosocial, ");
            comando.AppendLine("         (case when e.tipopessoa like 'J%' then e.cnpj else e.caepf end), ");
            comando.AppendLine("         e.indicativomatriz::text, ");
            comando.AppendLine("         e.matriz, ");
            comando.AppendLine("         coalesce(e.inicioesocial, ''), ");
            comando.AppendLine("         e.dataabrereceita::text, ");
            comando.AppendLine("         e.grupoempresaesocial::text] ");
            comando.AppendLine("      from empresas e ");
            // Competencia goes in as a quoted literal matched to empresacompetencias.competencia.
            // competeinverte from that row is the YYYYMM text used by the date filters below.
            comando.AppendLine("      inner join empresacompetencias ec on e.empresa = ec.empresa and ec.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("      where e.idempregador = emp.idempregador ");
            comando.AppendLine("      and e.exercicio = " + Parametro.Exercicio + " ");
            comando.AppendLine("      and coalesce(e.temfolha, 0) = -1 ");
            comando.AppendLine("      and coalesce(e.statusfolha, '') <> '2' ");
            comando.AppendLine("      and coalesce(e.simulacalculos, 0) = 0 ");
            // A company that closed at the tax authority, or left the office, still counts while
            // its closing month as YYYYMM text is not earlier than competeinverte. Both sides are
            // zero-padded YYYYMM, so text order equals date order. Example: closed in March 2021
            // gives '202103', which is kept for '202103' and dropped for '202104'.
            comando.AppendLine("      and (e.dataencerrareceita is null or to_char(e.dataencerrareceita, 'YYYYMM') >= ec.competeinverte) ");
            comando.AppendLine("      and (e.saidaescritorio is null or to_char(e.saidaescritorio, 'YYYYMM') >= ec.competeinverte) ");
            comando.AppendLine("      and coalesce(ec.fpas, 0) <> 868) as estabelecimentos, ");
            // The status columns default to 1 when the left join finds no control row for the
            // current environment, which is the case for an employer that was never registered.
            comando.AppendLine("   coalesce(ece.statuscargainicial, 1) as statuscargainicial, ");
            comando.AppendLine("   coalesce(ece.s1000c, 1) as s1000c, ");
            comando.AppendLine("   coalesce(ece.s1005c, 1) as s1005c, ");
            comando.AppendLine("   coalesce(ece.s1010c, 1) as s1010c, ");
            comando.AppendLine("   coalesce(ece.s1020c, 1) as s1020c, ");
            comando.AppendLine("   coalesce(ece.s1030c, 1) as s1030c, ");
			comando.AppendLine("   coalesce(ece.s1050c, 1) as s1050c, ");
			comando.AppendLine("   coalesce(ece.s1070c, 1) as s1070c, ");
			comando.AppendLine("   coalesce(ece.s2200c, 1) as s2200c, ");
			comando.AppendLine("   coalesce(ece.s2300c, 1) as s2300c, ");
			comando.AppendLine("   ecert.rawdata, ");
			comando.AppendLine("   ecert.senha ");
            comando.AppendLine("from empresas emp ");
            comando.AppendLine("join empresacompetencias emc on emp.empresa = emc.empresa and emc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("left join esocialcontroleeventos ece on emp.idempregador = ece.idempregador and ece.tipoambiente = " + Parametro.TipoAmbienteString + " ");
			// Only a certificate flagged ativo = -1 is joined. When several are flagged, distinct
			// on keeps one of the joined rows. Without one, rawdata and senha come back null.
			comando.AppendLine("left join esocialcertificados ecert on emp.idempregador = ecert.idempregador and ecert.ativo = -1 ");
			comando.AppendLine("where emp.exercicio = " + Parametro.Exercicio + " ");
            // The outer company filters are: temfolha -1, statusfolha other than '2',
            // simulacalculos 0 and FPAS other than 868. Nulls are coalesced, so a missing flag
            // counts as the value that excludes the company.
            comando.AppendLine("and coalesce(emp.temfolha, 0) = -1 ");
            comando.AppendLine("and coalesce(emp.statusfolha, '') <> '2' ");
            comando.AppendLine("and coalesce(emp.simulacalculos, 0) = 0 ");
            comando.AppendLine("and (emp.dataencerrareceita is null or to_char(emp.dataencerrareceita, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("and (emp.saidaescritorio is null or to_char(emp.saidaescritorio, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("and coalesce(emc.fpas, 0) <> 868 ");
            // Reads incesocialoutrabase from a company of the employer whose indicativomatriz is
            // 1, 2 or 5. With no such company, the outer coalesce gives 0, so the employer is
            // treated as started in this database.
            comando.AppendLine("and coalesce( ");
            comando.AppendLine("     (select ");
            comando.AppendLine("         coalesce(incesocialoutrabase, 0) ");
            comando.AppendLine("      from empresas ");
            comando.AppendLine("      where idempregador = emp.idempregador ");
            comando.AppendLine("      and exercicio = emp.exercicio ");
            comando.AppendLine("      and coalesce(temfolha, 0) = -1 ");
            comando.AppendLine("      and coalesce(statusfolha, '') <> '2' ");
            comando.AppendLine("      and coalesce(simulacalculos, 0) = 0 ");
            comando.AppendLine("      and (dataencerrareceita is null or to_char(dataencerrareceita, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("      and (saidaescritorio is null or to_char(saidaescritorio, 'YYYYMM') >= emc.competeinverte) ");
            // limit 1 has no order by, so the flag comes from whichever matriz company is found
            // first. The employer's inclusion depends on that company alone.
            comando.AppendLine("     and coalesce(indicativomatriz, 0) in (1, 2, 5) limit 1), 0) = " + inOrigemInicioEsocial + " ");
            comando.AppendLine("order by emp.idempregador::bigint;");

            // In the result, ResultSet[0] describes the columns, as BuscarTransmissoesPorTabela
            // relies on, and ResultSet[1] holds the data rows that are returned.
            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Variant of BuscarEmpregadoresCargaInicial for filter lists. It returns empresa,
        /// idempregador and razaosocial for every qualifying company, not one row per employer,
        /// with the same origin rule and company filters plus idempregador not null. Rows follow
        /// the numeric employer id; companies of one employer come out in no set order.
        /// </summary>
        public List<SelectStatementResultRow> BuscarEmpregadoresFiltroCargaInicial()
        {
            #region BUSCAR EMPREGADORES

            // Same origin flag as in BuscarEmpregadoresCargaInicial: -1 keeps employers started in
            // another database, 0 keeps the rest.
            int inOrigemInicioEsocial = Parametro.OrigemInicioEsocial == eSocial.Model.Enumeraveis.OrigemInicioEsocial.IniciouOutraBaseDados ? -1 : 0;

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select ");
            comando.AppendLine("   emp.empresa, ");
            comando.AppendLine("   emp.idempregador, ");
            comando.AppendLine("   emp.razaosocial ");
            comando.AppendLine("from empresas emp ");
            comando.AppendLine("join empresacompetencias emc on emp.empresa = emc.empresa and emc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("where emp.exercicio = " + Parametro.Exercicio + " ");
            comando.AppendLine("and coalesce(emp.temfolha, 0) = -1 ");
            comando.AppendLine("and coalesce(emp.statusfolha, '') <> '2' ");
            comando.AppendLine("and coalesce(emp.simulacalculos, 0) = 0 ");
            comando.AppendLine("and (emp.dataencerrareceita is null or to_char(emp.dataencerrareceita, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("and (emp.saidaescritorio is null or to_char(emp.saidaescritorio, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("and coalesce(emc.fpas, 0) <> 868 ");
            // Drops companies that are not yet linked to an employer id.
            comando.AppendLine("and idempregador is not null ");
            comando.AppendLine("and coalesce( ");
            comando.AppendLine("     (select ");
            comando.AppendLine("         coalesce(incesocialoutrabase, 0) ");
            comando.AppendLine("      from empresas ");
            comando.AppendLine("      where idempregador = emp.idempregador ");
            comando.AppendLine("      and exercicio = emp.exercicio ");
            comando.AppendLine("      and coalesce(temfolha, 0) = -1 ");
            comando.AppendLine("      and coalesce(statusfolha, '') <> '2' ");
            comando.AppendLine("      and coalesce(simulacalculos, 0) = 0 ");
            comando.AppendLine("      and (dataencerrareceita is null or to_char(dataencerrareceita, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("      and (saidaescritorio is null or to_char(saidaescritorio, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("      and coalesce(indicativomatriz, 0) in (1, 2, 5) limit 1), 0) = " + inOrigemInicioEsocial + " ");
            comando.AppendLine("order by emp.idempregador::bigint;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Employer list for the messaging module. The row and estabelecimentos layout is the same
        /// as in the initial-load query, but it returns statusmensageria and s1000c instead of the
        /// load statuses. It applies no origin filter and joins no certificate.
        /// </summary>
        public List<SelectStatementResultRow> BuscarEmpregadoresMensageria()
        {
            #region BUSCAR EMPREGADORES

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select ");
            comando.AppendLine("   distinct on (emp.idempregador::bigint) emp.idempregador, ");
            comando.AppendLine("  (case when emp.tipopessoa like 'J%' then 1 else 2 end) as tipopessoa, ");
            comando.AppendLine("   coalesce((select tipoambiente from esocialcontroleeventos where idempregador = emp.idempregador), 0) as tipoambiente, ");
            comando.AppendLine("   array ( ");
            comando.AppendLine("      select array [ ");
            comando.AppendLine("         e.empresa, ");
            comando.AppendLine("         e.razaosocial, ");
            comando.AppendLine("         (case when e.tipopessoa like 'J%' then e.cnpj else e.caepf end), ");
            comando.AppendLine("         e.indicativomatriz::text, ");
            comando.AppendLine("         e.matriz, ");
            comando.AppendLine("         coalesce(e.inicioesocial, ''), ");
            comando.AppendLine("         e.dataabrereceita::text, ");
            comando.AppendLine("         e.grupoempresaesocial::text] ");
            comando.AppendLine("      from empresas e ");
            comando.AppendLine("      inner join empresacompetencias ec on e.empresa = ec.empresa and ec.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("      where e.idempregador = emp.idempregador ");
            comando.AppendLine("      and e.exercicio = " + Parametro.Exercicio + " ");
            comando.AppendLine("      and coalesce(e.temfolha, 0) = -1 ");
            comando.AppendLine("      and coalesce(e.statusfolha, '') <> '2' ");
            comando.AppendLine("      and coalesce(e.simulacalculos, 0) = 0 ");
            comando.AppendLine("      and (e.dataencerrareceita is null or to_char(e.dataencerrareceita, 'YYYYMM') >= ec.competeinverte) ");
            comando.AppendLine("      and (e.saidaescritorio is null or to_char(e.saidaescritorio, 'YYYYMM') >= ec.competeinverte) ");
            comando.AppendLine("      and coalesce(ec.fpas, 0) <> 868) as estabelecimentos, ");
            // statusmensageria defaults to 1 when there is no control row for the current
            // environment.
            comando.AppendLine("   coalesce(ece.statusmensageria, 1) as statusmensageria, ");
            comando.AppendLine("   coalesce(ece.s1000c, 1) as s1000c ");
            comando.AppendLine("from empresas emp ");
            comando.AppendLine("join empresacompetencias emc on emp.empresa = emc.empresa and emc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("left join esocialcontroleeventos ece on emp.idempregador = ece.idempregador and ece.tipoambiente = " + Parametro.TipoAmbienteString + " ");
            comando.AppendLine("where emp.exercicio = " + Parametro.Exercicio + " ");
            comando.AppendLine("and coalesce(emp.temfolha, 0) = -1 ");
            comando.AppendLine("and coalesce(emp.statusfolha, '') <> '2' ");
            comando.AppendLine("and coalesce(emp.simulacalculos, 0) = 0 ");
            comando.AppendLine("and (emp.dataencerrareceita is null or to_char(emp.dataencerrareceita, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("and (emp.saidaescritorio is null or to_char(emp.saidaescritorio, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("and coalesce(emc.fpas, 0) <> 868 ");
            comando.AppendLine("order by emp.idempregador::bigint;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Filter list for the messaging screen: one row per qualifying company with empresa,
        /// idempregador and razaosocial, without the origin filter that
        /// BuscarEmpregadoresFiltroCargaInicial applies.
        /// </summary>
        public List<SelectStatementResultRow> BuscarEmpregadoresFiltroMensageria()
        {
            #region BUSCAR EMPREGADORES

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select ");
            comando.AppendLine("   emp.empresa, ");
            comando.AppendLine("   emp.idempregador, ");
            comando.AppendLine("   emp.razaosocial ");
            comando.AppendLine("from empresas emp ");
            comando.AppendLine("join empresacompetencias emc on emp.empresa = emc.empresa and emc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("where emp.exercicio = " + Parametro.Exercicio + " ");
            comando.AppendLine("and coalesce(emp.temfolha, 0) = -1 ");
            comando.AppendLine("and coalesce(emp.statusfolha, '') <> '2' ");
            comando.AppendLine("and coalesce(emp.simulacalculos, 0) = 0 ");
            comando.AppendLine("and (emp.dataencerrareceita is null or to_char(emp.dataencerrareceita, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("and (emp.saidaescritorio is null or to_char(emp.saidaescritorio, 'YYYYMM') >= emc.competeinverte) ");
            comando.AppendLine("and coalesce(emc.fpas, 0) <> 868 ");
            comando.AppendLine("and idempregador is not null ");
            comando.AppendLine("order by emp.idempregador::bigint;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Lists employers for the period-closing screen. inIndicativoApuracao feeds the status and
        /// movement functions. The length of inPeriodoApuracao picks which closed flag is shown.
        /// inIndicativoEmpregador 1 keeps matriz type 1 and any other value keeps types 2 and 5.
        /// Only employers with a control row in the current environment appear. Each row has a
        /// closing status from fn_esocialconsistestatusfechamento, s1000c and a movement flag.
        /// </summary>
        public List<SelectStatementResultRow> BuscarEmpregadoresControleFechamento(int inIndicativoApuracao, string inPeriodoApuracao, int inIndicativoEmpregador)
        {
            #region BUSCAR EMPREGADORES

            // Creates the expression indexes over the contingency queues before the query.
            // ApagarIndexesFechamento drops them once Query returns.
            CriarIndexesFechamento();

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("   select ece.idempregador, ");
            comando.AppendLine("          case when e.tipopessoa like 'J%' then 1 else 2 end as tipopessoa, ");
            comando.AppendLine("          array ( ");
            // estabelecimentos here has its own eight-item layout: empresa, razaosocial, CNPJ or
            // CAEPF, indicativomatriz, matriz, dataabrereceita, the 'Sim'/'Não' closed flag,
            // grupoempresaesocial. It has no inicioesocial, so positions 5 and 6 mean different
            // things than in the initial-load layout.
            comando.AppendLine("             select array [ ");
            comando.AppendLine("                   ee.empresa, ");
            comando.AppendLine("                   ee.razaosocial, ");
            comando.AppendLine("                   case when ee.tipopessoa like 'J%' then ee.cnpj else ee.caepf end, ");
            comando.AppendLine("                   ee.indicativomatriz::text, ");
            comando.AppendLine("                   ee.matriz, ");
            comando.AppendLine("                   ee.dataabrereceita::text, ");
            // The period string's length picks the closed flag. A 4-character period such as
            // '2020' uses emp13salario.folhafechada; a 6-character one uses
            // apontamentosempresa.folhafechada. 'and' binds tighter than 'or', so each length test
            // pairs with its own table. A missing flag counts as 0 and gives 'Não'.
            comando.AppendLine("                  case when length('" + inPeriodoApuracao + "') = 4 and coalesce(es.folhafechada,0) = -1 or length('" + inPeriodoApuracao + "') = 6 and coalesce(ae.folhafechada,0) = -1 then 'Sim' ELSE 'Não' end, ");
            comando.AppendLine("                   ee.grupoempresaesocial::text] ");
            comando.AppendLine("              from empresas ee ");
            comando.AppendLine("         left join apontamentosempresa ae ");
            comando.AppendLine("                on ae.empresa = ee.empresa ");
            comando.AppendLine("               and ae.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("         left join emp13salario es ");
            comando.AppendLine("                on es.empresa = ee.empresa ");
            comando.AppendLine("               and es.competencia = '" + Parametro.Competencia + "' ");
            // A company is listed once the date from fn_esocialretornacronograma with argument 3,
            // as YYYYMM, is not later than invertecompetencia of the competence, and
            // fn_esocialvalidarempresa accepts it.
            comando.AppendLine("             where to_char(fn_esocialretornacronograma(ee.empresa,3), 'YYYYMM') <= invertecompetencia('" + Parametro.Competencia + "') ");
            comando.AppendLine("               and ee.exercicio = " + Parametro.Exercicio + " ");
            comando.AppendLine("               and fn_esocialvalidarempresa(ee.empresa) ");
            comando.AppendLine("               and ee.idempregador = e.idempregador ");
            comando.AppendLine("          order by ee.idempregador::bigint, ee.empresa) as estabelecimentos, ");
            // Status is computed only when the control row's environment equals the current one;
            // otherwise it falls back to 1.
            comando.AppendLine("          case when coalesce(ece.tipoambiente,0) = " + Parametro.TipoAmbienteString + " then (select fn_esocialconsistestatusfechamento(e.idempregador, " + inIndicativoApuracao + ", '" + Parametro.Competencia + "')) else 1 end as status, ");
            comando.AppendLine("          coalesce(ece.s1000c,1) as s1000c, ");
            // temmovimento comes from fn_esocialpossuimovimento with the same indicativo and
            // competence. It is null when the environment differs, because the case has no else.
            comando.AppendLine("          case when coalesce(ece.tipoambiente,0) = " + Parametro.TipoAmbienteString + " then fn_esocialpossuimovimento(ece.idempregador," + inIndicativoApuracao + ",'" + Parametro.Competencia + "') end as temmovimento ");
            comando.AppendLine("     from empresas e ");
            comando.AppendLine("     join esocialcontroleeventos ece ");
            comando.AppendLine("       on ece.idempregador = e.idempregador ");
            comando.AppendLine("    where to_char(fn_esocialretornacronograma(e.empresa,3), 'YYYYMM') <= invertecompetencia('" + Parametro.Competencia + "') ");
            comando.AppendLine("      and e.exercicio = " + Parametro.Exercicio + " and fn_esocialvalidarempresa(e.empresa) ");
            comando.AppendLine("      and fn_esocialvalidarempresa(e.empresa) ");
            // inIndicativoEmpregador is spliced as a number: 1 keeps indicativomatriz 1, and any
            // other value keeps 2 or 5. A null indicativomatriz counts as 0 and matches neither.
            comando.AppendLine("      and coalesce(indicativomatriz,0) = any(case when " + inIndicativoEmpregador + " = 1 then array[1] else array[2, 5] end) ");
            comando.AppendLine("      and coalesce(ece.tipoambiente,0) = " + Parametro.TipoAmbienteString + " ");
            comando.AppendLine(" order by ece.idempregador::bigint;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            // The drop runs right after the query and before the null check, so the indexes are
            // removed even when null is returned. If Query throws, this line is not reached. The
            // next call's 'create index if not exists' then keeps the indexes that are already
            // there.
            ApagarIndexesFechamento();

            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Creates two partial expression indexes on the JSON fields the contingency queues are
        /// searched by: the employer registration number and the period. Each covers only the
        /// listed event types. 'if not exists' lets a repeated call run without error.
        /// </summary>
        private void CriarIndexesFechamento()
        {
            StringBuilder comando = new StringBuilder();

            comando.AppendLine("create index if not exists idx_fila_lote ");
            comando.AppendLine("   on esocialcontingencialotes (tipo, ");
            // #>> extracts the text at a JSON path such as {ideempregador,nrinsc}. PostgreSQL
            // needs an expression in an index column list to be wrapped in parentheses.
            comando.AppendLine("       ((evento::jsonb #>> '{ideempregador,nrinsc}')), ");
            comando.AppendLine("       ((identificacao::jsonb #>> '{periodoapuracao}')) ");
            comando.AppendLine("   ) where tipo in ('s1200', 's1210', 's3000'); ");
            comando.AppendLine("create index if not exists idx_fila ");
            comando.AppendLine("   on esocialcontingencia (tipo, ");
            comando.AppendLine("       ((notification::jsonb #>> '{ideempregador,nrinsc}')), ");
            comando.AppendLine("       ((notification::jsonb #>> '{ideevento,perapur}')) ");
            comando.AppendLine("   ) where tipo in ('s1260', 's1280', 's1299'); ");

            eSocialDAO.NonQuery(comando.ToString());
        }

        /// <summary>
        /// Drops both indexes made by CriarIndexesFechamento. 'if exists' keeps the call from
        /// failing when they were never created or are already gone.
        /// </summary>
        private void ApagarIndexesFechamento()
        {
            StringBuilder comando = new StringBuilder();

            comando.AppendLine("drop index if exists idx_fila_lote; ");
            comando.AppendLine("drop index if exists idx_fila; ");

            eSocialDAO.NonQuery(comando.ToString());
        }

        /// <summary>
        /// Filter list for the closing screen: one row per qualifying company (empresa,
        /// idempregador, razaosocial). It applies the same schedule, validation, matriz-type and
        /// environment filters as BuscarEmpregadoresControleFechamento and is ordered by numeric
        /// employer id, then company.
        /// </summary>
        public List<SelectStatementResultRow> BuscarEmpregadoresFiltroControleFechamento(int inIndicativoEmpregador)
        {
            #region BUSCAR EMPREGADORES

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select ");
            comando.AppendLine("   e.empresa, ");
            comando.AppendLine("   e.idempregador, ");
            comando.AppendLine("   e.razaosocial ");
            comando.AppendLine("from empresas e ");
            comando.AppendLine("join esocialcontroleeventos ece on ece.idempregador = e.idempregador ");
            comando.AppendLine("where to_char(fn_esocialretornacronograma(e.empresa,3), 'YYYYMM') <= invertecompetencia('" + Parametro.Competencia + "') ");
            comando.AppendLine("and e.exercicio = " + Parametro.Exercicio + " and fn_esocialvalidarempresa(e.empresa) ");
            comando.AppendLine("and coalesce(indicativomatriz,0) = any(case when " + inIndicativoEmpregador + " = 1 then array[1] else array[2, 5] end) ");
            comando.AppendLine("and coalesce(ece.tipoambiente,0) = " + Parametro.TipoAmbienteString + " ");
            comando.AppendLine("order by e.idempregador::bigint, e.empresa;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Recomputes one employer's closing status. When fn_esocialretornatipoambiente returns the
        /// current environment, it calls fn_esocialconsistestatusfechamento; otherwise it yields 1.
        /// The text is mapped by ConvertModel.ToStatusControleFechamento. A null ResultSet[1] gives
        /// StatusControleFechamento.None.
        /// </summary>
        public eSocial.Model.Enumeraveis.StatusControleFechamento BuscarStatusControleFechamento(string inIdEmpregador, int inIndicativoApuracao)
        {
            #region BUSCAR STATUS CONTROLE FECHAMENTO

            StringBuilder comando = new StringBuilder();

            // The employer id and competence are quoted literals; inIndicativoApuracao and the
            // environment are spliced as bare numbers.
            comando.AppendLine($"select case when fn_esocialretornatipoambiente('{inIdEmpregador}') = {Parametro.TipoAmbienteString} then fn_esocialconsistestatusfechamento('{inIdEmpregador}', {inIndicativoApuracao}, '{Parametro.Competencia}') else 1 end;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return eSocial.Model.Enumeraveis.StatusControleFechamento.None;
            return eSocial.Model.Enumeraveis.ConvertModel.ToStatusControleFechamento(dadosComando.ResultSet[1].Rows[0].Values[0].ToString());

            #endregion
        }

        /// <summary>
        /// Writes back each establishment's indicativomatriz (as its enum number) and matriz code
        /// for the current exercise. One NonQuery runs per establishment, so an exception stops the
        /// loop after the earlier updates have already been sent.
        /// </summary>
        public void AtualizarIndicativoMatriz(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            #region ATUALIZAR INDICATIVO MATRIZ

            foreach (Estabelecimento estabelecimento in inEmpregadorCargaInicial.Estabelecimentos)
            {
                // Every RgxNaoNumericos match is removed from Id and Matriz, so masked codes
                // become the plain form used in the where clause and in the stored matriz.
                string idEstabelecimento = TratamentoRegex.RgxNaoNumericos.Replace(estabelecimento.Id, string.Empty);
                string matriz = TratamentoRegex.RgxNaoNumericos.Replace(estabelecimento.Matriz, string.Empty);

                StringBuilder comando = new StringBuilder();
                comando.AppendLine("update empresas ");
                comando.AppendLine($"set indicativomatriz = {(int)estabelecimento.IndicativoMatriz}, ");
                comando.AppendLine("matriz = '" + matriz + "' ");
                comando.AppendLine("where empresa = '" + idEstabelecimento + "' and exercicio = " + Parametro.Exercicio + ";");

                eSocialDAO.NonQuery(comando.ToString());
            }

            #endregion
        }

        /// <summary>
        /// Same loop as AtualizarIndicativoMatriz, but it writes grupoempresaesocial from the
        /// establishment's GrupoFaseamento enum number.
        /// </summary>
        public void AtualizarGrupoFaseamento(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            #region ATUALIZAR GRUPO FASEAMENTO

            foreach (Estabelecimento estabelecimento in inEmpregadorCargaInicial.Estabelecimentos)
            {
                string idEstabelecimento = TratamentoRegex.RgxNaoNumericos.Replace(estabelecimento.Id, string.Empty);

                StringBuilder comando = new StringBuilder();
                comando.AppendLine("update empresas ");
                comando.AppendLine($"set grupoempresaesocial = {(int)estabelecimento.GrupoFaseamento} ");
                comando.AppendLine("where empresa = '" + idEstabelecimento + "' and exercicio = " + Parametro.Exercicio + ";");

                eSocialDAO.NonQuery(comando.ToString());
            }

            #endregion
        }

        /// <summary>
        /// Finds the latest transmission of one event instance and returns the event with Id,
        /// Protocolo and Status filled, or null when no row matches. With inStringConexao set, the
        /// query runs on that connection and returns a DataTable; otherwise the default connection
        /// returns SelectedData.
        /// </summary>
        public Evento BuscarTransmissao(string inTipoEvento, JObject inJObject, string inTabelaEvento, string inIdEmpregador, string inStringConexao = null)
        {
            #region BUSCAR TRANSMISSAO

            // Gerar supplies the event object for the type. BuscarValoresPorChave maps its key
            // columns to the values found in inJObject. When ValorPorChave is null, only the
            // employer filter applies.
            Evento evento = GeracaoEvento.Gerar(inTipoEvento);
            evento.ValorPorChave = evento.BuscarValoresPorChave(inJObject);

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("  select coalesce(idevento, '') as idevento, ");
            comando.AppendLine("         coalesce(protocolo, '') as protocolo, ");
            comando.AppendLine("         coalesce(status, 1) as status ");
            // The table name is spliced as given, so it must be the name of an event table that
            // has these columns.
            comando.AppendLine("    from " + inTabelaEvento + " ");
            comando.AppendLine("   where ");

            if (evento.ValorPorChave != null)
            {
                // Each key adds "column = 'value' and". Single quotes in values are doubled, and a
                // null value becomes an empty string. The trailing 'and' is closed by the
                // idempregador condition, which must therefore stay last. Example: keys
                // periodoapuracao='2021-05' and cpf='123' give "periodoapuracao = '2021-05' and
                // cpf = '123' and idempregador = 'X'".
                foreach (KeyValuePair<string, string> registro in evento.ValorPorChave)
                {
                    comando.AppendLine("         " + registro.Key + " = '" + (registro.Value ?? string.Empty).Replace("'", "''") + "' and ");
                }
            }

            comando.AppendLine("         idempregador = '" + inIdEmpregador + "' ");
            // Newest send first and one row only, so a resend replaces earlier attempts in the
            // answer.
            comando.AppendLine("order by dataenvio desc ");
            comando.AppendLine("   limit 1;");

            object[] dados = null;

            if (inStringConexao != null)
            {
                DataTable selectedData = eSocialDAO.Query(comando.ToString(), inStringConexao);
                // An empty DataTable means there is no transmission for these keys; null is
                // returned, and evento keeps only ValorPorChave.
                if (selectedData.Rows.Count == 0) return null;

                dados = selectedData.Rows[0].ItemArray;
            }
            else
            {
                SelectedData selectedData = eSocialDAO.Query(comando.ToString());
                if (selectedData.ResultSet[1].Rows.Length == 0) return null;

                dados = selectedData.ResultSet[1].Rows[0].Values;
            }

            evento.IdEmpregador = inIdEmpregador;
            // dados holds idevento, protocolo and status in select order. The coalesces turn null
            // columns into '' and 1.
            evento.Id = dados[0].ToString();
            evento.Protocolo = dados[1].ToString();
            evento.Status = eSocial.Model.Enumeraveis.ConvertModel.ToStatusEvento(dados[2].ToString());

            return evento;

            #endregion
        }

        /// <summary>
        /// Returns one employer's transmission rows for one event type, each as a dictionary from
        /// column name to value. The type picks the table and key columns from TabelasControle.
        /// inExportacaoXML widens the modules to 1 and 2 and limits the latest-row subquery to
        /// status 3, ajustemanual 0 and operacao other than 3. inBuscarHistoricoCompleto returns
        /// every send instead of the latest per key. Returns null unless the query yields exactly
        /// two result sets.
        /// </summary>
        public List<Dictionary<string, object>> BuscarTransmissoesPorTabela(string inTipoEvento, string inIdEmpregador, bool inBuscarHistoricoCompleto, bool inExportacaoXML)
        {
            #region BUSCAR TRANSMISSAO POR TABELA

            // Timestamps come back as text in this day/month/year 24-hour layout, not as date
            // values.
            string regraData = "DD/MM/YYYY HH24:MI:SS";

            string tabela = TabelasControle.TabelaPorEvento[inTipoEvento];
            string camposChave = TabelasControle.CamposPorEvento[inTipoEvento];
            // Outside export, modulo is the number of the current TelaCargaInicial ('d' prints the
            // enum's underlying value), so only sends from that screen's module are returned.
            string modulo = inExportacaoXML ? "1,2" : Parametro.TelaCargaInicial.ToString("d");

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("  select idevento, ");
            comando.AppendLine("         to_char(dataenvio, '" + regraData + "') as dataenvio, ");
            comando.AppendLine("         cdrespostaenvio, ");
            comando.AppendLine("         descrespostaenvio, ");
            comando.AppendLine("         protocolo, ");
            comando.AppendLine("         to_char(dataprocessamento, '" + regraData + "') as dataprocessamento, ");
            comando.AppendLine("         cdrespostaprocessamento, ");
            comando.AppendLine("         descrespostaprocessamento, ");
            comando.AppendLine("         recibo, ");
            comando.AppendLine("         operacao, ");
            comando.AppendLine("         evento_envio, ");
            comando.AppendLine("         evento_retorno, ");
            comando.AppendLine("         coalesce(ajustemanual,0) as ajustemanual, ");
            comando.AppendLine("         status");
            // camposChave follows 'status' with no comma of its own, so each CamposPorEvento entry
            // must start with ', '. FiltrarTransmissoes also strips exactly two leading characters
            // for its group by.
            comando.AppendLine("         " + camposChave + " ");

            // Adds the total columns that only some event tables have. Other types return only the
            // common columns and the key columns.
            switch (inTipoEvento)
            {
                case "S1200":
                case "S1200A":
                case "S2299":
                case "S2399":
                    {
                        comando.AppendLine("         , basetrab, basefgts ");
                        break;
                    }

                case "S1210":
                    {
                        comando.AppendLine("         , irrfbenef ");
                        break;
                    }

                case "S1295":
                case "S1299":
                    {
                        comando.AppendLine("         , cs, irrf, fgts ");
                        break;
                    }

                case "S2500":
                    {
                        comando.AppendLine("         , fgtsproctrab ");
                        break;
                    }

                case "S2501":
                    {
                        comando.AppendLine("         , tribproctrab ");
                        break;
                    }
            }

            comando.AppendLine("    from " + tabela + " ");
            comando.AppendLine("   where idempregador = '" + inIdEmpregador + "' ");
            comando.AppendLine("     and modulo in (" + modulo + ") ");
            comando.AppendLine("     and tipoambiente = " + Parametro.TipoAmbienteString + " ");

            // Both filters are appended as further 'and' terms after the module and environment
            // conditions, the period filter first. The order by must come after them.
            FiltrarEventosPeriodicos(ref comando, inTipoEvento, inExportacaoXML);
            FiltrarTransmissoes(ref comando, inTipoEvento, inIdEmpregador, inBuscarHistoricoCompleto, inExportacaoXML, tabela, ref camposChave, modulo);

            comando.AppendLine("order by dataenvio desc;");

            SelectedData dados = eSocialDAO.Query(comando.ToString());
            // This shape check guards the indexing below: ResultSet[0] has one row per column with
            // the name in Values[0], and ResultSet[1] has the data.
            if (dados.ResultSet == null || dados.ResultSet.Length == 0 || dados.ResultSet.Length != 2) return null;
            if (dados.ResultSet[1] == null) return null;

            SelectStatementResult campos = dados.ResultSet[0];
            SelectStatementResult resultSet = dados.ResultSet[1];
            List<Dictionary<string, object>> transmissoes = new List<Dictionary<string, object>>();

            // Builds one dictionary per data row by pairing value j with the name in row j of
            // campos. A null name becomes an empty key. Two columns with the same name would make
            // Add throw ArgumentException.
            for (int i = 0; i < resultSet.Rows.Length; i++)
            {
                object[] objValueByArray = resultSet.Rows[i].Values;
                Dictionary<string, object> valuePerKey = new Dictionary<string, object>();
                for (int j = 0; j < objValueByArray.Length; j++)
                {
                    string key = (campos.Rows[j].Values[0] ?? string.Empty).ToString();
                    object value = objValueByArray[j];

                    valuePerKey.Add(key, value);
                }

                transmissoes.Add(valuePerKey);
            }

            return transmissoes;

            #endregion
        }

        /// <summary>
        /// Appends the period filter for periodic events. In export mode only S1200 and S1200A are
        /// narrowed, by indicativoapuracao 1 and 2. Otherwise S1200 uses the monthly period, S1200A
        /// the exercise year, the listed periodic types accept either, S2299 and S2399 match the
        /// dismissal month, and every other type gets no extra filter.
        /// </summary>
        private void FiltrarEventosPeriodicos(ref StringBuilder inComando, string inTipoEvento, bool inExportacaoXML)
        {
            if (inExportacaoXML)
            {
                switch (inTipoEvento)
                {
                    case "S1200":
                        {
                            inComando.AppendLine("     and indicativoapuracao = 1 ");
                            break;
                        }

                    case "S1200A":
                        {
                            inComando.AppendLine("     and indicativoapuracao = 2 ");
                            break;
                        }
                }
            }
            else
            {
                List<string> tiposEventos;

                switch (inTipoEvento)
                {
                    case "S1200":
                        {
                            // S1200 matches the period that fn_esocialformatacompetencia builds
                            // from the competence.
                            inComando.AppendLine("     and periodoapuracao = fn_esocialformatacompetencia('" + Parametro.Competencia + "') ");
                            return;
                        }

                    case "S1200A":
                        {
                            // S1200A compares periodoapuracao with the four-digit exercise, such
                            // as '2021'.
                            inComando.AppendLine("     and periodoapuracao = '" + Parametro.Exercicio + "' ");
                            return;
                        }

                    default:
                        {
                            // These types accept rows of either the monthly period or the exercise
                            // year, so monthly and annual sends both show for one competence.
                            tiposEventos = new List<string>() { "S1210", "S1250", "S1260", "S1270", "S1280", "S1295", "S1298", "S1299", "S1300" };
                            if (tiposEventos.Contains(inTipoEvento))
                            {
                                inComando.AppendLine("     and periodoapuracao in (fn_esocialformatacompetencia('" + Parametro.Competencia + "'), '" + Parametro.Exercicio + "') ");
                                return;
                            }

                            break;
                        }
                }

                // Reached only when the type is outside the list above. to_char(datadesligamento,
                // 'MMYYYY') has the same form as Competencia, so '052021' matches any dismissal in
                // May 2021.
                tiposEventos = new List<string>() { "S2299", "S2399" };
                if (tiposEventos.Contains(inTipoEvento))
                {
                    inComando.AppendLine("     and to_char(datadesligamento, 'MMYYYY') = '" + Parametro.Competencia + "' ");
                    return;
                }
            }
        }

        /// <summary>
        /// Unless the full history is requested, keeps only rows whose (dataenvio, key columns)
        /// tuple equals the latest dataenvio for that key combination, so each key shows its newest
        /// send. RemoverCamposChaves first drops columns that must not split the groups, and ref
        /// hands the shortened list back. The subquery repeats the employer, module and environment
        /// filters, so the max is taken over the same rows.
        /// </summary>
        private void FiltrarTransmissoes(ref StringBuilder inComando, string inTipoEvento, string inIdEmpregador, bool inBuscarHistoricoCompleto, bool inExportacaoXML, string inTabelaEvento, ref string inCamposChave, string inModulo)
        {
            if (inBuscarHistoricoCompleto) return;

            RemoverCamposChaves(ref inCamposChave);

            // Example: the key list ', periodoapuracao, cpf' gives '(dataenvio, periodoapuracao,
            // cpf) in (select max(dataenvio), periodoapuracao, cpf ... group by periodoapuracao,
            // cpf)'.
            inComando.AppendLine("     and (dataenvio" + inCamposChave + ") ");
            inComando.AppendLine("      in (select max(dataenvio)" + inCamposChave + " ");
            inComando.AppendLine("            from " + inTabelaEvento + " ");
            inComando.AppendLine("           where idempregador = '" + inIdEmpregador + "' ");
            inComando.AppendLine("             and modulo in (" + inModulo + ") ");
            inComando.AppendLine("             and tipoambiente = " + Parametro.TipoAmbienteString + " ");

            // In export mode, only sends with status 3, no manual adjustment and operacao other
            // than 3 compete for the max. A later send that fails these tests therefore does not
            // hide an earlier one that passes.
            if (inExportacaoXML)
            {
                inComando.AppendLine("             and coalesce(status,1) = 3  ");
                inComando.AppendLine("             and coalesce(ajustemanual,0) = 0  ");
                inComando.AppendLine("             and coalesce(operacao,0) <> 3 ");
            }

            // S1000 gets no group by, so the subquery returns the employer's single latest
            // dataenvio. This needs its key list to be empty after stripping, so both sides of the
            // tuple have one element. For other types Remove(0, 2) drops the leading ', '; on an
            // empty list it would throw ArgumentOutOfRangeException.
            if (inTipoEvento == "S1000") inComando.AppendLine("         ) ");
            else inComando.AppendLine("        group by " + inCamposChave.Remove(0, 2) + ") ");
        }

        /// <summary>
        /// Returns the stored occurrences (tipo, codigo, descricao, localizacao) of one event id in
        /// no set order, reading ResultSet[1] directly.
        /// </summary>
        public List<SelectStatementResultRow> BuscarOcorrenciasPorIdEvento(string inIdEvento)
        {
            #region BUSCAR OCORRENCIAS POR ID EVENTO

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select tipo, codigo, descricao, localizacao ");
            comando.AppendLine("from esocialocorrenciaseventos ");
            comando.AppendLine("where idevento = '" + inIdEvento + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Reads the named status columns of the employer's control row for the current
        /// environment. The result is a dictionary keyed by the given names, in the given order.
        /// Null columns read as 1. inCampos must hold distinct real column names, because each is
        /// spliced as both expression and alias.
        /// </summary>
        public Dictionary<string, object> BuscarStatusControleEventos(List<string> inCampos, string inIdEmpregador)
        {
            #region BUSCAR STATUS CONTROLE EVENTOS

            StringBuilder campos = new StringBuilder();
            // A comma follows each item except one whose value equals the last element. Example:
            // [s1000c, s1005c] gives 'coalesce(s1000c, 1) as s1000c, coalesce(s1005c, 1) as s1005c
            // '. An earlier duplicate of the last name would get no comma.
            inCampos.ForEach(p => campos.AppendLine("coalesce(" + p + ", 1) as " + p + (inCampos.Last() == p ? " " : ", ")));

            StringBuilder comando = new StringBuilder();
            // campos ends in a space and a line break, so 'from' can follow it directly in the
            // interpolation.
            comando.AppendLine($"select {campos}from esocialcontroleeventos ");
            comando.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            comando.AppendLine("and tipoambiente = " + Parametro.TipoAmbienteString + ";");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet.Count() < 1) return null;

            SelectStatementResult resultSet = dadosComando.ResultSet[1];
            Dictionary<string, object> dicionario = new Dictionary<string, object>();

            // No control row for the environment: every requested name gets 1, the same as a null
            // column.
            if (resultSet.Rows.Count() == 0)
            {
                for (int i = 0; i < inCampos.Count; i++)
                    dicionario.Add(inCampos[i], 1);

                return dicionario;
            }

            object[] obj = resultSet.Rows[0].Values;

            // Values come in select order, which is the order of inCampos, so index i pairs each
            // name with its column.
            for (int i = 0; i < inCampos.Count; i++)
                dicionario.Add(inCampos[i], obj[i]);

            return dicionario;

            #endregion
        }

        /// <summary>
        /// Recomputes and stores one event column's control status for an employer. It reads the
        /// latest send per key from the event's table and maps each row's database status to a
        /// control status. The result is written to esocialcontroleeventos through
        /// AtualizarStatusControleEvento and returned. inEvento must be set for S1200 and for the
        /// periodic and dismissal types, whose ValorPorChave supplies the period or dismissal date.
        /// </summary>
        public eSocial.Model.Enumeraveis.StatusControleEvento ConsistirStatusControleEvento(string inCampo, string inTipoEvento, string inIdEmpregador, Evento inEvento = null, string inTipoAmbiente = null, string inStringConexao = null)
        {
            #region CONSISTIR STATUS CONTROLE EVENTOS

            List<string> tiposEventos = new List<string>() {
                "s1030c", "s1030", "s1050c", "s1050", // TABELAS NÃO PERIODICOS
                "s1060", "s1250", "s1295", "s1300", // EVENTOS NÃO PERIODICOS
                "s2245", "s2250", "s2260"  // EVENTOS RELACIONADOS S2240
            };

            // These fields are never looked up. The early return writes nothing, so their stored
            // status stays as it was.
            if (tiposEventos.Contains(inCampo)) return eSocial.Model.Enumeraveis.StatusControleEvento.NaoEnviado;

            // An S1200 whose indicativoapuracao is '2' writes to the separate s1200a column. A
            // null inEvento here throws NullReferenceException.
            if (inTipoEvento == "S1200" && inEvento.ValorPorChave["indicativoapuracao"] == "2")
                inCampo = "s1200a";

            string tabela = TabelasControle.TabelaPorEvento[inTipoEvento];
            string camposChave = TabelasControle.CamposPorEvento[inTipoEvento];
            // A non-empty inTipoAmbiente replaces the current environment in the filter, so sends
            // of another environment can be checked.
            string tipoAmbiente = string.IsNullOrEmpty(inTipoAmbiente) ? Parametro.TipoAmbienteString : inTipoAmbiente;
            // Module 2 is used in the messaging module or on the messaging consultation screen;
            // module 1 is used everywhere else.
            string modulo = Parametro.Modulo == Enumeraveis.Modulo.Mensageria || Parametro.TelaCargaInicial == Enumeraveis.TelaCargaInicial.ConsultaMensageria ? "2" : "1";

            RemoverCamposChaves(ref camposChave);

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select coalesce(status, 1) as status, ");
            comando.AppendLine("       cdrespostaprocessamento ");
            comando.AppendLine("  from " + tabela + " ");
            // The subquery takes the max per idempregador, modulo and stripped keys, with no
            // environment filter. The outer conditions then keep the current module and
            // environment. A key whose latest send in this module belongs to another environment
            // therefore yields no row.
            comando.AppendLine(" where (dataenvio" + camposChave + ") ");
            comando.AppendLine("    in (select max(dataenvio)" + camposChave + " ");
            comando.AppendLine("          from " + tabela + " ");
            comando.AppendLine("         where idempregador = '" + inIdEmpregador + "' ");
            comando.AppendLine("      group by idempregador, modulo" + camposChave + ") ");
            comando.AppendLine("   and idempregador = '" + inIdEmpregador + "' ");
            comando.AppendLine("   and modulo = " + modulo + " ");
            comando.AppendLine("   and tipoambiente = " + tipoAmbiente + " ");

            // Period and dismissal filters narrow the check to the event's own period. Other types
            // are checked over all of the employer's keys.
            switch (inTipoEvento)
            {
                case "S1200":
                case "S1210":
                case "S1260":
                case "S1280":
                case "S1298":
                case "S1299":
                    {
                        comando.AppendLine("   and periodoapuracao = '" + inEvento.ValorPorChave["periodoapuracao"] + "' ");
                        break;
                    }

                case "S2299":
                case "S2399":
                    {
                        // The given dismissal date is cast to timestamp and both sides are
                        // compared as MMYYYY, so any dismissal in the same month matches.
                        comando.AppendLine("   and to_char(datadesligamento, 'MMYYYY') = to_char('" + inEvento.ValorPorChave["datadesligamento"] + "'::timestamp, 'MMYYYY') ");
                        break;
                    }
            }

            // With no rows the status stays NaoEnviado, and it is still written back below.
            DataTable dados = eSocialDAO.Query(comando.ToString(), inStringConexao);
            Enumeraveis.StatusControleEvento statusControleEvento = Enumeraveis.StatusControleEvento.NaoEnviado;

            // Sucesso does not stop the loop, so a later row can turn the result into Falha or
            // Processando. The query has no order by, so with mixed rows the result depends on
            // which stopping row comes first. Example: Sucesso then Falha ends as Falha; Sucesso
            // then Sucesso ends as Sucesso.
            foreach (DataRow dado in dados.Rows)
            {
                // The unboxing cast needs the status column to arrive as a boxed int; any other
                // numeric type throws InvalidCastException.
                Enumeraveis.StatusEvento statusBanco = (Enumeraveis.StatusEvento)dado.ItemArray[0];
                string cdRespostaProcessamento = dado.ItemArray[1].ToString();

                // Database Sucesso maps to Sucesso and Processando to Processando; every other
                // status maps to Falha.
                switch (statusBanco)
                {
                    case Enumeraveis.StatusEvento.Sucesso:
                        {
                            statusControleEvento = Enumeraveis.StatusControleEvento.Sucesso;
                            break;
                        }

                    case Enumeraveis.StatusEvento.Processando:
                        {
                            statusControleEvento = Enumeraveis.StatusControleEvento.Processando;
                            break;
                        }

                    default:
                        {
                            statusControleEvento = Enumeraveis.StatusControleEvento.Falha;
                            break;
                        }
                }

                // INDICATIVO DE RETIFICAÇÃO 1299
                if (cdRespostaProcessamento == "202")
                {
                    // Response code '202' replaces whatever the row's status mapped to and ends
                    // the loop, so a single such row makes the whole result SucessoComAdvertencia.
                    statusControleEvento = Enumeraveis.StatusControleEvento.SucessoComAdvertencia;
                    break;
                }

                // PEGAR O CASO POSSIVEL MAIS CRITICO COM BASE EM SUA IMPORTANCIA NA TABELA EXCEL
                if (statusControleEvento == Enumeraveis.StatusControleEvento.Falha || statusControleEvento == Enumeraveis.StatusControleEvento.Processando)
                    break;
            }

            // The result is stored even when it is NaoEnviado. AtualizarStatusControleEvento
            // filters by idempregador only, so every environment row of the employer gets this
            // value.
            AtualizarStatusControleEvento(inCampo, inIdEmpregador, statusControleEvento, inStringConexao);

            return statusControleEvento;

            #endregion
        }

        /// <summary>
        /// Removes columns from a key list that must not split the grouping of sends. Each name is
        /// removed only together with its leading ', ', so a name at the very start of the list
        /// without a comma would stay.
        /// </summary>
        private void RemoverCamposChaves(ref string inCamposChave)
        {
            inCamposChave = inCamposChave.Replace(", iniciovalidade", string.Empty);
            inCamposChave = inCamposChave.Replace(", competenciasemmovimento", string.Empty);
            inCamposChave = inCamposChave.Replace(", nomefuncionario", string.Empty);
            inCamposChave = inCamposChave.Replace(", fimafastamento", string.Empty);
            inCamposChave = inCamposChave.Replace(", datadesligamento", string.Empty);
            inCamposChave = inCamposChave.Replace(", iniciativacat", string.Empty);
        }

        /// <summary>
        /// Sets one status column, named by inCampo and spliced as an identifier, to the enum's
        /// number on every control row of the employer, with no environment filter. It runs on
        /// inStringConexao when given.
        /// </summary>
        public void AtualizarStatusControleEvento(string inCampo, string inIdEmpregador, Enumeraveis.StatusControleEvento inStatusControleEvento, string inStringConexao = null)
        {
            #region ATUALIZAR STATUS CONTROLE EVENTOS

            StringBuilder comando = new StringBuilder();
            comando.Append($"update esocialcontroleeventos set {inCampo} = {(int)inStatusControleEvento} where idempregador = '{inIdEmpregador}';");

            eSocialDAO.NonQuery(comando.ToString(), inStringConexao);

            #endregion
        }

        /// <summary>
        /// Sets statuscargainicial on every control row of the employer, with no environment
        /// filter, on the default connection.
        /// </summary>
        public void AtualizarStatusCargaInicial(Enumeraveis.StatusCargaInicial inStatusCargaInicial, string inIdEmpregador)
        {
            #region ATUALIZAR STATUS CARGA INICIAL

            StringBuilder comando = new StringBuilder();
            comando.AppendLine($"update esocialcontroleeventos set statuscargainicial = {(int)inStatusCargaInicial} where idempregador = '{inIdEmpregador}';");

            eSocialDAO.NonQuery(comando.ToString());

            #endregion
        }

        /// <summary>
        /// Runs fn_esocialconsistecargainicial for several employers at once and discards its
        /// result. inIdsEmpregadores is placed inside array[...] unchanged, so it must be a ready
        /// list of SQL literals, such as '11','22'.
        /// </summary>
        public void ConsistirCargaInicial(string inIdsEmpregadores)
        {
            #region CONSISTIR CARGA INICIAL

            StringBuilder comando = new StringBuilder();
            comando.Append("select fn_esocialconsistecargainicial('" + Parametro.Competencia + "', array[" + inIdsEmpregadores + "]);");

            eSocialDAO.NonQuery(comando.ToString());

            #endregion
        }

        /// <summary>
        /// Same calling pattern as ConsistirCargaInicial, for fn_esocialconsistestatustabelas,
        /// which takes no competence argument.
        /// </summary>
        public void ConsistirStatusControleTabelas(string inIdsEmpregadores)
        {
            #region CONSISTIR STATUS CONTROLE TABELAS

            StringBuilder comando = new StringBuilder();
            comando.Append("select fn_esocialconsistestatustabelas(array[" + inIdsEmpregadores + "]);");

            eSocialDAO.NonQuery(comando.ToString());

            #endregion
        }

        /// <summary>
        /// Same pattern, passing the competence and the employer list to
        /// fn_esocialconsistestatusnaoperiodicos.
        /// </summary>
        public void ConsistirStatusControleNaoPeriodicos(string inIdsEmpregadores)
        {
            #region CONSISTIR STATUS CONTROLE NAO PERIODICOS

            StringBuilder comando = new StringBuilder();
            comando.Append("select fn_esocialconsistestatusnaoperiodicos('" + Parametro.Competencia + "', array[" + inIdsEmpregadores + "]);");

            eSocialDAO.NonQuery(comando.ToString());

            #endregion
        }

        /// <summary>
        /// Same pattern, passing the competence and the employer list to
        /// fn_esocialconsistestatusperiodicos.
        /// </summary>
        public void ConsistirStatusControlePeriodicos(string inIdsEmpregadores)
        {
            #region CONSISTIR STATUS CONTROLE PERIODICOS

            StringBuilder comando = new StringBuilder();
            comando.Append("select fn_esocialconsistestatusperiodicos('" + Parametro.Competencia + "', array[" + inIdsEmpregadores + "]);");

            eSocialDAO.NonQuery(comando.ToString());

            #endregion
        }

        /// <summary>
        /// Same pattern for fn_esocialconsistestatusmensageria; it can run on another connection
        /// through inStringConexao.
        /// </summary>
        public void ConsistirStatusMensageria(string inIdsEmpregadores, string inStringConexao = null)
        {
            #region CONSISTIR STATUS MENSAGERIA

            StringBuilder comando = new StringBuilder();
            comando.Append("select fn_esocialconsistestatusmensageria(array[" + inIdsEmpregadores + "]);");

            eSocialDAO.NonQuery(comando.ToString(), inStringConexao);

            #endregion
        }

        /// <summary>
        /// True only when the company's empresacompetencias row for the competence has competefolha
        /// 0. With no row, the subquery is null, the comparison is null and the case gives false.
        /// Any text that bool.TryParse cannot read also gives false.
        /// </summary>
        public bool EmpresaInexistenteCompetencia(string inCodigoEmpresa)
        {
            #region EMPRESA INEXISTENTE NA COMPETENCIA

            StringBuilder comando = new StringBuilder("select " +
                                                        "case when" +
                                                        "(select competefolha from empresacompetencias where empresa = '" + inCodigoEmpresa + "'" +
                                                        " and competencia = '" + Parametro.Competencia + "') = 0" +
                                                        " then true else false end");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            bool result;
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;
            return false;
            #endregion
        }

        /// <summary>
        /// Sends a prepared S1000 batch for the employer, with the S1000 as the first element of
        /// inEventos. It writes the XML file, signs and validates the batch, transmits it and
        /// stores the send result. When a protocol comes back, it also queries the batch and stores
        /// that result. Returns the Transmissao, or null when signing failed with occurrences.
        /// Exceptions other than InvalidOperationException propagate.
        /// </summary>
        public Transmissao ExcluirEmpregadorBaseeSocial(EmpregadorCargaInicial inEmpregadorCargaInicial, List<Evento> inEventos)
        {
            #region EXCLUIR EMPREGADOR BASE E-SOCIAL

            EventoDAO eventoDAL = new EventoDAO();
            Transmissao transmissao = null;

            try
            {
                // VALIDAR S1000
                Evento s1000 = inEventos[0];
                // The employer id with all RgxNaoNumericos matches removed, used for the batch and
                // for the follow-up query.
                string idEmpregador = TratamentoRegex.RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty);

                // ESCREVE ARQUIVO FÍSICO
                EscreverArquivoFisico.EscreverArquivoXml(s1000, s1000.DiretorioEvento, s1000.Namespace, System.IO.FileMode.Create);

                // ASSINAR E VALIDAR LOTE STC
                System.IO.FileInfo Lote = EventoDAO.AssinarValidarGerarLote(inEventos, idEmpregador, Model.Parametro.Certificado, Model.Parametro.IdeTransmissor);
                // A null Lote with occurrences on the S1000 copies them to the employer for
                // display and stops. A null Lote without occurrences does not return here and goes
                // on to transmission.
                if (Lote == null)
                {
                    if (s1000.Ocorrencias != null)
                    {
                        inEmpregadorCargaInicial.Ocorrencias = s1000.Ocorrencias;
                        return null;
                    }
                }

                transmissao = new Transmissao(inEventos);
                // The transmitter is disposed at the end of the using block, whether or not the
                // calls inside throw.
                using (Transmissor transmissor = new Transmissor(Model.Parametro.TipoAmbiente, Model.Parametro.Certificado))
                {
                    // TRANSMITIR
                    transmissor.EnviarLoteEventos(transmissao, Lote);

                    // CONSISTIR TRANSMISSÃO
                    eventoDAL.ConsistirTransmissao(transmissao, Model.Parametro.TipoAmbiente);

                    // CONSULTAR STC
                    if (!string.IsNullOrEmpty(transmissao.Protocolo))
                    {
                        // The follow-up query needs the protocol from the send; without one, only
                        // the send result is stored.
                        transmissor.ConsultarLoteEventos(transmissao, idEmpregador, "S1000");
                        eventoDAL.ConsistirConsulta(transmissao, Model.Parametro.TipoAmbiente);
                    }
                }

                return transmissao;
            }
            catch (InvalidOperationException ie)
            {
                // An inner ArgumentException is rethrown as it is. 'throw ie.InnerException'
                // starts a new stack trace at this point.
                if (ie.InnerException != null)
                {
                    if (ie.InnerException is ArgumentException)
                        throw ie.InnerException;
                }

                // Records any other InvalidOperationException and returns transmissao. It is null
                // when the exception came before the Transmissao was built, for example during
                // file writing or signing.
                eventoDAL.GravarInvalidOperation(ie, transmissao, Model.Parametro.TipoAmbiente);
                return transmissao;
            }

            #endregion
        }

        /// <summary>
        /// Lists every employer with a control row for tipoambiente 1 (a literal, not the current
        /// environment) and the distinct company codes it has had since exercise 2018. Each code is
        /// wrapped in a one-item array. Ordered by numeric employer id.
        /// </summary>
        public List<SelectStatementResultRow> BuscarEmpregadoresProducaoLimparBase()
        {
            #region BUSCAR EMPREGADORES

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select ");
            comando.AppendLine("   ece.idempregador, ");
            comando.AppendLine("   array ( ");
            comando.AppendLine("      select distinct(array [ ");
            comando.AppendLine("         e.empresa ]) ");
            comando.AppendLine("      from empresas e ");
            comando.AppendLine("      where e.idempregador = ece.idempregador ");
            comando.AppendLine("      and e.exercicio >= 2018) as estabelecimentos ");
            comando.AppendLine("from esocialcontroleeventos ece where tipoambiente = 1");
            comando.AppendLine("order by idempregador::bigint;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Runs fn_esociallimparbase for one employer. inCodigosEmpresas goes inside array[...] as
        /// a ready list of SQL literals, and the environment is passed as its number through the
        /// 'd' format.
        /// </summary>
        public void LimparBancoDados(string inIdEmpregador, string inCodigosEmpresas, Enumeraveis.TipoAmbiente inTipoAmbiente)
        {
            #region LIMPAR BANCO DADOS

            StringBuilder comando = new StringBuilder();
            comando.Append("select fn_esociallimparbase('" + inIdEmpregador + "', array[" + inCodigosEmpresas + "], " + inTipoAmbiente.ToString("d") + ");");

            eSocialDAO.NonQuery(comando.ToString());

            #endregion
        }

        /// <summary>
        /// Decides whether a period can be reopened. It gathers three values: whether an s1298
        /// entry is waiting in the contingency queue, the latest status-3 closing send and the
        /// latest status-3 reopening send. It returns true when nothing is queued, a closing
        /// exists, and either there is no reopening or the closing is not older than it. Example:
        /// closing on day 10 and reopening on day 8 gives true; reopening on day 12 gives false.
        /// </summary>
        public bool HabilitarReaberturaEstabelecimentosBase(string inIdEmpregador, string inPeriodoApuracao)
        {            
            #region HABILITAR REABERTURA ESTABELECIMENTOS BASE

            StringBuilder comando = new StringBuilder();

            comando.Append("with validareabertura as ( ");
            comando.Append("   select ");
            // The queued entry is matched on the notification's JSON fields nrInsc and perApur,
            // with the period formatted by fn_esocialformatacompetencia.
            comando.Append("     (select 1 from esocialcontingencia where tipo = 's1298' and notification::json->> 'nrInsc' = '" + inIdEmpregador + "' and notification::json->> 'perApur' = fn_esocialformatacompetencia('" + inPeriodoApuracao + "')) as conting, ");
            comando.Append("     (select dataenvio from esocialevtfechaevper where idempregador = '" + inIdEmpregador + "' and periodoapuracao = fn_esocialformatacompetencia('" + inPeriodoApuracao + "') and status = 3 order by dataenvio desc limit 1) as dtfech, ");
            comando.Append("     (select dataenvio from esocialevtreabreevper where idempregador = '" + inIdEmpregador + "' and periodoapuracao = fn_esocialformatacompetencia('" + inPeriodoApuracao + "')  and status = 3 order by dataenvio desc limit 1) as dtreabr ");
            comando.Append(") select ");
            comando.Append("   case  ");
            comando.Append("      when conting is null and dtfech is not null and dtreabr is null then ");
            comando.Append("         true ");
            comando.Append("      when conting is null and dtfech is not null and dtreabr is not null and dtfech >= dtreabr then ");
            comando.Append("         true ");
            comando.Append("      else ");
            comando.Append("         false ");
            comando.Append("   end as valid ");
            comando.Append("from validareabertura;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            bool result;
            // Reads the 'valid' column; a value that does not parse as bool gives false.
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;
            return false;
            #endregion
        }

        /// <summary>
        /// Calls tg_esocial_1299 with the closing data and discards the result. The six optional
        /// fields go in as SQL null when empty or null, and as quoted text otherwise. Arguments are
        /// positional, so their order must match the function's parameter list.
        /// </summary>
        public void NotificarFechamento(Fechamento inFechamento)
        {
            #region NOTIFICAR FECHAMENTO
            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select tg_esocial_1299(");
            comando.AppendLine("'" + inFechamento.IdEmpregador + "', ");
            // IndicativoApuracao goes in unquoted, as a number.
            comando.AppendLine($"{inFechamento.IndicativoApuracao}, ");
            comando.AppendLine("'" + inFechamento.PeriodoApuracao + "', ");
            // Each optional argument line ends with ', ' except the last, which ends with ');'.
            // Adding an argument means moving that closing text.
            comando.AppendLine(string.IsNullOrEmpty(inFechamento.EvtRemun) ? "null, " : "'" + inFechamento.EvtRemun + "', ");
            comando.AppendLine(string.IsNullOrEmpty(inFechamento.EvtPgtos) ? "null, " : "'" + inFechamento.EvtPgtos + "', ");
            comando.AppendLine(string.IsNullOrEmpty(inFechamento.EvtComProd) ? "null, " : "'" + inFechamento.EvtComProd + "', ");
            comando.AppendLine(string.IsNullOrEmpty(inFechamento.EvtContratAvNP) ? "null, " : "'" + inFechamento.EvtContratAvNP + "', ");
            comando.AppendLine(string.IsNullOrEmpty(inFechamento.EvtInfoComplPer) ? "null, " : "'" + inFechamento.EvtInfoComplPer + "',");
            comando.AppendLine(string.IsNullOrEmpty(inFechamento.IndExcApur1250) ? "null); " : "'" + inFechamento.IndExcApur1250 + "');");

            eSocialDAO.NonQuery(comando.ToString());
            #endregion
        }

        /// <summary>
        /// Calls tg_esocial_1298 with the employer and period quoted and the indicativo unquoted,
        /// and discards the result.
        /// </summary>
        public void NotificarReabertura(Reabertura inReabertura)
        {
            #region NOTIFICAR REABERTURA

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select tg_esocial_1298(");
            comando.AppendLine("'" + inReabertura.IdEmpregador + "', ");
            comando.AppendLine($"{inReabertura.IndicativoApuracao}, ");
            comando.AppendLine("'" + inReabertura.PeriodoApuracao + "');");

            eSocialDAO.NonQuery(comando.ToString());

            #endregion
        }

        /// <summary>
        /// True when the date from fn_esocialretornacronograma for the employer's company with
        /// argument 3, as YYYYMM text, is not later than invertecompetencia of the current
        /// competence. A result that does not parse as bool gives false.
        /// </summary>
        public bool EmpregadorObrigadoTransmitirEventosPeriodicos(string inIdEmpregador)
        {
            #region EMPREGADOR OBRIGADO TRANSMITIR EVENTOS PERIODICOS

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select to_char(fn_esocialretornacronograma(fn_esocialretornaempresa('" + inIdEmpregador + "'), 3), 'YYYYMM') <= invertecompetencia('" + Parametro.Competencia + "');");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            bool result;
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;

            return false;
            #endregion
        }

        /// <summary>
        /// Same check with argument 4, comparing the returned date with the current timestamp
        /// instead of the competence.
        /// </summary>
        public bool EmpregadorObrigadoTransmitirEventosSST(string inIdEmpregador)
        {
            #region EMPREGADOR OBRIGADO TRANSMITIR EVENTOS SST

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select fn_esocialretornacronograma(fn_esocialretornaempresa('" + inIdEmpregador + "'), 4) <= current_timestamp;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            bool result;
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;

            return false;
            #endregion
        }

        /// <summary>
        /// Returns a JSON array (json_agg) of workers in the given companies who qualify for a
        /// remuneration record (S-1200) in the competence but have none in esocialevtremun for its
        /// period. Each item has cpf, empresa, funcionario, nome and evento.
        /// </summary>
        public string BuscarRemuneracoesPendentesEmpregador(List<string> inIdsEmpresas)
        {
            // The codes are quoted here one by one, so callers pass bare codes. Example: ["10",
            // "20"] becomes '10','20', which goes inside array[...] below.
            string idEmpresas = string.Join(",", inIdsEmpresas.Select(id => "'" + id + "'"));

            #region BUSCAR REMUNERAÇÕES PENDENTES

            StringBuilder comando = new StringBuilder();
            // lista collects CPFs with a source type: 1 for employees (payroll or PLR) and 2 for
            // RPA contributors. union removes repeated (cpf, tipo) pairs, but one CPF can still
            // appear under both types.
            comando.AppendLine(" with lista as ( ");
            comando.AppendLine("    -- FUNCIONARIOS ATIVOS COM REMUNERACOES REFERENTES AO MES ");
            comando.AppendLine("    -- OU DEMITIDOS NO MES QUE: SEJA MOTIVO 06 OU 12, OU TSV COM CATEGORIA DIFERENTE DE 721 ");
            comando.AppendLine("    select distinct(f.cpf), ");
            comando.AppendLine("           1 as tipo ");
            comando.AppendLine("      from funcionarios f ");
            comando.AppendLine("      join folhafuncionarios ff ");
            comando.AppendLine("        on ff.empresa = f.empresa ");
            comando.AppendLine("       and ff.funcionario = f.funcionario ");
            comando.AppendLine("       and ff.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("      join funcionarioscompetencias fc ");
            comando.AppendLine("        on fc.empresa = f.empresa ");
            comando.AppendLine("       and fc.funcionario = f.funcionario ");
            comando.AppendLine("       and fc.competencia = '" + Parametro.Competencia + "' ");
            // An employee counts when not dismissed, dismissed in another month, or dismissed in
            // this month with causademissao '06' or '12' or with one of the listed categories
            // (null category counted as 0). One of these must hold together with the payroll-entry
            // test below.
            comando.AppendLine("     where f.empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine("       and (f.datademissao is null ");
            comando.AppendLine("        or to_char(f.datademissao,'MMYYYY') <> '" + Parametro.Competencia + "' ");
            comando.AppendLine("        or (to_char(f.datademissao,'MMYYYY') = '" + Parametro.Competencia + "' ");
            comando.AppendLine("       and f.causademissao in ('06','12'))");
            comando.AppendLine("        or (to_char(f.datademissao,'MMYYYY') = '" + Parametro.Competencia + "' ");
            comando.AppendLine("       and coalesce(fc.categoriaesocial, 0) in (201,202,304,305,308,401,410,722,723,731,734,738,761,771,901,902))) ");
            // The employee also needs at least one payroll entry for the competence with a
            // positive calculated value, on an event that has a rubrica and is not in the excluded
            // list.
            comando.AppendLine("       and exists(select 1 ");
            comando.AppendLine("                    from lancamentosfolha ");
            comando.AppendLine("                    join eventos ");
            comando.AppendLine("                      on eventos.competencia = lancamentosfolha.competencia ");
            comando.AppendLine("                     and eventos.evento = lancamentosfolha.evento ");
            comando.AppendLine("                     and eventos.evento not in (300,301,302,303,310,529,660,800,801,802,803,805,806,807,808,809,810,811,812,813,814,815,820,821,823,840,841,842,843,844,860,861,865,870,871,872,874) ");
            comando.AppendLine("                   where lancamentosfolha.empresa = ff.empresa ");
            comando.AppendLine("                     and lancamentosfolha.funcionario = ff.funcionario ");
            comando.AppendLine("                     and lancamentosfolha.competencia = ff.competencia ");
            comando.AppendLine("                     and coalesce(lancamentosfolha.valorcalculado,0) > 0 ");
            comando.AppendLine("                     and coalesce(eventos.rubrica, '') > '') ");
            comando.AppendLine("     union ");
            comando.AppendLine("    -- FUNCIONARIOS QUE POSSUEM PLR NO MES ");
            comando.AppendLine("    select distinct(f.cpf), ");
            comando.AppendLine("           1 as tipo  ");
            comando.AppendLine("      from funcionarios f ");
            comando.AppendLine("      join abonosfuncionarios af ");
            comando.AppendLine("        on af.empresa = f.empresa ");
            comando.AppendLine("       and af.funcionario = f.funcionario ");
            comando.AppendLine("      join abonosempresas ae ");
            comando.AppendLine("        on ae.empresa = af.empresa ");
            comando.AppendLine("       and ae.sequencial = af.sequencial ");
            comando.AppendLine("       and ae.competencia = af.competencia ");
            comando.AppendLine("     where f.empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine("       and af.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("     union ");
            comando.AppendLine("    -- RPA ");
            comando.AppendLine("    select distinct(rpac.cpf) as cpf, ");
            comando.AppendLine("           2 as tipo ");
            comando.AppendLine("      from rpainssrecolher rpar ");
            comando.AppendLine("      join rpacontribuintes rpac ");
            comando.AppendLine("        on rpar.competencia = rpac.competencia ");
            comando.AppendLine("       and rpar.inscricaoinss = rpac.inscricaoinss ");
            comando.AppendLine("     where rpar.empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine("       and rpar.competencia = '" + Parametro.Competencia + "' ");
            // RPA contributors count when the sum of the six amounts, with nulls as 0, is
            // positive.
            comando.AppendLine("       and coalesce(rpar.remuneracao,0) + ");
            comando.AppendLine("           coalesce(rpar.vlrprovento2,0) + ");
            comando.AppendLine("           coalesce(rpar.vlrirfonte,0) + ");
            comando.AppendLine("           coalesce(rpar.vlriss,0) + ");
            comando.AppendLine("           coalesce(rpar.vlrdesconto2,0) + ");
            comando.AppendLine("           coalesce(rpar.vlrdesconto3,0) > 0 ");
            // distinct on (l.cpf) keeps one item per CPF. The order by prefers a company where the
            // worker is not dismissed, then the earliest incdata. Each left join carries its own
            // l.tipo test, so type 1 rows fill from funcionarios, type 2 rows fill from the RPA
            // tables, and coalesce takes whichever side matched.
            comando.AppendLine(" ) select json_agg(row_to_json(a)) from ( ");
            comando.AppendLine("      select distinct on (l.cpf) ");
            comando.AppendLine("             coalesce(rc.cpf, f.cpf) as cpf, ");
            comando.AppendLine("             coalesce(rr.empresa, f.empresa) as empresa, ");
            comando.AppendLine("             coalesce(rc.inscricaoinss, f.funcionario) as funcionario, ");
            comando.AppendLine("             coalesce(rc.nome, f.nomecompleto) as nome, ");
            comando.AppendLine("             'S-1200' as evento ");
            comando.AppendLine("       from lista l ");
            comando.AppendLine("       left join funcionarios f ");
            comando.AppendLine("         on f.empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine("        and f.cpf = l.cpf ");
            comando.AppendLine("        and l.tipo = 1 ");
            comando.AppendLine("       left join rpacontribuintes rc ");
            comando.AppendLine("         on rc.cpf = l.cpf ");
            comando.AppendLine("        and rc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("       left join rpainssrecolher rr ");
            comando.AppendLine("         on rr.inscricaoinss = rc.inscricaoinss ");
            comando.AppendLine("        and rr.empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine("        and rr.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("        and l.tipo = 2 ");
            // A CPF with any remuneration record for the period in these companies is left out,
            // whatever that record's status.
            comando.AppendLine("      where not exists(select 1 ");
            comando.AppendLine("                         from esocialevtremun");
            comando.AppendLine("                        where empresa = any(array[" + idEmpresas + "])");
            comando.AppendLine("                          and cpf = l.cpf");
            comando.AppendLine("                          and periodoapuracao = fn_esocialformatacompetencia('" + Parametro.Competencia + "'))");
            comando.AppendLine("      order by l.cpf, ");
            comando.AppendLine("            case when f.datademissao is null then 1 else 2 end, ");
            comando.AppendLine("            f.incdata ");
            comando.AppendLine(" ) a ");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            // The single aggregate row is read as text. json_agg gives SQL null when no CPF
            // remains.
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }

        /// <summary>
        /// Same shape as BuscarRemuneracoesPendentesEmpregador, for payments (S-1210). It collects
        /// CPFs with a payment dated in the competence and drops those already in esocialevtpgtos
        /// for the period.
        /// </summary>
        public string BuscarPagamentosPendentesEmpregador(List<string> inIdsEmpresas)
        {
            string idEmpresas = string.Join(",", inIdsEmpresas.Select(id => "'" + id + "'"));

            #region BUSCAR PAGAMENTOS PENDENTES

            StringBuilder comando = new StringBuilder();
            comando.AppendLine(" with lista as ( ");
            comando.AppendLine("    --FUNCIONARIOS QUE POSSUEM PAGAMENTOS PAGOS NO MES ");
            comando.AppendLine("    select distinct(f.cpf), ");
            comando.AppendLine("           1 as tipo ");
            comando.AppendLine("      from funcionarios f ");
            comando.AppendLine("      join funcionarioscompetencias fc ");
            comando.AppendLine("        on fc.empresa = f.empresa ");
            comando.AppendLine("       and fc.funcionario = f.funcionario ");
            comando.AppendLine("       and fc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("      join apontamentosempresa af ");
            comando.AppendLine("        on af.empresa = f.empresa ");
            comando.AppendLine("      join folhafuncionarios ff ");
            comando.AppendLine("        on ff.empresa = f.empresa ");
            comando.AppendLine("       and ff.funcionario = f.funcionario ");
            comando.AppendLine("       and ff.competencia = af.competencia ");
            comando.AppendLine("     where f.empresa = any(array[" + idEmpresas + "]) ");
            // Only non-dismissed employees here. The category picks the payment date: one column
            // for each of the three listed category groups and datapagtoir for the rest.
            // apontamentosempresa is linked to the worker's payroll rows through ff.competencia,
            // so a payroll of any competence counts when its date falls in this month.
            comando.AppendLine("       and f.datademissao is null ");
            comando.AppendLine("       and to_char(case when coalesce(fc.categoriaesocial, 0) in (701,711,712,741,761,781) then af.datapagtoirautonomo ");
            comando.AppendLine("                        when coalesce(fc.categoriaesocial, 0) in (107,108) then af.datapagtocontratova ");
            comando.AppendLine("                        when coalesce(fc.categoriaesocial, 0) in (721,722,723) then af.datapagtoirprolabore ");
            comando.AppendLine("                        else af.datapagtoir end, 'MMYYYY') = '" + Parametro.Competencia + "' ");
            comando.AppendLine("     union ");
            comando.AppendLine("    -- FUNCIONARIOS CLT/TSV COM RESCISÃO PAGA NO MES");
            comando.AppendLine("    select distinct(f.cpf), ");
            comando.AppendLine("           1 as tipo  ");
            comando.AppendLine("      from funcionarios f ");
            comando.AppendLine("      join funcionarioscompetencias fc ");
            comando.AppendLine("        on fc.empresa = f.empresa ");
            comando.AppendLine("       and fc.funcionario = f.funcionario ");
            comando.AppendLine("       and fc.competencia = '" + Parametro.Competencia + "' ");
            // Terminations of the listed categories count by homologation month.
            comando.AppendLine("       and coalesce(fc.categoriaesocial, 0) in (101,102,103,104,105,106,107,108,111,301,302,303,306,307,309,310,312,201,202,304,305,308,401,410,721,722,723,731,734,738,761,771,901,902) ");
            comando.AppendLine("      join rescisoes r ");
            comando.AppendLine("        on r.empresa = f.empresa ");
            comando.AppendLine("       and r.funcionario = f.funcionario ");
            comando.AppendLine("     where f.empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine("       and to_char(r.datahomologacao,'MMYYYY') = '" + Parametro.Competencia + "' ");
            comando.AppendLine("     union ");
            comando.AppendLine("    -- FUNCIONARIOS CLT/TSV COM COMPLEMENTO DE RESCISÃO (COMPETENCIAFOLHA <> DATAPAGTOCOMPLEMENTO) - PAGTO NO MES ");
            comando.AppendLine("    select distinct(f.cpf), ");
            comando.AppendLine("           1 as tipo ");
            comando.AppendLine("      from funcionarios f ");
            comando.AppendLine("      join funcionarioscompetencias fc ");
            comando.AppendLine("        on fc.empresa = f.empresa ");
            comando.AppendLine("       and fc.funcionario = f.funcionario ");
            comando.AppendLine("       and fc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("       and coalesce(fc.categoriaesocial, 0) in (101,102,103,104,105,106,107,108,111,301,302,303,306,307,309,310,312,201,202,304,305,308,401,410,721,722,723,731,734,738,761,771,901,902)");
            comando.AppendLine("      join rescisoes r ");
            comando.AppendLine("        on r.empresa = f.empresa ");
            comando.AppendLine("       and r.funcionario = f.funcionario ");
            comando.AppendLine("       and r.complemento = -1 ");
            comando.AppendLine("     where f.empresa = any(array[" + idEmpresas + "]) ");
            // Complements (complemento -1) count when their payment month is this competence and
            // differs from the termination's competenciafolha.
            comando.AppendLine("       and (to_char(r.datapagtocomplemento,'MMYYYY') <> r.competenciafolha ");
            comando.AppendLine("       and to_char(r.datapagtocomplemento,'MMYYYY') = '" + Parametro.Competencia + "') ");
            comando.AppendLine("     union ");
            comando.AppendLine("    -- FUNCIONARIOS QUE POSSUEM PAGAMENTO DE PLR NO MES");
            comando.AppendLine("    select distinct(f.cpf), ");
            comando.AppendLine("           1 as tipo  ");
            comando.AppendLine("      from funcionarios f ");
            comando.AppendLine("      join abonosfuncionarios af ");
            comando.AppendLine("        on af.empresa = f.empresa ");
            comando.AppendLine("       and af.funcionario = f.funcionario ");
            comando.AppendLine("      join abonosempresas ae ");
            comando.AppendLine("        on ae.empresa = af.empresa ");
            comando.AppendLine("       and ae.sequencial = af.sequencial ");
            comando.AppendLine("       and ae.competencia = af.competencia ");
            comando.AppendLine("     where f.empresa = any(array[" + idEmpresas + "]) ");
            // PLR counts by the company's datapagtoplr month.
            comando.AppendLine("       and to_char(ae.datapagtoplr,'MMYYYY') = '" + Parametro.Competencia + "' ");
            comando.AppendLine("     union ");
            comando.AppendLine("    -- RPA PAGOS NO MES ");
            comando.AppendLine("    select distinct(rpac.cpf) as cpf, ");
            comando.AppendLine("           2 as tipo ");
            comando.AppendLine("      from rpainssrecolher rpar ");
            comando.AppendLine("      join rpacontribuintes rpac ");
            comando.AppendLine("        on rpar.competencia = rpac.competencia ");
            comando.AppendLine("       and rpar.inscricaoinss = rpac.inscricaoinss ");
            comando.AppendLine("     where rpar.empresa = any(array[" + idEmpresas + "]) ");
            // RPA counts by payment month, together with a positive sum of the six amounts.
            comando.AppendLine("       and to_char(rpar.datapagto,'MMYYYY') = '" + Parametro.Competencia + "' ");
            comando.AppendLine("       and coalesce(rpar.remuneracao,0) + ");
            comando.AppendLine("           coalesce(rpar.vlrprovento2,0) + ");
            comando.AppendLine("           coalesce(rpar.vlrirfonte,0) + ");
            comando.AppendLine("           coalesce(rpar.vlriss,0) + ");
            comando.AppendLine("           coalesce(rpar.vlrdesconto2,0) + ");
            comando.AppendLine("           coalesce(rpar.vlrdesconto3,0) > 0");
            comando.AppendLine(" ) select json_agg(row_to_json(a)) from ( ");
            comando.AppendLine("      select distinct on (l.cpf) ");
            comando.AppendLine("             coalesce(rc.cpf, f.cpf) as cpf, ");
            comando.AppendLine("             coalesce(rr.empresa, f.empresa) as empresa, ");
            comando.AppendLine("             coalesce(rc.inscricaoinss, f.funcionario) as funcionario, ");
            comando.AppendLine("             coalesce(rc.nome, f.nomecompleto) as nome, ");
            comando.AppendLine("             'S-1210' as evento ");
            comando.AppendLine("       from lista l ");
            comando.AppendLine("       left join funcionarios f ");
            comando.AppendLine("         on f.empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine("        and f.cpf = l.cpf ");
            comando.AppendLine("        and l.tipo = 1 ");
            comando.AppendLine("       left join rpacontribuintes rc ");
            comando.AppendLine("         on rc.cpf = l.cpf ");
            comando.AppendLine("        and rc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("       left join rpainssrecolher rr ");
            comando.AppendLine("         on rr.inscricaoinss = rc.inscricaoinss ");
            comando.AppendLine("        and rr.empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine("        and rr.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("        and l.tipo = 2 ");
            // Excludes CPFs with any payment record in esocialevtpgtos for the monthly period,
            // whatever its status.
            comando.AppendLine("      where not exists(select 1 ");
            comando.AppendLine("                         from esocialevtpgtos");
            comando.AppendLine("                        where empresa = any(array[" + idEmpresas + "])");
            comando.AppendLine("                          and cpf = l.cpf");
            comando.AppendLine("                          and periodoapuracao = fn_esocialformatacompetencia('" + Parametro.Competencia + "'))");
            comando.AppendLine("      order by l.cpf, ");
            comando.AppendLine("            case when f.datademissao is null then 1 else 2 end, ");
            comando.AppendLine("            f.incdata ");
            comando.AppendLine(" ) a");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }

        /// <summary>
        /// Returns a JSON array of employees with a cad13salario row for the competence
        /// (tipo13salario '2', pagarnafolha 0, transferido13salario 0) and no remuneration record
        /// for the competence year. RPA contributors are not included, so every item comes from
        /// funcionarios.
        /// </summary>
        public string BuscarRemuneracoes13PendentesEmpregador(List<string> inIdsEmpresas)
        {
            string idEmpresas = string.Join(",", inIdsEmpresas.Select(id => "'" + id + "'"));

            #region BUSCAR REMUNERACOES 13 PENDENTES

            StringBuilder comando = new StringBuilder();
            comando.AppendLine(" with lista as ( ");
            comando.AppendLine("    -- FUNCIONARIOS COM 13 ");
            comando.AppendLine("    select distinct(cpf) ");
            comando.AppendLine("      from funcionarios f ");
            comando.AppendLine("      join cad13salario c13 ");
            comando.AppendLine("        on c13.empresa = f.empresa ");
            comando.AppendLine("       and c13.funcionario = f.funcionario ");
            comando.AppendLine("       and c13.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("       and c13.tipo13salario = '2' ");
            comando.AppendLine("       and coalesce(c13.pagarnafolha,0) = 0 ");
            comando.AppendLine("       and coalesce(c13.transferido13salario, 0) = 0 ");
            comando.AppendLine("     where f.empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine(" ) select json_agg(row_to_json(a)) from ( ");
            comando.AppendLine("      select distinct on (l.cpf) ");
            comando.AppendLine("             f.cpf as cpf, ");
            comando.AppendLine("             f.empresa as empresa, ");
            comando.AppendLine("             f.funcionario as funcionario, ");
            comando.AppendLine("             f.nomecompleto as nome, ");
            comando.AppendLine("             'S-1200' as evento ");
            comando.AppendLine("       from lista l ");
            comando.AppendLine("       left join funcionarios f ");
            comando.AppendLine("         on f.empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine("        and f.cpf = l.cpf ");
            comando.AppendLine("       where not exists(select 1 ");
            comando.AppendLine("                          from esocialevtremun ");
            comando.AppendLine("                         where empresa = any(array[" + idEmpresas + "]) ");
            comando.AppendLine("                           and cpf = l.cpf ");
            // right(Competencia, 4) is the year, e.g. '122021' gives '2021', so the annual period
            // is the one checked.
            comando.AppendLine("                           and periodoapuracao = right('" + Parametro.Competencia + "', 4)) ");
            comando.AppendLine("      order by l.cpf, ");
            comando.AppendLine("            case when f.datademissao is null then 1 else 2 end, ");
            comando.AppendLine("            f.incdata ");
            comando.AppendLine(" ) a ");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }

        #endregion



        #region INFORMAÇÕES PARA TRANSMISSÃO

        /// <summary>
        /// Loads the embedded S1000c query text through BuscarQueryCargaInicial and runs it with
        /// named parameters: the competence, the exercise as int, the environment as int and the
        /// matriz code with RgxNaoNumericos matches removed. Returns the rows, or null when there
        /// are none. int.Parse throws FormatException if Parametro.Exercicio is not a whole number.
        /// </summary>
        public List<SelectStatementResultRow> BuscarDadosEmpregador(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            #region BUSCAR DADOS PARA TRANSMISSAO

            StringBuilder comando = new StringBuilder(eSocialDAO.BuscarQueryCargaInicial("eSocial.DAL.Queries.S1000c.sql"));

            string[] parametro = new string[] { "@competencia", "@exercicio", "@tipoambiente", "@empresa" };
            object[] valores = new object[] { Parametro.Competencia, int.Parse(Parametro.Exercicio), (int)Parametro.TipoAmbiente, TratamentoRegex.RgxNaoNumericos.Replace(inEmpregadorCargaInicial.IdEstabelecimentoMatriz, string.Empty) };

            // Parameter names and values are paired by position in the two arrays.
            SelectedData dadosComando = eSocialDAO.Query(comando.ToString(), parametro, valores);
            if (dadosComando.ResultSet[1].Rows.Count() > 0) return dadosComando.ResultSet[1].Rows.ToList();
            return null;
            #endregion
        }

        // S1005C
        public List<SelectStatementResultRow> BuscarDadosEstabelecimentos(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            #region BUSCAR DADOS PARA TRANSMISSAO

            // S1005c query. It takes the matriz code plus the @empresas list, which
            // CompletarParametrosVariaveis expands in the text and adds to parametros and valores
            // from the establishments' cleaned ids.
            StringBuilder comando = new StringBuilder(eSocialDAO.BuscarQueryCargaInicial("eSocial.DAL.Queries.S1005c.sql"));

            List<string> parametros = new List<string>() { "@competencia", "@exercicio", "@empresa", "@tipoambiente" };
            List<object> valores = new List<object>() { Parametro.Competencia, int.Parse(Parametro.Exercicio), TratamentoRegex.RgxNaoNumericos.Replace(inEmpregadorCargaInicial.IdEstabelecimentoMatriz, string.Empty), (int)Parametro.TipoAmbiente };

            List<object> empresas = new List<object>();
            foreach (Estabelecimento estabelecimento in inEmpregadorCargaInicial.Estabelecimentos)
                empresas.Add(TratamentoRegex.RgxNaoNumericos.Replace(estabelecimento.Id, string.Empty));

            eSocialDAO.CompletarParametrosVariaveis(comando, parametros, valores, "@empresas", empresas);

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString(), parametros.ToArray(), valores.ToArray());
            // This check counts result sets, not rows, so an empty row list comes back as an empty
            // list rather than null.
            if (dadosComando.ResultSet.Count() > 0) return dadosComando.ResultSet[1].Rows.ToList();
            return null;

            #endregion
        }

        // S1010C
        public List<SelectStatementResultRow> BuscarDadosRubricas(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            #region BUSCAR DADOS PARA TRANSMISSAO

            // S1010c query, keyed by the cleaned employer id and matriz code. Returns null when
            // there are no rows.
            StringBuilder comando = new StringBuilder(eSocialDAO.BuscarQueryCargaInicial("eSocial.DAL.Queries.S1010c.sql"));

            string[] parametro = new string[] { "@idempregador", "@empresa", "@tipoambiente", "@competencia" };
            object[] valores = new object[] { TratamentoRegex.RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty), TratamentoRegex.RgxNaoNumericos.Replace(inEmpregadorCargaInicial.IdEstabelecimentoMatriz, string.Empty), (int)Parametro.TipoAmbiente, Parametro.Competencia };

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString(), parametro, valores);
            if (dadosComando.ResultSet[1].Rows.Count() > 0) return dadosComando.ResultSet[1].Rows.ToList();
            return null;
            #endregion
        }

        // S1020C
        public List<SelectStatementResultRow> BuscarDadosLotacoes(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            #region BUSCAR DADOS PARA TRANSMISSAO

            // S1020c query, with @empresas expanded from the establishments as in
            // BuscarDadosEstabelecimentos. Returns null when there are no rows.
            StringBuilder comando = new StringBuilder(eSocialDAO.BuscarQueryCargaInicial("eSocial.DAL.Queries.S1020c.sql"));

            List<string> parametros = new List<string>() { "@exercicio", "@empresa", "@tipoambiente", "@competencia" };
            List<object> valores = new List<object>() { int.Parse(Parametro.Exercicio), TratamentoRegex.RgxNaoNumericos.Replace(inEmpregadorCargaInicial.IdEstabelecimentoMatriz, string.Empty), (int)Parametro.TipoAmbiente, Parametro.Competencia };

            List<object> empresas = new List<object>();
            foreach (Estabelecimento estabelecimento in inEmpregadorCargaInicial.Estabelecimentos)
                empresas.Add(TratamentoRegex.RgxNaoNumericos.Replace(estabelecimento.Id, string.Empty));

            eSocialDAO.CompletarParametrosVariaveis(comando, parametros, valores, "@empresas", empresas);

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString(), parametros.ToArray(), valores.ToArray());
            if (dadosComando.ResultSet[1].Rows.Count() > 0) return dadosComando.ResultSet[1].Rows.ToList();
            return null;

            #endregion
        }

        /// <summary>
        /// Counts the employer's processes with tpprocesso other than 3 and indmatprocesso 1 or 7.
        /// With none, it sets s1070c to Sucesso on every control row of the employer and returns
        /// false; otherwise it returns true.
        /// </summary>
        public bool VerificarExistenciaProcesso(string inIdEmpregador)
        {
            #region VERIFICAR EXISTENCIA PROCESSO

            StringBuilder comando = new StringBuilder("select count(*) from processosesocial where idempregador = '" + inIdEmpregador + "' and coalesce(tpprocesso,0) <> 3 and coalesce(indmatprocesso,0) in (1,7)");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            // VERIFICAR SE É NULO
            comando.Clear();
            // count(*) arrives as a boxed long (bigint), so the unboxing cast must be to long; a
            // cast to int would throw.
            if ((long)dadosComando.ResultSet[1].Rows[0].Values[0] == 0)
            {
                comando.Append(string.Format("update esocialcontroleeventos set s1070c = {0} where idempregador = '{1}'", (int)Enumeraveis.StatusControleEvento.Sucesso, inIdEmpregador));
                eSocialDAO.NonQuery(comando.ToString());

                return false;
            }
            return true;
            #endregion
        }

        // S1070C
        public List<SelectStatementResultRow> BuscarDadosProcessos(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            #region BUSCAR DADOS PARA TRANSMISSAO

            // S1070c query with the same four parameters as the rubric query. Returns null when
            // there are no rows.
            StringBuilder comando = new StringBuilder(eSocialDAO.BuscarQueryCargaInicial("eSocial.DAL.Queries.S1070c.sql"));

            string[] parametro = new string[] { "@idempregador", "@empresa", "@tipoambiente", "@competencia" };
            object[] valores = new object[] { TratamentoRegex.RgxNaoNumericos.Replace(inEmpregadorCargaInicial.Id, string.Empty), TratamentoRegex.RgxNaoNumericos.Replace(inEmpregadorCargaInicial.IdEstabelecimentoMatriz, string.Empty), (int)Parametro.TipoAmbiente, Parametro.Competencia };

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString(), parametro, valores);
            if (dadosComando.ResultSet[1].Rows.Count() > 0) return dadosComando.ResultSet[1].Rows.ToList();

            return null;

            #endregion
        }

        // S2200C
        public List<SelectStatementResultRow> BuscarDadosAdmissao(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            #region BUSCAR DADOS PARA TRANSMISSAO

            // S2200c query with the competence, the exercise and the @empresas list. Returns null
            // when there are no rows.
            StringBuilder comando = new StringBuilder(eSocialDAO.BuscarQueryCargaInicial("eSocial.DAL.Queries.S2200c.sql"));

            List<string> parametros = new List<string>() { "@competencia", "@exercicio" };
            List<object> valores = new List<object>() { Parametro.Competencia, int.Parse(Parametro.Exercicio) };

            List<object> empresas = new List<object>();
            foreach (Estabelecimento estabelecimento in inEmpregadorCargaInicial.Estabelecimentos)
                empresas.Add(TratamentoRegex.RgxNaoNumericos.Replace(estabelecimento.Id, string.Empty));
            eSocialDAO.CompletarParametrosVariaveis(comando, parametros, valores, "@empresas", empresas);

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString(), parametros.ToArray(), valores.ToArray());
            if (dadosComando.ResultSet[1].Rows.Count() > 0)
            {
                return dadosComando.ResultSet[1].Rows.ToList();
            }

            return null;

            #endregion
        }

        /// <summary>
        /// Counts undismissed workers admitted up to the competence in the employer's companies for
        /// the current exercise whose fn_esocialretornatipovinculo is 1. With a zero count and
        /// inFaseamento2 set, s2200c is marked Sucesso on every control row of the employer. A zero
        /// count returns false either way.
        /// </summary>
        public bool VerificarExistenciaFuncionario(string inIdEmpregador, bool inFaseamento2)
        {
            #region VERIFICAR EXISTENCIA FUNCIONARIO

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select count(*) ");
            comando.AppendLine("from funcionarios f ");
            comando.AppendLine("join funcionarioscompetencias fc on fc.empresa = f.empresa and fc.funcionario = f.funcionario and fc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("where f.empresa in (select empresa ");
            comando.AppendLine("from empresas ");
            comando.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            comando.AppendLine("and exercicio = " + Parametro.Exercicio + ") ");
            comando.AppendLine("and f.datademissao is null ");
            // The admission month as YYYYMM is compared with invertecompetencia of the competence.
            comando.AppendLine("and to_char(f.dataadmissao, 'YYYYMM') <= invertecompetencia('" + Parametro.Competencia + "') ");
            comando.AppendLine("and fn_esocialretornatipovinculo(fc.empresa,fc.funcionario,fc.competencia) = 1;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            // VERIFICAR SE É NULO
            comando.Clear();
            // The long cast matches the bigint returned by count(*).
            if ((long)dadosComando.ResultSet[1].Rows[0].Values[0] == 0)
            {
                if (inFaseamento2)
                {
                    comando.Append(string.Format("update esocialcontroleeventos set s2200c = {0} where idempregador = '{1}'", (int)Enumeraveis.StatusControleEvento.Sucesso, inIdEmpregador));
                    eSocialDAO.NonQuery(comando.ToString());
                }
                return false;
            }
            else
            {
                return true;
            }
            #endregion
        }

        // S2300C
        public List<SelectStatementResultRow> BuscarDadosTSVInicio(EmpregadorCargaInicial inEmpregadorCargaInicial)
        {
            #region BUSCAR DADOS PARA TRANSMISSAO

            // S2300c query with the same parameter set as the S2200c query.
            StringBuilder comando = new StringBuilder(eSocialDAO.BuscarQueryCargaInicial("eSocial.DAL.Queries.S2300c.sql"));

            List<string> parametros = new List<string>() { "@competencia", "@exercicio" };
            List<object> valores = new List<object>() { Parametro.Competencia, int.Parse(Parametro.Exercicio) };

            List<object> empresas = new List<object>();
            foreach (Estabelecimento estabelecimento in inEmpregadorCargaInicial.Estabelecimentos)
                empresas.Add(TratamentoRegex.RgxNaoNumericos.Replace(estabelecimento.Id, string.Empty));

            eSocialDAO.CompletarParametrosVariaveis(comando, parametros, valores, "@empresas", empresas);

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString(), parametros.ToArray(), valores.ToArray());
            if (dadosComando.ResultSet[1].Rows.Count() > 0) return dadosComando.ResultSet[1].Rows.ToList();

            return null;

            #endregion
        }

        /// <summary>
        /// Same count as VerificarExistenciaFuncionario for fn_esocialretornatipovinculo 2, marking
        /// s2300c instead of s2200c.
        /// </summary>
        public bool VerificarExistenciaFuncionarioSemVinculo(string inIdEmpregador, bool inFaseamento2)
        {
            #region VERIFICAR EXISTENCIA FUNCIONARIO

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select count(*) ");
            comando.AppendLine("from funcionarios f ");
            comando.AppendLine("join funcionarioscompetencias fc on fc.empresa = f.empresa and fc.funcionario = f.funcionario and fc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("where f.empresa in (select empresa ");
            comando.AppendLine("from empresas ");
            comando.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            comando.AppendLine("and exercicio = " + Parametro.Exercicio + ") ");
            comando.AppendLine("and f.datademissao is null ");
            comando.AppendLine("and to_char(f.dataadmissao, 'YYYYMM') <= invertecompetencia('" + Parametro.Competencia + "') ");
            comando.AppendLine("and fn_esocialretornatipovinculo(fc.empresa,fc.funcionario,fc.competencia) = 2;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            // VERIFICAR SE É NULO
            comando.Clear();
            if ((long)dadosComando.ResultSet[1].Rows[0].Values[0] == 0)
            {
                if (inFaseamento2)
                {
                    comando.Append(string.Format("update esocialcontroleeventos set s2300c = {0} where idempregador = '{1}'", (int)Enumeraveis.StatusControleEvento.Sucesso, inIdEmpregador));
                    eSocialDAO.NonQuery(comando.ToString());
                }
                return false;
            }
            else
            {
                return true;
            }
            #endregion
        }

        // ENVIO DE EVENTOS NÃO PERIÓDICOS EM ATRASO
        public void GerarEventosNaoPeriodicosEmAtraso(string inIdEmpregador)
        {
            #region GERAR EVENTOS NÃO PERIÓDICOS EM ATRASO

            // Runs the embedded envionaoperiodicos script after plain text substitution of its
            // placeholders, not driver parameters. Each Replace changes every occurrence: the
            // employer id is unmasked and quoted, the exercise goes in bare and the competence
            // quoted.
            StringBuilder comando = new StringBuilder(eSocialDAO.BuscarQueryCargaInicial("eSocial.DAL.Queries.envionaoperiodicos.sql"));

            comando = comando.Replace("@idempregador", "'" + TratamentoRegex.RemoverMascara(inIdEmpregador) + "'");
            comando = comando.Replace("@exercicio", Parametro.Exercicio);
            comando = comando.Replace("@competencia", "'" + Parametro.Competencia + "'");

            eSocialDAO.NonQuery(comando.ToString());

            #endregion
        }
        #endregion

        /// <summary>
        /// Rereads idempregador, the initial-load status, s1000c and tipoambiente for the listed
        /// employers, which go inside in (...) as ready SQL literals. The load status reads 1 for
        /// rows of another environment.
        /// </summary>
        public List<SelectStatementResultRow> RecarregarEmpregadoresCargaInicial(string inIdsEmpregadores)
        {
            #region Recarregar Empregadores Carga Inicial 

            StringBuilder comando = new StringBuilder();
            comando.AppendLine($"select idempregador, case when tipoambiente = {Parametro.TipoAmbienteString} then statuscargainicial else 1 end, s1000c, tipoambiente from esocialcontroleeventos where idempregador in ({inIdsEmpregadores});");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();
            #endregion
        }

        /// <summary>
        /// After a successful S1000, stamps inicioesocial on the employer's qualifying companies.
        /// In restricted production it uses the datainicio of the cronogramaesocial row with fase 1
        /// and grupoempresaesocial 9, as MMYYYY, and updates exercises from that date's year on.
        /// Otherwise it uses the current competence and exercises from the current one on. Any
        /// other status changes nothing.
        /// </summary>
        public void PreencherInicioeSocial(Enumeraveis.StatusEvento inStatusEvento, string inIdEmpregador)
        {
            #region Preencher Inicio eSocial

            if (inStatusEvento == Enumeraveis.StatusEvento.Sucesso)
            {
                //PREENCHER O INICIO DO ESOCIAL QUANDO O S-1000 FOR TRANSMITIDO
                StringBuilder comando = new StringBuilder();
                comando.AppendLine("update empresas ");
                // AppendFormat with no arguments acts like Append here, so 'set inicioesocial' and
                // the following '= ...' line form one clause.
                comando.AppendFormat("set inicioesocial ");

                if (Parametro.TipoAmbiente == Enumeraveis.TipoAmbiente.ProducaoRestrita)
                {
                    comando.AppendLine("= (select to_char(datainicio, 'MMYYYY') from cronogramaesocial where fase = 1 and grupoempresaesocial = 9) ");
                }
                else
                {
                    // Outside restricted production, the start is the current competence in its
                    // MMYYYY form.
                    comando.AppendLine("= '" + Parametro.Competencia + "' ");
                }

                comando.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
                comando.AppendFormat("and exercicio ");

                if (Parametro.TipoAmbiente == Enumeraveis.TipoAmbiente.ProducaoRestrita)
                {
                    comando.AppendLine(">= (select to_char(datainicio, 'YYYY')::int from cronogramaesocial where fase = 1 and grupoempresaesocial = 9) ");
                }
                else
                {
                    comando.AppendLine(">= " + Parametro.Exercicio + " ");
                }

                // These are the same company filters as in the employer listings, so companies
                // that are closed, have left, are simulations or have no payroll keep their value.
                comando.AppendLine("and coalesce(statusfolha, '') <> '2' ");
                comando.AppendLine("and coalesce(temfolha, 0) = -1 ");
                comando.AppendLine("and coalesce(simulacalculos, 0) = 0 ");
                comando.AppendLine("and (dataencerrareceita IS NULL OR to_char(dataencerrareceita, 'YYYYMM') >= invertecompetencia('" + Parametro.Competencia + "')) ");
                comando.AppendLine("and (saidaescritorio IS NULL OR to_char(saidaescritorio, 'YYYYMM') >= invertecompetencia('" + Parametro.Competencia + "'));");
                eSocialDAO.NonQuery(comando.ToString());
            }
            #endregion
        }

        /// <summary>
        /// Adds a control row for the employer in the current environment. ON CONFLICT DO NOTHING
        /// skips the insert only when a unique constraint or index on the inserted columns is hit,
        /// and only then do repeated calls leave a single row.
        /// </summary>
        public void RegistrarEmpregador(string inIdEmpregador)
        {
            #region Registrar Empregador

            //REGISTRA O EMPREGADOR CASO ELE NÃO EXISTA NA TABELA DE CONTROLE DE EVENTOS.
            StringBuilder comando = new StringBuilder();
            comando.AppendLine("insert into esocialcontroleeventos (idempregador, tipoambiente) values ('" + inIdEmpregador + "', " + Parametro.TipoAmbienteString + ") ON CONFLICT DO NOTHING");
            eSocialDAO.NonQuery(comando.ToString());
            #endregion
        }



        #region VALIDAÇÕES E CONSISTÊNCIAS

        /// <summary>
        /// Reads the employer's environment through fn_esocialretornatipoambiente and maps the text
        /// with ConvertModel.ToTipoAmbiente.
        /// </summary>
        public Enumeraveis.TipoAmbiente AmbienteEmpregador(string inIdEmpregador)
        {
            #region AMBIENTE DO EMPREGADOR 

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select fn_esocialretornatipoambiente('" + inIdEmpregador + "');");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            return eSocial.Model.Enumeraveis.ConvertModel.ToTipoAmbiente(dadosComando.ResultSet[1].Rows[0].Values[0].ToString());

            #endregion
        }

        /// <summary>
        /// True when the matriz company for the current exercise has tipopessoa exactly 'Fisica',
        /// or tipolucro 'I' in the competence. It expects one row; with none, Rows[0] throws.
        /// </summary>
        public bool EmpregadorPessoaFisicaMEI(string inEmpresaMatriz)
        {
            #region VALIDAR SE É PESSOA FISICA

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select ");
            comando.AppendLine("e.tipopessoa = 'Fisica' or ec.tipolucro = 'I' ");
            comando.AppendLine("from empresas e ");
            comando.AppendLine("join empresacompetencias ec on ec.empresa = e.empresa and ec.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("where e.empresa = '" + inEmpresaMatriz + "' and e.exercicio = " + Parametro.Exercicio + ";");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            bool result;
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;
            return false;

            #endregion
        }

        /// <summary>
        /// True when the employer has a control row for tipoambiente 1 (a literal) whose s1000c,
        /// with null counted as 1, is 3 or 5.
        /// </summary>
        public bool EmpregadorEstaProducao(string inIdEmpregador)
        {
            #region VALIDAR EMPREGADOR PRODUÇÃO

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select exists(select 1 from esocialcontroleeventos where idempregador = '" + inIdEmpregador + "' and tipoambiente = 1 and coalesce(s1000c, 1) in (3,5));");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            bool result;
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;
            return false;

            #endregion
        }

        /// <summary>
        /// True when the control row for the current environment has s1000c, s1005c, s1010c, s1020c
        /// and s1070c all in (3, 5), with nulls counted as 1. s1030c, s1050c and the worker columns
        /// are not part of the test.
        /// </summary>
        public bool EmpregadorConcluiuFaseamento1(string inIdEmpregador)
        {
            #region VALIDAR EMPREGADOR CONCLUIU FASEAMENTO 1

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select exists(");
            comando.AppendLine("select 1 ");
            comando.AppendLine("from esocialcontroleeventos ");
            comando.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            comando.AppendLine("and tipoambiente = " + Parametro.TipoAmbienteString + " ");
            comando.AppendLine("and coalesce(s1000c, 1) in (3,5) and coalesce(s1005c, 1) in (3,5) and coalesce(s1010c, 1) in (3,5) and coalesce(s1020c, 1) in (3,5) and coalesce(s1070c, 1) in (3,5));");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            bool result;
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;
            return false;

            #endregion
        }

        /// <summary>
        /// True when any company returned by fn_esocialretornaempresasvalidas has a positive
        /// vlrreceitalei12546 in its apontamentosempresa row for the competence.
        /// </summary>
        public bool EmpregadorPossuiDesoneracaoFolha(string inIdEmpregador)
        {
            #region Empregador Possui Desoneração De Folha

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select exists(");
            comando.AppendLine("select 1 ");
            comando.AppendLine("from apontamentosempresa ");
            comando.AppendLine("where empresa = any(fn_esocialretornaempresasvalidas('" + inIdEmpregador + "', '" + Parametro.Competencia + "')) ");
            comando.AppendLine("and coalesce(vlrreceitalei12546,0) > 0 ");
            comando.AppendLine("and competencia = '" + Parametro.Competencia + "');");
            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            bool result;
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;
            return false;

            #endregion
        }

        /// <summary>
        /// Returns the boolean from fn_gerarindexcapur1250 for the employer, the indicativo (as its
        /// number) and the competence, or false when ResultSet[1] is null. The direct unboxing cast
        /// needs a non-null boolean result.
        /// </summary>
        public bool EmpregadorExcluiApuracaoAquisicaoProdutorRural(string inIdEmpregador, Enumeraveis.IndicativoApuracao inIndicativoApuracao)
        {
            #region EMPREGADOR EXCLUI APURAÇÃO AQUISIÇÃO PRODUTOR RURAL

            StringBuilder comando = new StringBuilder();
            comando.AppendLine($"select fn_gerarindexcapur1250('{inIdEmpregador}', {(int)inIndicativoApuracao}, '{Parametro.Competencia}')");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return false;

            return (bool)dadosComando.ResultSet[1].Rows[0].Values[0];
            #endregion
        }

        /// <summary>
        /// Same pattern with fn_gerartransdctfweb, which also takes the matriz code as a quoted
        /// literal.
        /// </summary>
        public bool EmpregadorSolicitaTransmissaoImediataDCTFWeb(string inIdEmpregador, string inIdEstabelecimentoMatriz, Enumeraveis.IndicativoApuracao inIndicativoApuracao)
        {
            #region EMPREGADOR SOLICITA TRANSMISSAO IMEDIATA DCTFWEB            
            StringBuilder comando = new StringBuilder();
            comando.AppendLine($"select fn_gerartransdctfweb('{inIdEmpregador}', '{inIdEstabelecimentoMatriz}', {(int)inIndicativoApuracao}, '{Parametro.Competencia}')");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return false;

            return (bool)dadosComando.ResultSet[1].Rows[0].Values[0];
            #endregion
        }

        /// <summary>
        /// True when the employer has a control row and no admission or TSV-start send with status
        /// 3.
        /// </summary>
        public bool EmpregadorPodeSerLimpo(string inIdEmpregador)
        {
            #region VALIDAR EMPREGADOR PODE SER LIMPO

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select ");
            comando.AppendLine("   exists(select 1 from esocialcontroleeventos where idempregador = '" + inIdEmpregador + "') ");
            comando.AppendLine("      and ");
            comando.AppendLine("   not exists(select 1 from esocialevtadmissao where idempregador = '" + inIdEmpregador + "' and status = 3) ");
            comando.AppendLine("      and ");
            comando.AppendLine("   not exists(select 1 from esocialevttsvinicio where idempregador = '" + inIdEmpregador + "' and status = 3);");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            bool result;
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;
            return false;
            #endregion
        }

        /// <summary>
        /// Leaves the decision to fn_esocialpermiteexcluirtransmissaoatual, passing the event type,
        /// the id and the status number. A result that does not parse gives false.
        /// </summary>
        public bool PodeExcluirTransmissaoAtual(string inTipoEvento, string inIdEvento, Enumeraveis.StatusEvento inStatusEvento)
        {
            #region Pode Excluir Transmissao Atual

            StringBuilder comando = new StringBuilder();
            comando.AppendLine($"select fn_esocialpermiteexcluirtransmissaoatual('{inTipoEvento}', '{inIdEvento}', {(int)inStatusEvento});");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());

            bool result;
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;
            return false;
            #endregion
        }

        /// <summary>
        /// Finds a worker in the employer's valid companies by CPF, then by matriculaesocial when a
        /// matricula is given, or else by categoriaesocial. Returns empresa, funcionario and
        /// nomecompleto of the first match, or null.
        /// </summary>
        public object[] BuscarFuncionarioSST(string inIdEmpregador, string inCpf, string inMatricula, string inCodigoCategoria)
        {
            #region BUSCAR FUNCIONARIO SST

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select f.empresa, f.funcionario, f.nomecompleto ");
            comando.AppendLine("from funcionarios f ");
            comando.AppendLine("join funcionarioscompetencias fc on fc.empresa = f.empresa and fc.funcionario = f.funcionario and fc.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("where f.empresa = any(fn_esocialretornaempresasvalidas('" + inIdEmpregador + "', '" + Parametro.Competencia + "')) and f.cpf = '" + (inCpf ?? string.Empty).Replace("'", "''") + "' ");
            // With no matricula and no category the test becomes 'categoriaesocial = null', which
            // is never true in SQL, so the method returns null. The literal passed to coalesce is
            // never null, so only the empty-string test decides the branch.
            comando.AppendLine("and case when coalesce('" + (inMatricula ?? string.Empty).Replace("'", "''") + "','') <> '' then f.matriculaesocial = '" + (inMatricula ?? string.Empty).Replace("'", "''") + "' else fc.categoriaesocial = " + (!string.IsNullOrEmpty(inCodigoCategoria) ? "'" + inCodigoCategoria.Replace("'", "''") + "'" : "null") + " end;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            if (dadosComando.ResultSet[1].Rows.Count().Equals(0)) return null;
            return dadosComando.ResultSet[1].Rows[0].Values;
            #endregion
        }

        /// <summary>
        /// Returns the code of a matriz company (indicativomatriz 1, 2 or 5) of the employer in the
        /// current exercise: the first row when there are several, null when there are none.
        /// </summary>
        public string BuscarCodigoMatriz(string inIdEmpregador)
        {
            #region BUSCAR CODIGO MATRIZ

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select empresa from empresas where exercicio = " + Parametro.Exercicio + " and idempregador = '" + inIdEmpregador + "' and indicativomatriz in (1,2,5);");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();
            #endregion
        }

        #endregion

        #region DEPARTAMENTOS

        /// <summary>
        /// unnest turns the array from fn_esocialretornaempresasvalidas into one row per company
        /// code.
        /// </summary>
        public List<SelectStatementResultRow> BuscarCodigosEmpresas(string inIdEmpregador)
        {
            #region BUSCAR CÓDIGOS EMPRESAS

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select unnest(fn_esocialretornaempresasvalidas('" + inIdEmpregador + "', '" + Parametro.Competencia + "'));");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Departments with a start date whose tomador and obra flags are both -1, ordered by code.
        /// </summary>
        public List<SelectStatementResultRow> BuscarCodigosObras(string inCodigoEmpresa)
        {
            #region BUSCAR CÓDIGOS OBRAS

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select departamento ");
            comando.AppendLine("from departamentos ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and datainicial is not null ");
            comando.AppendLine("and coalesce(tomador,0) = -1 ");
            comando.AppendLine("and coalesce(obra,0) = -1 ");
            comando.AppendLine("order by departamento;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        #endregion

        #region RUBRICAS

        /// <summary>
        /// Event codes with a rubrica in either eventos or eventosvirtuais for the competence.
        /// union drops codes found in both tables, and the order by sorts the combined list.
        /// </summary>
        public List<SelectStatementResultRow> BuscarCodigosEventosGD()
        {
            #region BUSCAR CÓDIGOS EVENTOS

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select evento ");
            comando.AppendLine("from eventos ");
            comando.AppendLine("where competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("and coalesce(rubrica,'') <> '' ");
            comando.AppendLine("   union ");
            comando.AppendLine("select evento ");
            comando.AppendLine("from eventosvirtuais ");
            comando.AppendLine("where competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("and coalesce(rubrica,'') <> '' ");
            comando.AppendLine("order by evento;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// inCodigoEventoGD is spliced unquoted, so it must be numeric text. The function result is
        /// returned as text, or null when no row comes back.
        /// </summary>
        public string BuscarCodigoRubrica(string inIdEmpregador, string inCodigoEventoGD)
        {
            #region Buscar Código Rubrica

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select fn_esocialcodigorubrica('" + inIdEmpregador + "', " + inCodigoEventoGD + ");");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();
            #endregion
        }

        /// <summary>
        /// Same call shape as BuscarCodigoRubrica, using fn_esocialtabelarubrica.
        /// </summary>
        public string BuscarTabelaRubrica(string inIdEmpregador, string inCodigoEventoGD)
        {
            #region Buscar Tabela Rubrica

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select fn_esocialtabelarubrica('" + inIdEmpregador + "', " + inCodigoEventoGD + ");");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();
            #endregion
        }

        #endregion

        #region LOTAÇÕES

        /// <summary>
        /// Tomador departments that are neither obra nor obraadm and whose cnpj differs from the
        /// company's for the current exercise. coalesce with one argument returns it unchanged, so
        /// a null department cnpj makes the comparison null and the department is not listed.
        /// </summary>
        public List<SelectStatementResultRow> BuscarCodigosDepartamentos(string inCodigoEmpresa)
        {
            #region BUSCAR CÓDIGOS LOTAÇÕES

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select departamento ");
            comando.AppendLine("from departamentos ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and datainicial is not null ");
            comando.AppendLine("and coalesce(tomador,0) = -1 ");
            comando.AppendLine("and coalesce(obraadm,0) = 0 ");
            comando.AppendLine("and coalesce(obra,0) = 0 ");
            comando.AppendLine("and (select cnpj <> coalesce(departamentos.cnpj) from empresas where empresa = departamentos.empresa and exercicio = " + Parametro.Exercicio + ") ");
            comando.AppendLine("order by departamento;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();
            #endregion
        }

        /// <summary>
        /// Builds the lotação codes the employer uses or has already sent, as one text column, from
        /// four parts: a code per company FPAS and third-party sum, one per qualifying tomador
        /// department, a fixed code when foreign-pension flags are set, and codes sent successfully
        /// before. The parts combine left to right, so the final union drops duplicates from the
        /// whole result. inEmpresas is a ready list of SQL literals.
        /// </summary>
        public List<SelectStatementResultRow> BuscarCodigosLotacoes(string inEmpresas, string inIdEmpregador)
        {
            #region BUSCAR CÓDIGOS LOTAÇÕES

            StringBuilder comando = new StringBuilder();

            // Layout: 'LOT_', then '21' when idempregador is longer than 8 characters or '01'
            // otherwise, then '_' idempregador '_' fpas '_', then terceiro plus the sum of process
            // terceiros, left-padded to four digits. Example: id '12345678', fpas 999 and terceiro
            // 12 with no processes give 'LOT_01_12345678_999_0012'.
            comando.AppendLine("  select 'LOT_' || case when length(e.idempregador) > 8 then '21' else '01' end || '_' || e.idempregador || '_' || ec.fpas || '_' || lpad((ec.terceiro::int + coalesce((SELECT sum(terceiro::int) FROM empresasprocessosterceiros WHERE empresa = e.empresa AND competencia = ec.competencia), 0))::varchar, 4, '0') as codLotacao ");
            comando.AppendLine("    from empresas e ");
            comando.AppendLine("    join empresacompetencias ec ");
            comando.AppendLine("      on ec.empresa = e.empresa ");
            comando.AppendLine("     and ec.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("   where e.empresa = any(array[" + inEmpresas + "]) ");
            comando.AppendLine("     and e.exercicio = " + Parametro.Exercicio + " ");
            comando.AppendLine("group by e.idempregador, ");
            comando.AppendLine("         ec.fpas, ");
            comando.AppendLine("         lpad((ec.terceiro::int + coalesce((SELECT sum(terceiro::int) FROM empresasprocessosterceiros WHERE empresa = e.empresa AND competencia = ec.competencia), 0))::varchar, 4, '0') ");
            comando.AppendLine("   union all ");
            // Departments use their own tipolotacao. For '02' the identifier is cno, falling back
            // to cei; otherwise it is inscricaocontratante. The FPAS and terceiro suffix come from
            // the company, as in the first part.
            comando.AppendLine("  select 'LOT_' || d.tipolotacao || '_' || case when d.tipolotacao = '02' then coalesce(d.cno, d.cei) else d.inscricaocontratante end || '_' || ec.fpas || '_' || lpad((ec.terceiro::int + coalesce((SELECT sum(terceiro::int) FROM empresasprocessosterceiros WHERE empresa = e.empresa AND competencia = ec.competencia), 0))::varchar, 4, '0') as codLotacao ");
            comando.AppendLine("    from empresas e ");
            comando.AppendLine("    join empresacompetencias ec ");
            comando.AppendLine("      on ec.empresa = e.empresa ");
            comando.AppendLine("     and ec.competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("    join departamentos d ");
            comando.AppendLine("      on d.empresa = e.empresa ");
            comando.AppendLine("     and coalesce(d.tomador,0) = -1 ");
            comando.AppendLine("     and coalesce(d.obra,0) = 0 ");
            comando.AppendLine("     and coalesce(d.cnpj,'') <> e.cnpj ");
            comando.AppendLine("     and d.datainicial is not null ");
            comando.AppendLine("     and coalesce(d.tipolotacao, '') <> '' ");
            comando.AppendLine("   where e.empresa = any(array[" + inEmpresas + "]) ");
            comando.AppendLine("     and e.exercicio = " + Parametro.Exercicio + " ");
            comando.AppendLine("group by e.idempregador, ");
            comando.AppendLine("         d.tipolotacao, ");
            comando.AppendLine("         d.cno, ");
            comando.AppendLine("         d.cei, ");
            comando.AppendLine("         d.inscricaocontratante, ");
            comando.AppendLine("         ec.fpas, ");
            comando.AppendLine("         lpad((ec.terceiro::int + coalesce((SELECT sum(terceiro::int) FROM empresasprocessosterceiros WHERE empresa = e.empresa AND competencia = ec.competencia), 0))::varchar, 4, '0') ");
            comando.AppendLine("   union all ");
            // 'LOT_91_' + idempregador + '_590_0000' is added once per employer when a company has
            // a worker flagged estrangeiroprevidpaisorigem in the competence, or such a flagged
            // RPA contributor since inicioesocial.
            comando.AppendLine("  select 'LOT_91_' || e.idempregador || '_590_0000' as codLotacao ");
            comando.AppendLine("    from empresas e ");
            comando.AppendLine("   where e.empresa = any(array[" + inEmpresas + "]) ");
            comando.AppendLine("     and e.exercicio = " + Parametro.Exercicio + " ");
            comando.AppendLine("     and(exists(select 1 ");
            comando.AppendLine("                  from funcionarioscompetencias ");
            comando.AppendLine("                 where empresa = e.empresa ");
            comando.AppendLine("                   and competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("                   and coalesce(estrangeiroprevidpaisorigem,0) = -1) ");
            comando.AppendLine("      or exists(select 1 ");
            comando.AppendLine("                  from rpainssrecolher rr ");
            comando.AppendLine("                  join rpacontribuintes rc ");
            comando.AppendLine("                    on rc.inscricaoinss = rr.inscricaoinss ");
            comando.AppendLine("                 where rr.empresa = e.empresa ");
            comando.AppendLine("                   and rr.competeinverte >= gd_invertecompetencia(e.inicioesocial) ");
            comando.AppendLine("                   and coalesce(rc.estrangeiroprevidpaisorigem,0) = -1)) ");
            comando.AppendLine("group by e.idempregador ");
            comando.AppendLine("   union ");
            // A previously sent code counts when its latest status-3 send has operacao other than
            // 3, no fimValid in its XML, and a code starting with LOT_. In LIKE the underscore
            // matches any single character.
            comando.AppendLine("  select a.codigolotacao ");
            comando.AppendLine("    from esocialevttablotacao a ");
            comando.AppendLine("   where a.idempregador = '" + inIdEmpregador + "' ");
            comando.AppendLine("     and a.status = 3 ");
            comando.AppendLine("     and a.operacao <> 3 ");
            comando.AppendLine("     and a.evento_envio not like '%fimValid%' ");
            comando.AppendLine("     and a.codigolotacao like 'LOT_%' ");
            comando.AppendLine("     and a.dataenvio = (select max(dataenvio) ");
            comando.AppendLine("                          from esocialevttablotacao ");
            comando.AppendLine("                         where idempregador = a.idempregador ");
            comando.AppendLine("                           and codigolotacao = a.codigolotacao ");
            comando.AppendLine("                           and coalesce(status,0) = 3) ");
            comando.AppendLine("group by a.codigolotacao;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();
            #endregion
        }

        /// <summary>
        /// Passes the employer, the lotação code and the competence to
        /// fn_esocialidentificarlotacaoformatada and returns its text, or null when nothing comes
        /// back.
        /// </summary>
        public string BuscarIdentificacaoLotacao(string inIdEmpregador, string inCodigoLotacao)
        {
            #region BUSCAR CÓDIGO LOTAÇÂO

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select fn_esocialidentificarlotacaoformatada('" + inIdEmpregador + "', '" + inCodigoLotacao + "', '" + Parametro.Competencia + "');");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null || dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }
        #endregion

        #region PROCESSOS

        /// <summary>
        /// Process numbers of the employer for one tpprocesso, which is spliced unquoted, limited
        /// to indmatprocesso 1 or 7.
        /// </summary>
        public List<SelectStatementResultRow> BuscarNumerosProcessos(string inIdEmpregador, string inTipoProcesso)
        {
            #region Buscar Códigos Processos

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select nrprocesso ");
            comando.AppendLine("from processosesocial ");
            comando.AppendLine("where idempregador = '" + inIdEmpregador + "' ");
            comando.AppendLine("and tpprocesso = " + inTipoProcesso + " ");
            comando.AppendLine("and indmatprocesso in (1,7)");
            comando.AppendLine("order by nrprocesso;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        #endregion

        #region NÃO PERIÓDICOS

        /// <summary>
        /// Returns one 'YYYY-MM' row per month from 2018-05 through the current month, plus a null
        /// row. PostgreSQL puts nulls first in descending order, so the null row comes first, then
        /// the newest month.
        /// </summary>
        public List<SelectStatementResultRow> BuscarCompetencias()
        {
            #region BUSCAR COMPETENCIAS


            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select to_char(generate_series('2018-05-01'::date, current_date, '1 month'), 'YYYY-MM') as competencia ");
            comando.AppendLine("   union all ");
            comando.AppendLine("select null as competencia ");
            comando.AppendLine("order by competencia desc;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Absence start dates of one worker that are on or after the date from
        /// fn_esocialretornacronograma(empresa, 2), or whose last day (dataretorno minus one day)
        /// is. An absence with no return date is kept only by its start date.
        /// </summary>
        public List<SelectStatementResultRow> BuscarDatasAfastamentos(string inCodigoEmpresa, string inCodigoFuncionario)
        {
            #region Buscar Data Afastamentos


            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select dataafastamento ");
            comando.AppendLine("from funcionariosafastamentos ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and (dataafastamento >= fn_esocialretornacronograma(empresa,2) or dataretorno - interval '1 day' >= fn_esocialretornacronograma(empresa,2)) ");
            comando.AppendLine("order by dataafastamento;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Vacation start dates whose start or end is on or after the same schedule date.
        /// </summary>
        public List<SelectStatementResultRow> BuscarDatasFerias(string inCodigoEmpresa, string inCodigoFuncionario)
        {
            #region Buscar Data Ininico Ferias

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select inicioferias ");
            comando.AppendLine("from ferias ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and (inicioferias >= fn_esocialretornacronograma(empresa,2) or fimferias >= fn_esocialretornacronograma(empresa,2)) ");
            comando.AppendLine("order by inicioferias;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Returns the eSocial reason code for an absence starting on the given date, or the fixed
        /// code '15' when a vacation starts that day. union removes duplicates and sets no order,
        /// so when both exist which one comes first is not fixed. Returns null when neither exists.
        /// </summary>
        public string BuscarMotivoAfastamento(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAfastamento)
        {
            #region Buscar Motivo Afastamento

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select codigoesocial ");
            comando.AppendLine("from funcionariosafastamentos ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and dataafastamento = '" + inDataAfastamento + "' ");
            comando.AppendLine("   union ");
            comando.AppendLine("select '15' ");
            comando.AppendLine("from ferias ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and inicioferias = '" + inDataAfastamento + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }

        /// <summary>
        /// True when the absence starting that day has a return date, or when a vacation starts
        /// that day; a vacation row is enough on its own.
        /// </summary>
        public bool AfastamentoPossuiFim(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAfastamento)
        {
            #region AfastamentoPossuiFim

            bool result = false;

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select ");
            comando.AppendLine("  exists(select 1 from funcionariosafastamentos where empresa = '" + inCodigoEmpresa + "' and funcionario = '" + inCodigoFuncionario + "' and dataafastamento = '" + inDataAfastamento + "' and dataretorno is not null) ");
            comando.AppendLine("      or ");
            comando.AppendLine("  exists(select 1 from ferias where empresa = '" + inCodigoEmpresa + "' and funcionario = '" + inCodigoFuncionario + "' and inicioferias = '" + inDataAfastamento + "');");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return false;

            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;
            return false;

            #endregion
        }

        /// <summary>
        /// End date for the given start: the day before dataretorno for an absence, or fimferias
        /// for a vacation. Returns the first row as text, or null when there is none. An absence
        /// without a return date still gives a row, holding a null value.
        /// </summary>
        public string BuscarFimAfastamento(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAfastamento)
        {
            #region Buscar Fim Afastamento

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select dataretorno - interval '1 day' ");
            comando.AppendLine("from funcionariosafastamentos ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and dataafastamento = '" + inDataAfastamento + "' ");
            comando.AppendLine("   union ");
            comando.AppendLine("select fimferias ");
            comando.AppendLine("from ferias ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and inicioferias = '" + inDataAfastamento + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }

        #endregion


        #region TSVS-ADMISSOES PRELIMINARES

        /// <summary>
        /// Distinct CPFs with preliminary admissions in one company.
        /// </summary>
        public List<SelectStatementResultRow> BuscarCpfsAdmissoesPreliminares(string inCodigoEmpresa)
        {
            #region Buscar Admissões Preliminares

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select distinct(cpf) from funcionariosadmpreliminar where empresa = '" + inCodigoEmpresa + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Preliminary admission dates for one CPF in one company, in no set order.
        /// </summary>
        public List<SelectStatementResultRow> BuscarDatasAdmissoesPreliminares(string inCodigoEmpresa, string inCpfFuncionario)
        {
            #region Buscar Admissões Preliminares

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select dataadmissao from funcionariosadmpreliminar where empresa = '" + inCodigoEmpresa + "' and cpf = '" + inCpfFuncionario + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        #endregion

        #region PERÍODICOS


        /// <summary>
        /// Worker codes of one company that qualify for a given non-periodic event type. A worker
        /// needs incluiuesocial -1 or an admission on or after the date from
        /// fn_esocialretornacronograma(empresa, 2), and the case branch for inTipoEvento must hold.
        /// A type not named in the case makes it null, so no worker is returned for it.
        /// </summary>
        public List<SelectStatementResultRow> BuscarCodigosFuncionarios(string inCodigoEmpresa, string inTipoEvento)
        {
            #region BUSCAR CÓDIGOS FUNCIONÁRIOS

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("select funcionario ");
            comando.AppendLine("from funcionarios ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and (coalesce(incluiuesocial,0) = -1 ");
            comando.AppendLine("or dataadmissao >= fn_esocialretornacronograma(empresa,2)) ");
            // Each branch tests fn_esocialretornatipovinculo for the competence (1, 2, or either)
            // plus a type-specific rule: any absence or vacation for S2230, any notice for S2250,
            // category 111 for S2260, reintegracao -1 for S2298, and a dismissal in the competence
            // for S2299 and S2399.
            comando.AppendLine("and case ");
            comando.AppendLine("      when '" + inTipoEvento + "' in ('S2200','S2206') then ");
            comando.AppendLine("         fn_esocialretornatipovinculo(empresa,funcionario,'" + Parametro.Competencia + "') = 1 ");
            comando.AppendLine("      when '" + inTipoEvento + "' in ('S2205', 'S2210', 'S2220', 'S2221', 'S2240', 'S2245') then ");
            comando.AppendLine("         fn_esocialretornatipovinculo(empresa,funcionario,'" + Parametro.Competencia + "') in (1,2) ");
            comando.AppendLine("      when '" + inTipoEvento + "' in ('S2230') then ");
            comando.AppendLine("         fn_esocialretornatipovinculo(empresa,funcionario,'" + Parametro.Competencia + "') in (1,2) and ");
            comando.AppendLine("        (exists(select 1 from funcionariosafastamentos where empresa = funcionarios.empresa and funcionario = funcionarios.funcionario limit 1) or ");
            comando.AppendLine("         exists(select 1 from ferias where empresa = funcionarios.empresa and funcionario = funcionarios.funcionario limit 1)) ");
            comando.AppendLine("      when '" + inTipoEvento + "' in ('S2250') then ");
            comando.AppendLine("         fn_esocialretornatipovinculo(empresa,funcionario,'" + Parametro.Competencia + "') = 1 and ");
            comando.AppendLine("         exists(select 1 from avisosprevio where empresa = funcionarios.empresa and funcionario = funcionarios.funcionario limit 1) ");
            comando.AppendLine("      when '" + inTipoEvento + "' in ('S2260') then ");
            comando.AppendLine("         fn_esocialretornatipovinculo(empresa,funcionario,'" + Parametro.Competencia + "') = 1 and ");
            comando.AppendLine("        (select coalesce(categoriaesocial,0) = 111 from funcionarioscompetencias ");
            comando.AppendLine("         where empresa = funcionarios.empresa and funcionario = funcionarios.funcionario and competencia = '" + Parametro.Competencia + "') ");
            comando.AppendLine("      when '" + inTipoEvento + "' in ('S2298') then ");
            comando.AppendLine("         fn_esocialretornatipovinculo(empresa,funcionario,'" + Parametro.Competencia + "') = 1 and ");
            comando.AppendLine("         coalesce(reintegracao,0) = -1 ");
            comando.AppendLine("      when '" + inTipoEvento + "' in ('S2299') then ");
            comando.AppendLine("         fn_esocialretornatipovinculo(empresa,funcionario,'" + Parametro.Competencia + "') = 1 and ");
            comando.AppendLine("         datademissao is not null and ");
            comando.AppendLine("         to_char(datademissao, 'MMYYYY') = '" + Parametro.Competencia + "' ");
            comando.AppendLine("      when '" + inTipoEvento + "' in ('S2300','S2306') then ");
            comando.AppendLine("         fn_esocialretornatipovinculo(empresa,funcionario,'" + Parametro.Competencia + "') = 2 ");
            comando.AppendLine("      when '" + inTipoEvento + "' in ('S2399') then ");
            comando.AppendLine("         fn_esocialretornatipovinculo(empresa,funcionario,'" + Parametro.Competencia + "') = 2 and ");
            comando.AppendLine("         datademissao is not null and ");
            comando.AppendLine("         to_char(datademissao, 'MMYYYY') = '" + Parametro.Competencia + "' ");
            comando.AppendLine("    end ");
            comando.AppendLine("order by funcionario;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Worker codes tied to the competence in a company. Sources are payroll rows for the
        /// competence, 13th-salary rows with tipo13salario '2', RPA contributors (inscricaoinss
        /// used as the code), and workers with a status-3 remuneration or payment record for the
        /// period. union removes repeats across sources.
        /// </summary>
        public List<SelectStatementResultRow> BuscarCodigosFuncionariosFolha(string inCodigoEmpresa)
        {
            #region BUSCAR CODIGOS TRABALHVADORES FOLHA

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select f.funcionario ");
            comando.AppendLine("from funcionarios f ");
            comando.AppendLine("left join folhafuncionarios ff on ff.empresa = f.empresa and ff.funcionario = f.funcionario ");
            comando.AppendLine("left join cad13salario cs on cs.empresa = f.empresa and cs.funcionario = f.funcionario ");
            comando.AppendLine("where f.empresa = '" + inCodigoEmpresa + "' and (ff.competencia = '" + Parametro.Competencia + "' or (cs.competencia = '" + Parametro.Competencia + "' and tipo13salario = '2')) ");
            comando.AppendLine("   union ");
            comando.AppendLine("select inscricaoinss ");
            comando.AppendLine("from rpainssrecolher ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' and competencia = '" + Parametro.Competencia + "' ");
            comando.AppendLine("   union ");
            comando.AppendLine("select funcionario ");
            comando.AppendLine("from esocialevtremun ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' and coalesce(status,0) = 3 and (periodoapuracao = fn_esocialformatacompetencia('" + Parametro.Competencia + "') ");
            // For competence month 12 the annual period also counts: '122021' has left '12', so
            // periodoapuracao '2021' matches as well. In other months the case gives false.
            comando.AppendLine("or case when left('" + Parametro.Competencia + "',2) = '12' then periodoapuracao = right('" + Parametro.Competencia + "',4) else false end) ");
            comando.AppendLine("   union ");
            comando.AppendLine("select funcionario ");
            comando.AppendLine("from esocialevtpgtos ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' and coalesce(status,0) = 3 and periodoapuracao = fn_esocialformatacompetencia('" + Parametro.Competencia + "') ");
            comando.AppendLine("order by funcionario;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Name from preliminary admissions for a CPF, searched across all companies; with several
        /// rows, the first one returned.
        /// </summary>
        public string BuscarNomeFuncionarioPorCpf(string inCpfFuncionario)
        {
            #region BUSCAR NOME FUNCIONARIO POR CPF

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select nome from funcionariosadmpreliminar where cpf = '" + inCpfFuncionario + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }

        /// <summary>
        /// Name by code: employees of the company first, then RPA contributors whose inscricaoinss
        /// equals the code in the competence. The first row of the union all is returned.
        /// </summary>
        public string BuscarNomeFuncionarioPorCodigo(string inCodigoEmpresa, string inCodigoFuncionario)
        {
            #region BUSCAR NOME FUNCIONARIO POR CODIGO

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select nomecompleto from funcionarios where empresa = '" + inCodigoEmpresa + "' and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("    union all ");
            comando.AppendLine("select nome from rpacontribuintes where inscricaoinss = '" + inCodigoFuncionario + "' and competencia = '" + Parametro.Competencia + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }

        /// <summary>
        /// Dismissal date as text through ToString; null when the worker row is missing.
        /// </summary>
        public string BuscarDataDemissaoFuncionario(string inCodigoEmpresa, string inCodigoFuncionario)
        {
            #region BUSCAR DATA DEMISSAO FUNCIONARIO

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select datademissao from funcionarios where empresa = '" + inCodigoEmpresa + "' and funcionario = '" + inCodigoFuncionario + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }

        /// <summary>
        /// competenciacalculo of the main termination (complemento 0 or null); complements are left
        /// out.
        /// </summary>
        public string BuscarCompetenciaCalculoDemissao(string inCodigoEmpresa, string inCodigoFuncionario)
        {
            #region BUSCAR COMPETENCIA CALCULO DEMISSAO

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select competenciacalculo from rescisoes where empresa = '" + inCodigoEmpresa + "' and funcionario = '" + inCodigoFuncionario + "' and coalesce(complemento, 0) = 0;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }

        /// <summary>
        /// True when the worker's causademissao is '06'. False when ResultSet[1] is null or the
        /// value does not parse.
        /// </summary>
        public bool DesligamentoEhTransferencia(string inCodigoEmpresa, string inCodigoFuncionario)
        {
            #region DESLIGAMENTO EH TRANSFERENCIA

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select coalesce(causademissao, '') = '06' from funcionarios where empresa = '" + inCodigoEmpresa + "' and funcionario = '" + inCodigoFuncionario + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return false;

            bool result;
            if (bool.TryParse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString(), out result))
                return result;
            return false;

            #endregion
        }

        /// <summary>
        /// CPF by code, from employees or from RPA contributors in the competence, taking the first
        /// row.
        /// </summary>
        public string BuscarCpfFuncionario(string inCodigoEmpresa, string inCodigoFuncionario)
        {
            #region BUSCAR CPF FUNCIONARIO

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select cpf from funcionarios where empresa = '" + inCodigoEmpresa + "' and funcionario = '" + inCodigoFuncionario + "'");
            comando.AppendLine("   union all");
            comando.AppendLine("select cpf from rpacontribuintes where inscricaoinss = '" + inCodigoFuncionario + "' and competencia = '" + Parametro.Competencia + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1].Rows.Count() == 0) return null;
            return dadosComando.ResultSet[1].Rows[0].Values[0].ToString();

            #endregion
        }

        /// <summary>
        /// Distinct accident dates of the worker on or after fn_esocialretornacronograma(empresa,
        /// 4).
        /// </summary>
        public List<SelectStatementResultRow> BuscarDatasAcidente(string inCodigoEmpresa, string inCodigoFuncionario)
        {
            #region BUSCAR DATAS ACIDENTE

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select distinct(dtacidente) ");
            comando.AppendLine("from funcionarioscat ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and dtacidente >= fn_esocialretornacronograma(empresa,4) ");
            comando.AppendLine("order by dtacidente;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Distinct accident times for one worker and accident date, sorted; the date is compared
        /// as a quoted literal.
        /// </summary>
        public List<SelectStatementResultRow> BuscarHorasAcidente(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAcidente)
        {
            #region BUSCAR HORAS ACIDENTE

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select distinct(hracidente) ");
            comando.AppendLine("from funcionarioscat ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and dtacidente = '" + inDataAcidente + "' ");
            comando.AppendLine("order by hracidente;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// CAT types recorded for that worker and accident date, sorted, with repeats kept.
        /// </summary>
        public List<SelectStatementResultRow> BuscarTipoCAT(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAcidente)
        {
            #region BUSCAR TIPO CAT

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select tipocat ");
            comando.AppendLine("from funcionarioscat ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and dtacidente = '" + inDataAcidente + "' ");
            comando.AppendLine("order by tipocat;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Origin CAT receipts recorded for that worker and accident date, sorted.
        /// </summary>
        public List<SelectStatementResultRow> BuscarRecibosCATOrigem(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAcidente)
        {
            #region BUSCAR RECIBOS CAT ORIGEM

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select recibocatorigem ");
            comando.AppendLine("from funcionarioscat ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and dtacidente = '" + inDataAcidente + "' ");
            comando.AppendLine("order by recibocatorigem;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// CAT initiative values recorded for that worker and accident date, sorted.
        /// </summary>
        public List<SelectStatementResultRow> BuscarIniciativaCAT(string inCodigoEmpresa, string inCodigoFuncionario, string inDataAcidente)
        {
            #region BUSCAR INICIATIVA CAT

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select iniciativacat ");
            comando.AppendLine("from funcionarioscat ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("and dtacidente = '" + inDataAcidente + "' ");
            comando.AppendLine("order by iniciativacat;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// Toxicological exam dates of the worker, in no set order.
        /// </summary>
        public List<SelectStatementResultRow> BuscarDatasExameToxicologico(string inCodigoEmpresa, string inCodigoFuncionario)
        {
            #region BUSCAR DATAS EXAME TOXICOLOGICO

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select dtexame from funcionariosexamestoxic where empresa = '" + inCodigoEmpresa + "' and funcionario = '" + inCodigoFuncionario + "';");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        /// <summary>
        /// eSocial registrations recorded for one preliminary admission, identified by company, CPF
        /// and date, sorted.
        /// </summary>
        public List<SelectStatementResultRow> BuscarMatriculasAdmissoesPreliminares(string inCodigoEmpresa, string inCpf, string inDataAdmissao)
        {
            #region BUSCAR MATRICULAS ADMISSOES PRELIMINARES

            StringBuilder comando = new StringBuilder();
            comando.AppendLine("select matriculaesocial ");
            comando.AppendLine("from funcionariosadmpreliminar ");
            comando.AppendLine("where empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("and cpf = '" + inCpf + "' ");
            comando.AppendLine("and dataadmissao = '" + inDataAdmissao + "' ");
            comando.AppendLine("order by matriculaesocial;");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            if (dadosComando.ResultSet[1] == null) return null;
            return dadosComando.ResultSet[1].Rows.ToList();

            #endregion
        }

        #endregion

        #region CERTIFICADOS

        /// <summary>
        /// Compares the worker's current data with a status-3 send with operacao 1 or 4 in
        /// inTabela, a table name spliced as given. The result is true only when both the name and
        /// the CPF differ from the sent ones. limit 1 has no order by, so any matching send may be
        /// used. With no send found, it returns true.
        /// </summary>
        public bool BuscarFuncionarioDiferenteTransmissao(string inCodigoEmpresa, string inCodigoFuncionario, string inTabela)
        {
            #region BUSCAR FUNCIONARIO DIFERENTE TRANSMISSAO

            StringBuilder comando = new StringBuilder();

            comando.AppendLine("  select f.nomecompleto != e.nomefuncionario ");
            // The CPF is taken from the sent XML with regexp_replace. When the pattern finds no
            // cpfTrab tag, the whole XML comes back and differs from any CPF. The C# literal
            // yields the backreference \1.
            comando.AppendLine("     and f.cpf != regexp_replace(e.evento_envio, '.*<cpfTrab>(.*)</cpfTrab>.*', '\\1') ");
            comando.AppendLine("    from funcionarios f ");
            comando.AppendLine("    join " + inTabela + " e ");
            comando.AppendLine("      on e.empresa = f.empresa ");
            comando.AppendLine("     and e.funcionario = f.funcionario ");
            comando.AppendLine("     and e.status = 3 ");
            comando.AppendLine("     and e.operacao in (1, 4) ");
            comando.AppendLine("   where e.empresa = '" + inCodigoEmpresa + "' ");
            comando.AppendLine("     and e.funcionario = '" + inCodigoFuncionario + "' ");
            comando.AppendLine("   limit 1 ");

            SelectedData dadosComando = eSocialDAO.Query(comando.ToString());
            //Retorna true para não prosseguir com o envio caso não encontre informação.
            if (dadosComando.ResultSet[1].Rows.Length == 0) return true;

            // bool.Parse throws FormatException on any text other than a boolean.
            return bool.Parse(dadosComando.ResultSet[1].Rows[0].Values[0].ToString());
            #endregion
        }

        #endregion
    }
}
