/*
 * Checks TratamentoJson, called both statically and as extension methods, on one shared parsed
 * notification. It reads tags as sbyte, string, DateTime and decimal, and returns defaults for
 * tags that are absent, null or blank.
 */
using eSocial.Model;
using Newtonsoft.Json.Linq;
using System;
using Xunit;

namespace eSocialCargaInicial.Tests.Model
{
    public class TratamentoJsonTests
    {
        private static readonly JObject Notificacao = JObject.Parse(
            "{ \"ideempregador\": { \"tpinsc\": \"1\", \"nrinsc\": \"12345678\" }, \"nmtrab\": \" \", \"dtadm\": \"2024-03-01\", " +
            "\"vrsalfx\": \"1234.567\", \"vrzero\": 0, \"codcateg\": null }");

        [Fact]
        public void LeTagsDaNotificacaoNosTiposPedidos()
        {
            JObject ideEmpregador = TratamentoJson.BuscarTag<JObject>(Notificacao, "ideempregador");

            Assert.Equal(1, ideEmpregador.BuscarTagSbyte("tpinsc"));
            Assert.Equal("12345678", TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc"));
            Assert.Equal(new DateTime(2024, 3, 1), Notificacao.BuscarTagDateTime("dtadm"));
            // "1234.567" rounded to 2 decimal places gives 1234.57.
            Assert.Equal(1234.57m, TratamentoJson.BuscarTagDecimal(Notificacao, "vrsalfx", 0.01m, 2));
            // A zero tag yields the supplied 0.01 rather than 0.
            Assert.Equal(0.01m, Notificacao.BuscarTagDecimal("vrzero", 0.01m));
        }

        [Fact]
        public void TagAusenteNulaOuEmBrancoDevolveOPadrao()
        {
            Assert.True(TratamentoJson.TagNulaOuBranca(Notificacao, "nmtrab"));
            Assert.True(Notificacao.TagNulaOuBranca("codcateg"));
            // A null object counts as blank instead of throwing.
            Assert.True(TratamentoJson.TagNulaOuBranca(null, "nrinsc"));
            // A numeric 0 is a real value, so it is neither null nor blank.
            Assert.False(Notificacao.TagNulaOuBranca("vrzero"));
            Assert.Equal("I", TratamentoJson.BuscarTag<string>(Notificacao, "operacao", "I"));
            // codcateg is JSON null, so the sbyte default 0 is returned.
            Assert.Equal(0, TratamentoJson.BuscarTag<sbyte>(Notificacao, "codcateg", null));
        }
    }
}
