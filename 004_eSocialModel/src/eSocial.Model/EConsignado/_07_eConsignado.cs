using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace eSocial.Model.EConsignado
{
  /// <summary>
  /// Description of _07_eConsignado.
  /// </summary>
  public class LogEmprestimo
  {
    /// <summary>
    /// Id.
    /// </summary>
    public int Id {get;set;}
    
    /// <summary>
    /// Id da consulta.
    /// </summary>
    public int IdConsulta {get;set;}
    
    /// <summary>
    /// Id da empresa.
    /// </summary>
    public string Empresa {get;set;}
    
    /// <summary>
    /// Id do funcionário.
    /// </summary>
    public string Funcionario {get;set;}
    
    /// <summary>
    /// Nome do funcionario.
    /// </summary>
    public string NomeFuncionario {get;set;}
    
    /// <summary>
    /// CPF do funcionario.
    /// </summary>
    public string Cpf {get;set;}
    
    /// <summary>
    /// Sequencial.
    /// </summary>
    public int Sequencial {get;set;}
    
    /// <summary>
    /// Instituição Finaceira.
    /// </summary>
    public string InstituicaoFinanceira {get;set;}
    
    /// <summary>
    /// Contrato.
    /// </summary>
    public string Contrato {get;set;}
    
    /// <summary>
    /// Data de início do contrato.
    /// </summary>
    public DateTime InicioContrato {get;set;}
    
    /// <summary>
    /// Data de fim do contrato.
    /// </summary>
    public DateTime FimContrato {get;set;}
    
    /// <summary>
    /// Competência de início.
    /// </summary>
    public string CompetenciaInicio {get;set;}
    
    /// <summary>
    /// Competência de fim.
    /// </summary>
    public string CompetenciaFim {get;set;}
    
    /// <summary>
    /// Total de parcelas.
    /// </summary>
    public int TotalParcelas {get;set;}
    
    /// <summary>
    /// Valor parcela.
    /// </summary>
    public string ValorParcela {get;set;}
    
    /// <summary>
    /// Valor do empréstimo.
    /// </summary>
    public string ValorEmprestimo {get;set;}
    
    /// <summary>
    /// Valor liberado.
    /// </summary>
    public string ValorLiberado {get;set;}
    
    /// <summary>
    /// Quantidade paga no período.
    /// </summary>
    public int QuantidadePagamentos {get;set;}
    
    /// <summary>
    /// Quantidade de escriturações.
    /// </summary>
    public int QuantidadeEscrituracoes {get;set;}
    
    /// <summary>
    /// Tem ou não tem rescisão (S ou N).
    /// </summary>
    public string TemRescisao {get;set;}
    
    /// <summary>
    /// Tem ou não tem férias (S ou N).
    /// </summary>
    public string TemFerias {get;set;}

    /// <summary>
    /// Indica que o contrato não existia.
    /// </summary>
    public int NovoContrato {get;set;}

    /// <summary>
    /// Indica que os dados sofreram alterações.
    /// </summary>
    public int DadosAlterados {get;set;}

    /// <summary>
    /// Data e hora da consulta.
    /// </summary>
    public DateTime DataConsulta {get;set;}
    
    /// <summary>
    /// Constructor.
    /// </summary>
    public LogEmprestimo(string inEmpresa, string inFuncionario, int inSequencial)
    {
      // No parameterless constructor exists, so code that calls new must go through this one. Only
      // these three fields are set here. Every other property keeps its type default until
      // assigned: ints such as Id, IdConsulta, NovoContrato and DadosAlterados are 0, strings are
      // null, and InicioContrato, FimContrato and DataConsulta are DateTime.MinValue. Code that
      // checks NovoContrato or DadosAlterados therefore reads "not set" as 0 unless a caller
      // assigns them. The values are stored as given: no trimming, null check or format check is
      // done, so a null or empty empresa or funcionario is kept as is.
      this.Empresa = inEmpresa;
      this.Funcionario = inFuncionario;
      // The sequencial is stored unchanged. Zero or negative values are accepted, and nothing here
      // stops two logs from sharing the same empresa, funcionario and sequencial.
      this.Sequencial = inSequencial;
    }
  }
  
  /// <summary>
  /// Description of _07_eConsignado.
  /// </summary>
  public class EConsignado
  {
    /// <summary>
    /// Código de instituição financeira.
    /// </summary>
    [JsonProperty("ifConcessora.codigo")]
    public string ConcessoraCodigo {get;set;}

    /// <summary>
    /// Descrição de instituição financeira.
    /// </summary>
    [JsonProperty("ifConcessora.descricao")]
    public string ConcessoraDescricao {get;set;}

    /// <summary>
    /// Contrato.
    /// </summary>
    [JsonProperty("contrato")]
    public string Contrato {get;set;}
    
    /// <summary>
    /// CPF.
    /// </summary>
    [JsonProperty("cpf")]
    public string Cpf {get;set;}
    
    /// <summary>
    /// Matrícula.
    /// </summary>
    [JsonProperty("matricula")]
    public string Matricula {get;set;}

    /// <summary>
    /// Código da inscrição do empregador.
    /// </summary>
    [JsonProperty("inscricaoEmpregador.codigo")]
    public int InscricaoEmpregadorCodigo {get;set;}

    /// <summary>
    /// Descrição da inscrição do empregador.
    /// </summary>
    [JsonProperty("inscricaoEmpregador.descricao")]
    public string InscricaoEmpregadorDescricao {get;set;}

    /// <summary>
    /// Número de inscrição do empregador.
    /// </summary>
    [JsonProperty("numeroInscricaoEmpregador")]
    public string NumeroInscricaoEmpregador {get;set;}

    /// <summary>
    /// Código da inscrição do estabelecimento.
    /// </summary>
    [JsonProperty("inscricaoEstabelecimento.codigo")]
    public int InscricaoEstabelecimentoCodigo {get;set;}

    /// <summary>
    /// Descrição da inscrição do estabelecimento.
    /// </summary>
    [JsonProperty("inscricaoEstabelecimento.descricao")]
    public string InscricaoEstabelecimentoDescricao {get;set;}

    /// <summary>
    /// Número de inscrição do Estabelecimento.
    /// </summary>
    [JsonProperty("numeroInscricaoEstabelecimento")]
    public string NumeroInscricaoEstabelecimento {get;set;}

    /// <summary>
    /// Nome do trabalhador.
    /// </summary>
    [JsonProperty("nomeTrabalhador")]
    public string NomeTrabalhador {get;set;}

    /// <summary>
    /// Nome do empregador.
    /// </summary>
    [JsonProperty("nomeEmpregador")]
    public string NomeEmpregador {get;set;}
    /// <summary>
    /// Data de inicio de contrato.
    /// </summary>
    [JsonProperty("dataInicioContrato")]
    public string DataInicioContrato {get;set;}

    /// <summary>
    /// Data de fim de contrato.
    /// </summary>
    [JsonProperty("dataFimContrato")]
    public string DataFimContrato {get;set;}

    /// <summary>
    /// Competência de início de desconto.
    /// </summary>
    [JsonProperty("competenciaInicioDesconto")]
    public string CompetenciaInicioDesconto {get;set;}

    /// <summary>
    /// Competência final de desconto.
    /// </summary>
    [JsonProperty("competenciaFimDesconto")]
    public string CompetenciaFimDesconto {get;set;}

    /// <summary>
    /// Total de parcelas.
    /// </summary>
    [JsonProperty("totalParcelas")]
    public int TotalParcelas {get;set;}

    /// <summary>
    /// Valor de cada parcela.
    /// </summary>
    [JsonProperty("valorParcela")]
    public string ValorParcela {get;set;}

    /// <summary>
    /// Valor total do empréstimo.
    /// </summary>
    [JsonProperty("valorEmprestimo")]
    public string ValorEmprestimo {get;set;}

    /// <summary>
    /// Valor liberado.
    /// </summary>
    [JsonProperty("valorLiberado")]
    public string ValorLiberado {get;set;}
    
    /// <summary>
    /// Código da categoria.
    /// </summary>
    [JsonProperty("categoriaTrabalhador.codigo")]
    public int CategoriaTrabalhadorCodigo {get;set;}

    /// <summary>
    /// Descrição da categoria.
    /// </summary>
    [JsonProperty("categoriaTrabalhador.descricao")]
    public string CategoriaTrabalhadorDescricao {get;set;}

    /// <summary>
    /// Quantidade de pagamentos no período.
    /// </summary>
    [JsonProperty("qtdPagamentos")]
    public int QtdPagamentos {get;set;}

    /// <summary>
    /// Quantidade de escriturações.
    /// </summary>
    [JsonProperty("qtdEscrituracoes")]
    public int QtdEscrituracoes {get;set;}

    /// <summary>
    /// Competência.
    /// </summary>
    [JsonProperty("competencia")]
    public string Competencia {get;set;}

    /// <summary>
    /// Data de admissão.
    /// </summary>
    [JsonProperty("dataAdmissao")]
    public string DataAdmissao {get;set;}

    /// <summary>
    /// Constructor.
    /// </summary>
    public EConsignado()
    { }
  }

  /// <summary>
  /// Description of _07_eConsignado.
  /// </summary>
  public class ExtratoTrabalhador
  {
    /// <summary>
    /// CPF.
    /// </summary>
    [JsonProperty("cpf")]
    public string Cpf {get;set;}
    
    /// <summary>
    /// Matrícula.
    /// </summary>
    [JsonProperty("matricula")]
    public string Matricula {get;set;}

    /// <summary>
    /// Código da inscrição do empregador.
    /// </summary>
    [JsonProperty("inscricaoEmpregador.codigo")]
    public int InscricaoEmpregadorCodigo {get;set;}

    /// <summary>
    /// Descrição da inscrição do empregador.
    /// </summary>
    [JsonProperty("inscricaoEmpregador.descricao")]
    public string InscricaoEmpregadorDescricao {get;set;}

    /// <summary>
    /// Número de inscrição do empregador.
    /// </summary>
    [JsonProperty("numeroInscricaoEmpregador")]
    public string NumeroInscricaoEmpregador {get;set;}

    /// <summary>
    /// Nome do trabalhador.
    /// </summary>
    [JsonProperty("nomeTrabalhador")]
    public string NomeTrabalhador {get;set;}

    /// <summary>
    /// Nome do empregador.
    /// </summary>
    [JsonProperty("nomeEmpregador")]
    public string NomeEmpregador {get;set;}

    /// <summary>
    /// Emprestimos.
    /// </summary>
    [JsonProperty("emprestimos")]
    public List<Emprestimo> Emprestimos {get;set;}

    /// <summary>
    /// Constructor.
    /// </summary>
    public ExtratoTrabalhador()
    { }
  }
  
  /// <summary>
  /// Description of _07_eConsignado.
  /// </summary>
  public class Emprestimo
  {
    /// <summary>
    /// Código de instituição financeira.
    /// </summary>
    [JsonProperty("ifConcessora.codigo")]
    public string ConcessoraCodigo {get;set;}

    /// <summary>
    /// Contrato.
    /// </summary>
    [JsonProperty("contrato")]
    public string Contrato {get;set;}

    /// <summary>
    /// Código da Situação.
    /// </summary>
    [JsonProperty("situacaoEmprestimo.codigo")]
    public string SituacaoCodigo {get;set;}

    /// <summary>
    /// Descrição da Situação.
    /// </summary>
    [JsonProperty("situacaoEmprestimo.descricao")]
    public string SituacaoDescricao {get;set;}

    /// <summary>
    /// Competência de início de desconto.
    /// </summary>
    [JsonProperty("competenciaInicioDesconto")]
    public string CompetenciaInicioDesconto {get;set;}

    /// <summary>
    /// Competência final de desconto.
    /// </summary>
    [JsonProperty("competenciaFimDesconto")]
    public string CompetenciaFimDesconto {get;set;}

    /// <summary>
    /// Data de inicio de contrato.
    /// </summary>
    [JsonProperty("dataInicioContrato")]
    public string DataInicioContrato {get;set;}

    /// <summary>
    /// Data de fim de contrato.
    /// </summary>
    [JsonProperty("dataFimContrato")]
    public string DataFimContrato {get;set;}

    /// <summary>
    /// Total de parcelas.
    /// </summary>
    [JsonProperty("totalParcelas")]
    public int TotalParcelas {get;set;}

    /// <summary>
    /// Valor de cada parcela.
    /// </summary>
    [JsonProperty("valorParcela")]
    public string ValorParcela {get;set;}

    /// <summary>
    /// Valor total do empréstimo.
    /// </summary>
    [JsonProperty("valorEmprestimo")]
    public string ValorEmprestimo {get;set;}

    /// <summary>
    /// Valor liberado.
    /// </summary>
    [JsonProperty("valorLiberado")]
    public string ValorLiberado {get;set;}

    /// <summary>
    /// Valor de saldo devedor.
    /// </summary>
    [JsonProperty("valorSaldoDevedor")]
    public string ValorSaldoDevedor {get;set;}

    /// <summary>
    /// Tem ou não garantias.
    /// </summary>
    [JsonProperty("garantia.temGarantias")]
    public string TemGarantias {get;set;}

    /// <summary>
    /// Percentual de verbas rescisórias.
    /// </summary>
    [JsonProperty("garantia.percVerbaRescisoriaGarantia")]
    public string PercentualVerbasRescisorias {get;set;}

    /// <summary>
    /// Constructor.
    /// </summary>
    public Emprestimo()
    { }
  }
  
  /// <summary>
  /// Description of _07_eConsignado.
  /// </summary>
  public class EmpregadorEConsignado
  {
    /// <summary>
    /// ID.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Display(Name= "Empregador")]
    public string Id {get;set;}
    
    /// <summary>
    /// Tipo de pessoa que o empregador é.
    /// </summary>
    public sbyte TipoPessoa {get;set;}
    
    /// <summary>
    /// Estabelecimentos possíveis de ter contas.
    /// </summary>
    public List<EstabelecimentoConsignado> Estabelecimentos {get;set;}
    
    /// <summary>
    /// Id do estabelecimento matriz.
    /// </summary>
    public string IdEstabelecimentoMatriz {get;set;}
    
    /// <summary>
    /// Razão Social.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Display(Name= "Razão Social Matriz")]
    public string RazaoSocialMatriz {get;set;}
    
    /// <summary>
    /// Número de inscrição do estabelecimento matriz.
    /// </summary>
    public string NumeroInscricaoEstabelecimentoMatriz {get;set;}
    
    /// <summary>
    /// Status da consulta.
    /// </summary>
    public string StatusConsulta {get;set;}
    
    /// <summary>
    /// Indica se a empresa matriz deve ter ser a seleção de estabelecimentos.
    /// </summary>
    public bool Selecionar {get;set;}

    /// <summary>
    /// Constructor.
    /// </summary>
    public EmpregadorEConsignado()
    { }
  }
  
  /// <summary>
  /// Description of _07_eConsignado.
  /// </summary>
  public class EmprestimoImportado
  {
    /// <summary>
    /// Empresa.
    /// </summary>
    public string Empresa {get;set;}

    /// <summary>
    /// Funcionário.
    /// </summary>
    public string Funcionario {get;set;}

    /// <summary>
    /// Nome Funcionário.
    /// </summary>
    public string Nome {get;set;}

    /// <summary>
    /// Instituição Financeira.
    /// </summary>
    public string InstituicaoFinanceira {get;set;}

    /// <summary>
    /// Contrato.
    /// </summary>
    public string Contrato {get;set;}

    /// <summary>
    /// Empréstimo.
    /// </summary>
    public double ValorEmprestimo {get;set;}

    /// <summary>
    /// Valor da Parcela.
    /// </summary>
    public double ValorParcela {get;set;}

    /// <summary>
    /// Tem Rescisão.
    /// </summary>
    public string TemRescisao {get;set;}

    /// <summary>
    /// Tem Férias.
    /// </summary>
    public string TemFerias {get;set;}
    
    /// <summary>
    /// Constructor.
    /// </summary>
    public EmprestimoImportado()
    {}
  }
  
  /// <summary>
  /// Description of _07_eConsignado.
  /// </summary>
  public class Erro
  {
    /// <summary>
    /// Código do erro.
    /// </summary>
    [JsonProperty("codigo")]
    public string Codigo {get;set;}
    
    /// <summary>
    /// Mensagem de erro.
    /// </summary>
    [JsonProperty("mensagem")]
    public string Mensagem {get;set;}

    /// <summary>
    /// Constructor.
    /// </summary>
    public Erro()
    { }
  }
  
  /// <summary>
  /// Description of _07_eConsignado.
  /// </summary>
  public class ErroResposta
  {
    /// <summary>
    /// Erros.
    /// </summary>
    [JsonProperty("erros")]
    public List<Erro> Erros {get;set;} = new List<Erro>();

    /// <summary>
    /// Constructor.
    /// </summary>
    public ErroResposta()
    { }
  }
  
  /// <summary>
  /// Description of _07_eConsignado.
  /// </summary>
  public class EstabelecimentoConsignado
  {
    /// <summary>
    /// Empresa.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Display(Name= "Empresa")]
    public string Id {get;set;}
    
    /// <summary>
    /// Razão Social da empresa.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Display(Name= "Razão Social")]
    public string RazaoSocial {get;set;}
    
    /// <summary>
    /// Número de inscricao da empresa.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Display(Name= "Número Inscrição")]
    public string NumeroInscricao {get;set;}
    
    /// <summary>
    /// ID da empresa matriz.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Display(Name= "Matriz")]
    public string Matriz {get;set;}
    
    /// <summary>
    /// Tem ou não tem empréstimos consignados.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Display(Name= "Tem Empréstimos")]
    public string TemEmprestimos {get;set;}

    /// <summary>
    /// Constructor.
    /// </summary>
    public EstabelecimentoConsignado()
    { }
  }
  
  /// <summary>
  /// Description of _07_eConsignado.
  /// </summary>
  public class LogConsulta
  {
    /// <summary>
    /// ID.
    /// </summary>
    public int Id { get; set;}

    /// <summary>
    /// ID do empregador.
    /// </summary>
    public string IdEmpregador { get; set;}

    /// <summary>
    /// Razão Social.
    /// </summary>
    public string RazaoSocial { get; set;}     

    /// <summary>
    /// Data e Hora da consulta.
    /// </summary>
    public DateTime DataConsulta { get; set;}

    /// <summary>
    /// Competência.
    /// </summary>
    public string Competencia { get; set;}

    /// <summary>
    /// Quantidade de empréstimos.
    /// </summary>
    public int QtdEmprestimos { get; set;}

    /// <summary>
    /// Resultado do processamento.
    /// </summary>
    public string Resultado { get; set;}     
    
    /// <summary>
    /// Log de Empréstimos.
    /// </summary>
    public List<LogEmprestimo> LogsEmprestimos { get; set;}

    /// <summary>
    /// This list is not created by the constructor, so it stays null until a caller assigns it, the
    /// same as LogsEmprestimos. Iterating it without a null check throws. Each EConsignado maps
    /// JSON keys through Newtonsoft JsonProperty names. A dotted name such as "ifConcessora.codigo"
    /// is matched as one literal key, not as a nested object path. Its int fields, like
    /// TotalParcelas and QtdPagamentos, fall back to 0 when the key is absent. Money and date
    /// values arrive as strings and are not parsed here.
    /// </summary>
    public List<EConsignado> Emprestimos { get; set;}
    

    /// <summary>
    /// Constructor.
    /// </summary>
    public LogConsulta(string inIdEmpregador)
    { 
      // The employer id is stored unchanged and can be null. Id, RazaoSocial, QtdEmprestimos and
      // Resultado keep their defaults (0 or null) until a caller fills them.
      this.IdEmpregador = inIdEmpregador;
      // The timestamp is taken when the object is built, not when the query finishes, so slow
      // processing does not move it. DateTime.Now uses the machine's local time with Kind set to
      // Local. Comparing it with UTC values, or with logs written on a server in another time
      // zone, needs a conversion first.
      this.DataConsulta = DateTime.Now;
      // The competência is copied at construction time. If Parametro.CompetenciaEConsignado
      // changes later, logs that already exist keep the old value, and only logs built after the
      // change see the new one. Because every new log reads this shared value, logs built in the
      // same run all carry the same competência.
      this.Competencia = Parametro.CompetenciaEConsignado;
    }
  }
}
