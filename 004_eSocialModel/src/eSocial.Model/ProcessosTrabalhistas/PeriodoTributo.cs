/*
 * Plain data class for the tax bases of one employee in one competence of a labour process, with a
 * separate reference competence and paired base and 13 values for social security and IRRF income.
 * The constructor sets the four keys; CompetenciaReferencia stays null until set.
 */
using System;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class PeriodoTributo
    {
        public PeriodoTributo()
        {
        }

        public PeriodoTributo(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario,
            string inCompetencia)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            Competencia = inCompetencia;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public string Competencia { get; set; }
        public string CompetenciaReferencia { get; set; }
        /// <summary>
        /// All four amounts are non-nullable, so an unset one reads 0.
        /// </summary>
        public Double ValorBaseCpMensal { get; set; }
        public Double ValorBaseCp13 { get; set; }
        public Double ValorRendimentoIrrf { get; set; }
        public Double ValorRendimentoIrrf13 { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }
    }
}
