/*
 * Extends Empregador with StatusControleFechamento, a LiberadoTransmitir flag, a PossuiMovimento
 * string and a Transmitir selection flag, each with a Display name.
 */
using System.ComponentModel.DataAnnotations;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.Empregadores
{
    public class EmpregadorControleFechamento : Empregador
    {
        [Display(Name = "Libera Transmissão")]
        public bool LiberadoTransmitir { get; set; }

        [Display(Name = "Status Fechamento")]
        public StatusControleFechamento StatusControleFechamento { get; set; }

        [Display(Name = "Tem Movto")]
        public string PossuiMovimento { get; set; }

        [Display(Name = "Selecionar")]
        public bool Transmitir { get; set; }
    }
}
