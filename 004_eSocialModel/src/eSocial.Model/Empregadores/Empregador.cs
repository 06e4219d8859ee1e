/*
 * Abstract base model for an employer. It holds the Id, a TipoPessoa sbyte, the establishment
 * list, the head-office (matriz) fields, a Configurado flag and the S1000 control status.
 * EmpregadorCargaInicial, EmpregadorControleFechamento and EmpregadorMensageria extend it with
 * their own fields.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.Empregadores
{
    public abstract class Empregador
    {
        [Display(Name = "Empregador")]
        public string Id { get; set; }

        public sbyte TipoPessoa { get; set; }

        /// <summary>
        /// Not initialized here, so it is null until a caller assigns a list.
        /// </summary>
        public List<Estabelecimento> Estabelecimentos { get; set; }

        public string IdEstabelecimentoMatriz { get; set; }

        [Display(Name = "Razão Social Matriz")]
        public string RazaoSocialMatriz { get; set; }

        public string NumeroInscricaoEstabelecimentoMatriz { get; set; }

        public string DataAberturaReceitaEstabelecimentoMatriz { get; set; }

        public GrupoFaseamento GrupoEstabelecimentoMatriz { get; set; }

        public bool Configurado { get; set; }

        public StatusControleEvento StatusControleS1000 { get; set; }
    }
}
