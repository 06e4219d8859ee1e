/*
 * Reads typed values from tags of a JObject. Missing, null or blank tags turn into a default
 * instead of an error. TagNulaOuBranca decides what counts as blank, BuscarTag converts the value,
 * and the typed helpers add rounding and a minimum. ExtensaoTratamentoJson exposes the same
 * methods as extension methods that forward to the static ones.
 */
using Newtonsoft.Json.Linq;
using System;

namespace eSocial.Model
{
    public static class TratamentoJson
    {
        public static bool TagNulaOuBranca(JObject inObjeto, string inTag)
        {
            // The null-conditional access lets a null object behave like a missing tag.
            JToken token = inObjeto?[inTag];
            if (token == null || token.Type == JTokenType.Null || token.Type == JTokenType.Undefined)
                return true;

            // Only string tokens can count as blank by content: "  " is blank, but "0", false or
            // an empty array are not.
            return token.Type == JTokenType.String && string.IsNullOrWhiteSpace(token.ToString());
        }

        public static T BuscarTag<T>(JObject inObjeto, string inTag, object inValorPadrao = null)
        {
            if (TagNulaOuBranca(inObjeto, inTag))
                return inValorPadrao == null ? default(T) : (T)inValorPadrao;

            JToken token = inObjeto[inTag];
            // If the token already is a T (for example when T is JToken or JValue), it is returned
            // as is without conversion.
            if (token is T valor)
                return valor;

            return token.ToObject<T>();
        }

        public static sbyte BuscarTagSbyte(JObject inObjeto, string inTag)
        {
            return BuscarTag<sbyte>(inObjeto, inTag);
        }

        public static decimal BuscarTagDecimal(JObject inObjeto, string inTag, decimal inValorMinimo = 0, int inCasasDecimais = 2)
        {
            // Rounds away from zero before applying the floor. With 2 places, 1.005 becomes 1.01
            // and 2.345 becomes 2.35. A result below the minimum is raised to it, so -3 with the
            // default minimum of 0 gives 0. A blank tag reads as 0 and then gets the same floor.
            decimal valor = Math.Round(BuscarTag<decimal>(inObjeto, inTag), inCasasDecimais, MidpointRounding.AwayFromZero);
            return valor < inValorMinimo ? inValorMinimo : valor;
        }

        public static DateTime BuscarTagDateTime(JObject inObjeto, string inTag)
        {
            return BuscarTag<DateTime>(inObjeto, inTag);
        }
    }

    public static class ExtensaoTratamentoJson
    {
        public static bool TagNulaOuBranca(this JObject inObjeto, string inTag) => TratamentoJson.TagNulaOuBranca(inObjeto, inTag);

        public static T BuscarTag<T>(this JObject inObjeto, string inTag, object inValorPadrao = null) => TratamentoJson.BuscarTag<T>(inObjeto, inTag, inValorPadrao);

        public static sbyte BuscarTagSbyte(this JObject inObjeto, string inTag) => TratamentoJson.BuscarTagSbyte(inObjeto, inTag);

        public static decimal BuscarTagDecimal(this JObject inObjeto, string inTag, decimal inValorMinimo = 0, int inCasasDecimais = 2) => TratamentoJson.BuscarTagDecimal(inObjeto, inTag, inValorMinimo, inCasasDecimais);

        public static DateTime BuscarTagDateTime(this JObject inObjeto, string inTag) => TratamentoJson.BuscarTagDateTime(inObjeto, inTag);
    }
}
