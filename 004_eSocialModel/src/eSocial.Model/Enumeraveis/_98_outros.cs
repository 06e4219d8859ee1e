using System.ComponentModel.DataAnnotations;

namespace eSocial.Model.Enumeraveis
{
  /// <summary>
  /// Description of _98_outros.
  /// </summary>
  public enum IndicativoEmpregador {
    None               = 0,
    TodosEstabelecimentosBase = 1,
    EstabelecimentoForaBase   = 2,
  }

  /// <summary>
  /// Description of _98_outros.
  /// </summary>
  public enum IndicativoSimNao
  {
    [Display(Name= "")]
    None,
    [Display(Name= "Sim")]
    Sim,
    [Display(Name= "Não")]
    Nao
  }
}
