/*
 * Plain data class holding, for one employee and competence within a labour process, a main Valor
 * plus a breakdown of taxable, exempt and non-taxable income, official social security,
 * allowances, indemnities, legal expenses and a months count. Many amounts come in pairs, a base
 * field and one suffixed 13. The constructor sets only the four key values, so CodigoReceita keeps
 * the enum's zero value until assigned.
 */
using System;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.ProcessosTrabalhistas
{
    public class IrrfCR
    {
        public IrrfCR()
        {
        }

        public IrrfCR(string inIdEmpregador, string inNumeroProcesso, string inCpfFuncionario, string inCompetencia)
        {
            IdEmpregador = inIdEmpregador;
            NumeroProcesso = inNumeroProcesso;
            CpfFuncionario = inCpfFuncionario;
            Competencia = inCompetencia;
        }

        public string IdEmpregador { get; set; }
        public string NumeroProcesso { get; set; }
        public string CpfFuncionario { get; set; }
        public string Competencia { get; set; }
        public CodigoReceitaIRRF CodigoReceita { get; set; }
        /// <summary>
        /// The only non-nullable amount, so it reads 0 rather than null when unset; every other
        /// amount here can be null.
        /// </summary>
        public Double Valor { get; set; }
        public Double? Valor13 { get; set; }
        public Double? RendimentoTributavel { get; set; }
        public Double? RendimentoTributavel13 { get; set; }
        public Double? RendimentoIsentoMolestia { get; set; }
        public Double? RendimentoIsentoMolestia13 { get; set; }
        public Double? RendimentoIsento65 { get; set; }
        public Double? RendimentoIsento6513 { get; set; }
        public Double? JurosMora { get; set; }
        public Double? JurosMora13 { get; set; }
        public Double? RendimentoNaoTributavel { get; set; }
        public string DescricaoNaoTributavel { get; set; }
        public Double? PrevidenciaOficial { get; set; }
        public Double? PrevidenciaOficial13 { get; set; }
        public Double? Diarias { get; set; }
        public Double? AjudaCusto { get; set; }
        public Double? IndenizacaoRescisao { get; set; }
        public Double? AbonoPecuniario { get; set; }
        public Double? AuxilioMoradia { get; set; }
        public string DescricaoRRA { get; set; }
        /// <summary>
        /// A nullable double, so both a missing count and a fractional one can be held.
        /// </summary>
        public Double? QuantidadeMeses { get; set; }
        public Double? DespesasCustas { get; set; }
        public Double? DespesasAdvogados { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime?  DataInclusao { get; set; }
        public string UsuarioAlteracao { get; set; }
        public DateTime? DataAlteracao { get; set; }

    }
}
