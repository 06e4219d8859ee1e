using eSocial.Model.Enumeraveis;
using System;

namespace eSocial.Model.ProcessosTrabalhistas
{
    /// <summary>
    /// Holds one contribution value for one revenue code. It is identified by employer, process
    /// number, CPF, collection period and reference period. Nothing checks the values: strings are
    /// stored as given, nulls included. Competencia and CompetenciaReferencia are expected as six
    /// characters, month first and then year.
    /// </summary>
    public class ContribuicaoPrevidenciariaCR
    {
        /// <summary>
        /// Construtor simples, vazio
        /// </summary>
        public ContribuicaoPrevidenciariaCR() { }

        /// <summary>
        /// Construtor com os parâmetros que compõem chave única.
        /// </summary>
        /// <param name="inIdEmpregador">Inscrição da empresa que paga os encargos previdenciários do funcionário. Id do estabelecimento da empresa. Campo "ussid" da tabela departamentos.</param>
        /// <param name="inNumeroProcesso">Número do processo. Campo "numeroprocesso" da tabela processohomologacao</param>
        /// <param name="inCpfFuncionario">Cpf do funcionário de quem o IRRF será informado</param>
        /// <param name="inCompetencia">Competencia de recolhimento que será originada em formato MMAAAA</param>
        /// <param name="inCompetenciaReferencia">Competência das rubricas no formato MMAAAA das quais provêm as contribuições</param>
        public ContribuicaoPrevidenciariaCR(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, string inCompetenciaReferencia)
        {
            // Only the key fields are set here. CodigoReceita keeps the enum's default, Valor
            // stays 0, and the audit users and dates stay null until assigned. The parameterless
            // constructor leaves the key fields null as well.
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            Competencia = inCompetencia;
            CompetenciaReferencia = inCompetenciaReferencia;
        }

        #region Propriedades

        /// <summary>
        /// Inscrição da empresa que paga os encargos previdenciários do funcionário. Id do estabelecimento da empresa. Campo "ussid" da tabela departamentos
        /// </summary>
        public string IdEmpregador { get; set; }

        /// <summary>
        /// Número do processo. Campo "Numeroprocesso" da tabela processohomologacao
        /// </summary>
        public string NumeroProcesso { get; set; }

        /// <summary>
        /// Cpf do funcionário de quem o IRRF será informado
        /// </summary>
        public string CpfFuncionario { get; set; }

        /// <summary>
        /// Competencia de recolhimento que será originada em formato MMAAAA
        /// </summary>
        public string Competencia { get; set; }

        /// <summary>
        /// Competência das rubricas no formato MMAAAA das quais provêm as contribuições
        /// </summary>
        public string CompetenciaReferencia { get; set; }

        /// <summary>
        /// Código da Receita da Contribuição Previdenciária
        /// </summary>
        public CodigoReceita CodigoReceita { get; set; }

        /// <summary>
        /// Valor da contribuição previdenciária para este código de receita
        /// </summary>
        public double Valor { get; set; }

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
