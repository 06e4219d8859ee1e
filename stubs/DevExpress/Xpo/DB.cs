// Substituto da biblioteca DevExpress XPO: só os membros que o programa chama; cada comando vai ao PostgreSQL pelo Npgsql.
using System;

namespace DevExpress.Xpo.DB
{
    public static class ConnectionProviderSql
    {
        public static int GlobalDefaultCommandTimeout { get; set; } = 30;
    }

    public static class PostgreSqlConnectionProvider
    {
        public static string GetConnectionString(string inServidor, int inPorta, string inUsuario, string inSenha, string inBaseDados)
        {
            // Unlike XPO, whose string starts with an XpoProvider=Postgres entry, this stub builds
            // a plain Npgsql string with no provider key.
            return $"Server={inServidor};Port={inPorta};User Id={inUsuario};Password={inSenha};Database={inBaseDados}";
        }
    }

    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] inResultados) { ResultSet = inResultados; }

        public SelectStatementResult[] ResultSet { get; }
    }

    public class SelectStatementResult
    {
        public SelectStatementResult(SelectStatementResultRow[] inLinhas) { Rows = inLinhas; }

        public SelectStatementResultRow[] Rows { get; }
    }

    public class SelectStatementResultRow
    {
        public SelectStatementResultRow(object[] inValores) { Values = inValores; }

        public object[] Values { get; }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    public class SqlExecutionErrorException : Exception
    {
        public SqlExecutionErrorException(string inComando, Exception inExcecao)
            : base(inExcecao.Message + Environment.NewLine + inComando, inExcecao) { }
    }
}
