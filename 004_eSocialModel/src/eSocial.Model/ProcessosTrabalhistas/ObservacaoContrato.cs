/*
 * Plain data class for a free-text note on one contract of an employee in a labour process. The
 * constructor fills the four contract keys; ObservacaoID, the text and audit fields are set
 * through properties, and ObservacaoID stays 0 until then.
 */
using System;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class ObservacaoContrato
    {
        public ObservacaoContrato()
        {
        }

        public ObservacaoContrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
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
        public int ObservacaoID { get; set; }

        public string Observacao { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
