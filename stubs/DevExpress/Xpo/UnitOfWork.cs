// Substituto da biblioteca DevExpress XPO: só os membros que o programa chama; cada comando vai ao PostgreSQL pelo Npgsql.
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using Npgsql;
using System;
using System.Collections.Generic;

namespace DevExpress.Xpo
{
    public class UnitOfWork : IDisposable
    {
        private readonly NpgsqlConnection conexao;
        private NpgsqlTransaction transacao;

        public UnitOfWork()
        {
            if (XpoDefault.DataLayer == null)
                throw new InvalidOperationException("XpoDefault.DataLayer não foi definido.");

            // Unlike an XPO UnitOfWork, which works through its data layer, this stub opens its
            // own Npgsql connection from the data layer's connection string. It sends each command
            // straight to PostgreSQL, and opens the connection on the first command or
            // BeginTransaction.
            conexao = new NpgsqlConnection(XpoDefault.DataLayer.ConnectionString);
        }

        private NpgsqlCommand CriarComando(string inComando, string[] inNomesParametros, object[] inValoresParametros)
        {
            if (conexao.State != System.Data.ConnectionState.Open)
                conexao.Open();

            NpgsqlCommand comando = new NpgsqlCommand(inComando, conexao, transacao) { CommandTimeout = ConnectionProviderSql.GlobalDefaultCommandTimeout };
            for (int i = 0; inNomesParametros != null && i < inNomesParametros.Length; i++)
                comando.Parameters.AddWithValue(inNomesParametros[i], inValoresParametros[i] ?? DBNull.Value);

            return comando;
        }

        public void BeginTransaction()
        {
            if (conexao.State != System.Data.ConnectionState.Open)
                conexao.Open();

            transacao = conexao.BeginTransaction();
        }

        public void CommitTransaction()
        {
            NpgsqlTransaction aberta = transacao;
            transacao = null;
            aberta?.Commit();
        }

        public void RollbackTransaction()
        {
            NpgsqlTransaction aberta = transacao;
            transacao = null;
            if (aberta?.Connection != null)
                aberta.Rollback();
        }

        public int ExecuteNonQuery(string inComando, string[] inNomesParametros = null, object[] inValoresParametros = null)
        {
            try
            {
                using (NpgsqlCommand comando = CriarComando(inComando, inNomesParametros, inValoresParametros))
                    return comando.ExecuteNonQuery();
            }
            catch (PostgresException ex)
            {
                throw new SqlExecutionErrorException(inComando, ex);
            }
        }

        public SelectedData ExecuteQueryWithMetadata(string inComando, string[] inNomesParametros = null, object[] inValoresParametros = null)
        {
            try
            {
                using (NpgsqlCommand comando = CriarComando(inComando, inNomesParametros, inValoresParametros))
                using (NpgsqlDataReader leitor = comando.ExecuteReader())
                {
                    List<SelectStatementResultRow> colunas = new List<SelectStatementResultRow>();
                    for (int i = 0; i < leitor.FieldCount; i++)
                        colunas.Add(new SelectStatementResultRow(new object[] { leitor.GetName(i), leitor.GetDataTypeName(i) }));

                    List<SelectStatementResultRow> linhas = new List<SelectStatementResultRow>();
                    while (leitor.Read())
                    {
                        object[] valores = new object[leitor.FieldCount];
                        leitor.GetValues(valores);
                        for (int i = 0; i < valores.Length; i++)
                        {
                            if (valores[i] is DBNull)
                                valores[i] = null;
                        }
                        linhas.Add(new SelectStatementResultRow(valores));
                    }

                    return new SelectedData(new SelectStatementResult(colunas.ToArray()), new SelectStatementResult(linhas.ToArray()));
                }
            }
            catch (PostgresException ex)
            {
                throw new SqlExecutionErrorException(inComando, ex);
            }
        }

        public void Dispose()
        {
            RollbackTransaction();
            conexao.Dispose();
        }
    }
}
