using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace eSocialCargaInicial.Tests
{
    /// <summary>Certificado A1 (CN=NOME:CNPJ) feito pelo script do projeto, para assinar os eventos nos testes.</summary>
    public static class CertificadoTeste
    {
        public const string Senha = "teste";

        public static readonly string Arquivo = Gerar();

        public static readonly X509Certificate2 Certificado = new X509Certificate2(Arquivo, Senha, X509KeyStorageFlags.Exportable);

        private static string Gerar()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "eSocialCargaInicial.Tests.pfx");
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../scripts/gerar-certificado.sh"));
            using (Process processo = Process.Start(new ProcessStartInfo("bash", $"\"{script}\" \"{arquivo}\" {Senha}") { UseShellExecute = false }))
                processo.WaitForExit();

            return arquivo;
        }
    }
}
