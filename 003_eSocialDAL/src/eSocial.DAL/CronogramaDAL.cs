/*
 * Answers rollout-schedule questions by building SQL text against the cronogramaesocial table,
 * running it through eSocialDAO.Query and reading the first value of the first row of
 * ResultSet[1]. Both boolean checks compare the current Parametro.Competencia, quote-doubled and
 * passed through invertecompetencia, with start or end months formatted as YYYYMM, so text order
 * matches month order. A result that doesn't parse as a boolean is treated as false.
 */
using System;
using System.Linq;
using System.Text;
using eSocial.Model;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace eSocial.DAL
{
    public class CronogramaDAL
    {
        eSocialDAO eSocialDAO = new eSocialDAO();

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal; a null
        /// Competencia becomes empty text.
        /// </summary>
        private static string CompetenciaSql()
        {
            return (Parametro.Competencia ?? string.Empty).Replace("'", "''");
        }

        public bool CompetenciaContidaPeriodoFaseamento()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("select(");
            // Lower bound: the start month of the first row when rows are ordered by group, then
            // phase.
            sb.AppendLine("(select to_char(datainicio, 'YYYYMM') <= invertecompetencia('" + CompetenciaSql() + "') from cronogramaesocial order by grupoempresaesocial, fase limit 1) ");
            sb.AppendLine("and "); 
            // Upper bound: the start month of phase 3, subphase 3 for the highest group below 8;
            // the result is true only when both bounds hold.
            sb.AppendLine("(select to_char(datainicio, 'YYYYMM') >= invertecompetencia('" + CompetenciaSql() + "') from cronogramaesocial where grupoempresaesocial < 8 and fase = 3 and subfase = 3 order by grupoempresaesocial desc limit 1));");

            SelectedData QueryRetorno = eSocialDAO.Query(sb.ToString(), null, null);

            bool bolRetorno;
            if (bool.TryParse(QueryRetorno.ResultSet[1].Rows[0].Values[0].ToString(), out bolRetorno))
            {
                return bolRetorno;
            }
            else
                return false;
        }

        public bool CompetenciaValidaTransmitirFaseamento1(Model.Enumeraveis.GrupoFaseamento inGrupoFaseamento)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("select ");
            sb.AppendLine("invertecompetencia('" + CompetenciaSql() + "') >= to_char(datainicio, 'YYYYMM') ");
            sb.AppendLine("and ");
            sb.AppendLine("(invertecompetencia('" + CompetenciaSql() + "') <= to_char(datafim, 'YYYYMM') ");
            sb.AppendLine("or ");
            // Group 2 also passes the end-month test when the competencia text is exactly 012019,
            // even if that falls after datafim.
            sb.AppendLine("case when grupoempresaesocial = 2 and '" + CompetenciaSql() + "' = '012019' then true else false end) ");
            sb.AppendLine(string.Format("from cronogramaesocial where fase = 1 and grupoempresaesocial = {0}", (int)inGrupoFaseamento));

            SelectedData QueryRetorno = eSocialDAO.Query(sb.ToString(), null, null);

            bool bolRetorno;
            if (bool.TryParse(QueryRetorno.ResultSet[1].Rows[0].Values[0].ToString(), out bolRetorno))
            {
                return bolRetorno;
            }
            else
                return false;
        }

        /// <summary>
        /// funcao que retorna o inicio da obrigatoriedade do grupo
        /// </summary>
        public DateTime BuscarInicioFaseGrupo(Model.Enumeraveis.GrupoFaseamento inGrupoFaseamento, int inFase)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(String.Format("select datainicio from cronogramaesocial where grupoempresaesocial = {0} and fase = {1};", (int)inGrupoFaseamento, inFase));

            SelectedData QueryRetorno = eSocialDAO.Query(sb.ToString(), null, null);

            // Throws if no row matches the group and phase; the date text is parsed under
            // Convert.ToDateTime's current-culture rules.
            return Convert.ToDateTime(QueryRetorno.ResultSet[1].Rows[0].Values[0].ToString());
        }
    }
}
