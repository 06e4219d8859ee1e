/*
 * Plain data class for a contract-unicity record: the eSocial registration, category and start
 * date linked to one contract of an employee in a labour process. The constructor fills the four
 * contract keys; UnicidadeID and the details are assigned by property.
 */
using System;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class UnicidadeContrato
    {
        public UnicidadeContrato()
        {
        }

        public UnicidadeContrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            ContratoID = inContratoID;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public int ContratoID { get; set; }
        public int UnicidadeID { get; set; }
        public string MatriculaEsocial { get; set; }
        /// <summary>
        /// Null means no category was given, distinct from a code of 0.
        /// </summary>
        public int? CategoriaEsocial { get; set; }
        public DateTime? DataInicio { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
