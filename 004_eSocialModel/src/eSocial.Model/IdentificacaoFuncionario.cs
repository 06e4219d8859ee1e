/*
 * A mutable record of one employee's company, code, name and event, all held as strings.
 */
namespace eSocial.Model
{
    public class IdentificacaoFuncionario
    {
        public string Empresa { get; set; }

        public string Funcionario { get; set; }

        public string Nome { get; set; }

        public string Evento { get; set; }
    }
}
