/*
 * Keeps one Npgsql connection per configured connection string, recording those that fail to open
 * as inactive descriptions and keeping the rest open. Listen also issues LISTEN esocial and reacts
 * to each notification by passing the connection string to FilaEnvioDAL.VerificarContingencia, as
 * the contingency tick does, unless Parametro.ProcessosEmExecucao is above zero. The verifier tick
 * calls EventoDAO.ChamarAgentesVerificadores for each open connection. Unlisten and Dispose
 * detach, close and release the open connections.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Npgsql;
using eSocial.Model;

namespace eSocial.DAL
{
    public class Monitoramento : IDisposable
    {

        #region Propriedades
        /// <summary>
        /// The constructor replaces this with the caller's collection, and Dispose clears that same
        /// object.
        /// </summary>
        public ConnectionStringSettingsCollection Conexoes = new ConnectionStringSettingsCollection();
        public List<ConexaoMensageriaUI> ConexoesInativas = new List<ConexaoMensageriaUI>();
        /// <summary>
        /// Filled by Listen or ClassificarConexoes. The tick methods and Unlisten iterate it, so
        /// they do nothing until one of those has run.
        /// </summary>
        private List<NpgsqlConnection> ConexoesAtivas = new List<NpgsqlConnection>();

        #endregion

        #region Construtor
        public Monitoramento(ConnectionStringSettingsCollection inConexoes)
        {
            Conexoes = inConexoes;
        }
        #endregion

        #region Métodos Públicos

        public void Listen()
        {
            foreach (ConnectionStringSettings conexaoString in Conexoes)
            {
                // Persist Security Info=true keeps the password in conexao.ConnectionString after
                // Open, which matters because that string is later handed to FilaEnvioDAL and
                // EventoDAO.
                NpgsqlConnection conexao = new NpgsqlConnection(conexaoString.ConnectionString + ";Persist Security Info=true;Keepalive=5;Timeout=60;CommandTimeout=900");

                try
                {
                    conexao.Open();
                }
                catch (Exception)
                {
                    conexao.Dispose();
                    // Fields are read by position, so the connection string must list host, port,
                    // database, user and password as its first five key=value pairs. For example,
                    // "Server=h;Port=5432;..." gives Servidor "h" and Porta "5432". Fewer segments
                    // throw from inside this catch block.
                    ConexoesInativas.Add(new ConexaoMensageriaUI
                    {
                        Provedor = conexaoString.ProviderName,
                        Nome = conexaoString.Name,
                        Servidor = conexaoString.ConnectionString.Split(';')[0].Split('=')[1],
                        Porta = conexaoString.ConnectionString.Split(';')[1].Split('=')[1],
                        BaseDados = conexaoString.ConnectionString.Split(';')[2].Split('=')[1],
                        Usuario = conexaoString.ConnectionString.Split(';')[3].Split('=')[1],
                        Senha = conexaoString.ConnectionString.Split(';')[4].Split('=')[1]
                    });
                    continue;
                }

                using (NpgsqlCommand comando = new NpgsqlCommand("LISTEN esocial", conexao))
                {
                    comando.ExecuteNonQuery();
                }
                // Runs one contingency check right away rather than waiting for the first
                // notification or tick. Unlike the tick and the handler, this call does not check
                // ProcessosEmExecucao.
                FilaEnvioDAL.VerificarContingencia(conexao.ConnectionString);

                conexao.Notification += Conexao_Notification;
                ConexoesAtivas.Add(conexao);
            }
        }

        /// <summary>
        /// Performs the same open-or-record-inactive pass as Listen, but without LISTEN or the
        /// notification handler. Both methods append to the same lists without clearing them, so
        /// calling either one twice adds every database again.
        /// </summary>
        public void ClassificarConexoes()
        {
            foreach (ConnectionStringSettings conexaoString in Conexoes)
            {
                NpgsqlConnection conexao = new NpgsqlConnection(conexaoString.ConnectionString + ";Persist Security Info=true;Keepalive=5;Timeout=60;CommandTimeout=900");
                try
                {
                    conexao.Open();
                }
                catch (Exception)
                {
                    conexao.Dispose();
                    ConexoesInativas.Add(new ConexaoMensageriaUI
                    {
                        Provedor = conexaoString.ProviderName,
                        Nome = conexaoString.Name,
                        Servidor = conexaoString.ConnectionString.Split(';')[0].Split('=')[1],
                        Porta = conexaoString.ConnectionString.Split(';')[1].Split('=')[1],
                        BaseDados = conexaoString.ConnectionString.Split(';')[2].Split('=')[1],
                        Usuario = conexaoString.ConnectionString.Split(';')[3].Split('=')[1],
                        Senha = conexaoString.ConnectionString.Split(';')[4].Split('=')[1]
                    });
                    continue;
                }
                ConexoesAtivas.Add(conexao);                              
            }
        }

        public void TimerContingencia_Tick()
        {
            foreach (NpgsqlConnection conexao in ConexoesAtivas)
            {
                // Uses return, not continue, so once processes are running the remaining
                // connections are also skipped for this tick.
                if (Parametro.ProcessosEmExecucao > 0)
                    return;
                FilaEnvioDAL.VerificarContingencia(conexao.ConnectionString);
            }
        }

        public void TimerAgentesVerificadores_Tick()
        {
            foreach (NpgsqlConnection conexao in ConexoesAtivas)
            {
                EventoDAO.ChamarAgentesVerificadores(conexao.ConnectionString, "0");
            }
        }

        public void Unlisten()
        {
            foreach (NpgsqlConnection conexao in ConexoesAtivas)
            {
                conexao.Notification -= Conexao_Notification;
                // UNLISTEN is sent only on connections that are not Closed, but every connection
                // is disposed.
                if (conexao.State.ToString() != "Closed")
                {
                    using (NpgsqlCommand comando = new NpgsqlCommand("UNLISTEN esocial", conexao))
                    {
                        comando.ExecuteNonQuery();
                    }
                    conexao.Close();
                }
                conexao.Dispose();
            }
        }

        private void Conexao_Notification(object sender, NpgsqlNotificationEventArgs e)
        {
            if (Parametro.ProcessosEmExecucao > 0)
                return;

            // The sender is the connection that received the notification, so only that database
            // is checked.
            NpgsqlConnection conexao = (NpgsqlConnection)sender;
            FilaEnvioDAL.VerificarContingencia(conexao.ConnectionString);
        }

        #region Dispose
        public void Dispose()
        {
            // With no open connections nothing is cleared, so ConexoesInativas and Conexoes keep
            // their contents after Dispose.
            if (ConexoesAtivas.Count > 0)
            {
                this.Unlisten();
                this.Conexoes.Clear();
                this.ConexoesInativas.Clear();
                this.ConexoesAtivas.Clear();
            }
        }
        #endregion
        #endregion
    }
}
