using System;

namespace eSocial.Model.Conversores
{
    public static class ConversorUF
    {
        private static readonly string[] UFs =
        {
            "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA",
            "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO"
        };

        /// <summary>Posição da UF na enumeração TS_uf do leiaute; 99 quando a sigla não é uma UF.</summary>
        public static int ToCodigoUF(string inSigla)
        {
            int codigo = Array.IndexOf(UFs, (inSigla ?? string.Empty).Trim().ToUpper());
            return codigo < 0 ? 99 : codigo;
        }
    }
}
