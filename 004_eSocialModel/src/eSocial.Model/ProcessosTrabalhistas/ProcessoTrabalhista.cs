/*
 * Top-level data class for a labour process of one employer: origin, court and conciliation data,
 * employer contribution share, status and audit fields, plus lists of its Funcionario and Tributo
 * rows. It has no constructor, so both lists start null and must be created before items can be
 * added.
 */
using eSocial.Model.Enumeraveis;
using System;
using System.Collections.Generic;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class ProcessoTrabalhista
    {
        public string IdEmpregador { get; set; }
        public string RazaoSocial { get; set; }
        public string NumeroProcesso { get; set; }
        public OrigemProcessoTrabalhista OrigemProcesso { get; set; }
        public string Observacao { get; set; }
        public string TipoInscricaoResponsavel { get; set; }
        public string NumeroInscricaoResponsavel { get; set; }
        public DateTime? DataSentenca { get; set; }
        public string MunicipioVara { get; set; }
        public string IdVara { get; set; }
        public double? CotaPatronal { get; set; }
        public DateTime? DataCcp { get; set; }
        public TipoCcp TipoCcp { get; set; }
        public string CnpjCcp { get; set; }
        public List<Funcionario> Funcionarios { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }
        public StatusEvento Status { get; set; }
        /// <summary>
        /// Set independently of Tributos; this class does not tie the flag to the contents of the
        /// list.
        /// </summary>
        public IndicativoSimNao TemTributos { get; set; }
        public List<Tributo> Tributos { get; set; }
    }
}
