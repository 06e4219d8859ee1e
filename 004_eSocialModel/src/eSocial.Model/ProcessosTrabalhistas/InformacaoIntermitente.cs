/*
 * Plain data class for one day of work on an intermittent contract. Employer, process, employee
 * CPF, contract ID and competence identify the contract month, and Dia with HorasTrabalhadas
 * record the day. The constructor sets those five keys, leaving Dia at 0 until set.
 */
using System;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class InformacaoIntermitente
    {
        public InformacaoIntermitente()
        {
        }

        public InformacaoIntermitente(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario,
            int inContratoID, string inCompetencia)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            ContratoID = inContratoID;
            Competencia = inCompetencia;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public int ContratoID { get; set; }
        public string Competencia { get; set; }
        public int Dia { get; set; }
        /// <summary>
        /// Hours are kept as a string, so no numeric format is enforced here.
        /// </summary>
        public string HorasTrabalhadas { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
