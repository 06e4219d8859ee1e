using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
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
            Parametro.TipoAmbiente = TipoAmbiente.ProducaoRestrita;
            Parametro.TipoAmbienteString = null;
            Parametro.Certificado = CertificadoTeste.Certificado;
            Parametro.IdeTransmissor = new eSocialBLL().BuscarIdeTransmissor(Parametro.Certificado);
            EmpregadorCargaInicial empregador = new TabelaEmpregadorBLL().BuscarEmpregadoresCargaInicial().Single(p => p.Id == "12.345.678");

            new CargaInicial(new SplashScreenManager(null, typeof(WaitForm), false, false), false).Iniciar(new List<EmpregadorCargaInicial> { empregador });

            Assert.Equal(StatusControleEvento.Sucesso, empregador.StatusControleS1000);
            Assert.Equal(StatusControleEvento.Sucesso, empregador.StatusControleS1005);
            Assert.Equal(StatusControleEvento.Sucesso, empregador.StatusControleS1010);
            Assert.Equal(StatusControleEvento.Sucesso, empregador.StatusControleS1020);
            object[] s1000 = new eSocialDAO().Query("select recibo, status from esocialevtinfoempregador where idempregador = '12345678'").ResultSet[1].Rows.Single().Values;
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
            object[] ocorrencia = new eSocialDAO().Query("select codigo, descricao from esocialocorrenciaseventos where idevento = '" + evento.Id + "'").ResultSet[1].Rows.Single().Values;
            Assert.Equal("130", ocorrencia[0]);
        }
    }
}
