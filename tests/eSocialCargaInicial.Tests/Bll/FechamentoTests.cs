/*
 * Walks a payroll period through closing and reopening. It queues events through database
 * functions or BLL notifications, runs MensageriaTeste.TransmitirFila, and reads the recibo and
 * status rows back. Closing needs the S-1200 and S-1210 rows to reach status 3 first, which the
 * test asserts before it notifies.
 */
using eSocial.BLL;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using eSocial.Model.Eventos.Suporte;
using Xunit;

namespace eSocialCargaInicial.Tests.Bll
{
    [Collection("Banco")]
    public class FechamentoTests
    {
        [Fact]
        public void FechamentoMensalVaiParaAFilaEAMensageriaFechaOPeriodo()
        {
            MensageriaTeste.PrepararEmpregador();
            TabelaEmpregadorBLL bll = new TabelaEmpregadorBLL();

            // o sistema de folha fecha a folha: S-1200 e S-1210 de cada trabalhador na fila; aceitos, liberam o fechamento
            new eSocialDAO().NonQuery("select tg_esocial_1200('12345678', f.cpf, 2025, '012025', 1, 1, false), tg_esocial_1210('12345678', f.cpf, 2025, '012025', 1, false) " +
                "from (select distinct f.cpf from folhafuncionarios p join funcionarios f using (empresa, funcionario) where p.competencia = '012025' and p.empresa in ('0001', '0002')) f");
            MensageriaTeste.TransmitirFila();
            // The full join pairs the S-1200 and S-1210 rows on employer and CPF. Both counts are
            // bigint and must be 4L.
            Assert.Equal(new object[] { 4L, 4L }, BancoTeste.Linha("select count(*) filter (where r.status = 3), count(*) filter (where g.status = 3) from esocialevtremun r full join esocialevtpgtos g using (idempregador, cpf) where idempregador = '12345678'"));
            Assert.True(bll.BuscarEmpregadoresControleFechamento(IndicativoApuracao.Mensal, IndicativoEmpregador.TodosEstabelecimentosBase).Find(p => p.Id == "12.345.678").LiberadoTransmitir);

            // como ControleFechamentoXtraForm: o empregador da grade e a competência do programa
            bll.NotificarFechamento(new Fechamento("12.345.678", (sbyte)IndicativoApuracao.Mensal, Parametro.Competencia));

            // Competency "012025" becomes the period text "Período: 2025-01". Single also proves
            // that only one S-1299 was queued.
            Assert.Single(new FilaEnvioBLL().BuscarEventosFilaEnvio(), p => p.TipoEvento == "S-1299" && p.Identificacao == "Período: 2025-01");
            MensageriaTeste.TransmitirFila();

            object[] fechamento = BancoTeste.Linha("select recibo, status, cs from esocialevtfechaevper where idempregador = '12345678' and periodoapuracao = '2025-01'");
            Assert.StartsWith("1.2.", fechamento[0].ToString());
            Assert.Equal(3, (int)fechamento[1]);
            // The cs column must hold XML containing evtCS after the closing is transmitted.
            Assert.Contains("evtCS", fechamento[2].ToString());
            Assert.Equal(StatusControleFechamento.PeriodoFechado, bll.BuscarEmpregadoresControleFechamento(IndicativoApuracao.Mensal, IndicativoEmpregador.TodosEstabelecimentosBase)
                .Find(p => p.Id == "12.345.678").StatusControleFechamento);
        }

        [Fact]
        public void ReaberturaMensalVaiParaAFilaEAMensageriaTransmite()
        {
            MensageriaTeste.PrepararEmpregador();

            // como os tratadores de reabertura de ConsultaTransmissaoXtraForm: o empregador sem máscara e a competência do programa
            new TabelaEmpregadorBLL().NotificarReabertura(new Reabertura("12345678", (sbyte)IndicativoApuracao.Mensal, Parametro.Competencia));

            // Reopening queues one S-1298 for the same monthly period, 2025-01.
            Assert.Single(new FilaEnvioBLL().BuscarEventosFilaEnvio(), p => p.TipoEvento == "S-1298" && p.Identificacao == "Período: 2025-01");
            MensageriaTeste.TransmitirFila();

            object[] reabertura = BancoTeste.Linha("select recibo, status from esocialevtreabreevper where idempregador = '12345678' and periodoapuracao = '2025-01'");
            Assert.StartsWith("1.2.", reabertura[0].ToString());
            Assert.Equal(3, (int)reabertura[1]);
        }

        [Fact]
        public void ReaberturaAnualTemOAnoComoPeriodo()
        {
            MensageriaTeste.PrepararEmpregador();

            // apuração anual (13º salário): perApur AAAA, como fn_esocialconsistestatusfechamento e a habilitação da reabertura anual o procuram
            new TabelaEmpregadorBLL().NotificarReabertura(new Reabertura("12345678", (sbyte)IndicativoApuracao.Anual, Parametro.Competencia));

            // Competency "012025" is passed unchanged, yet the period shown is just the year,
            // "Período: 2025".
            Assert.Single(new FilaEnvioBLL().BuscarEventosFilaEnvio(), p => p.TipoEvento == "S-1298" && p.Identificacao == "Período: 2025");
            MensageriaTeste.TransmitirFila();

            // The reopening row is looked up by the year as periodoapuracao and by
            // indicativoapuracao 2.
            object[] reabertura = BancoTeste.Linha("select recibo, status from esocialevtreabreevper where idempregador = '12345678' and indicativoapuracao = 2 and periodoapuracao = '2025'");
            Assert.StartsWith("1.2.", reabertura[0].ToString());
            Assert.Equal(3, (int)reabertura[1]);
        }
    }
}
