/*
 * String codes for event types, each equal to the suffix of its constant's name, with S1200A as an
 * extra variant next to S1200. Also declares an enum for the kind of person that opens an
 * employer, and an empty internal class in a separate namespace.
 */
namespace eSocialCargaInicial.UI.Constante
{
    /// <summary>Códigos dos eventos como aparecem nas abas da consulta de transmissões.</summary>
    public static class TipoEventoConstante
    {
        public const string TipoEventoS1000 = "S1000";
        public const string TipoEventoS1030 = "S1030";
        public const string TipoEventoS1050 = "S1050";
        public const string TipoEventoS1200 = "S1200";
        public const string TipoEventoS1200A = "S1200A";
        public const string TipoEventoS1210 = "S1210";
        public const string TipoEventoS1250 = "S1250";
        public const string TipoEventoS1260 = "S1260";
        public const string TipoEventoS1280 = "S1280";
        public const string TipoEventoS1295 = "S1295";
        public const string TipoEventoS1298 = "S1298";
        public const string TipoEventoS1299 = "S1299";
        public const string TipoEventoS1300 = "S1300";
        public const string TipoEventoS2200 = "S2200";
        public const string TipoEventoS2220 = "S2220";
        public const string TipoEventoS2240 = "S2240";
        public const string TipoEventoS2250 = "S2250";
        public const string TipoEventoS2260 = "S2260";
        public const string TipoEventoS2299 = "S2299";
        public const string TipoEventoS2300 = "S2300";
        public const string TipoEventoS2399 = "S2399";
        public const string TipoEventoS2500 = "S2500";
        public const string TipoEventoS2501 = "S2501";
        public const string TipoEventoS3000 = "S3000";
        public const string TipoEventoS3500 = "S3500";
    }

    /// <summary>
    /// The values are fixed at 1 for legal entity and 2 for individual, the same numbering as CNPJ
    /// and CPF in TipoInscricao.
    /// </summary>
    public enum TipoPessoaAberturaEmpregador
    {
        PessoaJuridica = 1,
        PessoaFisica = 2
    }
}

namespace eSocialCargaInicial.UI.Rotina
{
    // Importado pela consulta de transmissões; nenhum tipo dele é usado.
    internal static class Rotinas
    {
    }
}
