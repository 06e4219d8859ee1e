using eSocial.BLL;
using eSocial.Model;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace eSocialCargaInicial.Tests
{
    /// <summary>Certificado A1 (CN=NOME:CNPJ) feito pelo script do projeto, para assinar os eventos nos testes.</summary>
    public static class CertificadoTeste
    {
        public const string Senha = "teste";

        /// <summary>
        /// Static initializers run in textual order, so the file is generated before Certificado
        /// loads it. Swapping the two fields would load a missing file.
        /// </summary>
        public static readonly string Arquivo = Gerar("eSocialCargaInicial.Tests.pfx");

        public static readonly X509Certificate2 Certificado = new X509Certificate2(Arquivo, Senha, X509KeyStorageFlags.Exportable);

        /// <summary>Gera um certificado novo (outra série) no arquivo de nome inNomeArquivo da pasta temporária.</summary>
        public static string Gerar(string inNomeArquivo)
        {
            string arquivo = Path.Combine(Path.GetTempPath(), inNomeArquivo);
            // The path is quoted because the temporary folder may contain spaces.
            BancoTeste.ExecutarScript("gerar-certificado.sh", $"\"{arquivo}\" {Senha}");

            return arquivo;
        }

        /// <summary>Grava o certificado de teste como o certificado ativo do empregador, se ainda não estiver gravado nele.</summary>
        public static void GravarNoEmpregador(string inIdEmpregador)
        {
            CertificadoBLL certificados = new CertificadoBLL();
            Certificado certificado = certificados.MontarCertificado(inIdEmpregador, "CERTIFICADO TESTE", true, Arquivo, Senha);
            // Certificates are matched by serial and issuer, so repeated calls insert nothing. A
            // regenerated certificate with a new serial would be inserted.
            if (!certificados.BuscarCertificadosEmpregador(inIdEmpregador).Exists(p => p.Serie == certificado.Serie && p.Emissor == certificado.Emissor))
                certificados.Incluir(certificado);
        }
    }
}
