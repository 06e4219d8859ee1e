/*
 * Revenue codes for contribution information, where each member's underlying value is the
 * six-digit code that opens its Display label, so the enum converts to and from the bare code by a
 * cast. None is 0 with an empty label and is the default of an unset field. Declaration order
 * follows no numeric order, so code that lists members by value sees a different sequence from the
 * one written here.
 */
using System.ComponentModel.DataAnnotations;

namespace eSocial.Model.Enumeraveis
{
  /// <summary>
  /// Description of _06_infoContribuicao.
  /// </summary>
  public enum CodigoReceita {
    /// <summary>
    /// Being 0, None is what default(CodigoReceita) yields; no listed code is 0, so it marks an
    /// absent value.
    /// </summary>
    [Display(Name= "")]
    None,
    /// <summary>
    /// For example, (int)CodigoReceita.CR113851 is 113851 and (CodigoReceita)113851 is CR113851;
    /// the CR prefix is needed because a C# identifier cannot start with a digit.
    /// </summary>
    [Display(Name= "113851 - CP patronal a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR113851 = 113851,
    [Display(Name= "164651 - CP GILRAT a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR164651 = 164651,
    /// <summary>
    /// Declared before CR113852 though numerically larger; Enum.GetValues returns members sorted by
    /// value, so it yields CR113852 ahead of CR114151.
    /// </summary>
    [Display(Name= "114151 - CP para financiamento de aposentadoria especial a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR114151 = 114151,
    [Display(Name= "113852 - CP adicional a cargo das instituiçoes financeiras sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR113852 = 113852,
    [Display(Name= "113854 - CP patronal a cargo da empresa sobre a remuneração do segurado contribuinte individual")]
    CR113854 = 113854,
    [Display(Name= "114155 - CP para financiamento de aposentadoria especial a cargo da empresa sobre a remuneração do segurado contribuinte individual")]
    CR114155 = 114155,
    /// <summary>
    /// The codes 113851 to 113858 are spread across the list rather than kept together, so find a
    /// member by its value, never by its position.
    /// </summary>
    [Display(Name= "113855 - CP para financiamento de aposentadoria especial a cargo da empresa sobre a remuneração do segurado contribuinte individual")]
    CR113855 = 113855,
    [Display(Name= "113858 - CP patronal a cargo do empregador doméstico sobre a remuneração do segurado empregado doméstico")]
    CR113858 = 113858,
    [Display(Name= "164659 - CP GILRAT a cargo do empregador doméstico sobre a remuneração do segurado empregado doméstico")]
    CR164659 = 164659,
    [Display(Name= "113857 - CP patronal a cargo do Microempreendedor - MEI sobre a remuneração do segurado empregado")]
    CR113857 = 113857,
    /// <summary>
    /// Casting a number not listed here, such as 113859, gives a CodigoReceita with no name, and
    /// Enum.IsDefined returns false for it, so check before relying on a cast from stored data.
    /// </summary>
    [Display(Name= "113853 - CP patronal a cargo da empresa SIMPLES com atividade concomitante sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR113853 = 113853,
    [Display(Name= "164652 - CP GILRAT a cargo da empresa SIMPLES com atividade concomitante sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR164652 = 164652,
    [Display(Name= "114152 - CP adicional GILRAT a cargo da empresa SIMPLES com atividade concomitante sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR114152 = 114152,
    [Display(Name= "113856 - CP patronal a cargo da empresa SIMPLES com atividade concomitante sobre a remuneração do segurado contribuinte individual")]
    CR113856 = 113856,
    [Display(Name= "117051 - Salário-Educação a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR117051 = 117051,
    [Display(Name= "117651 - Incra a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR117651 = 117651,
    /// <summary>
    /// The parenthesised FPAS numbers are label text only; the member value is still just the
    /// six-digit code, 117652.
    /// </summary>
    [Display(Name= "117652 - Incra (FPAS 531/795/825) a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR117652 = 117652,
    [Display(Name= "118151 - Senai a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR118151 = 118151,
    [Display(Name= "118451 - Sesi a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR118451 = 118451,
    [Display(Name= "119151 - Senac a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR119151 = 119151,
    [Display(Name= "119651 - Sesc a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR119651 = 119651,
    [Display(Name= "120051 - Sebrae a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR120051 = 120051,
    [Display(Name= "120052 - Sebrae (FPAS 566/574/647) a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR120052 = 120052,
    [Display(Name= "120551 - FDEPM a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR120551 = 120551,
    [Display(Name= "120951 - Fundo Aeroviário a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR120951 = 120951,
    [Display(Name= "121353 - Senar a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR121353 = 121353,
    [Display(Name= "121851 - Sest a cargo da empresa sobre a remuneração do segurado transportador autônomo")]
    CR121851 = 121851,
    [Display(Name= "121852 - Sest a cargo do trabalhador (descontado pela empresa) sobre a remuneração do segurado transportador autônomo")]
    CR121852 = 121852,
    [Display(Name= "122151 - Senat a cargo da empresa sobre a remuneração do segurado transportador autônomo")]
    CR122151 = 122151,
    [Display(Name= "122152 - Senat a cargo do trabalhador (descontado pela empresa) sobre a remuneração do segurado transportador autônomo")]
    CR122152 = 122152,
    [Display(Name= "122551 - Sescoop a cargo da empresa sobre a remuneração do segurado empregado ou trabalhador avulso")]
    CR122551 = 122551,
    /// <summary>
    /// The 1082xx codes are the smallest nonzero values, so a value-sorted listing puts them ahead
    /// of every member declared above them.
    /// </summary>
    [Display(Name= "108251 - CP do segurado empregado e trabalhador avulso")]
    CR108251 = 108251,
    [Display(Name= "108252 - CP do segurado empregado contratado por curto prazo - Lei 11.718/2009")]
    CR108252 = 108252,
    [Display(Name= "108253 - CP do segurado empregado doméstico")]
    CR108253 = 108253,
    [Display(Name= "108254 - CP do segurado empregado contratado por curto prazo por empregador segurado especial - Lei 11.718/2009")]
    CR108254 = 108254,
    [Display(Name= "108255 - CP do segurado empregado contratado por empregador segurado especial")]
    CR108255 = 108255,
    [Display(Name= "108257 - CP do segurado empregado contratado por empregador MEI")]
    CR108257 = 108257,
    /// <summary>
    /// ToString on these gives the member name, such as CR109951, not the label; the label text,
    /// percentage included, is read from the Display attribute.
    /// </summary>
    [Display(Name= "109951 - CP do segurado contribuinte individual - 11%")]
    CR109951 = 109951,
    [Display(Name= "109952 - CP do segurado contribuinte individual - 20%")]
    CR109952 = 109952,
    /// <summary>
    /// The largest value, 830104, is well within int range, so the default int underlying type
    /// holds every code.
    /// </summary>
    [Display(Name= "830104 - PIS - Folha de salários reclamatória trabalhista - 1%")]
    CR830104 = 830104
  }
}
