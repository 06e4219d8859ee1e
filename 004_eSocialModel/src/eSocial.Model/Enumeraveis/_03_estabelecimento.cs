/*
 * Enumerations typing the IndicativoMatriz and GrupoFaseamento properties of Estabelecimento. Each
 * member's Display attribute Name is its readable label, and None has an empty label and is value
 * 0, so it is what an unset property holds.
 */
using System.ComponentModel.DataAnnotations;

namespace eSocial.Model.Enumeraveis
{
  /// <summary>
  /// Description of _03_estabelecimento.
  /// </summary>
  public enum IndicativoMatriz {
    /// <summary>
    /// Values are implicit, 0 to 5 by position, so inserting a member shifts every stored number
    /// after it.
    /// </summary>
    [Display(Name= "")]
    None,
    [Display(Name= "Empresa única ou matriz com todas filiais cadastradas na mesma base de dados")]
    Matriz,
    [Display(Name= "Matriz com filiais cadastradas em outro sistema ou outra base de dados")]
    MatrizComFilialFora,
    [Display(Name= "Filial cadastrada na mesma base de dados da matriz")]
    Filial,
    [Display(Name= "Filial não autorizada, cadastrada em base de dados diferente da matriz")]
    FilialComMatrizFora,
    [Display(Name= "Filial autorizada, cadastrada em base de dados diferente da matriz")]
    FilialComMatrizForaComProcuracao,
  }

  /// <summary>
  /// Description of _03_estabelecimento.
  /// </summary>
  public enum GrupoFaseamento {
    [Display(Name= "")]
    None,
    [Display(Name= "1 - Empregadores com faturamento no ano 2016 superior a 78 milhões")]
    Grupo1,
    [Display(Name= "2 - Empregadores com faturamento no ano 2016 até 78 milhões e não optantes pelo Simples Nacional")]
    Grupo2,
    [Display(Name= "3 - Empregadores optantes pelo Simples Nacional, empregadores pessoa física (exceto doméstico), produtor rural PF e entidades sem fins lucrativos")]
    Grupo3,
    /// <summary>
    /// Set to 8 so the value equals the group number in the label; 4 to 7 have no name.
    /// </summary>
    [Display(Name= "8 - Empregadores/Empresas incluídas no eSocial após o faseamento do Grupo")]
    Grupo8 = 8
  }
}
