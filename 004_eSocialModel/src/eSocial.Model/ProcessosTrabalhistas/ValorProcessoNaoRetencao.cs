/*
 * Plain data class for the amounts under one non-retention process entry: value not retained,
 * judicial deposit, compensations for the current and earlier calendar years, and income under
 * suspension. It is keyed like ProcessoNaoRetencao plus that entry's ProcessoRetencaoID, which the
 * constructor takes along with the other five keys.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class ValorProcessoNaoRetencao
    {
        public ValorProcessoNaoRetencao()
        {
        }

        public ValorProcessoNaoRetencao(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia,
            CodigoReceitaIRRF inCodigoReceita, int inProcessoRetencaoID)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            Competencia = inCompetencia;
            CodigoReceita = inCodigoReceita;
            ProcessoRetencaoID = inProcessoRetencaoID;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public string Competencia { get; set; }
        public CodigoReceitaIRRF CodigoReceita { get; set; }
        public int ProcessoRetencaoID { get; set; }
        /// <summary>
        /// Not set by the constructor, so it holds the enum's zero value until assigned, unlike
        /// DeducaoSuspensa, which takes it as a constructor parameter.
        /// </summary>
        public IndicativoApuracao IndicativoApuracao { get; set; }
        public Double? ValorNaoRetido { get; set; }
        public Double? ValorDepositoJudicial { get; set; }
        public Double? ValorCompensacaoAnoCalendario { get; set; }
        public Double? ValorCompensacaoAnosAnteriores { get; set; }
        public Double? ValorRendimentoSuspensao { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
