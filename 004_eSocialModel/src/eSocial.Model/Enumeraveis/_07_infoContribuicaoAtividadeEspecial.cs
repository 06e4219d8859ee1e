/*
 * Enumerations for special-activity contribution data. In both, None is 0 with an empty label and
 * the other members take implicit values equal to the number opening their label, so moving a
 * member breaks that match.
 */
using System.ComponentModel.DataAnnotations;

namespace eSocial.Model.Enumeraveis
{
  /// <summary>
  /// Description of _07_infoContribuicaoAtividadeEspecial.
  /// </summary>
  public enum IndicativoNaturezaAtividade {
    [Display(Name= "")]
    None,
    [Display(Name= "1 - Trabalho urbano")]
    TrabalhoUrbano,
    [Display(Name= "2 - Trabalho rural")]
    TrabalhoRural
  }

  /// <summary>
  /// Description of _07_infoContribuicaoAtividadeEspecial.
  /// </summary>
  public enum IndicativoGrauExposicao {
    [Display(Name= "")]
    None,
    [Display(Name= "1 - Não ensejador de aposentadoria especial")]
    NaoEnsejador,
    [Display(Name= "2 - Ensejador de aposentadoria especial - FAE15_12% (15 anos de contribuição e alíquota de 12%)")]
    FAE15_12,
    [Display(Name= "3 - Ensejador de aposentadoria especial - FAE20_09% (20 anos de contribuição e alíquota de 9%)")]
    FAE20_09,
    /// <summary>
    /// FAE25_06 is 4 by position; the 25 years and 6% in its name are text only.
    /// </summary>
    [Display(Name= "4 - Ensejador de aposentadoria especial - FAE25_06% (25 anos de contribuição e alíquota de 6%)")]
    FAE25_06
  }
}
