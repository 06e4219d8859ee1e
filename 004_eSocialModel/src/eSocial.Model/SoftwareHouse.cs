/*
 * Plain data holder for the employer's identification and head office, together with a company's
 * CNPJ, name and contact details; it has no behavior.
 */
namespace eSocial.Model
{
    public class SoftwareHouse
    {
        public string IdEmpregador { get; set; }

        public string RazaoSocialMatrizEmpregador { get; set; }

        public string IdEstabelecimentoMatriz { get; set; }

        public string Cnpj { get; set; }

        public string RazaoSocial { get; set; }

        public string Contato { get; set; }

        public string Telefone { get; set; }

        public string Email { get; set; }
    }
}
