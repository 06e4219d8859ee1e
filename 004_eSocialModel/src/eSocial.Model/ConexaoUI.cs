/*
 * Keeps connection settings in process-wide static properties and joins them into one
 * semicolon-separated connection string; a property left unset comes out as an empty value.
 */
namespace eSocial.Model
{
    public static class ConexaoUI
    {
        public static string Servidor { get; set; }

        public static string Porta { get; set; }

        public static string Usuario { get; set; }

        public static string Senha { get; set; }

        public static string BaseDados { get; set; }


        public static string ConstruirStringConexao()
        {
            return $"Server={Servidor};Port={Porta};Database={BaseDados};User Id={Usuario};Password={Senha}";
        }
    }
}
