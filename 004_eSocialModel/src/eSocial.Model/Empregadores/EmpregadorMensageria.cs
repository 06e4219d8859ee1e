/*
 * Extends Empregador with a TipoAmbiente, a StatusMensageria and a Selecionar flag.
 */
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.Empregadores
{
    public class EmpregadorMensageria : Empregador
    {
        public TipoAmbiente TipoAmbiente { get; set; }

        public StatusMensageria StatusMensageria { get; set; }

        public bool Selecionar { get; set; }
    }
}
