/*
 * Enums for IRRF revenue codes and a monthly or yearly indicator, each starting with a None member
 * whose display name is blank.
 */
using System.ComponentModel.DataAnnotations;

namespace eSocial.Model.Enumeraveis
{
  /// <summary>
  /// Description of _05_infoFolhaPgto.
  /// </summary>
  public enum CodigoReceitaIRRF {
    [Display(Name= "")]
    None,
    [Display(Name= "056152 - IRRF - CCP/NINTER")]
    CR056152 = 056152,
    [Display(Name= "188951 - IRRF - RRA")]
    CR188951 = 188951,
    [Display(Name= "593656 - IRRF - Decisão da Justiça do Trabalho")]
    CR593656 = 593656,
  }


  /// <summary>
  /// Description of IndicativoApuracao.
  /// </summary>
  public enum IndicativoApuracao {
    [Display(Name= "")]
    None,
    Mensal,
    Anual
  }
}
