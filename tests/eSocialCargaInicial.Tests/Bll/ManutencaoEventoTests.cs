/*
 * Covers the manual maintenance paths in EventoBLL. One test inserts a closing transmission
 * directly with a recibo. The other attaches a recibo to an event that the eSocial refused, then
 * checks that ReciboDuplicado flags the same recibo for a different event. Both read the stored
 * status, recibo and ajustemanual back from the event's table.
 */
using eSocial.BLL;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Empregadores;
using eSocial.Model.Enumeraveis;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace eSocialCargaInicial.Tests.Bll
{
    /// <summary>Manutenção manual das transmissões, como ManutencaoEventoXtraForm chama o EventoBLL.</summary>
    [Collection("Banco")]
    public class ManutencaoEventoTests
    {
        [Fact]
        public void InclusaoManualGravaATransmissaoAceitaComAjusteManual()
        {
            string idEvento = "ID2529982247250002025013112000000001";

            // The fifth argument is a fragment of SQL values. The dictionary repeats those same
            // values by column name, and the last argument is the recibo to record.
            EventoBLL.Incluir("S1299", "52998224725", "1", idEvento, ", '1', '2025-01', ''",
                new Dictionary<string, string> { { "indicativoapuracao", "1" }, { "periodoapuracao", "2025-01" }, { "competenciasemmovimento", "" } }, "1.2.0000000000000099999");

            object[] transmissao = BancoTeste.Linha("select status, recibo, ajustemanual, indicativoapuracao, periodoapuracao from esocialevtfechaevper where idevento = '" + idEvento + "'");
            // Manual inclusion stores status 3 with ajustemanual -1, next to the given recibo and
            // period.
            Assert.Equal(new object[] { 3, "1.2.0000000000000099999", -1, 1, "2025-01" }, transmissao);
        }

        [Fact]
        public void ReciboInformadoAceitaATransmissaoRecusadaEOMesmoReciboERecusadoEmOutra()
        {
            Parametro.Certificado = CertificadoTeste.Certificado;
            // Generating the event needs both the certificate and the transmitter id taken from
            // it.
            Parametro.IdeTransmissor = new eSocialBLL().BuscarIdeTransmissor(Parametro.Certificado);
            EmpregadorCargaInicial pessoaFisica = new TabelaEmpregadorBLL().BuscarEmpregadoresCargaInicial().Single(p => p.Id == "529.982.247-25");
            Evento recusado = new EventoDAO().GerarEventosCargaInicial(new TabelaEmpregadorBLL().BuscarDadosEventosCargaInicial(pessoaFisica, "S1005")).First();
            Assert.Equal(StatusEvento.Falha, recusado.Status);
            string recibo = "1.2.0000000000000088888";

            // The recibo is not yet used by any event, so the check must be false before it is
            // informed.
            Assert.False(EventoBLL.ReciboDuplicado(recusado.Id, recibo, "S1005"));
            EventoBLL.InformarRecibo("52998224725", recusado.Id, recibo, "S1005");

            object[] transmissao = BancoTeste.Linha("select status, recibo, ajustemanual from esocialevttabestab where idevento = '" + recusado.Id + "'");
            Assert.Equal(new object[] { 3, recibo, -1 }, transmissao);
            // The same recibo under a different event id must now count as duplicated.
            Assert.True(EventoBLL.ReciboDuplicado("ID2529982247250002025013112000000002", recibo, "S1005"));
        }
    }
}
