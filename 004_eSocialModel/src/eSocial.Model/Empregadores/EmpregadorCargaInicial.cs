/*
 * Employer model for the carga inicial flow. It adds to the Empregador base a TipoAmbiente, a
 * StatusCargaInicial, StatusControleEvento properties from S1005 to S2300, a list of Ocorrencia
 * records, and Excluido, Existe and Transmitir flags.
 */
using System.Collections.Generic;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.Empregadores
{
    public class EmpregadorCargaInicial : Empregador
    {
        /// <summary>
        /// Existe starts true for every new instance, while Excluido and Transmitir keep the bool
        /// default of false.
        /// </summary>
        public EmpregadorCargaInicial()
        {
            Existe = true;
        }

        public TipoAmbiente TipoAmbiente { get; set; }

        public StatusCargaInicial StatusCargaInicial { get; set; }

        public StatusControleEvento StatusControleS1005 { get; set; }

        public StatusControleEvento StatusControleS1010 { get; set; }

        public StatusControleEvento StatusControleS1020 { get; set; }

        public StatusControleEvento StatusControleS1030 { get; set; }

        public StatusControleEvento StatusControleS1050 { get; set; }

        public StatusControleEvento StatusControleS1070 { get; set; }

        public StatusControleEvento StatusControleS2200 { get; set; }

        public StatusControleEvento StatusControleS2300 { get; set; }

        public List<Ocorrencia> Ocorrencias { get; set; }

        public bool Excluido { get; set; }

        public bool Existe { get; set; }

        public bool Transmitir { get; set; }
    }
}
