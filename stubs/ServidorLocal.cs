// Laço HTTP comum aos substitutos locais dos serviços externos (stubs/eSocialWebService e stubs/eConsignadoApi):
// escuta só em 127.0.0.1, avisa quando está pronto e para quando a entrada padrão fecha.

using System;
using System.IO;
using System.Net;
using System.Threading;

namespace ServicosSubstitutos
{
    internal static class ServidorLocal
    {
        /// <summary>Atende cada pedido em 127.0.0.1:inPorta com inAtender; devolve o código de saída do programa.</summary>
        public static int Servir(int inPorta, string inMensagemPronto, Action<HttpListenerContext> inAtender)
        {
            var ouvinte = new HttpListener();
            ouvinte.Prefixes.Add($"http://127.0.0.1:{inPorta}/");
            try
            {
                ouvinte.Start();
            }
            catch (Exception ex) when (ex is HttpListenerException || ex is System.Net.Sockets.SocketException)
            {
                Console.Error.WriteLine($"não foi possível escutar em 127.0.0.1:{inPorta}: {ex.Message}");
                return 1;
            }

            // fim da entrada padrão encerra o servidor
            new Thread(() =>
            {
                try
                {
                    while (Console.In.ReadLine() != null) { }
                }
                catch (IOException) { }
                ouvinte.Close();
                Environment.Exit(0);
            }) { IsBackground = true }.Start();

            Console.WriteLine(inMensagemPronto);
            Console.Out.Flush();

            while (true)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = ouvinte.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return 0;
                }

                try
                {
                    inAtender(contexto);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try { contexto.Response.Abort(); } catch { }
                }
            }
        }
    }
}
