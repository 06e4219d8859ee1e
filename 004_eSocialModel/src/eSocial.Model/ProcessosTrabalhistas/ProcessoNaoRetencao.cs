/*
 * Plain data class for a process entry under which IRRF for an employee, competence and revenue
 * code is not withheld, with the entry's type, number and suspension indicator held as strings.
 * The constructor sets the five keys; ProcessoRetencaoID, which DeducaoSuspensa,
 * BeneficiarioDeducao and ValorProcessoNaoRetencao also carry, is assigned by property.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class ProcessoNaoRetencao
    {
        public ProcessoNaoRetencao()
        {
        }

        public ProcessoNaoRetencao(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia,
            CodigoReceitaIRRF ínCodigoReceita)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            Competencia = inCompetencia;
            CodigoReceita = ínCodigoReceita;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public string Competencia { get; set; }
        public CodigoReceitaIRRF CodigoReceita { get; set; }
        public int ProcessoRetencaoID { get; set; }
        public string TipoProcessoRetencao { get; set; }
        public string NumeroProcessoRetencao { get; set; }
        /// <summary>
        /// A plain string, not an enum, so no set of codes is enforced here.
        /// </summary>
        public string IndicativoSuspensao { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
