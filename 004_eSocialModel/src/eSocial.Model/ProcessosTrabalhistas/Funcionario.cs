/*
 * Plain data class for one employee attached to a labour process, with company and employee codes,
 * dates, a direct-supervisor reference, status and audit fields. ProcessoTrabalhista holds a list
 * of these. The constructor sets only the employer and process number, so CpfFuncionario stays
 * null until assigned.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class Funcionario
    {
        public Funcionario()
        {
        }

        public Funcionario(string inIdEmpregador, string inNumeroProcesso)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public string CodigoEmpresa { get; set; }
        public string CodigoFuncionario { get; set; }
        public string Nome { get; set; }
        public DateTime? DataNascimento { get; set; }
        public DateTime? DataDemissao { get; set; }
        public DateTime? AdmissaoResponsavelDireto { get; set; }
        public string MatriculaResponsavelDireto { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }
        public StatusBuddy Status { get; set; }
        /// <summary>
        /// An int, not a bool, and no range is checked here, so any int value is accepted.
        /// </summary>
        public int IncluiuEsocial { get; set; }

    }
}
