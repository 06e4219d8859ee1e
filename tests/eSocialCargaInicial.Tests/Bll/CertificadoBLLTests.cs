/*
 * Adds two active certificates for the same CPF, each followed by ConsistirAtivo, and then checks
 * that both are stored with only the later one active.
 */
using eSocial.BLL;
using eSocial.Model;
using System.Collections.Generic;
using Xunit;

namespace eSocialCargaInicial.Tests.Bll
{
    [Collection("Banco")]
    public class CertificadoBLLTests
    {
        [Fact]
        public void NovoCertificadoAtivoDesativaOsOutrosDoEmpregador()
        {
            CertificadoBLL bll = new CertificadoBLL();

            // como GravaCertificadoXtraForm: inclui e deixa um só ativo no empregador
            Certificado primeiro = bll.MontarCertificado("52998224725", "PRIMEIRO", true, CertificadoTeste.Arquivo, CertificadoTeste.Senha);
            bll.Incluir(primeiro);
            bll.ConsistirAtivo(primeiro);
            // A separately generated .pfx with the same password gives the second certificate a
            // distinct file.
            Certificado segundo = bll.MontarCertificado("52998224725", "SEGUNDO", true, CertificadoTeste.Gerar("eSocialCargaInicial.Tests.2.pfx"), CertificadoTeste.Senha);
            bll.Incluir(segundo);
            bll.ConsistirAtivo(segundo);

            List<Certificado> certificados = bll.BuscarCertificadosEmpregador("52998224725");
            Assert.Equal(2, certificados.Count);
            // Assert.Single with a predicate fails when no certificate or more than one
            // certificate is active.
            Assert.Equal("SEGUNDO", Assert.Single(certificados, p => p.Ativo).Nome);
        }
    }
}
