/*
 * Connects XPO's default data layer to PostgreSQL using the ConexaoUI settings, and runs SQL
 * either through an XPO UnitOfWork on that data layer or over a direct Npgsql connection. It also
 * reads digital certificates from the current user's personal store, rebuilds certificates from
 * bytes or files plus a password, lists the databases on a server and loads embedded SQL text. The
 * UnitOfWork paths (NonQuery without a connection string, and the Query overload that takes
 * parameter arrays) rely on ConectarBancoPadrao having set XpoDefault.DataLayer first. On the
 * direct Npgsql paths, failures are rethrown as plain Exception objects, with messages built by
 * Parametro.MontaMensagemDetalhada or with fixed user-facing texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using eSocial.Model;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using Npgsql;
using System.Reflection;
using eSocial.Model.Enumeraveis;
using System.Security.Cryptography;

namespace eSocial.DAL
{
    public class eSocialDAO
    {
        /// <summary>
        /// Replaces the global XPO data layer with one built from the ConexaoUI fields, so later
        /// code that uses new UnitOfWork() talks to this database.
        /// </summary>
        public Boolean ConectarBancoPadrao()
        {
            // The old layer is cleared first, so if building the new one throws, no stale layer
            // stays in place.
            XpoDefault.DataLayer = null;

            // Evita Exception de Timeout para comandos que levem mais de 30s para serem executados.
            ConnectionProviderSql.GlobalDefaultCommandTimeout = 900;  // Recomendável usar um valor em torno de 15min.

            // Monta string de conexão com os dados do usuário
            String lConnectionString = PostgreSqlConnectionProvider.GetConnectionString(
                ConexaoUI.Servidor,
                Convert.ToInt32(Convert.ToInt16(ConexaoUI.Porta)),
                ConexaoUI.Usuario,
                ConexaoUI.Senha,
                ConexaoUI.BaseDados);
            // AutoCreateOption.DatabaseAndSchema lets XPO create the database and any missing
            // tables for persistent classes instead of failing.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(lConnectionString, AutoCreateOption.DatabaseAndSchema);

            // Verifica status da conexão com o banco
            if (XpoDefault.DataLayer != null)
            {
                // The shared default session is disconnected so that any later use of it opens a
                // fresh connection rather than reusing one from before the swap.
                if (XpoDefault.Session.IsConnected)
                {
                    XpoDefault.Session.Disconnect();
                }

                // True means a data layer object was assigned; no query is run here to prove that
                // the server answers.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Lists certificates from the current user's personal store that have a private key and
        /// are valid right now. Each one gets a status that depends on whether its key provider is
        /// one of the accepted CryptoAPI RSA providers, and a type of A1 or A3 when the key reports
        /// whether it lives on a hardware device.
        /// </summary>
        public List<Certificado> BuscarCertificadosMaquina()
        {
            X509Store certificateStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            certificateStore.Open(OpenFlags.ReadOnly);
            List<Certificado> lCertificados = new List<Certificado>();
            // Provider names are compared exactly and case-sensitively against this list.
            List<string> lProvedoresDigitais = new List<string>() {"Microsoft Base Cryptographic Provider v1.0",
                                                                        "Microsoft Base Smart Card Crypto Provider",
                                                                        "Microsoft Enhanced Cryptographic Provider v1.0",
                                                                        "Microsoft Strong Cryptographic Provider"};
            int PROV_RSA_FULL = 1;

            foreach (X509Certificate2 certificado in certificateStore.Certificates)
            {
                // NotBefore and NotAfter are local times, so they are compared with local
                // DateTime.Now.
                if (certificado.HasPrivateKey && certificado.NotBefore < DateTime.Now && certificado.NotAfter > DateTime.Now)
                {
                    string[] subject = certificado.SubjectName.Name.Split(',');
                    // Subjects with a single component are skipped. For a subject like "CN=EMPRESA
                    // X:123, OU=A", subject[0] is "CN=EMPRESA X:123" and becomes the name "EMPRESA
                    // X:123".
                    if (subject.Count() > 1)
                    {
                        bool? lHardwareToken = null;
                        // The issuer name is the first comma-separated part of the issuer DN with
                        // "CN=" removed. The expiry date is formatted and then parsed back to drop
                        // the time of day, which relies on the current culture accepting
                        // dd/MM/yyyy.
                        Certificado lCertificado = new Certificado(certificado.IssuerName.Name.Split(',')[0].Replace("CN=", String.Empty),
                                                                    certificado.SerialNumber,
                                                                    subject[0].Replace("CN=", String.Empty),
                                                                    Convert.ToDateTime(certificado.NotAfter.ToString("dd/MM/yyyy")));



                        if (certificado.HasPrivateKey)
                        {
                            try
                            {
                                // When the key is not an RSACryptoServiceProvider, the as-cast
                                // gives null and keyInfo stays null. The else branch then marks
                                // the certificate ProvedorNaoHomologado and leaves lHardwareToken
                                // null.
                                using (System.Security.Cryptography.RSACryptoServiceProvider key = certificado.PrivateKey as System.Security.Cryptography.RSACryptoServiceProvider)
                                {
                                    System.Security.Cryptography.CspKeyContainerInfo keyInfo = key?.CspKeyContainerInfo;
                                    lHardwareToken = keyInfo?.HardwareDevice;
                                    // Only full RSA CryptoAPI provider types can count as Ok, and
                                    // then only when the provider name is in the list.
                                    if (keyInfo != null && keyInfo.ProviderType == PROV_RSA_FULL)
                                    {
                                        string lAuxiliarIsCsp = lProvedoresDigitais.Find(p => p == keyInfo.ProviderName);
                                        lCertificado.Status = String.IsNullOrEmpty(lAuxiliarIsCsp) ?
                                            StatusCertificado.ProvedorNaoHomologado :
                                            StatusCertificado.Ok;
                                    }
                                    else
                                    {
                                        lCertificado.Status = StatusCertificado.ProvedorNaoHomologado;
                                    }
                                }
                            }
                            catch (CryptographicException ex)
                            {
                                // Reading PrivateKey can throw, for example when a token is not
                                // reachable. The exception is kept on the model so the caller can
                                // show it.
                                lCertificado.Status = StatusCertificado.ChaveInacessivel;
                                lCertificado.Excecao = ex;
                            }
                        }

                        // Tipo is left at its default when the hardware flag could not be read.
                        if (lHardwareToken != null)
                        {
                            lCertificado.Tipo = lHardwareToken.Value ? TipoCertificado.A3 : TipoCertificado.A1;
                        }

                        lCertificados.Add(lCertificado);
                    }
                }
            }

            certificateStore.Close();
            return lCertificados;
        }

        /// <summary>
        /// Returns the single certificate whose serial number matches, using the issuer DN to
        /// narrow the result when several share that serial. It returns null for an empty store,
        /// for no match, or for more than one remaining match.
        /// </summary>
        public X509Certificate2 BuscarCertificado(String inEmissor, String inSerie)
        {
            X509Store certificateStore;

            try
            {
                X509Certificate2 lCertificado = null;
                certificateStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                certificateStore.Open(OpenFlags.ReadOnly);
                if (certificateStore.Certificates.Count != 0)
                {
                    // validOnly is false, so expired or untrusted certificates are found as well.
                    X509Certificate2Collection lCertificados = certificateStore.Certificates.Find(X509FindType.FindBySerialNumber, inSerie, false);
                    if (lCertificados.Count > 1)
                    {
                        lCertificados = lCertificados.Find(X509FindType.FindByIssuerDistinguishedName, inEmissor, false);
                    }

                    if (lCertificados.Count == 1)
                    {
                        lCertificado = lCertificados[0];
                    }
                }
                certificateStore.Close();
                return lCertificado;

            }
            catch (CryptographicException ex)
            {
                // Key access errors are turned into a user message explaining the A3 reader and A1
                // file cases, with the original kept as the inner exception.
                throw new Exception("Não é possível acessar a chave privada deste certificado." +
                                    "\nEm caso de certificado A3 certifique-se de que o mesmo está devidamente conectado e com os drivers de leitora de cartão instalado no computador." +
                                    "\nEm caso de certificado A1 contate a emissora do certificado e certifique-se de que seu arquivo possui a chave privada do certificado." +
                                    "\n\nErro informado: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the text after the first colon in the first subject component that contains one.
        /// For "CN=EMPRESA X:12345678000190, OU=A" this is "12345678000190". A null certificate or
        /// a subject without a colon gives an empty string.
        /// </summary>
        public string BuscarIdeTransmissor(System.Security.Cryptography.X509Certificates.X509Certificate2 inCertificado)
        {
            if (inCertificado != null)
            {
                string[] lPartes = inCertificado.Subject.Split(',');

                foreach (string lParte in lPartes)
                {
                    if (lParte.Contains(":"))
                    {
                        // Split(':')[1] stops at a second colon, so only the text between the
                        // first two colons is returned.
                        return lParte.Split(':')[1];
                    }
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Loads a certificate from the model's stored bytes and password. A null model yields null
        /// instead of throwing.
        /// </summary>
        public X509Certificate2 ConstruirCertificado(Certificado inCertificado)
        {
            if (inCertificado == null)
            {
                return null;
            }

            return new X509Certificate2(inCertificado.RawData, inCertificado.Senha);
        }

        /// <summary>
        /// Accepts loosely typed values, for example database columns, and returns null unless the
        /// data is a byte array and a password object exists. An empty password string is still
        /// passed on.
        /// </summary>
        public X509Certificate2 ConstruirCertificado(Object inRawData, Object inSenha)
        {   
            if (inRawData == null  || inSenha == null )
            {
                return null;
            }

            // The check compares the runtime type name, so only an exact Byte[] passes.
            if (inRawData.GetType().Name != "Byte[]")
            {
                return null;
            }

            return new X509Certificate2((Byte[])inRawData, inSenha.ToString());
        }

        /// <summary>
        /// Loads from a file path. An empty password is treated like a missing one and returns
        /// null, so files without a password cannot be loaded through this overload.
        /// </summary>
        public X509Certificate2 ConstruirCertificado(String inDiretorioRawData, String inSenha)
        {
            if (String.IsNullOrEmpty(inDiretorioRawData) || String.IsNullOrEmpty(inSenha))
            {
                return null;
            }

            return new X509Certificate2(inDiretorioRawData, inSenha);
        }

        /// <summary>
        /// Checks every required field before failing, so one exception lists all blank fields
        /// joined by newlines. The password may be empty.
        /// </summary>
        public List<String> BuscarBancosDados(String inServidor, String inPorta, String inUsuario, String inSenha)
        {
            String lMensagem = String.Empty;

            if (String.IsNullOrEmpty(inServidor))
            {
                lMensagem += "Servidor em branco.\n";
            }

            if (String.IsNullOrEmpty(inPorta))
            {
                lMensagem += "Porta em branco.\n";
            }

            if (String.IsNullOrEmpty(inUsuario))
            {
                lMensagem += "Usuário em branco.\n";
            }

            if (!String.IsNullOrEmpty(lMensagem))
            {
                throw new Exception(lMensagem);
            }

            // No Database keyword is given, so the connection uses the server's default target
            // database, which is enough for reading pg_database.
            String lStringConexao = "Server=" + inServidor + ";Port=" + inPorta + ";Username=" + inUsuario + ";Password=" + inSenha;

            return BuscarBancosDados(lStringConexao);
        }

        /// <summary>
        /// Returns the names of all non-template databases in alphabetical order.
        /// </summary>
        private List<String> BuscarBancosDados(String inStringConexao)
        {
            List<String> lLista = new List<String>();

            using (NpgsqlConnection lConexao = new NpgsqlConnection(inStringConexao))
            {
                using (NpgsqlCommand lComando = new NpgsqlCommand("select datname from pg_database where datistemplate = false order by datname", lConexao))
                {
                    lConexao.Open();

                    NpgsqlDataReader lLeitor = lComando.ExecuteReader();

                    while (lLeitor.Read())
                    {
                        lLista.Add(lLeitor["datname"].ToString());
                    }

                    lConexao.Close();
                }
            }

            return lLista;
        }

        /// <summary>
        /// inNomeQuery must be the full manifest resource name, including namespace and folders. An
        /// unknown name makes GetManifestResourceStream return null, and the StreamReader
        /// constructor then throws ArgumentNullException.
        /// </summary>
        public String BuscarQueryCargaInicial(String inNomeQuery)
        {
            Assembly lAssembly = Assembly.GetExecutingAssembly();

            using (Stream lStream = lAssembly.GetManifestResourceStream(inNomeQuery))
            using (StreamReader lLeitor = new StreamReader(lStream))
            {
                return lLeitor.ReadToEnd();
            }
        }

        public void CompletarParametrosVariaveis(StringBuilder inComando, List<String> inNomesParametros, List<Object> inValoresParametros, String inNomeParametroVariavel, List<Object> inValoresParametroVariavel)
        {
            StringBuilder lParametros = new StringBuilder();
            for (int i = 0; i < inValoresParametroVariavel.Count; i++)
            {
                String lNomeParametro = String.Format("{0}{1}", inNomeParametroVariavel, i);

                if (i == 0)
                {
                    lParametros.Append(lNomeParametro);
                }
                else
                {
                    lParametros.Append("," + lNomeParametro);
                }

                inNomesParametros.Add(lNomeParametro);
                inValoresParametros.Add(inValoresParametroVariavel[i]);
            }

            // Replace acts on every occurrence of the text, including occurrences inside longer
            // names that start with it. An empty value list replaces the placeholder with nothing.
            inComando.Replace(inNomeParametroVariavel, lParametros.ToString());
        }

        /// <summary>
        /// Runs a command without a result set. With no connection string it uses a UnitOfWork on
        /// the XPO default data layer inside an explicit transaction. Otherwise it opens its own
        /// Npgsql connection, where each statement commits on its own.
        /// </summary>
        public void NonQuery(String inComando, String inStringConexao = null, String[] inNomesParametros = null, Object[] inValoresParametros = null)
        {
            if(String.IsNullOrEmpty(inStringConexao))
            {
                using (UnitOfWork lBanco = new UnitOfWork())
                {
                    try
                    {
                        lBanco.BeginTransaction();
                        // Parameter values are used only when names are given; the names and
                        // values must line up by index.
                        if(inNomesParametros == null)
                        {
                            lBanco.ExecuteNonQuery(inComando);
                        }
                        else
                        {
                            lBanco.ExecuteNonQuery(inComando, inNomesParametros, inValoresParametros);
                        }
                        lBanco.CommitTransaction();
                    }
                    catch (SqlExecutionErrorException ex) when (ex.InnerException != null && ex.InnerException is PostgresException && (ex.InnerException as PostgresException).SqlState == "23505")
                    {
                        lBanco.RollbackTransaction();
                        throw new Exception("Registro já existe.", (ex.InnerException as PostgresException));
                    }
                    catch (Exception)
                    {
                        lBanco.RollbackTransaction();
                        throw;
                    }
                }
            }
            else
            {
                try
                {
                    using(NpgsqlConnection lConexao = new NpgsqlConnection(inStringConexao))
                    {
                        lConexao.Open();
                        using (NpgsqlCommand lComando = new NpgsqlCommand(inComando, lConexao))
                        {
                            if (inNomesParametros == null)
                            {
                                lComando.ExecuteNonQuery();
                            }
                            else
                            {
                                AdicionarParametros(lComando, inNomesParametros, inValoresParametros);
                                lComando.ExecuteNonQuery();
                            }
                        }
                        lConexao.Close();
                    }
                }
                catch (PostgresException ex)
                {
                    throw new Exception(Parametro.MontaMensagemDetalhada("PostgresException", ex, inStringConexao, inComando, inValoresParametros));
                }
                catch (NpgsqlException ex)
                {
                    throw new Exception(Parametro.MontaMensagemDetalhada("NpgsqlException", ex, inStringConexao, inComando, inValoresParametros));
                }
                catch (TimeoutException ex)
                {
                    throw new Exception(Parametro.MontaMensagemDetalhada("TimeoutException", ex, inStringConexao, inComando, inValoresParametros));
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    throw new Exception(Parametro.MontaMensagemDetalhada("SocketException", ex, inStringConexao, inComando, inValoresParametros));
                }
                catch (IOException ex)
                {
                    throw new Exception(Parametro.MontaMensagemDetalhada("IOException", ex, inStringConexao, inComando, inValoresParametros));
                }
                catch (InvalidOperationException ex)
                {
                    throw new Exception(Parametro.MontaMensagemDetalhada("InvalidOperationException", ex, inStringConexao, inComando, inValoresParametros));
                }
                catch (AggregateException ex)
                {
                    throw new Exception(Parametro.MontaMensagemDetalhada("AggregateException", ex, inStringConexao, inComando, inValoresParametros));
                }
                catch (ArgumentException ex)
                {
                    throw new Exception(Parametro.MontaMensagemDetalhada("ArgumentException", ex, inStringConexao, inComando, inValoresParametros));
                }
                catch (Exception ex)
                {
                    throw new Exception(Parametro.MontaMensagemDetalhada("Exception", ex, inStringConexao, inComando, inValoresParametros));
                }
            }
        }

        /// <summary>
        /// Binds parameters by position: inValoresParametros must have at least as many entries as
        /// there are names, or indexing throws. Null values become DBNull so that Npgsql sends SQL
        /// NULL.
        /// </summary>
        private void AdicionarParametros(NpgsqlCommand inComando, string[] inNomesParametros, object[] inValoresParametros)
        {
            for (int i = 0; i < inNomesParametros.Length; i++)
            {
                NpgsqlParameter lParametro = inComando.CreateParameter();
                lParametro.ParameterName = inNomesParametros[i];
                lParametro.Value = inValoresParametros[i] ?? DBNull.Value;
                inComando.Parameters.Add(lParametro);
            }
        }

        /// <summary>
        /// Runs a query on the XPO default data layer and returns results with metadata. Parameters
        /// are bound only when both arrays are given; otherwise the command runs as plain text.
        /// </summary>
        public SelectedData Query(String inComando, String[] inNomesParametros = null, Object[] inValoresParametros = null)
        {
            using (UnitOfWork lBanco = new UnitOfWork())
            {
                SelectedData resultado = null;

                if (inNomesParametros != null && inValoresParametros != null)
                {
                    resultado = lBanco.ExecuteQueryWithMetadata(inComando, inNomesParametros, inValoresParametros);
                }
                else
                {
                    resultado = lBanco.ExecuteQueryWithMetadata(inComando);
                }

                // With ExecuteQueryWithMetadata, ResultSet[0] describes the columns and
                // ResultSet[1] holds the rows. Every null cell is replaced with an empty string in
                // place, so callers cannot tell SQL NULL from empty text.
                for (int linha = 0; linha < resultado.ResultSet[1].Rows.Count(); linha++)
                {
                    for (int coluna = 0; coluna < resultado.ResultSet[1].Rows[linha].Values.Count(); coluna++)
                    {
                        if (resultado.ResultSet[1].Rows[linha].Values[coluna] == null)
                        {
                            resultado.ResultSet[1].Rows[linha].Values[coluna] = String.Empty;
                        }
                    }
                }

                return resultado;
            }
        }

        /// <summary>
        /// Fills a DataTable over a direct Npgsql connection. An empty connection string falls back
        /// to the one built from the ConexaoUI settings.
        /// </summary>
        public DataTable Query(String inComando, String inStringConexao)
        {
            try
            {
                // inStringConexao is reassigned here, so the error messages below show the
                // connection string that was actually used.
                if (String.IsNullOrEmpty(inStringConexao))
                {
                    inStringConexao = ConexaoUI.ConstruirStringConexao();
                }

                DataTable lResultado;
                using (NpgsqlConnection lConexao = new NpgsqlConnection(inStringConexao))
                {
                    lConexao.Open();
                    using (NpgsqlCommand lComando = new NpgsqlCommand(inComando, lConexao))
                    using (NpgsqlDataAdapter lAdaptador = new NpgsqlDataAdapter(lComando))
                    using (DataTable lRegistros = new DataTable())
                    {
                        lAdaptador.Fill(lRegistros);
                        lResultado = lRegistros;
                    }
                }
                return lResultado;
            }
            catch (PostgresException ex) when (ex.SqlState == PostgresErrorCodes.InvalidAuthorizationSpecification)
            {
                throw new Exception("Usuário inexistente no banco de dados.", ex);
            }
            catch (PostgresException ex) when (ex.SqlState == PostgresErrorCodes.InvalidPassword)
            {
                throw new Exception("A senha para o usuário informado é inválida.", ex);
            }
            catch (PostgresException ex) when (ex.SqlState == PostgresErrorCodes.InvalidCatalogName)
            {
                throw new Exception("Base de dados inexistente no servidor informado.", ex);
            }
            catch (PostgresException ex)
            {
                throw new Exception(Parametro.MontaMensagemDetalhada("PostgresException", ex, inStringConexao, inComando));
            }
            catch (NpgsqlException ex)
            {
                throw new Exception(Parametro.MontaMensagemDetalhada("NpgsqlException", ex, inStringConexao, inComando));
            }
            catch (TimeoutException ex)
            {
                throw new Exception(Parametro.MontaMensagemDetalhada("TimeoutException", ex, inStringConexao, inComando));
            }
            catch (System.Net.Sockets.SocketException ex) when (ex.NativeErrorCode == 11001)
            {
                throw new Exception("Servidor não localizado.", ex);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                throw new Exception(Parametro.MontaMensagemDetalhada("SocketException", ex, inStringConexao, inComando));
            }
            catch (IOException ex)
            {
                throw new Exception(Parametro.MontaMensagemDetalhada("IOException", ex, inStringConexao, inComando));
            }
            catch (InvalidOperationException ex)
            {
                throw new Exception(Parametro.MontaMensagemDetalhada("InvalidOperationException", ex, inStringConexao, inComando));
            }
            catch (AggregateException ex)
            {
                throw new Exception(Parametro.MontaMensagemDetalhada("AggregateException", ex, inStringConexao, inComando));
            }
            catch (ArgumentException ex) when (ex.ParamName == "port")
            {
                throw new Exception("Porta inválida.", ex);
            }
            catch (ArgumentException ex)
            {
                throw new Exception(Parametro.MontaMensagemDetalhada("ArgumentException", ex, inStringConexao, inComando));
            }
            catch (Exception ex)
            {
                throw new Exception(Parametro.MontaMensagemDetalhada("Exception", ex, inStringConexao, inComando));
            }
        }
    }
}
