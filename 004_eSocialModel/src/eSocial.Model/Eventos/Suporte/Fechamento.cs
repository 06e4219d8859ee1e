namespace eSocial.Model.Eventos.Suporte
{
    using System;

    /// <summary>
    /// Classe com o objetivo de representar um evento de fechamento.
    /// </summary>
    public class Fechamento
    {
        #region Propriedades Públicas

        /// <summary>
        /// Propriedade que representa o identificador da empresa.
        /// </summary>
        public string IdEmpregador { get; }

        /// <summary>
        /// Propriedade que representa o indicativo apicação, que pode ser 1- Anual, 2- Mensal.
        /// </summary>
        public sbyte IndicativoApuracao { get; }

        /// <summary>
        /// Propriedade que representa o período de apuração no formato aaaa-mm.
        /// </summary>
        public string PeriodoApuracao { get; }

        /// <summary>
        /// Propriedade que representa o campo EvtRemun no evento CI.
        /// </summary>
        public string EvtRemun { get; }

        /// <summary>
        /// Propriedade que representa o campo EvtPgtos no evento CI.
        /// </summary>
        public string EvtPgtos { get; }

        /// <summary>
        /// Propriedade que representa o campo EvtComProd no evento CI.
        /// </summary>
        public string EvtComProd { get; }

        /// <summary>
        /// Propriedade que representa o campo EvtContratAvNP no evento CI.
        /// </summary>
        public string EvtContratAvNP { get; }

        /// <summary>
        /// Propriedade que representa o campo EvtInfoComplPer no evento CI.
        /// </summary>
        public string EvtInfoComplPer { get; }

        /// <summary>
        /// Propriedade que representa o campo IndExcApur1250 no evento CI.
        /// </summary>
        public string IndExcApur1250 { get; }
        #endregion Propriedades Públicas

        /// <summary>
        /// Construtor inicial do evento de fechamento.
        /// </summary>
        /// <param name="inIdEmpregador">Identificador da empresa</param>
        /// <param name="inIndicativoApuracao">Indicativo apicação, que pode ser 1- Anual, 2- Mensal</param>
        /// <param name="inPeriodoApuracao">Período de apuração no formato aaaa-mm</param>
        public Fechamento(string inIdEmpregador, sbyte inIndicativoApuracao, string inPeriodoApuracao)
        {
            this.IdEmpregador = TratamentoRegex.RgxNaoNumericos.Replace(inIdEmpregador, string.Empty);
            this.IndicativoApuracao = inIndicativoApuracao;
            this.PeriodoApuracao = inPeriodoApuracao;
        }

        /// <summary>
        /// Construtor secundário de evento de fechamento, recebeendo mais parâmetros para fechamento.
        /// </summary>
        /// <param name="inIdEmpregador">Identificador da empresa</param>
        /// <param name="inIndicativoApuracao">Indicativo apicação, que pode ser 1- Anual, 2- Mensal</param>
        /// <param name="inPeriodoApuracao">Período de apuração no formato aaaa-mm</param>
        /// <param name="inEvtRemun">Evento EvtRemun no evento CI</param>
        /// <param name="inEvtPgtos">Evento EvtPgtos no evento CI</param>
        /// <param name="inEvtComProd">Evento EvtComProd no evento CI</param>
        /// <param name="inEvtContratAvNP">Evento EvtContratAvNP no evento CI</param>
        /// <param name="inEvtInfoComplPer">Evento EvtInfoComplPer no evento CI</param>
        /// <param name="inIndExcApur1250">Evento IndExcApur1250 no evento CI</param>
        public Fechamento(string inIdEmpregador, sbyte inIndicativoApuracao, string inPeriodoApuracao,
            string inEvtRemun, string inEvtPgtos, string inEvtComProd, string inEvtContratAvNP, string inEvtInfoComplPer, string inIndExcApur1250)
            : this(inIdEmpregador, inIndicativoApuracao, inPeriodoApuracao)
        {
            this.EvtRemun = inEvtRemun;
            this.EvtPgtos = inEvtPgtos;
            this.EvtComProd = inEvtComProd;
            this.EvtContratAvNP = inEvtContratAvNP;
            this.EvtInfoComplPer = inEvtInfoComplPer;
            this.IndExcApur1250 = inIndExcApur1250;
        }
    }
}
