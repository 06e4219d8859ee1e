/*
 * Enum of how a judicial decision affects taxes and FGTS, with each member's value matching the
 * code number that opens its display name.
 */
using System.ComponentModel.DataAnnotations;

namespace eSocial.Model.Enumeraveis
{
  /// <summary>
  /// Description of _07_processoJudicial.
  /// </summary>
  public enum IndicativoRepercussaoProcesso {
    /// <summary>
    /// None implicitly takes 0 and displays as an empty string, which marks an unset indicator.
    /// </summary>
    [Display(Name= "")]
    None,
    [Display(Name= "1 - Decisão com repercussão tributária e/ou FGTS rendimentos informados em S-2501")]
    DecisaoComRepercussao = 1,
    [Display(Name= "2 - Decisão sem repercussão tributária ou FGTS")]
    DecisaoSemRepercussao = 2,
    [Display(Name= "3 - Decisão com repercussão exclusiva para declaração de rendimentos para fins de Imposto de Renda com rendimentos informados em S-2501")]
    DecisaoComRepercussaoIR = 3,
    [Display(Name= "4 - Decisão com repercussão exclusiva para declaração de rendimentos para fins de Imposto de Renda com pagamento através de depósito judicial")]
    DecisaoComRepercussaoIRJudicial = 4,
    [Display(Name= "5 - Decisão com repercussão tributária e/ou FGTS com pagamento através de depósito judicial")]
    DecisaoComRepercussaoPgtoJudicial = 5
  }
}
