using System.Text.RegularExpressions;

namespace eSocial.Model
{
    public static class MascaraRegex
    {
        private static readonly Regex RgxProcessoTrabalhista = new Regex(@"^(\d{7})(\d{2})(\d{4})(\d)(\d{2})(\d{4})$");

        /// <summary>
        /// Número do processo no padrão CNJ (NNNNNNN-DD.AAAA.J.TR.OOOO); outro valor volta como veio.
        /// </summary>
        public static string MascaraProcessoTrabalhista(string inNumeroProcesso)
        {
            if (inNumeroProcesso == null)
                return null;

            return RgxProcessoTrabalhista.Replace(inNumeroProcesso.Trim(), "$1-$2.$3.$4.$5.$6");
        }
    }
}
