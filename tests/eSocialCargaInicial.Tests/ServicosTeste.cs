using System;
using System.Diagnostics;
using System.IO;

namespace eSocialCargaInicial.Tests
{
    /// <summary>Banco novo e os substitutos dos serviços do eSocial e do eConsignado iniciados pelo script do projeto.</summary>
    public class ServicosTeste : BancoTeste, IDisposable
    {
        public ServicosTeste()
        {
            Executar("");
        }

        private static void Executar(string inArgumento)
        {
            using (Process processo = Process.Start(new ProcessStartInfo("bash", $"\"{Path.Combine(RaizProjeto, "scripts", "iniciar-servicos.sh")}\" {inArgumento}") { UseShellExecute = false }))
            {
                processo.WaitForExit();
                if (processo.ExitCode != 0)
                    throw new InvalidOperationException("Falha ao iniciar/parar os serviços substitutos.");
            }
        }

        public void Dispose()
        {
            Executar("parar");
        }
    }
}
