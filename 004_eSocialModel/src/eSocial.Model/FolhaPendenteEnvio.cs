/*
 * Holds one payroll period awaiting submission: the employer id, the head company name, the period
 * and the employees involved. All values are set in the constructor and cannot be reassigned
 * later.
 */
using System.Collections.Generic;

namespace eSocial.Model
{
    public class FolhaPendenteEnvio
    {
        /// <summary>
        /// The list reference is stored as given, so the caller's later changes to that list show
        /// through Funcionarios.
        /// </summary>
        public FolhaPendenteEnvio(string inIdEmpregador, string inRazaoSocialMatriz, string inPeriodoApuracao, List<IdentificacaoFuncionario> inFuncionarios)
        {
            IdEmpregador = inIdEmpregador;
            RazaoSocialMatriz = inRazaoSocialMatriz;
            PeriodoApuracao = inPeriodoApuracao;
            Funcionarios = inFuncionarios;
        }

        public string IdEmpregador { get; }

        public string RazaoSocialMatriz { get; }

        public string PeriodoApuracao { get; }

        public List<IdentificacaoFuncionario> Funcionarios { get; }
    }
}
