using eSocial.Model.Enumeraveis;
using System.ComponentModel.DataAnnotations;

namespace eSocial.Model.Empregadores
{
  /// <summary>
  /// Description of _03_estabelecimento.
  /// </summary>
  public class Estabelecimento
  {
    /// <summary>
    /// ID da empresa.
    /// </summary>
    [Display(Name= "Empresa")]
    public string Id {get;set;}
    
    /// <summary>
    /// Razão Social da empresa.
    /// </summary>
    [Display(Name= "Razão Social")]
    public string RazaoSocial {get;set;}
    
    /// <summary>
    /// Número de inscricao da empresa.
    /// </summary>
    [Display(Name= "Número Inscrição")]
    public string NumeroInscricao {get;set;}
    
    /// <summary>
    /// Indicativo matriz.
    /// </summary>
    [Display(Name= "Indicativo Matriz")]
    public IndicativoMatriz IndicativoMatriz {get;set;}
    
    /// <summary>
    /// ID da empresa matriz.
    /// </summary>
    [Display(Name= "Matriz")]
    public string Matriz {get;set;}
    
    /// <summary>
    /// Competência início dos envios deste cadastro.
    /// </summary>
    [Display(Name= "Início IxsaTro")]
    public string InicioEsocial {get;set;}
    
    /// <summary>
    /// Data de abertura da empresa na Receita Federal.
    /// </summary>
    [Display(Name= "Abertura Receita")]
    public string DataAberturaReceita {get;set;}
    
    /// <summary>
    /// Grupo que pertence a empresa (faseamento).
    /// </summary>
    [Display(Name= "Grupo")]
    public GrupoFaseamento GrupoFaseamento {get;set;}
    
    /// <summary>
    /// Competência de bloqueio de envios para e-social.
    /// </summary>
    [Display(Name= "Competência Bloqueada")]
    public string CompetenciaBloqueada {get;set;}

    /// <summary>
    /// Constructor.
    /// </summary>
    public Estabelecimento()
    { }
  }
}
