/*
 * Reads and writes the PostgreSQL tables behind payroll-deducted loan imports. These cover
 * employer certificates, companies and employees that qualify for the configured month, loan
 * contracts and their per-month rows, consultation logs with their loan logs, and termination
 * records. Each method builds one SQL statement as text from its arguments and from the static
 * Parametro values (Exercicio, Competencia, CompetenciaEConsignado, Empresa, Funcionario), then
 * runs it through a new eSocialDAO. Reads return a DataTable or a list of XPO result rows, or null
 * when nothing comes back. Consultation logs and loan logs are linked by id_consulta, and
 * BuscarIdLogConsulta recovers a consultation's id from the employer, month and second-precision
 * time that GravarLogConsulta wrote.
 */
using eSocial.Model;
using eSocial.Model.EConsignado;
using eSocial.WebService;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace eSocial.DAL
{
	/// <summary>
	/// Holds no fields. Every method creates its own StringBuilder and eSocialDAO, so calls share
	/// nothing except the static Parametro values they read at call time.
	/// </summary>
	public class EConsignadoDAL
	{
		/// <summary>
		/// Converts any value to text and doubles each single quote so it can sit inside a quoted
		/// SQL literal; for example O'Neil becomes O''Neil. Convert.ToString on a null object
		/// yields an empty string rather than throwing.
		/// </summary>
		private static string Escapar(object inValor)
		{
			return Convert.ToString(inValor).Replace("'", "''");
		}

		/// <summary>
		/// Returns the stored certificate data and password for an employer, or null when no row
		/// matches.
		/// </summary>
		public DataTable BuscarCertificadosEmpregador(string inStringConexao, string inIdEmpregador)
		{
			StringBuilder sql = new StringBuilder();
			sql.Append(" select rawdata, ");
			sql.Append("        senha ");
			sql.Append("   from esocialcertificados ");
			sql.Append("  where idempregador = '" + inIdEmpregador + "' ");
			// The "u" format writes the local time as yyyy-MM-dd HH:mm:ssZ without converting it
			// to UTC, so only certificates whose validade is not yet past by the local clock
			// qualify.
			sql.Append($"    and validade >= '{DateTime.Now:u}' ");
			// Sorting by validade descending and keeping one row picks the certificate that stays
			// valid longest when several are still in date.
			sql.Append(" order by validade desc limit 1;");

			eSocialDAO dao = new eSocialDAO();
			DataTable tbRetorno = dao.Query(sql.ToString(), inStringConexao);

			// Callers get null instead of an empty table, so a null check covers the "not found"
			// case.
			if (tbRetorno.Rows == null || tbRetorno.Rows.Count == 0)
			{
				return null;
			}

			return tbRetorno;
		}

		/// <summary>
		/// Looks up the employer id and CNPJ of one company code for the current fiscal year
		/// (Parametro.Exercicio). The connection string is optional and goes last, unlike in the
		/// certificate lookup.
		/// </summary>
		public DataTable BuscarEmpresaPorCodigo(string inEmpresa, string inStringConexao = null)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("   select idempregador, ");
			sql.AppendLine("          cnpj ");
			sql.AppendLine("     from empresas ");
			sql.AppendLine("    where empresa = '" + inEmpresa + "' ");
			// Exercicio is concatenated without quotes, so the column is compared as a number.
			sql.AppendLine("      and exercicio = " + Parametro.Exercicio + "; ");

			eSocialDAO dao = new eSocialDAO();
			DataTable tbRetorno = dao.Query(sql.ToString(), inStringConexao);

			if (tbRetorno.Rows == null || tbRetorno.Rows.Count == 0) return null;
			return tbRetorno;
		}

		/// <summary>
		/// Finds the company codes that share a CNPJ and qualify for payroll in
		/// Parametro.Competencia. The same set of company filters appears in the other employer and
		/// employee queries below.
		/// </summary>
		public DataTable BuscarEmpresaPorCnpj(string inStringConexao, string inCnpj)
		{
			StringBuilder sql = new StringBuilder();
            sql.AppendLine("   select e.empresa ");
            sql.AppendLine("     from empresas e ");
            sql.AppendLine("     join empresacompetencias ec ");
            sql.AppendLine("       on e.empresa = ec.empresa ");
            // The join condition, not the WHERE clause, ties each company to its row for the
            // configured month, so companies without such a row drop out.
            sql.AppendLine("      and ec.competencia = '" + Parametro.Competencia + "' ");
			sql.AppendLine("    where e.cnpj = '" + Escapar(inCnpj) + "'");
            sql.AppendLine("      and e.exercicio = " + Parametro.Exercicio + " ");
            sql.AppendLine("      and coalesce(e.temfolha, 0) = -1 ");
            sql.AppendLine("      and coalesce(e.statusfolha, '') <> '2' ");
            sql.AppendLine("      and coalesce(e.simulacalculos, 0) = 0 ");
            // Closure and office-exit dates are rendered as YYYYMM text and compared with
            // ec.competeinverte as strings. This works because fixed-width year-first text sorts
            // like the dates, so a company closed in a later month than the competence still
            // qualifies.
            sql.AppendLine("      and (e.dataencerrareceita is null or to_char(e.dataencerrareceita, 'YYYYMM') >= ec.competeinverte) ");
            sql.AppendLine("      and (e.saidaescritorio is null or to_char(e.saidaescritorio, 'YYYYMM') >= ec.competeinverte) ");
            // Rows with fpas 868 are excluded; a missing fpas is treated as 0 and kept.
            sql.AppendLine("      and coalesce(ec.fpas, 0) <> 868;");

			eSocialDAO dao = new eSocialDAO();
			DataTable tbRetorno = dao.Query(sql.ToString(), inStringConexao);

			if (tbRetorno.Rows == null || tbRetorno.Rows.Count == 0)
			{
				return null;
			}

			return tbRetorno;
		}

		/// <summary>
		/// Returns the CPF and eSocial registration of one employee in one company, or null when
		/// none matches.
		/// </summary>
		public DataTable BuscarFuncionarioPorEmpresaFuncionario(string inEmpresa, string inFuncionario, string inStringConexao = null)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("   select cpf, ");
			sql.AppendLine("          matriculaesocial ");
			sql.AppendLine("     from funcionarios ");
			sql.AppendLine("    where empresa = '" + inEmpresa + "' ");
			sql.AppendLine("      and funcionario = '" + inFuncionario + "'; ");

			eSocialDAO dao = new eSocialDAO();
			DataTable tbRetorno = dao.Query(sql.ToString(), inStringConexao);

			if (tbRetorno.Rows == null || tbRetorno.Rows.Count == 0) return null;
			return tbRetorno;
		}

		/// <summary>
		/// Finds the company/employee pairs that match an employer id, CPF and eSocial registration
		/// and were employed in the loan competence month. Returns null when none match.
		/// </summary>
		public DataTable BuscarVinculosAtivos(string inIdEmpregador, string inCpf, string inMatricula)
		{
			StringBuilder sql = new StringBuilder();
			// Turns CompetenciaEConsignado from month-first into year-first text. For example,
			// "032025" becomes "2025" + "03" = "202503", which can be compared with to_char(...,
			// 'yyyymm') as a plain string.
			string compInvertida = Parametro.CompetenciaEConsignado.Substring(2) + Parametro.CompetenciaEConsignado.Substring(0, 2);
			sql.AppendLine("      select f.empresa, ");
			sql.AppendLine("             f.funcionario ");
			sql.AppendLine("        from funcionarios f ");
			sql.AppendLine("        join empresas e ");
			sql.AppendLine("          on e.empresa = f.empresa ");
            // Company filters match those in BuscarEmpresaPorCnpj, but closure and exit dates are
            // compared with the C# computed month instead of ec.competeinverte.
            sql.AppendLine("         and e.exercicio = " + Parametro.Exercicio + " ");
            sql.AppendLine("         and coalesce(e.temfolha, 0) = -1 ");
            sql.AppendLine("         and coalesce(e.statusfolha, '') <> '2' ");
            sql.AppendLine("         and coalesce(e.simulacalculos, 0) = 0 ");
            sql.AppendLine("         and (e.dataencerrareceita is null ");
            sql.AppendLine("          or to_char(e.dataencerrareceita, 'yyyymm') >= '" + compInvertida + "') ");
            sql.AppendLine("         and (e.saidaescritorio is null ");
            sql.AppendLine("          or to_char(e.saidaescritorio, 'yyyymm') >= '" + compInvertida + "') ");
            sql.AppendLine("        join empresacompetencias ec ");
            sql.AppendLine("          on ec.empresa = f.empresa ");
			sql.AppendLine("         and ec.competencia = '" + Parametro.Competencia + "' ");
            sql.AppendLine("         and coalesce(ec.fpas, 0) <> 868 ");
            sql.AppendLine("       where e.idempregador = '" + Escapar(inIdEmpregador) + "' ");
			sql.AppendLine("         and f.cpf = '" + Escapar(inCpf) + "' ");
			sql.AppendLine("         and f.matriculaesocial = '" + Escapar(inMatricula) + "' ");
			// An employee counts as linked in the month when admitted on or before it, not
			// transferred after it, and not dismissed before it. A dismissal within the month
			// itself still qualifies because the comparison is >=.
			sql.AppendLine("         and to_char(f.dataadmissao, 'yyyymm') <= '" + compInvertida + "' ");
            sql.AppendLine("         and (f.datatransferencia is null ");
            sql.AppendLine("          or to_char(f.datatransferencia, 'yyyymm') <= '" + compInvertida + "') ");
            sql.AppendLine("         and (f.datademissao is null ");
            sql.AppendLine("          or to_char(f.datademissao, 'yyyymm') >= '" + compInvertida + "'); ");

			eSocialDAO dao = new eSocialDAO();
			// The cast binds the call to the Query overload whose second parameter is a string,
			// passing no connection string.
			DataTable tbRetorno = dao.Query(sql.ToString(), (string)null);

			if (tbRetorno.Rows == null || tbRetorno.Rows.Count == 0)
			{
				return null;
			}

			return tbRetorno;
		}

		/// <summary>
		/// Lists the other company/employee records of the same CPF that already have a loan row
		/// for CompetenciaEConsignado, leaving out the pairs given by the caller. Returns null when
		/// there are none.
		/// </summary>
		public DataTable BuscarFuncionarioEmprestimosMesmaCompetencia(string inCpf, string inCodigosEmpresaFuncionario)
		{
			StringBuilder sql = new StringBuilder();
			string compInvertida = Parametro.CompetenciaEConsignado.Substring(2) + Parametro.CompetenciaEConsignado.Substring(0, 2);
			sql.AppendLine("   select f.empresa, ");
			sql.AppendLine("          f.funcionario ");
			sql.AppendLine("     from funcionarios f ");
            sql.AppendLine("     join empresas e ");
            sql.AppendLine("       on e.empresa = f.empresa ");
            sql.AppendLine("      and e.exercicio = " + Parametro.Exercicio + " ");
            sql.AppendLine("      and coalesce(e.temfolha, 0) = -1 ");
			sql.AppendLine("      and coalesce(e.statusfolha, '') <> '2' ");
			sql.AppendLine("      and coalesce(e.simulacalculos, 0) = 0 ");
			sql.AppendLine("      and (e.dataencerrareceita is null ");
			sql.AppendLine("       or to_char(e.dataencerrareceita, 'yyyymm') >= '" + compInvertida + "') ");
			sql.AppendLine("      and (e.saidaescritorio is null ");
			sql.AppendLine("       or to_char(e.saidaescritorio, 'yyyymm') >= '" + compInvertida + "') ");
			sql.AppendLine("     join empresacompetencias ec ");
			sql.AppendLine("       on ec.empresa = f.empresa ");
			sql.AppendLine("      and ec.competencia = '" + Parametro.Competencia + "' ");
			sql.AppendLine("      and coalesce(ec.fpas, 0) <> 868 ");
			// The inner join on funcionarioseconsignadocompetencias keeps only employees that
			// already hold at least one loan row for the loan month.
			sql.AppendLine("     join funcionarioseconsignadocompetencias fec ");
			sql.AppendLine("       on fec.empresa = f.empresa ");
			sql.AppendLine("      and fec.funcionario = f.funcionario ");
			sql.AppendLine("      and fec.competencia = '" + Parametro.CompetenciaEConsignado + "' ");
			// inCodigosEmpresaFuncionario is inserted verbatim. It must be a non-empty
			// comma-separated list of quoted literals of company code followed by employee code,
			// such as 'A1','B2', because PostgreSQL rejects an empty IN list.
			sql.AppendLine("    where f.empresa || f.funcionario not in (" + inCodigosEmpresaFuncionario + ") ");
			sql.AppendLine("      and f.cpf = '" + Escapar(inCpf) + "' ");
			// Only admission is checked here. Transfer and dismissal dates are not filtered,
			// unlike in BuscarVinculosAtivos.
			sql.AppendLine("      and to_char(f.dataadmissao, 'yyyymm') <= '" + compInvertida + "'; ");

			eSocialDAO dao = new eSocialDAO();
			DataTable tbRetorno = dao.Query(sql.ToString(), (string)null);

			if (tbRetorno.Rows == null || tbRetorno.Rows.Count == 0)
			{
				return null;
			}

			return tbRetorno;
		}

		/// <summary>
		/// Checks whether a base contract row exists for the company, employee, financial
		/// institution and contract; returns the contract column or null.
		/// </summary>
		public DataTable BuscarEmprestimoBasePorId(string inStringConexao, string inEmpresa, string inFuncionario, string inBanco, string inContrato)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("   select contrato ");
			sql.AppendLine("     from funcionarioseconsignado ");
			sql.AppendLine("    where empresa = '" + Escapar(inEmpresa) + "' ");
			sql.AppendLine("      and funcionario = '" + Escapar(inFuncionario) + "' ");
			sql.AppendLine("      and instituicaofinanceira = '" + Escapar(inBanco) + "' ");
			sql.AppendLine("      and contrato = '" + Escapar(inContrato) + "'; ");

			eSocialDAO dao = new eSocialDAO();
			DataTable tbRetorno = dao.Query(sql.ToString(), inStringConexao);

			if (tbRetorno.Rows == null || tbRetorno.Rows.Count == 0)
			{
				return null;
			}

			return tbRetorno;
		}

		/// <summary>
		/// Inserts the base contract row, with situacaocontrato fixed at 1, incuser 'importado' and
		/// the current local time as incdata.
		/// </summary>
		public void IncluirEmprestimoBase(string inStringConexao, string inEmpresa, string inFuncionario, string inBanco, string inContrato, string inCompetenciaInicio)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("  insert into funcionarioseconsignado ");
			sql.AppendLine("         (empresa, funcionario, contrato, competenciainiciodesconto, instituicaofinanceira, situacaocontrato, incuser, incdata)");
			sql.AppendLine($" values ('{inEmpresa}', '{inFuncionario}', '{Escapar(inContrato)}', '{Escapar(inCompetenciaInicio)}', '{Escapar(inBanco)}', 1, 'importado', '{DateTime.Now:yyyy-MM-dd HH:mm:ss}');");

			eSocialDAO dao = new eSocialDAO();
			dao.NonQuery(sql.ToString(), inStringConexao, null, null);
		}

		/// <summary>
		/// Checks for the month-level row of a contract in CompetenciaEConsignado. It uses the same
		/// key that AtualizarEmprestimoCompetencia updates, so a row found here is the one an
		/// update would change.
		/// </summary>
		public DataTable BuscarEmprestimoCompetenciaPorId(string inStringConexao, string inEmpresa, string inFuncionario, string inBanco, string inContrato)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("   select contrato ");
			sql.AppendLine("     from funcionarioseconsignadocompetencias ");
			sql.AppendLine("    where empresa = '" + inEmpresa + "' ");
			sql.AppendLine("      and funcionario = '" + inFuncionario + "' ");
			sql.AppendLine("      and instituicaofinanceira = '" + Escapar(inBanco) + "' ");
			sql.AppendLine("      and contrato = '" + Escapar(inContrato) + "' ");
			// The month is compared in its month-first form, the same text
			// IncluirEmprestimoCompetencia writes into competencia.
			sql.AppendLine("      and competencia = '" + Parametro.CompetenciaEConsignado + "'; ");

			eSocialDAO dao = new eSocialDAO();
			DataTable tbRetorno = dao.Query(sql.ToString(), inStringConexao);

			if (tbRetorno.Rows == null || tbRetorno.Rows.Count == 0)
			{
				return null;
			}

			return tbRetorno;
		}

		/// <summary>
		/// Inserts one month-level loan row built from the imported loan model, tagged with the
		/// caller's sequence number.
		/// </summary>
		public void IncluirEmprestimoCompetencia(string inStringConexao, string inEmpresa, string inFuncionario, int inSequencial, Model.EConsignado.EConsignado inEmprestimo)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("  insert into funcionarioseconsignadocompetencias ");
			sql.AppendLine("        (empresa, funcionario, instituicaofinanceira, contrato, competencia, competeinverte, valorparcela, ");
			sql.AppendLine("         incuser, incdata, datainiciocontrato, datafimcontrato, competenciainiciodesconto, ");
			sql.AppendLine("         competenciafimdesconto, totalparcelas, valoremprestimo, valorliberado, qtdpagamentos, ");
			sql.AppendLine("         qtdescrituracoes, importado, sequencial, transferencia) ");
			sql.AppendLine("  values  ");
			// Stores the loan month twice: competencia as given (for example "032025") and
			// competeinverte in year-first form ("202503").
			sql.AppendLine("      ('" + Escapar(inEmpresa) + "', '" + Escapar(inFuncionario) + "', '" + Escapar(inEmprestimo.ConcessoraCodigo) + "', '" + Escapar(inEmprestimo.Contrato) + "', '" + Parametro.CompetenciaEConsignado + "', '" + Parametro.CompetenciaEConsignado.Substring(2) + Parametro.CompetenciaEConsignado.Substring(0, 2) + "', '" + Escapar(inEmprestimo.ValorParcela) + "', ");
			// Contract dates are parsed with Convert.ToDateTime under the current culture and
			// written as yyyy-MM-dd. Start and end deduction months have their slashes removed, so
			// "03/2025" becomes "032025"; a null value throws before any SQL runs.
			sql.AppendLine($"       'importado', '{DateTime.Now:yyyy-MM-dd HH:mm:ss.ffffff}', '{Convert.ToDateTime(inEmprestimo.DataInicioContrato):yyyy-MM-dd}',  '{Convert.ToDateTime(inEmprestimo.DataFimContrato):yyyy-MM-dd}', '{Escapar(inEmprestimo.CompetenciaInicioDesconto.Replace("/", string.Empty))}', ");
			// A missing released amount is stored as "0" rather than left empty.
			sql.AppendLine($"       '{Escapar(inEmprestimo.CompetenciaFimDesconto.Replace("/", string.Empty))}', '{Escapar(inEmprestimo.TotalParcelas)}', '{Escapar(inEmprestimo.ValorEmprestimo)}', '{Escapar(inEmprestimo.ValorLiberado ?? "0")}', '{Escapar(inEmprestimo.QtdPagamentos)}', ");
			// importado is written as the literal -1 and transferencia as 0; the sequence number
			// goes in unquoted.
			sql.AppendLine($"       '{Escapar(inEmprestimo.QtdEscrituracoes)}', {-1}, {inSequencial}, 0);");

			eSocialDAO dao = new eSocialDAO();
			dao.NonQuery(sql.ToString(), inStringConexao, null, null);
		}

		/// <summary>
		/// Overwrites the amounts, dates, counters and sequence of an existing month-level row,
		/// stamping altuser 'importado' and the current time. Matching no row changes nothing and
		/// raises no error.
		/// </summary>
		public void AtualizarEmprestimoCompetencia(string inStringConexao, string inEmpresa, string inFuncionario, int inSequencial, Model.EConsignado.EConsignado inEmprestimo)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("  update funcionarioseconsignadocompetencias ");
			sql.AppendLine("     set valorparcela = '" + Escapar(inEmprestimo.ValorParcela) + "', ");
			sql.AppendLine("         altuser = 'importado', ");
			sql.AppendLine($"         altdata = '{DateTime.Now:yyyy-MM-dd HH:mm:ss.ffffff}', ");
			sql.AppendLine($"         datainiciocontrato = '{Convert.ToDateTime(inEmprestimo.DataInicioContrato):yyyy-MM-dd}', ");
			sql.AppendLine($"         datafimcontrato = '{Convert.ToDateTime(inEmprestimo.DataFimContrato):yyyy-MM-dd}', ");
			sql.AppendLine("         competenciainiciodesconto = '" + Escapar(inEmprestimo.CompetenciaInicioDesconto.Replace("/", string.Empty)) + "', ");
			sql.AppendLine("         competenciafimdesconto = '" + Escapar(inEmprestimo.CompetenciaFimDesconto.Replace("/", string.Empty)) + "', ");
			sql.AppendLine($"         totalparcelas = '{Escapar(inEmprestimo.TotalParcelas)}', ");
			sql.AppendLine("         valoremprestimo = '" + Escapar(inEmprestimo.ValorEmprestimo) + "', ");
			sql.AppendLine("         valorliberado = '" + Escapar(inEmprestimo.ValorLiberado ?? "0") + "', ");
			sql.AppendLine($"         qtdpagamentos = '{Escapar(inEmprestimo.QtdPagamentos)}', ");
			sql.AppendLine($"         qtdescrituracoes = '{Escapar(inEmprestimo.QtdEscrituracoes)}', ");
			sql.AppendLine($"         importado = {-1}, ");
			sql.AppendLine($"         sequencial = {inSequencial} ");
			// The row is identified by company, employee, financial institution code, contract and
			// CompetenciaEConsignado. The institution code and contract come from the loan model
			// rather than from separate arguments.
			sql.AppendLine("   where empresa = '" + Escapar(inEmpresa) + "' ");
			sql.AppendLine("     and funcionario = '" + Escapar(inFuncionario) + "' ");
			sql.AppendLine("     and instituicaofinanceira = '" + Escapar(inEmprestimo.ConcessoraCodigo) + "' ");
			sql.AppendLine("     and contrato = '" + Escapar(inEmprestimo.Contrato) + "' ");
			sql.AppendLine("     and competencia = '" + Parametro.CompetenciaEConsignado + "'; ");

			eSocialDAO dao = new eSocialDAO();
			dao.NonQuery(sql.ToString(), inStringConexao, null, null);
		}

		/// <summary>
		/// Lists one row per employer qualifying in Parametro.Competencia. Each row carries its
		/// person type, the latest consultation result for CompetenciaEConsignado and an array of
		/// its qualifying establishments.
		/// </summary>
		public List<DevExpress.Xpo.DB.SelectStatementResultRow> BuscarEmpregadoresEConsignado()
		{
			StringBuilder sql = new StringBuilder();
            // DISTINCT ON the id cast to bigint keeps one row per employer and orders ids
            // numerically, so "9" sorts before "10". The ORDER BY at the end must start with the
            // same expression for DISTINCT ON to be accepted.
            sql.AppendLine("    select distinct on (emp.idempregador::bigint) emp.idempregador, ");
			// Person types starting with J map to 1, and every other value, null included, maps to
			// 2.
			sql.AppendLine("          (case when emp.tipopessoa like 'J%' then 1 else 2 end) as tipopessoa, ");
			// Employers with no log for the month get the text 'SC - Empregador não consultado'
			// instead of null.
			sql.AppendLine("           coalesce(el.resultado, 'SC - Empregador não consultado') as resultado, ");
			// Builds a two-dimensional text array with one inner array per establishment: code,
			// company name, CNPJ or CAEPF depending on person type, matriz flag, and a SIM/NÃO
			// marker.
			sql.AppendLine("           array(select array [ ");
			sql.AppendLine("                       e.empresa, ");
			sql.AppendLine("                       e.razaosocial, ");
			sql.AppendLine("                       case when e.tipopessoa like 'J%' then e.cnpj else e.caepf end, ");
			sql.AppendLine("                       e.matriz,");
			// The marker is derived from the employer-level result, so every establishment of an
			// employer shows the same value. Results other than the two listed give null.
			sql.AppendLine("                       case el.resultado ");
			sql.AppendLine("                            when 'LF - Consulta não encontrou registros' then 'NÃO' ");
			sql.AppendLine("                            when 'OK - Empréstimos encontrados' then 'SIM' ");
			sql.AppendLine("                         end] ");
			sql.AppendLine("                  from empresas e ");
			sql.AppendLine("                  join empresacompetencias ec ");
			sql.AppendLine("                    on e.empresa = ec.empresa ");
			sql.AppendLine("                   and ec.competencia = '" + Parametro.Competencia + "' ");
			sql.AppendLine("                 where e.idempregador = emp.idempregador ");
			sql.AppendLine("                   and e.exercicio = " + Parametro.Exercicio + " ");
			sql.AppendLine("                   and coalesce(e.temfolha, 0) = -1 ");
			sql.AppendLine("                   and coalesce(e.statusfolha, '') <> '2' ");
			sql.AppendLine("                   and coalesce(e.simulacalculos, 0) = 0 ");
			sql.AppendLine("                   and(e.dataencerrareceita is null ");
			sql.AppendLine("                    or to_char(e.dataencerrareceita, 'YYYYMM') >= ec.competeinverte) ");
			sql.AppendLine("                   and (e.saidaescritorio is null ");
			sql.AppendLine("                    or to_char(e.saidaescritorio, 'YYYYMM') >= ec.competeinverte) ");
			sql.AppendLine("                   and coalesce(ec.fpas, 0) <> 868) as estabelecimentos ");
			sql.AppendLine("      from empresas emp ");
			sql.AppendLine("      join empresacompetencias emc ");
			sql.AppendLine("        on emp.empresa = emc.empresa ");
			sql.AppendLine("       and emc.competencia = '" + Parametro.Competencia + "' ");
			// Keeps only the most recent log per employer for the loan month, because DISTINCT ON
			// retains the first row of each idempregador group ordered by data_consulta
			// descending.
			sql.AppendLine(" left join (select distinct on (idempregador) ");
			sql.AppendLine("                   idempregador, ");
			sql.AppendLine("                   resultado ");
			sql.AppendLine("              from econsignadologsconsultas ");
			sql.AppendLine("             where competencia = '" + Parametro.CompetenciaEConsignado + "' ");
			sql.AppendLine("           order by idempregador, data_consulta desc) as el ");
			sql.AppendLine("        on el.idempregador = emp.idempregador ");
			sql.AppendLine("     where emp.exercicio = " + Parametro.Exercicio + " ");
			// Employers whose CNPJ is null or empty are left out of the outer list, though the
			// establishment array itself does not apply this filter.
			sql.AppendLine("       and coalesce(emp.cnpj, '') <> '' ");
			sql.AppendLine("       and coalesce(emp.temfolha, 0) = -1 ");
			sql.AppendLine("       and coalesce(emp.statusfolha, '') <> '2' ");
			sql.AppendLine("       and coalesce(emp.simulacalculos, 0) = 0 ");
            sql.AppendLine("       and (emp.dataencerrareceita is null or to_char(emp.dataencerrareceita, 'YYYYMM') >= invertecompetencia('" + Parametro.CompetenciaEConsignado + "')) ");
            sql.AppendLine("       and (emp.saidaescritorio is null or to_char(emp.saidaescritorio, 'YYYYMM') >= invertecompetencia('" + Parametro.CompetenciaEConsignado + "')) ");
            sql.AppendLine("       and coalesce(emc.fpas, 0) <> 868 ");
			sql.AppendLine("  order by emp.idempregador::bigint;");

			eSocialDAO dao = new eSocialDAO();
			DevExpress.Xpo.DB.SelectedData tbRetorno = dao.Query(sql.ToString(), null, null);

			// Reads the second result set returned by the DAO and returns null only when that
			// entry is null; an empty result comes back as an empty list.
			if (tbRetorno.ResultSet[1] == null)
			{
				return null;
			}

			return tbRetorno.ResultSet[1].Rows.ToList();
		}

		/// <summary>
		/// Returns consultation logs for CompetenciaEConsignado as one JSON object per row, each
		/// with its loan logs nested as a JSON array and camelCase keys taken from the aliases.
		/// </summary>
		public List<DevExpress.Xpo.DB.SelectStatementResultRow> BuscarLogsEConsignado(bool inHistoricoCompleto)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("   select row_to_json(a) from ( ");
			sql.AppendLine("      select c.idempregador, ");
			sql.AppendLine("             em.razaosocial, ");
			sql.AppendLine("             c.competencia, ");
			sql.AppendLine("             c.data_consulta as dataConsulta, ");
			sql.AppendLine("             c.qtd_emprestimos as qtdEmprestimos, ");
			sql.AppendLine("             c.resultado, ");
			// json_agg over no rows yields null, so a consultation without loan logs has
			// logsEmprestimos null rather than an empty array.
			sql.AppendLine("            (select json_agg(row_to_json(b)) from ( ");
			sql.AppendLine("                select e.empresa, ");
			sql.AppendLine("                       e.funcionario, ");
			sql.AppendLine("                       e.nome_funcionario as nomeFuncionario, ");
			sql.AppendLine("                       e.cpf as cpf, ");
			sql.AppendLine("                       e.sequencial, ");
			sql.AppendLine("                       e.instituicao_financeira as instituicaoFinanceira, ");
			sql.AppendLine("                       e.contrato, ");
			sql.AppendLine("                       e.inicio_contrato as inicioContrato, ");
			sql.AppendLine("                       e.fim_contrato as fimContrato, ");
			sql.AppendLine("                       e.competencia_inicio as competenciaInicio, ");
			sql.AppendLine("                       e.competencia_fim as competenciaFim, ");
			sql.AppendLine("                       e.total_parcelas as totalParcelas, ");
			sql.AppendLine("                       e.valor_parcela as valorParcela, ");
			sql.AppendLine("                       e.valor_emprestimo as valorEmprestimo, ");
			sql.AppendLine("                       e.valor_liberado as valorLiberado, ");
			sql.AppendLine("                       e.qtd_pagamentos as quantidadePagamentos, ");
			sql.AppendLine("                       e.qtd_escrituracoes as quantidadeEscrituracoes, ");
			sql.AppendLine("                       e.novo_contrato as novoContrato, ");
			sql.AppendLine("                       e.dados_alterados as dadosAlterados, ");
			// temRescisao is 'Sim' when the employee has a termination in the loan month with
			// complemento 0 (null counts as 0), otherwise 'Não'.
			sql.AppendLine("                       case when coalesce(r.empresa, '') != '' then 'Sim' else 'Não' end as temRescisao, ");
			sql.AppendLine("                       case when coalesce(fr.empresa, '') != '' then 'Sim' else 'Não' end as temFerias, ");
			sql.AppendLine("                       c.data_consulta as dataConsulta ");
			sql.AppendLine("                  from econsignadologsemprestimos e ");
			sql.AppendLine("              left join rescisoes r ");
			sql.AppendLine("                     on r.empresa = e.empresa ");
			sql.AppendLine("                    and r.funcionario = e.funcionario ");
			sql.AppendLine("                    and r.competenciafolha = '" + Parametro.CompetenciaEConsignado + "' ");
			sql.AppendLine("                    and coalesce(r.complemento, 0) = 0 ");
			sql.AppendLine("              left join ferias fr ");
			sql.AppendLine("                     on fr.empresa = e.empresa ");
			sql.AppendLine("                    and fr.funcionario = e.funcionario ");
			// Vacation is matched when its payment date, formatted MMYYYY, equals
			// CompetenciaEConsignado, which relies on that value being month-first.
			sql.AppendLine("                    and to_char(fr.datapagtoferias,'MMYYYY') = '" + Parametro.CompetenciaEConsignado + "' ");
			sql.AppendLine("                 where e.id_consulta = c.id ");
			sql.AppendLine("              order by e.empresa, e.funcionario, e.sequencial ");
			sql.AppendLine("             ) b ) as logsEmprestimos ");
			sql.AppendLine("        from econsignadologsconsultas c ");
			// Takes one name per employer from its qualifying company with the lowest code. The
			// inner join then drops any consultation whose employer has no qualifying company in
			// the fiscal year.
			sql.AppendLine("        join (select distinct on (idempregador) idempregador,  razaosocialcompleta as razaosocial ");
			sql.AppendLine("                from empresas ");
			sql.AppendLine("              where exercicio = " + Parametro.Exercicio + " ");
			sql.AppendLine("                 and coalesce(temfolha, 0) = -1 ");
			sql.AppendLine("                 and coalesce(statusfolha, '') <> '2' ");
			sql.AppendLine("                 and coalesce(simulacalculos, 0) = 0 ");
			sql.AppendLine("                 and (dataencerrareceita is null or to_char(dataencerrareceita, 'YYYYMM') >= invertecompetencia('" + Parametro.CompetenciaEConsignado + "')) ");
			sql.AppendLine("                 and (saidaescritorio is null or to_char(saidaescritorio, 'YYYYMM') >= invertecompetencia('" + Parametro.CompetenciaEConsignado + "')) ");
			sql.AppendLine("            order by idempregador, empresa) em ");
			sql.AppendLine("          on em.idempregador = c.idempregador ");
			sql.AppendLine("       where c.competencia = '" + Parametro.CompetenciaEConsignado + "' ");
			// With inHistoricoCompleto false, only the consultation with the highest id per
			// employer and month is kept. With true, every consultation of the month is returned.
			if (!inHistoricoCompleto)
			{
				sql.AppendLine("         and c.id = (select max(id)  ");
				sql.AppendLine("                       from econsignadologsconsultas ");
				sql.AppendLine("                      where idempregador = c.idempregador ");
				sql.AppendLine("                        and competencia = c.competencia) ");
			}
			sql.AppendLine("    order by c.data_consulta desc ");
			sql.AppendLine("   ) a; ");

			eSocialDAO dao = new eSocialDAO();
			DevExpress.Xpo.DB.SelectedData tbRetorno = dao.Query(sql.ToString(), null, null);

			if (tbRetorno.ResultSet[1] == null)
			{
				return null;
			}

			return tbRetorno.ResultSet[1].Rows.ToList();
		}

		/// <summary>
		/// Inserts a consultation log row. The row's id is not returned here and must be looked up
		/// afterwards through BuscarIdLogConsulta.
		/// </summary>
		public void GravarLogConsulta(LogConsulta inLogConsulta)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("  insert into econsignadologsconsultas ");
			sql.AppendLine("        (idempregador, data_consulta, competencia, qtd_emprestimos, resultado) ");
			sql.AppendLine("  values  ");
			// The consultation time is written to the second, and the same format is used when
			// searching for it later.
			sql.AppendLine($"       ('{Escapar(inLogConsulta.IdEmpregador)}','{inLogConsulta.DataConsulta:yyyy-MM-dd HH:mm:ss}','{Escapar(inLogConsulta.Competencia)}', {inLogConsulta.QtdEmprestimos}, '{Escapar(inLogConsulta.Resultado)}');");

			eSocialDAO dao = new eSocialDAO();
			dao.NonQuery(sql.ToString());
		}

		/// <summary>
		/// Rewrites every column of the log row whose id is inLogConsulta.Id.
		/// </summary>
		public void AtualizarLogConsulta(LogConsulta inLogConsulta)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("  update econsignadologsconsultas ");
			sql.AppendLine("     set idempregador = '" + Escapar(inLogConsulta.IdEmpregador) + "', ");
			sql.AppendLine($"         data_consulta = '{inLogConsulta.DataConsulta:yyyy-MM-dd HH:mm:ss}', ");
			sql.AppendLine("         competencia = '" + Escapar(inLogConsulta.Competencia) + "', ");
			sql.AppendLine($"         qtd_emprestimos = {inLogConsulta.QtdEmprestimos}, ");
			sql.AppendLine("         resultado = '" + Escapar(inLogConsulta.Resultado) + "' ");
			sql.AppendLine($"   where id = {inLogConsulta.Id}; ");

			eSocialDAO dao = new eSocialDAO();
			dao.NonQuery(sql.ToString());
		}

		/// <summary>
		/// Finds consultation ids by employer, month and exact time to the second. Two logs written
		/// within the same second for one employer and month would both be returned.
		/// </summary>
		public List<DevExpress.Xpo.DB.SelectStatementResultRow> BuscarIdLogConsulta(string inIdEmpregador, string inCompetencia, DateTime inDataConsulta)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("   select id ");
			sql.AppendLine("     from econsignadologsconsultas ");
			sql.AppendLine("    where idempregador = '" + inIdEmpregador + "' ");
			sql.AppendLine("      and competencia = '" + inCompetencia + "' ");
			// inDataConsulta must carry the same value passed to GravarLogConsulta, because any
			// difference at second level finds nothing.
			sql.AppendLine($"      and data_consulta = '{inDataConsulta:yyyy-MM-dd HH:mm:ss}'; ");

			eSocialDAO dao = new eSocialDAO();
			DevExpress.Xpo.DB.SelectedData tbRetorno = dao.Query(sql.ToString(), null, null);

			if (tbRetorno.ResultSet[1] == null)
			{
				return null;
			}

			return tbRetorno.ResultSet[1].Rows.ToList();
		}

		/// <summary>
		/// Returns, as a single JSON row, the newest loan log for a company, employee and contract
		/// across all consultations and months, or null when none exists.
		/// </summary>
		public List<DevExpress.Xpo.DB.SelectStatementResultRow> BuscarUltimoLogEmprestimo(string inEmpresa, string inFuncionario, string inContrato)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("    SELECT row_to_json(a) FROM ( ");
			sql.AppendLine("       SELECT e.empresa, ");
			sql.AppendLine("              e.funcionario, ");
			sql.AppendLine("              e.nome_funcionario as nomeFuncionario, ");
			sql.AppendLine("              e.cpf as cpf, ");
			sql.AppendLine("              e.contrato, ");
			sql.AppendLine("              e.inicio_contrato as inicioContrato, ");
			sql.AppendLine("              e.fim_contrato as fimContrato, ");
			sql.AppendLine("              e.competencia_inicio as competenciaInicio, ");
			sql.AppendLine("              e.competencia_fim as competenciaFim, ");
			sql.AppendLine("              e.total_parcelas as totalParcelas, ");
			sql.AppendLine("              e.valor_parcela as valorParcela, ");
			sql.AppendLine("              e.valor_emprestimo as valorEmprestimo, ");
			sql.AppendLine("              e.valor_liberado as valorLiberado, ");
			sql.AppendLine("              e.qtd_pagamentos as quantidadePagamentos, ");
			sql.AppendLine("              e.qtd_escrituracoes as quantidadeEscrituracoes ");
			sql.AppendLine("      FROM econsignadologsemprestimos e ");
			sql.AppendLine("      JOIN econsignadologsconsultas c ");
			sql.AppendLine("        ON c.id = e.id_consulta ");
			sql.AppendLine("     WHERE empresa = '" + inEmpresa + "' ");
			sql.AppendLine("       AND funcionario = '" + inFuncionario + "' ");
			sql.AppendLine("       AND contrato = '" + Escapar(inContrato) + "' ");
			// Ordering by the parent consultation's time and keeping one row makes the result the
			// latest logged state of the contract.
			sql.AppendLine("  ORDER BY c.data_consulta DESC ");
			sql.AppendLine("     LIMIT 1) a ");

			eSocialDAO dao = new eSocialDAO();
			DevExpress.Xpo.DB.SelectedData tbRetorno = dao.Query(sql.ToString(), null, null);

			// This method also treats an empty result set as null, unlike the other XPO-based
			// reads in this class.
			if (tbRetorno.ResultSet[1] == null || tbRetorno.ResultSet[1].Rows.Length == 0)
			{
				return null;
			}

			return tbRetorno.ResultSet[1].Rows.ToList();
		}

		/// <summary>
		/// Inserts one loan log line under the consultation given by IdConsulta.
		/// BuscarLogsEConsignado later nests it under that consultation through id_consulta.
		/// </summary>
		public void GravarLogEmprestimo(LogEmprestimo inLogEmprestimo)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("  insert into econsignadologsemprestimos ");
			sql.AppendLine("        (id_consulta, empresa, funcionario, nome_funcionario, cpf, ");
			sql.AppendLine("         sequencial, instituicao_financeira, contrato, inicio_contrato, ");
			sql.AppendLine("         fim_contrato, competencia_inicio, competencia_fim, total_parcelas, ");
			sql.AppendLine("         valor_parcela, valor_emprestimo, valor_liberado, qtd_pagamentos, ");
			sql.AppendLine("         qtd_escrituracoes, novo_contrato, dados_alterados) ");
			sql.AppendLine("  values  ");
			// IdConsulta and Sequencial are inserted unquoted, so they must format as numbers.
			sql.AppendLine($"       ({inLogEmprestimo.IdConsulta}, '{Escapar(inLogEmprestimo.Empresa)}', '{Escapar(inLogEmprestimo.Funcionario)}', '{Escapar(inLogEmprestimo.NomeFuncionario)}', '{Escapar(inLogEmprestimo.Cpf)}', ");
			// Contract start and end are formatted as yyyy-MM-dd here, while competence start and
			// end are stored as given.
			sql.AppendLine($"        {inLogEmprestimo.Sequencial}, '{Escapar(inLogEmprestimo.InstituicaoFinanceira)}', '{Escapar(inLogEmprestimo.Contrato)}', '{inLogEmprestimo.InicioContrato:yyyy-MM-dd}', ");
			sql.AppendLine($"        '{inLogEmprestimo.FimContrato:yyyy-MM-dd}', '{Escapar(inLogEmprestimo.CompetenciaInicio)}','{Escapar(inLogEmprestimo.CompetenciaFim)}', '{Escapar(inLogEmprestimo.TotalParcelas)}', ");
			sql.AppendLine($"        '{Escapar(inLogEmprestimo.ValorParcela)}', '{Escapar(inLogEmprestimo.ValorEmprestimo)}','{Escapar(inLogEmprestimo.ValorLiberado ?? "0")}', '{Escapar(inLogEmprestimo.QuantidadePagamentos)}', ");
			// NovoContrato and DadosAlterados are written exactly as their string forms, so they
			// must render as SQL values accepted by their columns.
			sql.AppendLine($"        '{Escapar(inLogEmprestimo.QuantidadeEscrituracoes)}', {inLogEmprestimo.NovoContrato}, {inLogEmprestimo.DadosAlterados}); ");

			eSocialDAO dao = new eSocialDAO();
			dao.NonQuery(sql.ToString());
		}

		/// <summary>
		/// Records a termination consultation status for the current Parametro.Empresa and
		/// Parametro.Funcionario without loan details. It writes '0' as both financial institution
		/// and contract.
		/// </summary>
		public void IncluirEmprestimoRescisao(DateTime inDataConsulta, string inStatus, string inStringConexao = null)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("  insert into rescisoeseconsignadotemp ");
			sql.AppendLine("        (empresa, funcionario, instituicaofinanceira, contrato, data_consulta, ");
			sql.AppendLine("         status_consulta) ");
			sql.AppendLine("  values  ");
			// Company and employee come from the static Parametro values, so they must be set
			// before the call.
			sql.AppendLine($"      ('{Parametro.Empresa}', '{Parametro.Funcionario}', '0', '0', '{inDataConsulta:yyyy-MM-dd HH:mm:ss}', ");
			sql.AppendLine("       '" + Escapar(inStatus) + "');");

			eSocialDAO dao = new eSocialDAO();
			dao.NonQuery(sql.ToString(), inStringConexao, null, null);
		}

		/// <summary>
		/// Records a termination consultation status for one loan of the current Parametro
		/// employee, including outstanding balance, FGTS guarantee flag and severance percentage.
		/// </summary>
		public void IncluirEmprestimoRescisao(Emprestimo inEmprestimo, DateTime inDataConsulta, string inStatus, string inStringConexao = null)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("  insert into rescisoeseconsignadotemp ");
			sql.AppendLine("        (empresa, funcionario, instituicaofinanceira, contrato, data_consulta, ");
			sql.AppendLine("         status_consulta, valorsaldodevedor, garantiafgts, percverbarescisoriagarantia) ");
			sql.AppendLine("  values  ");
			sql.AppendLine($"      ('{Parametro.Empresa}', '{Parametro.Funcionario}', '{Escapar(inEmprestimo.ConcessoraCodigo)}', '{Escapar(inEmprestimo.Contrato)}', '{inDataConsulta:yyyy-MM-dd HH:mm:ss}', ");
			// The guarantee flag becomes -1 only when TemGarantias is exactly "true"; any other
			// text or null gives 0. A missing balance or percentage is stored as "0".
			sql.AppendLine($"       '{Escapar(inStatus)}', '{Escapar(inEmprestimo.ValorSaldoDevedor ?? "0")}', {(inEmprestimo.TemGarantias == "true" ? -1 : 0)}, '{Escapar(inEmprestimo.PercentualVerbasRescisorias ?? "0")}');");

			eSocialDAO dao = new eSocialDAO();
			dao.NonQuery(sql.ToString(), inStringConexao, null, null);
		}
	}
}
