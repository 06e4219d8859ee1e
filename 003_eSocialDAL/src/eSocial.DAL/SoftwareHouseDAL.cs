/*
 * Reads and maintains software house rows in the softwarehouseesocial table for one employer by
 * building SQL text and running it through a per-instance eSocialDAO. Each write first changes the
 * table and then runs tg_esocial_1000 for the matrix establishment, using the global
 * Parametro.Exercicio and Parametro.Competencia plus the caller's operation code.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Xpo.DB;
using eSocial.Model;

namespace eSocial.DAL
{
    public class SoftwareHouseDAL
    {
        /// <summary>
        /// Each SoftwareHouseDAL creates its own DAO, and every query here goes through it.
        /// </summary>
        private eSocialDAO eSocialDAO = new eSocialDAO();

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled so the value stays inside
        /// its SQL literal, e.g. it's becomes it''s.
        /// </summary>
        private static string Texto(object inValor)
        {
            return inValor == null ? string.Empty : inValor.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Telephone comes back as the concatenation of dddtelefone and telefone, reversing the
        /// split made on insert.
        /// </summary>
        public List<SelectStatementResultRow> BuscarSoftwareHouses(string inIdEmpregador)
        {
            //Criando o script sql 
            StringBuilder sql = new StringBuilder("select cnpj, razaosocial, contato, dddtelefone || telefone as telefone, email from softwarehouseesocial where idempregador = '" + Texto(inIdEmpregador) + "'");

            //Executando o select no banco de dados
            SelectedData dados = eSocialDAO.Query(sql.ToString());

            //Verificando se encontrou algum registro
            if (dados.ResultSet.Count() < 1)
            {
                // Callers get null rather than an empty list when nothing is found, so they must
                // check for null.
                return null;
            }
            else if (dados.ResultSet[1].Rows.Count() == 0)
            {
                return null;
            }
            else
            {
                return new List<SelectStatementResultRow>(dados.ResultSet[1].Rows);
            }
        }

        public void Incluir(SoftwareHouse inSoftwareHouse, int inOperacao)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert into softwarehouseesocial (telefone, dddtelefone, contato, razaosocial, cnpj, idempregador, email) ");
            // The phone string is split with 1-based SQL substring: for 001133334444, characters 1
            // to 4 (0011) go to dddtelefone and the rest from character 5 (33334444) to telefone.
            strSql.AppendLine("values(substring('" + Texto(inSoftwareHouse.Telefone) + "' from 5), ");
            strSql.AppendLine("substring('" + Texto(inSoftwareHouse.Telefone) + "' from 1 for 4), ");
            strSql.AppendLine("'" + Texto(inSoftwareHouse.Contato) + "', ");
            strSql.AppendLine("'" + Texto(inSoftwareHouse.RazaoSocial) + "', ");
            strSql.AppendLine("'" + Texto(inSoftwareHouse.Cnpj) + "', ");
            strSql.AppendLine("'" + Texto(inSoftwareHouse.IdEmpregador) + "', ");
            strSql.AppendLine("'" + Texto(inSoftwareHouse.Email) + "');");
            eSocialDAO.NonQuery(strSql.ToString());

            //Fazendo o controle do envio dos eventos.
            strSql.Clear();
            // Runs only after the insert has been sent, so the function sees the new row;
            // Exercicio is inserted unquoted and Competencia quoted.
            strSql.Append(string.Format(@"select tg_esocial_1000('{0}', {1}, '{2}', {3})",
                                                            inSoftwareHouse.IdEstabelecimentoMatriz,
                                                            Parametro.Exercicio,
                                                            Parametro.Competencia,
                                                            inOperacao));
            eSocialDAO.NonQuery(strSql.ToString());
        }

        public void Alterar(SoftwareHouse inSoftwareHouse, int inOperacao)
        {
            //Criando o script sql 
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("update softwarehouseesocial ");
            strSql.AppendLine("set telefone = substring('" + Texto(inSoftwareHouse.Telefone) + "' from 5), ");
            strSql.AppendLine("dddtelefone = substring('" + Texto(inSoftwareHouse.Telefone) + "' from 1 For 4), ");
            strSql.AppendLine("contato = '" + Texto(inSoftwareHouse.Contato) + "', ");
            strSql.AppendLine("razaosocial = '" + Texto(inSoftwareHouse.RazaoSocial) + "', ");
            strSql.AppendLine("cnpj = '" + Texto(inSoftwareHouse.Cnpj) + "', ");
            strSql.AppendLine("email = '" + Texto(inSoftwareHouse.Email) + "' ");
            // The row is matched on the same Cnpj that is being set, so this rewrites the other
            // columns of that row; a changed CNPJ would match a different row or none.
            strSql.AppendLine("where cnpj = '" + Texto(inSoftwareHouse.Cnpj) + "' ");
            strSql.AppendLine("and idempregador = '" + Texto(inSoftwareHouse.IdEmpregador) + "';");
            eSocialDAO.NonQuery(strSql.ToString());

            //Fazendo o controle do envio dos eventos.
            strSql.Clear();
            strSql.Append(string.Format(@"select tg_esocial_1000('{0}', {1}, '{2}', {3})",
                                                                inSoftwareHouse.IdEstabelecimentoMatriz,
                                                                Parametro.Exercicio,
                                                                Parametro.Competencia,
                                                                inOperacao));
            eSocialDAO.NonQuery(strSql.ToString());
        }

        public void Excluir(SoftwareHouse inSoftwareHouse, int inOperacao)
        {
            StringBuilder sql = new StringBuilder();
            // The CNPJ goes through TratamentoRegex.RgxNaoNumericos.Replace with an empty
            // replacement before matching; a null Cnpj makes Regex.Replace throw
            // ArgumentNullException before any SQL runs.
            sql.Append("delete from softwarehouseesocial where idempregador = '" + Texto(inSoftwareHouse.IdEmpregador) + "' and cnpj = '" + Texto(TratamentoRegex.RgxNaoNumericos.Replace(inSoftwareHouse.Cnpj, string.Empty)) + "';");
            eSocialDAO.NonQuery(sql.ToString());

            sql.Clear();
            // Same event-control call as in Incluir and Alterar, built by concatenation, with the
            // operation code chosen by the caller.
            sql.Append(@"select tg_esocial_1000('" + inSoftwareHouse.IdEstabelecimentoMatriz + "', "
                                      + Parametro.Exercicio + ", '" + Parametro.Competencia + "', " + inOperacao + ")");
            eSocialDAO.NonQuery(sql.ToString());
        }
    }
}
