using System;

namespace eSocialCargaInicial.Tests
{
    /// <summary>Banco novo e os substitutos dos serviços do eSocial e do eConsignado iniciados pelo script do projeto.</summary>
    public class ServicosTeste : BancoTeste, IDisposable
    {
        public ServicosTeste()
        {
            ExecutarScript("iniciar-servicos.sh", string.Empty);
        }

        public void Dispose()
        {
            // The same script with "parar" stops what the constructor started.
            ExecutarScript("iniciar-servicos.sh", "parar");
        }
    }
}
