namespace eSocial.Model
{
    public static class MascaraRegex
    {
        /// <summary>
        /// Número do processo no padrão CNJ (NNNNNNN-DD.AAAA.J.TR.OOOO); outro valor volta como veio.
        /// </summary>
        public static string MascaraProcessoTrabalhista(string inNumeroProcesso)
        {
            return Mascara.Aplicar(TipoMascara.ProcessoJudicial, inNumeroProcesso);
        }
    }
}
