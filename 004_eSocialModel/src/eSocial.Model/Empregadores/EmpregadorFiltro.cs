/*
 * Filter criteria holding a company id, an employer Id and a RazaoSocial; it stands alone and does
 * not extend Empregador.
 */
using System.ComponentModel.DataAnnotations;

namespace eSocial.Model.Empregadores
{
    public class EmpregadorFiltro
    {
        public string IdEmpresa { get; set; }

        [Display(Name = "Empregador")]
        public string Id { get; set; }

        [Display(Name = "Razão Social")]
        public string RazaoSocial { get; set; }
    }
}
