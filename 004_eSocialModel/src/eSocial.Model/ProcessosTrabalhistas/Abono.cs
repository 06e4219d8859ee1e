using System;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class Abono
    {
        /// <summary>
        /// Construtor simples, vazio
        /// </summary>
        public Abono() { }

        /// <summary>
        /// Construtor com os parâmetros que compõem chave única.
        /// </summary>
        /// <param name="inIdEmpregador">Id do estabelecimento da empresa. Campo "ussid" da tabela departamentos</param>
        /// <param name="inNumeroProcesso">Número do processo. Campo "numeroprocesso" da tabela processohomologacao</param>
        /// <param name="inCpfFuncionario">Cpf do funcionário de quem o IRRF será informado</param>
        /// <param name="inContratoID">Id do contrato da reclamatória</param>
        public Abono(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, int inContratoID)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            ContratoID = inContratoID;
        }

        #region Propriedades

        /// <summary>
        /// Id do estabelecimento da empresa. Campo "ussid" da tabela departamentos
        /// </summary>
        public string IdEmpregador { get; set; }

        /// <summary>
        /// Número do processo. Campo "numeroprocesso" da tabela processohomologacao
        /// </summary>
        public string NumeroProcesso { get; set; }

        /// <summary>
        /// Cpf do funcionário de quem o IRRF será informado
        /// </summary>
        public string CpfFuncionario { get; set; }

        /// <summary>
        /// Id do contrato da reclamatória
        /// </summary>
        public int ContratoID { get; set; }

        /// <summary>
        /// Ano base do pagamento, ano de validade da parcela
        /// </summary>
        public int AnoBase { get; set; }

        /// <summary>
        /// Usuário que registrou no sistema
        /// </summary>
        public string UsuarioInclusao { get; set; }

        /// <summary>
        /// Data da inclusão no sistema
        /// </summary>
        public DateTime? DataInclusao { get; set; }

        /// <summary>
        /// Usuário que alterou no sistema
        /// </summary>
        public string UsuarioAlteracao { get; set; }

        /// <summary>
        /// Data da alteração no sistema
        /// </summary>
        public DateTime? DataAlteracao { get; set; }

        #endregion
    }
}
