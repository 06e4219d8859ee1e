/*
 * Runs the initial load against the test database and checks what it leaves in the employer
 * objects and in the tables. Most tests start from MensageriaTeste.PrepararEmpregador and then
 * read rows back through BancoTeste.Linha. That helper takes Rows.Single(), so each query must
 * return exactly one row. Some tests change shared data, either company rows or the static
 * Parametro, and they set it back by the end of the test. They do this because every class in the
 * "Banco" collection works on the same database.
 */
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
    /// <summary>
    /// Joins the collection that ColecaoBanco defines. Under xUnit these classes share one
    /// ServicosTeste fixture and never run in parallel with each other, which the shared rows and
    /// static Parametro values need.
    /// </summary>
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
            // Unboxing with (int) needs the driver to return a boxed int; a boxed long here would
            // throw InvalidCastException rather than fail the assert.
            Assert.Equal(3, (int)s1000[1]);
        }

        [Fact]
        public void EmpregadorComS1000RecusadoNaoImpedeACargaDosSeguintes()
        {
            EmpregadorCargaInicial alfa = MensageriaTeste.PrepararEmpregador();
            // como Limpar Empregador da tela Carga Inicial: o ALFA volta a não enviado
            new TabelaEmpregadorBLL().ExcluirEmpregadoresBaseEsocial(new List<EmpregadorCargaInicial> { alfa });
            // Nulls the tax classification of company 0003. With that change in place, the test
            // expects the individual employer's S-1000 to fail.
            new eSocialDAO().NonQuery("update empresacompetencias set classificacaotributaria = null where empresa = '0003'");
            try
            {
                // The list is fetched again after the exclusion, so alfa is replaced by a fresh
                // object that carries the reset state instead of the one PrepararEmpregador
                // returned.
                List<EmpregadorCargaInicial> empregadores = new TabelaEmpregadorBLL().BuscarEmpregadoresCargaInicial();
                EmpregadorCargaInicial pessoaFisica = empregadores.Single(p => p.Id == "529.982.247-25");
                alfa = empregadores.Single(p => p.Id == "12.345.678");

                // The individual employer goes first in the list. ALFA still reaching Sucesso then
                // shows that a failed S-1000 does not stop the employers after it.
                new CargaInicial(new SplashScreenManager(null, typeof(WaitForm), false, false), false).Iniciar(new List<EmpregadorCargaInicial> { pessoaFisica, alfa });

                Assert.Equal(StatusControleEvento.Falha, pessoaFisica.StatusControleS1000);
                Assert.Equal(StatusControleEvento.Sucesso, alfa.StatusControleS1000);
                Assert.Equal(StatusControleEvento.Sucesso, alfa.StatusControleS1020);
            }
            finally
            {
                // Runs in finally so the classification '22' comes back even when an assertion
                // throws, leaving company 0003 as the other tests expect it.
                new eSocialDAO().NonQuery("update empresacompetencias set classificacaotributaria = '22' where empresa = '0003'");
            }
        }

        [Fact]
        public void EventoRecusadoPeloESocialGravaAsOcorrencias()
        {
            Parametro.Certificado = CertificadoTeste.Certificado;
            EmpregadorCargaInicial pessoaFisica = new TabelaEmpregadorBLL().BuscarEmpregadoresCargaInicial().Single(p => p.Id == "529.982.247-25");

            List<Evento> eventos = new EventoDAO().GerarEventosCargaInicial(new TabelaEmpregadorBLL().BuscarDadosEventosCargaInicial(pessoaFisica, "S1005"));

            Evento evento = eventos.First();
            Assert.Equal(StatusEvento.Falha, evento.Status);
            // The Id is concatenated into the SQL. Because Linha uses Single, a second occurrence
            // row for the same event fails the test just as a missing one does.
            object[] ocorrencia = BancoTeste.Linha("select codigo, descricao from esocialocorrenciaseventos where idevento = '" + evento.Id + "'");
            Assert.Equal("130", ocorrencia[0]);
        }

        [Fact]
        public void SoEmpregadorEmProducaoNaoESelecionavelNaHomologacao()
        {
            TabelaEmpregadorBLL bll = new TabelaEmpregadorBLL();
            EmpregadorCargaInicial empregador = bll.BuscarEmpregadoresCargaInicial().Single(p => p.Id == "12.345.678");
            // Clears Configurado before each call, so the returned flag comes only from
            // ConfigurarEmpregador. It sets both the employer's environment and the global screen
            // environment.
            bool Configurado(TipoAmbiente inAmbienteEmpregador, TipoAmbiente inAmbienteTela)
            {
                empregador.TipoAmbiente = inAmbienteEmpregador;
                Parametro.TipoAmbiente = inAmbienteTela;
                empregador.Configurado = false;
                bll.ConfigurarEmpregador(empregador);
                return empregador.Configurado;
            }

            // Production employer on the ProducaoRestrita screen is rejected; ProducaoRestrita
            // employer on the Producao screen and an employer with None are accepted.
            Assert.False(Configurado(TipoAmbiente.Producao, TipoAmbiente.ProducaoRestrita));
            Assert.True(Configurado(TipoAmbiente.ProducaoRestrita, TipoAmbiente.Producao));
            Assert.True(Configurado(TipoAmbiente.None, TipoAmbiente.ProducaoRestrita));
            // Puts back the ProducaoRestrita value that the BancoTeste constructor sets.
            Parametro.TipoAmbiente = TipoAmbiente.ProducaoRestrita;
        }

        [Fact]
        public void RemocaoDaHomologacaoLimpaOHistoricoDaProducaoRestrita()
        {
            EmpregadorCargaInicial empregador = MensageriaTeste.PrepararEmpregador();

            // como Limpar Empregador da tela Carga Inicial em Homologação: S-1000 com classTrib 00
            EmpregadorCargaInicial removido = Assert.Single(new TabelaEmpregadorBLL().ExcluirEmpregadoresBaseEsocial(new List<EmpregadorCargaInicial> { empregador }));

            Assert.True(removido.Excluido);
            // count(*) comes back as a boxed long, so the expected value must be 0L; an int 0
            // would not be equal to it.
            Assert.Equal(0L, BancoTeste.Linha("select count(*) from esocialevtinfoempregador where idempregador = '12345678' and tipoambiente = 2")[0]);
        }
    }
}
