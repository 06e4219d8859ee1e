/*
 * Plain data class for a dependant of an employee within a labour process and competence, with
 * CPF, name, type, free description, birth date and an IRRF indicator. The constructor sets the
 * four key values; DependenteID and the remaining fields are assigned through properties.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class Dependente
    {
        public Dependente()
        {
        }

        public Dependente(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            Competencia = inCompetencia;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }

        public int DependenteID { get; set; }
        public string Competencia { get; set; }
        public string CpfDependente { get; set; }
        public string NomeDependente { get; set; }
        public TipoDependente Tipo { get; set; }
        public string Descricao { get; set; }
        public DateTime? DataNascimento { get; set; }
        /// <summary>
        /// Uses the yes/no enum rather than bool, so an unset value is that enum's zero value.
        /// </summary>
        public IndicativoSimNao DependenteIRRF { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
