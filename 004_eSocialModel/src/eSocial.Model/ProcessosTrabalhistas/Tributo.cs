/*
 * Plain data class for one Tributo row of an employee and competence in a labour process, listed
 * under ProcessoTrabalhista.Tributos, with a note, report date, status and name. Having no
 * constructor, all its fields start at their defaults.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class Tributo
    {
        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public string Competencia { get; set; }
        public string Observacao { get; set; }
        public DateTime? DtLaudo { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }
        public StatusBuddy Status { get; set; }
        public int IncluiuEsocial { get; set; }

        public string Nome { get; set; }
    }
}
