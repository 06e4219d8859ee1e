using eSocial.Model.Enumeraveis;
using System;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class Contrato
    {
        /// <summary>
        /// Construtor simples, vazio
        /// </summary>
        public Contrato() {}

        /// <summary>
        /// Construtor com os parâmetros que compõem chave única.
        /// </summary>
        /// <param name="inIdEmpregador">Id do estabelecimento da empresa. Campo "ussid" da tabela departamentos</param>
        /// <param name="inNumeroProcesso">Número do processo. Campo "numeroprocesso" da tabela processohomologacao</param>
        /// <param name="inCpfFuncionario">Cpf do funcionário de quem o IRRF será informado</param>
        public Contrato(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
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
        /// Id do registro do registro "funcionario"
        /// </summary>
        public int ContratoID { get; set; }

        /// <summary>
        /// Tipo de relação com o empregador
        /// </summary>
        public TipoContratoProcesso TipoContrato { get; set; }

        /// <summary>
        /// Indica se a relação com o empregador é um contrato de trabalho
        /// </summary>
        public IndicativoSimNao IndicativoContrato { get; set; }

        /// <summary>
        /// Data da admissão original em uma relação de contrato de trabalho anterior
        /// </summary>
        public DateTime? DataAdmissaoOriginal { get; set; }

        /// <summary>
        /// Indica se a relação foi reintegrada
        /// </summary>
        public IndicativoSimNao IndicativoReintegracao { get; set; }

        /// <summary>
        /// Indica se o contrato se refere a uma relação de emprego
        /// </summary>
        public IndicativoSimNao IndicativoCategoria { get; set; }

        /// <summary>
        /// Indica se o contrato se refere a uma relação de trabalho urbana ou rural
        /// </summary>
        public IndicativoSimNao IndicativoNaturezaAtividade { get; set; }

        /// <summary>
        /// Indica se o desligamento foi por iniciativa do empregador
        /// </summary>
        public IndicativoSimNao IndicativoMotivoDesligamento { get; set; }

        /// <summary>
        /// Matricula eSocial do funcionário
        /// </summary>
        public string MatriculaEsocial { get; set; }

        /// <summary>
        /// Categoria eSocial do funcionário
        /// </summary>
        public int? CategoriaEsocial { get; set; }

        /// <summary>
        /// Código do Cargo
        /// </summary>
        public string Cbo { get; set; }

        /// <summary>
        /// Natureza da atividade do Funcionário. Urbano = 1, Rural = 2
        /// </summary>
        public IndicativoNaturezaAtividade NaturezaAtividade { get; set; }

        /// <summary>
        /// Regime Trabalhista. CLT = 1, Estatutário = 2
        /// </summary>
        public TipoRegimeTrabalhista TipoRegimeTrabalhista { get; set; }

        /// <summary>
        /// Regime Previdenciário do Funcionário
        /// </summary>
        public TipoRegimePrevidenciario TipoRegimePrevidenciario { get; set; }

        /// <summary>
        /// Data da Admissão
        /// </summary>
        public DateTime? DataAdmissao { get; set; }

        /// <summary>
        /// Tipo de Jornada. Tempo Integral = 1, Tempo Parcial = 2
        /// </summary>
        public int? ContratoTempoParcial { get; set; }

        /// <summary>
        /// Expresso se trata-se de um contrato por tempo determinado
        /// </summary>
        public bool ContratoDeterminado { get; set; }

        /// <summary>
        /// Tipo do contrato determinado. Safra = 1, Ato Certo = enquanto durar o ato, Empregados de Empresas prestadoras = 3
        /// </summary>
        public int? TipoContratoDeterminado { get; set; }

        /// <summary>
        /// Data do fim do contrato determinado
        /// </summary>
        public DateTime? FimContratoDeterminado { get; set; }

        /// <summary>
        /// Expresso se na admissão o trabalhador também foi aditado na cláusula de proteção
        /// </summary>
        public IndicativoSimNao ClausulaAssecuratoria { get; set; }

        /// <summary>
        /// Descrição da Atividade/ato que justifique o contrato determinado
        /// </summary>
        public string ObjDeterminanteContratoDeterminado { get; set; }

        /// <summary>
        /// Indicativo de Tipo de inscrição do último empregador em caso de Transferência de Empregado entre Empresas do mesmo Tomador
        /// </summary>
        public int? TipoInscricaoEmpregadorAnterior { get; set; }

        /// <summary>
        /// Cnpj do estabelecimento em que o funcionário trabalhou anteriormente, no caso de uma transferência de empresas do mesmo Tomador
        /// </summary>
        public string CnpjEmpregadorAnterior { get; set; }
        public string MatriculaEsocialAnterior { get; set; }

        /// <summary>
        /// Data de Transferência do Empregado
        /// </summary>
        public DateTime? DataTransferencia { get; set; }

        /// <summary>
        /// Data do Desligamento
        /// </summary>
        public DateTime? DataDesligamento { get; set; }

        /// <summary>
        /// Campo que informa o código do motivo do desligamento para o layout do eSocial, conforme tabela 29
        /// </summary>
        public string MotivoDesligamento { get; set; }

        /// <summary>
        /// Data da Projeção final do aviso prévio, no caso de desligamento por iniciativa do empregador
        /// </summary>
        public DateTime? DataProjecaoAvisoPrevio { get; set; }

        /// <summary>
        /// Tipo de Inscrição do Estabelecimento de quem paga a remuneração ao funcionário. IdEmpregador = 1, CNPJ = 2
        /// </summary>
        public string TipoInscricaoEstabelecimento { get; set; }

        /// <summary>
        /// Número da Inscrição do Estabelecimento de quem paga a remuneração ao funcionário
        /// </summary>
        public string NumeroInscricaoEstabelecimento { get; set; }

        /// <summary>
        /// Competência no formato MMAAAA do início da apuração do cálculo
        /// </summary>
        public string CompetenciaInicial { get; set; }

        /// <summary>
        /// Competência no formato MMAAAA do fim da apuração do cálculo
        /// </summary>
        public string CompetenciaFinal { get; set; }

        /// <summary>
        /// Repercussão do Processo Judicial/Reclamatório
        /// </summary>
        public IndicativoRepercussaoProcesso RepercussaoProcesso { get; set; }

        /// <summary>
        /// Indica se o contrato enseja indenização de seguro desemprego
        /// </summary>
        public IndicativoSimNao IndicativoIndenizacaoSeguroDesemprego { get; set; }

        /// <summary>
        /// Indica se o contrato enseja indenização do Abono PIS PASEP
        /// </summary>
        public IndicativoSimNao IndicativoIndenizacaoAbono { get; set; }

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

        public DateTime? DataAdmissaoAlterada { get; set; }

        public DateTime? DataDesligamentoAlterada { get; set; }
        public string MotivoDesligamentoAlterado { get; set; }
        public int? RemuneracaoAposDemissaoAlterado { get; set; }
        public DateTime? FimRemuneracaoAlterada { get; set; }
        public IndicativoPensao PensaoAlimenticia { get; set; }
        public double? PercentualPensao { get; set; }
        public double? ValorPensao { get; set; }
        #endregion
    }
}
