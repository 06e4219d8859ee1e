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
    [Collection("Banco")]
    public class CargaInicialTests
    {
        [Fact]
        public void Fase1TransmiteOsEventosDeTabelaEGravaRecibosEStatus()
        {
            EmpregadorCargaInicial empregador = MensageriaTeste.PrepararEmpregador();

            Assert.Equal(StatusControleEvento.Sucesso, empregador.StatusControleS1000);
            Assert.Equal(StatusControleEvento.Sucesso, empregador.StatusControleS1005);
            Assert.Equal(StatusControleEvento.Sucesso, empregador.StatusControleS1010);
            Assert.Equal(StatusControleEvento.Sucesso, empregador.StatusControleS1020);
            object[] s1000 = BancoTeste.Linha("select recibo, status from esocialevtinfoempregador where idempregador = '12345678'");
            Assert.StartsWith("1.2.", s1000[0].ToString());
            Assert.Equal(3, (int)s1000[1]);
        }

        [Fact]
        public void EventoRecusadoPeloESocialGravaAsOcorrencias()
        {
            Parametro.Certificado = CertificadoTeste.Certificado;
            EmpregadorCargaInicial pessoaFisica = new TabelaEmpregadorBLL().BuscarEmpregadoresCargaInicial().Single(p => p.Id == "529.982.247-25");

            List<Evento> eventos = new EventoDAO().GerarEventosCargaInicial(new TabelaEmpregadorBLL().BuscarDadosEventosCargaInicial(pessoaFisica, "S1005"));

            Evento evento = eventos.First();
            Assert.Equal(StatusEvento.Falha, evento.Status);
            object[] ocorrencia = BancoTeste.Linha("select codigo, descricao from esocialocorrenciaseventos where idevento = '" + evento.Id + "'");
            Assert.Equal("130", ocorrencia[0]);
        }
    }
}
