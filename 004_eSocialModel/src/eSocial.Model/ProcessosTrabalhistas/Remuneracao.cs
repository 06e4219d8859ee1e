/*
 * Plain data class for one pay record of a contract in a labour process: date, fixed salary,
 * salary unit and a description for variable pay. The constructor fills the four contract keys;
 * RemuneracaoID and the pay fields follow by property.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class Remuneracao
    {
        public Remuneracao()
        {
        }

        public Remuneracao(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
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
        public int RemuneracaoID { get; set; }
        public DateTime? DataRemuneracao { get; set; }
        /// <summary>
        /// Non-nullable, so an unset fixed salary reads 0, whereas DataRemuneracao can be null.
        /// </summary>
        public Double ValorSalarioFixo { get; set; }
        public IndicativoUnidadeSalario UnidadeSalario { get; set; }
        public string DescricaoSalarioVariavel { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
