/*
 * Plain data class with the per-competence bases of one contract in a labour process: social
 * security bases, exposure grade, FGTS bases, category and a contribution calculation base. The
 * constructor sets the four contract keys but not Competencia, which stays null until assigned.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class PeriodoContrato
    {
        public PeriodoContrato()
        {
        }

        public PeriodoContrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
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
        public string Competencia { get; set; }
        /// <summary>
        /// Both CP bases are non-nullable and read 0 when unset, unlike the FGTS bases below, which
        /// can be null.
        /// </summary>
        public Double ValorBaseCpMensal { get; set; }
        public Double ValorBaseCp13 { get; set; }
        public IndicativoGrauExposicao GrauExposicaoAgente { get; set; }
        public Double? ValorBaseFgtsProcTrab { get; set; }
        public Double? ValorBaseFgtsSefip { get; set; }
        public Double? ValorBaseFgtsDeclaradaAnteriormente { get; set; }
        public int? CategoriaEsocial { get; set; }
        public Double? ValorBaseCalcCPrev { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
