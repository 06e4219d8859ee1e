using eSocial.BLL;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using System.Linq;
using Xunit;

namespace eSocialCargaInicial.Tests.Bll
{
    [Collection("Banco")]
    public class FilaEnvioTests
    {
        [Fact]
        public void AdmissaoNaFolhaEntraNaFilaEAMensageriaTransmite()
        {
            MensageriaTeste.PrepararEmpregador();

            // a folha admite um empregado (cópia do 000002) em 01/2025, depois do início do empregador no eSocial
            new eSocialDAO().NonQuery("insert into funcionarios select (jsonb_populate_record(f, '{\"funcionario\": \"000009\", \"cpf\": \"86288366757\", " +
                "\"matriculaesocial\": \"0001000009\", \"nomecompleto\": \"GUSTAVO NOVAES\", \"dataadmissao\": \"2025-01-15\"}')).* from funcionarios f where empresa = '0001' and funcionario = '000002'");
            new eSocialDAO().NonQuery("insert into funcionarioscompetencias (empresa, funcionario, competencia, categoriaesocial, estrangeiroprevidpaisorigem) values ('0001', '000009', '012025', 101, 0)");

            EventoFilaEnvio evento = Assert.Single(new FilaEnvioBLL().BuscarEventosFilaEnvio(), p => p.Identificacao == "Empresa: 0001 - Funcionário: 000009");
            Assert.Equal("S-2200", evento.TipoEvento);
            Assert.Equal(StatusEvento.Aguardando1Envio, evento.StatusEvento);

            MensageriaTeste.TransmitirFila();

            object[] admissao = BancoTeste.Linha("select recibo, status, modulo from esocialevtadmissao where empresa = '0001' and funcionario = '000009'");
            Assert.StartsWith("1.2.", admissao[0].ToString());
            Assert.Equal(new object[] { 3, 2 }, admissao.Skip(1));
            Assert.Equal(3, (int)BancoTeste.Linha("select s2200 from esocialcontroleeventos where idempregador = '12345678'")[0]);
            Assert.DoesNotContain(new FilaEnvioBLL().BuscarEventosFilaEnvio(), p => p.ChaveContingencia == evento.ChaveContingencia);
        }
    }
}
