/*
 * Carries connection settings as plain strings, the port and password included, with no parsing or
 * validation.
 */
namespace eSocial.Model
{
    public class ConexaoMensageriaUI
    {
        public string Provedor { get; set; }

        public string Nome { get; set; }

        public string Servidor { get; set; }

        public string Porta { get; set; }

        public string BaseDados { get; set; }

        public string Usuario { get; set; }

        public string Senha { get; set; }
    }
}
