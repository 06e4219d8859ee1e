/*
 * Alimony indicator whose values equal its label numbers. None is -1, so
 * default(IndicativoPensao), being 0, is NaoExiste rather than None, and an unset field reads as
 * no alimony.
 */
using System.ComponentModel.DataAnnotations;

namespace eSocial.Model.Enumeraveis
{
  /// <summary>
  /// Description of _08_compBeneficio.
  /// </summary>
  public enum IndicativoPensao
  {
    [Display(Name= "")]
    None = -1,
    [Display(Name= "0 - Não existe pensão alimentícia")]
    NaoExiste = 0,
    [Display(Name= "1 - Percentual de pensão alimentícia")]
    Percentual = 1,
    [Display(Name= "2 - Valor de pensão alimentícia")]
    Valor = 2,
    [Display(Name= "3 - Percentual e valor de pensão alimentícia")]
    PercentualValor = 3
  }
}
