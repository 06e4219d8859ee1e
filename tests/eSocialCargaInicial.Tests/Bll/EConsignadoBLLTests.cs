/*
 * Runs the eConsignado loan query for the ALFA employer and checks the consultation logs it
 * writes. The first test expects two loans. The second moves the static competency to a month with
 * none and expects the "SJ" result text.
 */
using eSocial.BLL;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.EConsignado;
using System.Linq;
using Xunit;

namespace eSocialCargaInicial.Tests.Bll
{
    [Collection("Banco")]
    public class EConsignadoBLLTests
    {
        [Fact]
        public void ConsultaGravaOsEmprestimosEOLogDaConsulta()
        {
            // The certificate is stored under the unmasked id, while employers are filtered below
            // by the masked "12.345.678".
            CertificadoTeste.GravarNoEmpregador("12345678");

            EConsignadoBLL bll = new EConsignadoBLL();
            var empregadores = bll.BuscarEmpregadoresEConsignado();
            bll.ConsultarEmprestimos(empregadores.Where(p => p.Id == "12.345.678").ToList());

            var logs = bll.BuscarLogsConsulta(true);
            Assert.Contains(logs, p => p.IdEmpregador == "12.345.678" && p.QtdEmprestimos == 2);
        }

        [Fact]
        public void ConsultaSemEmprestimosNaCompetenciaGravaORetornoSJ()
        {
            CertificadoTeste.GravarNoEmpregador("12345678");
            EConsignadoBLL bll = new EConsignadoBLL();
            // Any later eConsignado call reads this static value. The finally block restores
            // 012025, the value the BancoTeste constructor sets.
            Parametro.CompetenciaEConsignado = "012020";
            try
            {
                bll.ConsultarEmprestimos(bll.BuscarEmpregadoresEConsignado().Where(p => p.Id == "12.345.678").ToList());

                LogConsulta log = Assert.Single(bll.BuscarLogsConsulta(true), p => p.IdEmpregador == "12.345.678");
                Assert.Equal(0, log.QtdEmprestimos);
                // The message shows the competency "012020" formatted as 01/2020.
                Assert.Equal("SJ - Não há consignações do empregador na competência 01/2020.", log.Resultado);
            }
            finally
            {
                Parametro.CompetenciaEConsignado = "012025";
            }
        }
    }
}
