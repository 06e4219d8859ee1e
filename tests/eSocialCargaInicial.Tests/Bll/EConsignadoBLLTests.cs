using eSocial.BLL;
using eSocial.DAL;
using eSocial.Model;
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
            CertificadoBLL certificados = new CertificadoBLL();
            certificados.Incluir(certificados.MontarCertificado("12345678", "CERTIFICADO TESTE", true, CertificadoTeste.Arquivo, CertificadoTeste.Senha));

            EConsignadoBLL bll = new EConsignadoBLL();
            var empregadores = bll.BuscarEmpregadoresEConsignado();
            bll.ConsultarEmprestimos(empregadores.Where(p => p.Id == "12.345.678").ToList());

            var logs = bll.BuscarLogsConsulta(true);
            Assert.Contains(logs, p => p.IdEmpregador == "12.345.678" && p.QtdEmprestimos == 2);
        }
    }
}
