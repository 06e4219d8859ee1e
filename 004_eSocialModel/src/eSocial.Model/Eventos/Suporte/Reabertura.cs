namespace eSocial.Model.Eventos.Suporte
{
    /// <summary>
    /// Classe com o objetivo de representar um evento de reabertura.
    /// </summary>
    public class Reabertura
    {
        #region Propriedades Públicas
        /// <summary>
        /// Propriedade que representa o campo IdEmpregador no evento.
        /// </summary>
        public string IdEmpregador { get; }

        /// <summary>
        /// Propriedade que representa o campo IndicativoApuracao no evento.
        /// </summary>
        public sbyte IndicativoApuracao { get; }

        /// <summary>
        /// Propriedade que representa o campo PeriodoApuracao no evento.
        /// </summary>
        public string PeriodoApuracao { get; }
        #endregion Propriedades Públicas

        /// <summary>
        /// Construtor inicial do evento de reabertura.
        /// </summary>
        /// <param name="inIdEmpregador">Identificador da empresa.</param>
        /// <param name="inIndicativoApuracao">Indicativo apicação, que pode ser 1- Anual, 2- Mensal.</param>
        /// <param name="inPeriodoApuracao">Período de apuração no formato aaaa-mm.</param>
        public Reabertura(string inIdEmpregador, sbyte inIndicativoApuracao, string inPeriodoApuracao)
        {
            this.IdEmpregador = inIdEmpregador;
            this.IndicativoApuracao = inIndicativoApuracao;
            this.PeriodoApuracao = inPeriodoApuracao;
        }
    }
}
