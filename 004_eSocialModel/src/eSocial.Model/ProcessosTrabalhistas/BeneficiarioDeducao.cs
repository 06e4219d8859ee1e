/*
 * Holds one beneficiary row under a suspended deduction as a plain data class with no behaviour.
 * The key constructor copies in eight values: employer, process number, employee CPF, competence,
 * revenue code, retention-process ID, calculation indicator and suspended-deduction ID. The
 * beneficiary's own ID, dependant CPF, name, amount and audit fields are set afterwards through
 * properties.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class BeneficiarioDeducao
    {
        /// <summary>
        /// Leaves every property at its default: strings and nullable values null, ints zero, enums
        /// at their zero value.
        /// </summary>
        public BeneficiarioDeducao()
        {
        }

        /// <summary>
        /// Repeats the key fields of DeducaoSuspensa and adds its DeducaoSuspensaID; BeneficiarioID
        /// stays 0 until assigned.
        /// </summary>
        public BeneficiarioDeducao(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, CodigoReceitaIRRF inCodigoReceita, int inProcessoRetencaoID, IndicativoApuracao inIndicativoApuracao, int inDeducaoSuspensaID)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            Competencia = inCompetencia;
            CodigoReceita = inCodigoReceita;
            ProcessoRetencaoID = inProcessoRetencaoID;
            IndicativoApuracao = inIndicativoApuracao;
            DeducaoSuspensaID = inDeducaoSuspensaID;
        }


        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public string Competencia { get; set; }
        public CodigoReceitaIRRF CodigoReceita { get; set; }
        public int ProcessoRetencaoID { get; set; }
        public IndicativoApuracao IndicativoApuracao { get; set; }
        public int DeducaoSuspensaID { get; set; }
        public int BeneficiarioID { get; set; }
        public string CpfDependente { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Null means no amount was given, which is distinct from an amount of zero.
        /// </summary>
        public Double? ValorDeducao { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime? DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }
    }
}
