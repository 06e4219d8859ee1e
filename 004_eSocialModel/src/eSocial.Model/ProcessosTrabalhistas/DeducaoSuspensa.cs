/*
 * Plain data class for a suspended deduction, tied to one non-retention process entry by
 * ProcessoRetencaoID and to a calculation indicator. The constructor sets the seven key values;
 * DeducaoSuspensaID, the deduction type, amount and audit fields come through properties.
 * BeneficiarioDeducao repeats this same key and adds DeducaoSuspensaID.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class DeducaoSuspensa
    {
        public DeducaoSuspensa()
        {
        }

        public DeducaoSuspensa(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, CodigoReceitaIRRF inCodigoReceita, int inProcessoRetencaoID, IndicativoApuracao inIndicativoApuracao)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            Competencia = inCompetencia;
            CodigoReceita = inCodigoReceita;
            ProcessoRetencaoID = inProcessoRetencaoID;
            IndicativoApuracao = inIndicativoApuracao;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public string Competencia { get; set; }
        public CodigoReceitaIRRF CodigoReceita { get; set; }
        public int ProcessoRetencaoID { get; set; }
        public IndicativoApuracao IndicativoApuracao { get; set; }
        /// <summary>
        /// Not set by either constructor, so it stays 0 until assigned.
        /// </summary>
        public int DeducaoSuspensaID { get; set; }
        public TipoDeducao TipoDeducao { get; set; }
        public Double? ValorDeducao { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime? DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
