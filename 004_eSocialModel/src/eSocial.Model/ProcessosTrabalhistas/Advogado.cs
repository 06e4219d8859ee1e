using eSocial.Model.Enumeraveis;
using System;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class Advogado
    {
        /// <summary>
        /// Construtor simples, vazio
        /// </summary>
        public Advogado() {}

        /// <summary>
        /// Construtor com os parâmetros que compõem chave única.
        /// </summary>
        /// <param name="inIdEmpregador">Id do estabelecimento da empresa. Campo "ussid" da tabela departamentos</param>
        /// <param name="inNumeroProcesso">Número do processo. Campo "numeroprocesso" da tabela processohomologacao</param>
        /// <param name="inCpfFuncionario">Cpf do funcionário de quem o IRRF será informado</param>
        /// <param name="inCompetencia">Deve ser a competência da homologação, na forma MMAAAA</param>
        /// <param name="inCodigoReceita">Código da Receita com o IRRF referente a este advogado, sempre Férias</param>
        public Advogado(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, eSocial.Model.Enumeraveis.CodigoReceitaIRRF inCodigoReceita)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            Competencia = inCompetencia;
            CodigoReceita = inCodigoReceita;
        }

        #region Propriedades

        /// <summary>
        /// Id do estabelecimento da empresa. Campo "ussid" da tabela departamentos
        /// </summary>
        public string IdEmpregador { get; set; }

        /// <summary>
        /// Número do processo. Numeroprocesso da tabela processohomologacao
        /// </summary>
        public string NumeroProcesso { get; set; }

        /// <summary>
        /// Cpf do funcionário de quem o IRRF será informado
        /// </summary>
        public string CpfFuncionario { get; set; }

        /// <summary>
        /// Deve ser a competência da homologação, na forma MMAAAA
        /// </summary>
        public string Competencia { get; set; }

        /// <summary>
        /// Código da Receita com o IRRF referente a este advogado, sempre Férias
        /// </summary>
        public CodigoReceitaIRRF CodigoReceita { get; set; }

        /// <summary>
        /// Id do registro do advogado
        /// </summary>
        public int AdvogadoID { get; set; }

        public string TipoInscricao { get; set; }

        public string NumeroInscricao { get; set; }

        public string Nome { get; set; }

        public double? ValorDespesa { get; set; }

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
