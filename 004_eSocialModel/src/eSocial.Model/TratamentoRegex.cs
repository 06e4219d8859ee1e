/*
 * Shared regex instances for removing characters. RemoverMascara keeps only digits, so "12.345-6"
 * becomes "123456", and null gives an empty string.
 */
using System.Text.RegularExpressions;

namespace eSocial.Model
{
    public static class TratamentoRegex
    {
        public static readonly Regex RgxNaoNumericos = new Regex("[^0-9]");

        public static readonly Regex RgxCaracteresEspeciais = new Regex("[^a-zA-Z0-9]");

        public static string RemoverMascara(string inValor)
        {
            return RgxNaoNumericos.Replace(inValor ?? string.Empty, string.Empty);
        }
    }
}
