/*
 * Checks Mascara formatting. An 8-digit id is masked as a CNPJ root, 11 digits as a CPF, and any
 * other length comes back unchanged; a competência given as MMYYYY or YYYY-MM becomes MM/YYYY.
 */
using eSocial.Model;
using Xunit;

namespace eSocialCargaInicial.Tests.Model
{
    public class MascaraTests
    {
        [Fact]
        public void IdEmpregadorMascaraRaizDeCnpjECpfEDevolveOQueNaoEncaixa()
        {
            Assert.Equal("12.345.678", Mascara.IdEmpregador("12345678"));
            Assert.Equal("123.456.789-09", Mascara.IdEmpregador("12345678909"));
            Assert.Equal("1234", Mascara.IdEmpregador("1234"));
        }

        [Fact]
        public void CompetenciaDoProgramaEDoLeiauteViramMesAno()
        {
            Assert.Equal("01/2025", Mascara.Aplicar(TipoMascara.Competencia, "012025"));
            Assert.Equal("01/2025", Mascara.Aplicar(TipoMascara.Competencia, "2025-01"));
        }
    }
}
