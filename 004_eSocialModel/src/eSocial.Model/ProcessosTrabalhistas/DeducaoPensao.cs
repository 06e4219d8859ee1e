/*
 * Plain data class for a pension-related deduction of an employee in a given competence under a
 * labour process, holding both a deduction amount and a pension amount. The constructor fills the
 * five key values shared with other classes here; DeducaoPensaoID, income type, dependant data,
 * amounts and audit fields are set by property.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class DeducaoPensao
    {
        public DeducaoPensao()
        {
        }

        public DeducaoPensao(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia, CodigoReceitaIRRF inCodigoReceita)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            Competencia = inCompetencia;
            CodigoReceita = inCodigoReceita;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public string Competencia { get; set; }
        public CodigoReceitaIRRF CodigoReceita { get; set; }
        public int DeducaoPensaoID { get; set; }
        public TipoRendimento TipoRendimento { get; set; }
        public string CpfDependente { get; set; }
        public string NomeDependente { get; set; }
        /// <summary>
        /// Either amount can be null independently of the other, so one may be present without the
        /// other.
        /// </summary>
        public Double? ValorDeducao { get; set; }
        public Double? ValorPensao { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
