/*
 * Turns notification JSON into signed eSocial event XML, sends it in batches of up to fifty, and
 * records what happens in PostgreSQL control tables. Notifications enter through
 * GerarEventosMensageria or GerarEventosCargaInicial, become Evento objects in GerarEvento, and
 * reach PrepararTransmissoes. That method signs, validates and packs each batch
 * (AssinarValidarGerarLote), sends or queries it through a Transmissor, then hands the result to
 * ConsistirTransmissao or ConsistirConsulta, which set event statuses before the GravarRetorno
 * methods write rows. Instance methods share only the connection string; certificate, transmitter
 * id, module and screen come from the static Parametro settings. The static members run
 * stand-alone queries and updates on the same control tables and call the database agent
 * functions.
 */
using Npgsql;
using System;
using System.IO;
using System.Xml;
using System.Linq;
using eSocial.Model;
using System.Text;
using System.Data;
using DevExpress.Xpo.DB;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using DevExpress.XtraPrinting;
using eSocial.WebService;
using DevExpress.XtraPrinting.Preview;
using Newtonsoft.Json;
using eSocial.Model.Comunicacao.EnvioLoteEventos;
using eSocial.Model.Dicionarios;
using eSocial.Model.Enumeraveis;
using Evento = eSocial.Model.Evento;
using Ocorrencia = eSocial.Model.Ocorrencia;

namespace eSocial.DAL
{
    /// <summary>
    /// Holds no state beyond the connection string, so one instance can serve many calls; the
    /// static members never read that field and pass their own connection string or null.
    /// </summary>
    public class EventoDAO
    {
        /// <summary>
        /// Passed to every instance-level database call and to FilaEnvioDAL; the parameterless
        /// constructor leaves it null.
        /// </summary>
        private readonly string StringConexao;

        public EventoDAO() { }
        public EventoDAO(string inStringConexao)
        {
            StringConexao = inStringConexao;
        }

        /// <summary>
        /// Groups notifications by event type and sends each group, or each S3000 sub-group, as its
        /// own transmission run. Employer number and environment come from the first notification
        /// only, so the list is expected to belong to one employer and one environment. An
        /// InvalidOperationException anywhere ends the whole method quietly, and types not yet
        /// reached are not processed; other exceptions, such as the one thrown when an event cannot
        /// be built, reach the caller.
        /// </summary>
        public void GerarEventosMensageria(List<Notificacao> inNotificacoes)
        {
            try
            {
                var eventos = new List<Evento>();
                JObject retornoMensageria;

                #region Tratamento dos parâmetros

                if (inNotificacoes == null || inNotificacoes.Count == 0) return;

                // Only this first notification is read for employer and environment; later
                // notifications are not checked against it.
                retornoMensageria = inNotificacoes[0].NotificacaoEvento;

                var idEmpregador = TratamentoJson.BuscarTag<string>(
                    TratamentoJson.BuscarTag<JObject>(retornoMensageria, "ideempregador"), "nrinsc");

                var tipoAmbiente = ConvertModel.ToTipoAmbiente(
                    TratamentoJson.BuscarTag<string>(
                        TratamentoJson.BuscarTag<JObject>(retornoMensageria, "ideevento"), "tpamb"));

                // Distinct types are put in the order defined by OrdenarFolha, so types are
                // processed, and their batches sent, in that order.
                var tiposEvento = inNotificacoes.Select(p => p.TipoEvento).Distinct().ToList();
                tiposEvento.Sort(new OrdenarFolha());
                #endregion

                foreach (var tipo in tiposEvento)
                {
                    var notificacoes = inNotificacoes.FindAll(p => p.TipoEvento == tipo);
                    // The check is case-sensitive and matches only the lowercase "s3000"; a single
                    // S3000 notification skips the split and becomes a one-item batch.
                    var notificacoesPorLote = tipo == "s3000" && notificacoes.Count > 1
                        ? SepararLoteS3000(notificacoes)
                        : new List<List<Notificacao>> { notificacoes };

                    foreach (var n in notificacoesPorLote)
                    {
                        // The digit passed to GerarEvento restarts at zero for each batch and goes
                        // up only for notifications that produce an event, so skipped
                        // notifications leave no gap.
                        var index = 0;
                        foreach (var notificacao in n)
                        {
                            var evento = notificacao.NotificacaoEvento;
                            var statusEvento = notificacao.StatusEvento;

                            var tipoEvento = notificacao.TipoEvento.ToUpper();
                            // The "geracao" value from the metadata is the contingency key; it
                            // decides which queue entries are deleted or reconciled later.
                            var chaveContingencia = TratamentoJson.BuscarTag<string>(
                                TratamentoJson.BuscarTag<JObject>(evento, "metadados"), "geracao");

                            var operacao = TratamentoJson.BuscarTag<string>(
                                TratamentoJson.BuscarTag<JObject>(evento, "metadados"), "operacao", chaveContingencia);

                            // não registra novo evento se o lote já foi excluído do eSocial e a geração foi cancelada
                            if (statusEvento == StatusEvento.AguardandoReenvio && tipoEvento == "S1200" &&
                                !EnvioFolhaValido(notificacao.IdentificacaoEvento, "S1200"))
                            {
                                // An S1200 waiting for resend whose send the database no longer
                                // accepts has its batch queue entry removed and the related
                                // contingency reconciled, and no event is built for it.
                                FilaEnvioDAL.ExcluirEventoContingenciaLote(notificacao.IdentificacaoEvento, "S1200",
                                    StringConexao);
                                FilaEnvioDAL.ConsistirContingenciaReferenteLote(chaveContingencia, StringConexao);
                                continue;
                            }

                            // Same rule as for S1200, applied to S1210 payment events.
                            if (statusEvento == StatusEvento.AguardandoReenvio && tipoEvento == "S1210" &&
                                !EnvioFolhaValido(notificacao.IdentificacaoEvento, "S1210"))
                            {
                                FilaEnvioDAL.ExcluirEventoContingenciaLote(notificacao.IdentificacaoEvento, "S1210",
                                    StringConexao);
                                FilaEnvioDAL.ConsistirContingenciaReferenteLote(chaveContingencia, StringConexao);
                                continue;
                            }

                            // For S2230 the check uses the generation key instead of the
                            // identification JSON; an empty key counts as invalid, so that queue
                            // entry is deleted and no event is built.
                            if (statusEvento == StatusEvento.AguardandoReenvio && tipoEvento == "S2230" &&
                                !EnvioAfastamentoValido(chaveContingencia))
                            {
                                FilaEnvioDAL.ExcluirEventoContingencia(chaveContingencia, StringConexao);
                                continue;
                            }

                            // Returns either a freshly generated event or the stored last
                            // transmission, depending on the notification status.
                            var ev = GerarEvento(idEmpregador, statusEvento, evento, tipoEvento, operacao, index);

                            // This plain Exception is not caught by the InvalidOperationException
                            // handler below, so it stops the whole run, including events already
                            // collected for this batch.
                            if (ev == null)
                                throw new Exception("Não foi possível gerar/buscar a última transmissão do evento " +
                                                    tipoEvento + " do empregador " + idEmpregador + " na notificação de chave " +
                                                    chaveContingencia + ".");

                            // Identificacao and ChaveContingencia later choose between
                            // ConsistirContingenciaLote and ConsistirContingencia when results are
                            // written.
                            ev.Identificacao = notificacao.IdentificacaoEvento;
                            ev.ChaveContingencia = chaveContingencia;
                            eventos.Add(ev);
                            index++;
                        }

                        // Runs even when every notification in the batch was skipped;
                        // PrepararTransmissoes returns at once on an empty list.
                        PrepararTransmissoes(eventos, idEmpregador, tipoAmbiente);
                        // Emptied so the next batch or type starts with no events left from this
                        // one.
                        eventos.Clear();
                    }
                }
            }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// Splits S3000 notifications into one list per value of the "evento" tag in their
        /// identification JSON, ordered by that tag in descending order. For example, tags S2299,
        /// S2200 and S2299 give two lists: first both S2299 notifications, then the S2200 one.
        /// Notifications with no tag are grouped together, because Distinct keeps one null and the
        /// equality test matches it.
        /// </summary>
        private List<List<Notificacao>> SepararLoteS3000(List<Notificacao> inEventos3000)
        {
            var lotes = new List<List<Notificacao>>();

            var tagsEventoFilhosS3000 = inEventos3000.Select(p => TratamentoJson.BuscarTag<string>(p.IdentificacaoEvento, "evento")).Distinct().OrderByDescending(p => p).ToList();

            foreach (var tipo in tagsEventoFilhosS3000)
            {
                var n = inEventos3000.FindAll(p => TratamentoJson.BuscarTag<string>(p.IdentificacaoEvento, "evento") == (string)tipo);
                lotes.Add(n);
            }

            return lotes;
        }

        /// <summary>
        /// Builds and sends every notification as one list without the contingency checks, using
        /// the environment from Parametro rather than from the JSON. Returns null for null or empty
        /// input, otherwise the built events, whose statuses PrepararTransmissoes has already
        /// updated in place. On InvalidOperationException it returns the events built so far
        /// instead of throwing.
        /// </summary>
        public List<Evento> GerarEventosCargaInicial(List<Notificacao> inNotificacoes)
        {
            var eventos = new List<Evento>();

            try
            {
                #region Tratamento dos parâmetros

                if (inNotificacoes == null || inNotificacoes.Count == 0) return null;

                var retornoMensageria = inNotificacoes[0].NotificacaoEvento;

                var idEmpregador = TratamentoJson.BuscarTag<string>(
                    TratamentoJson.BuscarTag<JObject>(retornoMensageria, "ideempregador"), "nrinsc");

                // The digit runs across the whole input here, because there is no per-type
                // batching.
                var index = 0;
                foreach (var notificacao in inNotificacoes)
                {
                    var evento = notificacao.NotificacaoEvento;
                    var statusEvento = notificacao.StatusEvento;

                    var tipoEvento = notificacao.TipoEvento.ToUpper();
                    var operacao = TratamentoJson.BuscarTag<string>(
                        TratamentoJson.BuscarTag<JObject>(evento, "metadados"), "operacao");

                    var ev = GerarEvento(idEmpregador, statusEvento, evento, tipoEvento, operacao, index);

                    if (ev == null)
                        throw new Exception("Não foi possível gerar/buscar a última transmissão do evento " +
                                            tipoEvento + " do empregador " + idEmpregador + ".");

                    eventos.Add(ev);
                    index++;
                }

                PrepararTransmissoes(eventos, idEmpregador, Parametro.TipoAmbiente);

                #endregion

                return eventos;
            }
            catch (InvalidOperationException)
            {
                return eventos;
            }
        }

        /// <summary>
        /// Events that are not processing are generated and written to disk again. A processing
        /// event is instead looked up as the last stored transmission in its control table. If that
        /// stored copy failed or waits for resend, it is regenerated with the stored status;
        /// otherwise it is returned as found, so PrepararTransmissoes queries it by protocol
        /// instead of sending it again. Returns null when no stored transmission exists.
        /// </summary>
        private Evento GerarEvento(string inIdEmpregador, StatusEvento inStatusEvento, JObject inJObject,
            string inTipoEvento, string inOperacao, int inDigitoId)
        {
            Evento evento = null;

            if (inStatusEvento != StatusEvento.Processando)
            {
                evento = GerarEscreverEvento(inJObject, inTipoEvento, inOperacao, inStatusEvento, inDigitoId);
            }
            else
            {
                // The table comes from TabelaPorEvento, so a type missing from that map throws
                // KeyNotFoundException here.
                evento = new TabelaEmpregadorDAL().BuscarTransmissao(inTipoEvento, inJObject,
                    TabelasControle.TabelaPorEvento[inTipoEvento], inIdEmpregador, StringConexao);

                if (evento == null)
                    return null;

                if (evento.Status.Equals(StatusEvento.Falha) ||
                    evento.Status.Equals(StatusEvento.AguardandoReenvio))
                {
                    evento = GerarEscreverEvento(inJObject, inTipoEvento, inOperacao, evento.Status, inDigitoId);
                }
            }
            return evento;
        }

        /// <summary>
        /// FileMode.Create replaces any earlier file at DiretorioEvento; that path is what
        /// AssinarEventos and ValidarEventos later rewrite to find the signed copy.
        /// </summary>
        private Evento GerarEscreverEvento(JObject inJObject, string inTipoEvento, string inOperacao, StatusEvento inStatusEvento, int inDigitoId)
        {
            var evento = GeracaoEvento.Gerar(inJObject, inTipoEvento, inOperacao, inStatusEvento, inDigitoId);
            EscreverArquivoFisico.EscreverArquivoXml(evento, evento.DiretorioEvento, evento.Namespace, FileMode.Create);
            return evento;
        }

        private bool EnvioAfastamentoValido(string inChaveContingencia)
        {
            // An empty generation key is treated as an invalid send, which makes the caller delete
            // the contingency entry.
            if (string.IsNullOrEmpty(inChaveContingencia))
                return false;

            return EnvioValido(inChaveContingencia, "s2230");
        }

        private bool EnvioFolhaValido(JObject inIdentificacao, string inTipoEvento)
        {
            // A missing identification is treated as valid, so the event is built and sent
            // normally.
            if (inIdentificacao == null)
                return true;

            // The whole identification JSON, as text, is the key checked by the database function.
            var chave = inIdentificacao.ToString();

            return EnvioValido(chave, inTipoEvento);
        }

        /// <summary>
        /// Asks the database function fn_esocialvalidarenvio whether the send for this key and type
        /// still stands; both arguments are placed in SQL string literals with single quotes
        /// doubled. No result or no row counts as not valid, and the "valido" column of the first
        /// row is read as a boolean.
        /// </summary>
        private bool EnvioValido(string inChave, string inTipoEvento)
        {
            var dml = new StringBuilder(
                "select fn_esocialvalidarenvio('" + inChave.Replace("'", "''") + "', '" + inTipoEvento.Replace("'", "''") + "') as valido;");

            var tabela = new eSocialDAO().Query(dml.ToString(), StringConexao);

            if (tabela == null || tabela.Rows.Count == 0)
                return false;

            var linha = tabela.Rows[0];

            return (bool)linha["valido"];
        }

        /// <summary>
        /// Sends events in batches of at most fifty and then queries stored protocols. Events
        /// already processing or successful are not resent; they are grouped by protocol and
        /// queried. The rest are sent batch by batch: each batch is signed, validated and packed,
        /// sent, its status recorded, and, when a protocol comes back, queried at once. An
        /// employer-not-found occurrence stops all remaining work. The Transmissor is disposed in
        /// every case.
        /// </summary>
        public void PrepararTransmissoes(List<Evento> inEventos, string inIdEmpregador,
            TipoAmbiente inTipoAmbiente)
        {
            if (inEventos == null || inEventos.Count == 0)
                return;

            var indexLista = 0;
            Transmissao transmissao = null;

            // Defaults from Parametro; in the Mensageria module the employer's own active
            // certificate, when present, replaces both of them.
            var certificado = Parametro.Certificado;
            var ideTransmissor = Parametro.IdeTransmissor;

            if (Parametro.Modulo == Modulo.Mensageria)
            {
                var certificadoEmpregador = new CertificadoDAL().BuscarConstruirCertificadoAtivoEmpregador(
                    inIdEmpregador, StringConexao);
                certificado = certificadoEmpregador ?? certificado;
                // The transmitter id is derived from the employer certificate only when one was
                // found; otherwise the Parametro value stays.
                ideTransmissor = certificadoEmpregador != null
                     ? new eSocialDAO().BuscarIdeTransmissor(certificadoEmpregador)
                     : ideTransmissor;
            }

            var transmissor = new Transmissor(inTipoAmbiente, certificado);

            // This list takes processing and successful events, which GerarEvento returns
            // unchanged from storage; they keep their stored protocol and are only queried below.
            var eventosComErroLeiaute = inEventos.FindAll(p => p.Status == StatusEvento.Processando || p.Status == StatusEvento.Sucesso);
            var eventosSemErroLeiaute = inEventos.FindAll(p => p.Status != StatusEvento.Processando && p.Status != StatusEvento.Sucesso);
            // First batch of up to fifty events; IterarLote fetches the following ones.
            var listaEvento = eventosSemErroLeiaute.Take(50).ToList();

            try
            {
                while (listaEvento.Count > 0)
                {
                    #region Montagem e Envio do Lote

                    // Null means no event in this batch passed validation, or the batch had
                    // nothing to pack, so there is no lot file to send.
                    var loteEventos = AssinarValidarGerarLote(listaEvento, inIdEmpregador, certificado,
                        ideTransmissor);

                    transmissao = new Transmissao(listaEvento);

                    // caso de erro de montagem de um único evento
                    // registra corrigido os demais erros dos outros eventos
                    if (loteEventos == null)
                    {
                        // Writes each event's validation outcome without sending:
                        // ConsistirStatusEventos skips events marked FalhaValidacao, and
                        // GravarRetornoEnvio writes their own validation code and text.
                        ConsistirTransmissao(transmissao, inTipoAmbiente);
                        listaEvento = IterarLote(eventosSemErroLeiaute, ref indexLista);
                        continue;
                    }

                    // Sending fills the transmission's return code, description and, on
                    // acceptance, its protocol; ConsistirTransmissao then turns that code into
                    // event statuses and writes the rows.
                    transmissor.EnviarLoteEventos(transmissao, loteEventos);
                    ConsistirTransmissao(transmissao, inTipoAmbiente);

                    #endregion

                    // A query is made only when the send returned a protocol; without one, the
                    // statuses written above stay in place.
                    if (!string.IsNullOrEmpty(transmissao.Protocolo))
                    {
                        // The type of the first event in the whole input is used for every query,
                        // since each call handles a single event type.
                        transmissor.ConsultarLoteEventos(transmissao, inIdEmpregador, inEventos[0].TipoEvento);
                        ConsistirConsulta(transmissao, inTipoAmbiente);
                    }

                    // Stops as soon as any event carries occurrence code 130; later batches and
                    // the protocol queries are skipped.
                    if (!EmpregadorExiste(transmissao)) return;

                    listaEvento = IterarLote(eventosSemErroLeiaute, ref indexLista);
                }

                if (eventosComErroLeiaute.Count > 0)
                {
                    // separa os eventos em relação ao protocolo
                    var protocolos = eventosComErroLeiaute.Select(p => p.Protocolo).Distinct().ToList();
                    foreach (var protocolo in protocolos)
                    {
                        // Stored events without a protocol cannot be queried and are left as they
                        // are.
                        if (string.IsNullOrEmpty(protocolo)) continue;

                        var eventos = eventosComErroLeiaute.FindAll(p => p.Protocolo == protocolo);

                        transmissao = new Transmissao(eventos, protocolo);

                        // Stored occurrences are deleted first because the query returns them
                        // again and GravarRetornoProcessamento inserts them anew.
                        DeletarOcorrencias(eventos, StringConexao);

                        transmissor.ConsultarLoteEventos(transmissao, inIdEmpregador, inEventos[0].TipoEvento);
                        ConsistirConsulta(transmissao, inTipoAmbiente);
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                // An ArgumentException wrapped inside is rethrown as it is, without writing error
                // rows; any other InvalidOperationException is first recorded against the current
                // transmission, which is the last batch or protocol reached, and then rethrown.
                if (ex.InnerException != null)
                {
                    // erro de programação do sistema
                    if (ex.InnerException is ArgumentException)
                    {
                        throw ex.InnerException;
                    }
                }

                GravarInvalidOperation(ex, transmissao, inTipoAmbiente);
                throw ex;
            }
            finally
            {
                // Runs also after the early return when the employer is not found.
                transmissor.Dispose();
            }
        }

        #region Lote

        /// <summary>
        /// The order is required: signing writes the signed file that validation reads, and signing
        /// sets XmlEnvio, which GerarLote places in the lot.
        /// </summary>
        public static FileInfo AssinarValidarGerarLote(List<Evento> inEventos, string inIdEmpregador,
            X509Certificate2 inCertificado, string inIdeTransmissor)
        {
            AssinarEventos(inEventos, inCertificado);
            ValidarEventos(inEventos);
            return GerarLote(inEventos, inIdEmpregador, inIdeTransmissor);
        }

        /// <summary>
        /// Adds an enveloped XML signature to each event file. The reference has an empty URI, so
        /// it covers the whole document, with the enveloped-signature and C14N transforms and a
        /// SHA-256 digest; the signature uses RSA-SHA256 and carries the certificate in KeyInfo.
        /// The result goes to a new file whose path replaces every "Evento" in the full path,
        /// folders included, with "Evento Assinado".
        /// </summary>
        private static void AssinarEventos(List<Evento> inEventos, X509Certificate2 inCertificado)
        {
            if (inEventos == null || inEventos.Count == 0)
                return;

            // Thrown as ArgumentException, so it is not caught by the InvalidOperationException
            // handler in PrepararTransmissoes and reaches its caller unchanged.
            if (inCertificado == null)
                throw new ArgumentException("Não há certificado para realizar assinaturas.", "Parametro.Certificado");

            foreach (var ev in inEventos)
            {
                // Events without a file are left unsigned and keep their current XmlEnvio.
                if (ev.DiretorioEvento == null) continue;

                var xmlDoc = new XmlDocument();
                // The document is signed over its exact loaded text, so whitespace is kept to
                // match what is saved and sent.
                xmlDoc.PreserveWhitespace = true;
                xmlDoc.Load(ev.DiretorioEvento.FullName);

                // Registers the RSA-SHA256 signature description under the rsa-sha256 URI when
                // that type can be loaded, so SignedXml can resolve the algorithm; if the type is
                // missing, registration is skipped. This runs once per event.
                var descricaoRsaSha256 = Type.GetType("System.Deployment.Internal.CodeSigning.RSAPKCS1SHA256SignatureDescription, System.Deployment, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
                if (descricaoRsaSha256 != null) CryptoConfig.AddAlgorithm(descricaoRsaSha256,
                    new[] { "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256" });

                var signedXml = new SignedXml(xmlDoc);

                // The private key must be an RSACryptoServiceProvider, or the cast throws. Keys on
                // a hardware device are used as they are; any other key is reopened from its
                // container through AtualizarCsp.
                var key = (RSACryptoServiceProvider)inCertificado.PrivateKey;
                // verificação para usuários de token, pois o PrivateKey realiza um clone da chave privada
                // impossibilitando a ação de EncodeKeyValue
                signedXml.SigningKey = key.CspKeyContainerInfo.HardwareDevice ? key : AtualizarCsp(key);
                // The signature method is RSA with SHA-256, matching the digest set on the
                // reference below.
                signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;

                var reference = new Reference();
                reference.Uri = "";
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                reference.AddTransform(new XmlDsigC14NTransform());
                reference.DigestMethod = SignedXml.XmlDsigSHA256Url;
                signedXml.AddReference(reference);

                var keyInfo = new KeyInfo();
                keyInfo.AddClause(new KeyInfoX509Data(inCertificado));
                signedXml.KeyInfo = keyInfo;
                // Computing the signature needs the reference and KeyInfo set first; the result is
                // appended as the last child of the root element.
                signedXml.ComputeSignature();

                var xmlDigitalSignature = signedXml.GetXml();
                xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));

                var arquivo = new FileInfo(ev.DiretorioEvento.FullName.Replace("Evento", "Evento Assinado"));

                xmlDoc.Save(arquivo.FullName);

                // This root element is what GerarLote embeds in the lot and what
                // GravarRetornoEnvio stores as the sent XML.
                ev.XmlEnvio = xmlDoc.DocumentElement;
            }
        }

        // https://stackoverflow.com/a/17845984
        private static RSACryptoServiceProvider AtualizarCsp(RSACryptoServiceProvider inProvedor)
        {
            // Opens a new provider over the same key container, with container name, key number
            // and machine-store flag copied and UseExistingKey set, so no new key is created. The
            // provider name is copied only when the original provider type equals the type
            // requested here. If the container cannot be opened, the original provider is returned
            // and signing continues with it.
            var cspInfo = inProvedor.CspKeyContainerInfo;
            var cspParams = new CspParameters(24)
            {
                KeyContainerName = cspInfo.KeyContainerName,
                KeyNumber = (int)cspInfo.KeyNumber,
                Flags = CspProviderFlags.UseExistingKey
            };

            if (cspInfo.MachineKeyStore)
            {
                cspParams.Flags |= CspProviderFlags.UseMachineKeyStore;
            }

            if (cspInfo.ProviderType == 24)
            {
                cspParams.ProviderName = cspInfo.ProviderName;
            }

            try
            {
                return new RSACryptoServiceProvider(cspParams);
            }
            catch (CryptographicException)
            {
                // chave sem contêiner persistido (Mono): assina com a própria chave do certificado
                return inProvedor;
            }
        }

        /// <summary>
        /// Validates the signed copy of each event that implements IValidador. Any occurrence marks
        /// the event as failed with RetornoEvento.FalhaValidacao; that value keeps it out of the
        /// lot, out of ConsistirStatusEventos and out of GravarRetornoProcessamento. The messages
        /// are then processed by the validator and their fields filled in.
        /// </summary>
        private static void ValidarEventos(List<Evento> inEventos)
        {
            if (inEventos == null || inEventos.Count == 0)
                return;

            foreach (var ev in inEventos)
            {
                if (ev.DiretorioEvento == null) continue;

                var validador = ev as eSocial.Model.Interfaces.IValidador;
                if (validador != null)
                {
                    // The signed copy is found with the same path replacement AssinarEventos used
                    // to save it.
                    ev.Ocorrencias = validador.Validar(new FileInfo(ev.DiretorioEvento.FullName.Replace("Evento", "Evento Assinado")));
                    if (ev.Ocorrencias.Count > 0)
                    {
                        ev.Status = StatusEvento.Falha;
                        ev.RetornoEvento = RetornoEvento.FalhaValidacao;
                        ev.DescRetornoEvento = "Falha de validação.";

                        validador.TratarMensagens(ev.Ocorrencias);
                        Ocorrencia.PreencherCampos(ev.Ocorrencias);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the lot document from every event that passed validation and writes it beside the
        /// first event's file, with "Lote" in place of "Evento" in the path. Returns null for no
        /// events or when all failed validation. The first input event must have a file path even
        /// if it failed, since both the group and the lot path come from it.
        /// </summary>
        private static FileInfo GerarLote(List<Evento> inEventos, string inIdEmpregador, string inIdeTransmissor)
        {
            if (inEventos == null || inEventos.Count == 0) return null;

            var eventos = inEventos.FindAll(p => p.RetornoEvento != RetornoEvento.FalhaValidacao);
            if (eventos.Count == 0) return null;

            var envio = new eSocial.Model.Comunicacao.EnvioLoteEventos.eSocial()
            {
                envioLoteEventos = new eSocialEnvioLoteEventos()
            };

            // An 8-character employer number is registered as CNPJ and any other length as CPF;
            // for the transmitter the CNPJ length is 14.
            envio.envioLoteEventos.ideEmpregador = new TIdeEmpregador
            {
                tpInsc = (sbyte)(inIdEmpregador.Length == 8 ? TipoInscricao.CNPJ : TipoInscricao.CPF),
                nrInsc = inIdEmpregador
            };

            // The transmitter block is omitted when no transmitter id is known.
            if (!string.IsNullOrEmpty(inIdeTransmissor))
            {
                envio.envioLoteEventos.ideTransmissor = new TIdeTransmissor
                {
                    tpInsc = (sbyte)(inIdeTransmissor.Length == 14 ? TipoInscricao.CNPJ : TipoInscricao.CPF),
                    nrInsc = inIdeTransmissor
                };
            }

            // The group is taken from the first input event, so all events in a batch are expected
            // to share it.
            envio.envioLoteEventos.grupo = (int)inEventos[0].Grupo;

            envio.envioLoteEventos.eventos = new eSocialEnvioLoteEventosEventos()
            {
                evento = new TArquivoEsocial[eventos.Count]
            };

            for (var i = 0; i < eventos.Count; i++)
            {
                var evento = eventos[i];

                // Each entry holds the event id and its signed root element, kept in the same
                // order as the filtered list.
                envio.envioLoteEventos.eventos.evento[i] = new TArquivoEsocial
                {
                    Id = evento.Id,
                    Any = evento.XmlEnvio
                };
            }

            var arquivo = new FileInfo(inEventos[0].DiretorioEvento.FullName
                                             .Replace("Evento", "Lote"));

            EscreverArquivoFisico.EscreverArquivoXml(envio, arquivo,
                "http://www.esocial.gov.br/schema/lote/eventos/envio/v1_1_1", FileMode.Create);
            return arquivo;
        }

        /// <summary>
        /// Returns false when any event carries occurrence code 130; events without occurrences are
        /// ignored.
        /// </summary>
        private bool EmpregadorExiste(Transmissao inTransmissao)
        {
            var eventos = inTransmissao.Eventos.FindAll(p => p.Ocorrencias != null && p.Ocorrencias.Count > 0);

            foreach (var evento in eventos)
            {
                var ocorrencia = evento.Ocorrencias.Find(p => p.Codigo == "130"); //empregador não encontrado
                if (ocorrencia != null) return false;
            }

            return true;
        }

        /// <summary>
        /// Moves the index forward before skipping, so each call returns the next block of fifty.
        /// With 120 events the first batch is taken directly, index 1 gives events 50 to 99, index
        /// 2 gives 100 to 119, and index 3 gives an empty list that ends the loop.
        /// </summary>
        private List<Evento> IterarLote(List<Evento> inEventos, ref int inIndexLista)
        {
            return inEventos.Skip(++inIndexLista * 50)
                            .Take(50).ToList();
        }

        // exclui no banco as ocorrências, pois os erros dos eventos vêm no lote
        private void DeletarOcorrencias(List<Evento> inEventos, string inStringConexao = null)
        {
            // All ids go as one array parameter and are matched with any(), so a single statement
            // deletes the occurrences of every event in the group.
            var ids = new string[inEventos.Count];

            for (var i = 0; i < inEventos.Count; i++)
            {
                ids[i] = inEventos[i].Id;
            }

            var dml = new StringBuilder();
            dml.Append("delete from esocialocorrenciaseventos where idevento = any(@idevento);");

            var nomeParametros = new [] {"@idevento"};
            var valoresParametros = new object[] { ids };

            new eSocialDAO().NonQuery(dml.ToString(), inStringConexao, nomeParametros, valoresParametros);
        }

        #endregion

        /// <summary>
        /// Maps the lot's send result to event statuses: success becomes processing, no answer or a
        /// certificate error becomes awaiting resend, and any other result becomes a failure. Rows
        /// are then inserted through GravarRetornoEnvio, which throws an AggregateException if any
        /// insert fails.
        /// </summary>
        public void ConsistirTransmissao(Transmissao inTransmissao, TipoAmbiente inTipoAmbiente)
        {
            if (inTransmissao.RetornoEnvioLoteEventos == RetornoEnvioLoteEventos.Sucesso)
            {
                ConsistirStatusEventos(inTransmissao, StatusEvento.Processando);
            }
            else if (inTransmissao.RetornoEnvioLoteEventos == RetornoEnvioLoteEventos.None ||
                     inTransmissao.RetornoEnvioLoteEventos == RetornoEnvioLoteEventos.ErroCertificado)
            {
                ConsistirStatusEventos(inTransmissao, StatusEvento.AguardandoReenvio);
            }
            else
            {
                ConsistirStatusEventos(inTransmissao, StatusEvento.Falha);
            }

            GravarRetornoEnvio(inTransmissao, inTipoAmbiente);
        }

        /// <summary>
        /// Maps the lot's processing result: no answer, the two listed errors and a lot still
        /// waiting to be processed set the statuses shown here. For any other result, events keep
        /// the status they already have, as filled by the query, before GravarRetornoProcessamento
        /// writes them.
        /// </summary>
        public void ConsistirConsulta(Transmissao inTransmissao, TipoAmbiente inTipoAmbiente)
        {
            if (inTransmissao.RetornoProcessamentoLoteEventos == RetornoProcessamentoLoteEventos.None ||
                inTransmissao.RetornoProcessamentoLoteEventos == RetornoProcessamentoLoteEventos.ErroSistemaCnpj ||
                inTransmissao.RetornoProcessamentoLoteEventos == RetornoProcessamentoLoteEventos.ConsultaErroPreenchimento)
            {
                ConsistirStatusEventos(inTransmissao, StatusEvento.AguardandoReenvio);
            }
            else if (inTransmissao.RetornoProcessamentoLoteEventos == RetornoProcessamentoLoteEventos.LoteAguardandoProcessamento)
            {
                ConsistirStatusEventos(inTransmissao, StatusEvento.Processando);
            }

            GravarRetornoProcessamento(inTransmissao, inTipoAmbiente);
        }

        /// <summary>
        /// Applies the batch-level result to each event that did not fail validation. For a query,
        /// the lot processing code is copied to the event by numeric value. Batch occurrences fill
        /// only events that have none of their own. A description containing "ticket" or one of the
        /// listed codes forces awaiting resend over the requested status. The protocol is copied
        /// whenever processing was requested, even when the status was forced.
        /// </summary>
        private void ConsistirStatusEventos(Transmissao inTransmissao, StatusEvento inStatusEvento)
        {
            foreach (var ev in inTransmissao.Eventos)
            {
                if (ev.RetornoEvento == RetornoEvento.FalhaValidacao) continue;

                if (inTransmissao.Metodo == Metodo.ConsultarLoteEventos)
                {
                    ev.RetornoEvento = (RetornoEvento)inTransmissao.RetornoProcessamentoLoteEventos;
                    ev.DescRetornoEvento = inTransmissao.DescRetornoProcessamentoLoteEventos;
                }

                if ((ev.Ocorrencias == null || ev.Ocorrencias.Count == 0) && inTransmissao.Ocorrencias != null)
                {
                    ev.Ocorrencias = inTransmissao.Ocorrencias;
                }

                if (!string.IsNullOrEmpty(inTransmissao.DescRetornoProcessamentoLoteEventos) &&
                    (inTransmissao.DescRetornoProcessamentoLoteEventos.Contains("ticket") ||
                     inTransmissao.DescRetornoProcessamentoLoteEventos.Contains("301.0") ||
                     inTransmissao.DescRetornoProcessamentoLoteEventos.Contains("301.2") ||
                     inTransmissao.DescRetornoProcessamentoLoteEventos.Contains("301.3") ||
                     inTransmissao.DescRetornoProcessamentoLoteEventos.Contains("301.22") ||
                     inTransmissao.DescRetornoProcessamentoLoteEventos.Contains("301.23") ||
                     inTransmissao.DescRetornoProcessamentoLoteEventos.Contains("301.24")))
                {
                    ev.Status = StatusEvento.AguardandoReenvio;
                }
                else
                {
                    ev.Status = inStatusEvento;
                }

                if (inStatusEvento == StatusEvento.Processando)
                    ev.Protocolo = inTransmissao.Protocolo;
            }
        }

        public void GravarRetornoEnvio(Transmissao inTransmissao, TipoAmbiente inTipoAmbiente)
        {
            var excecoes = new List<Exception>();
            // Module "2" is written for the Mensageria module or its query screen, and "1" for
            // everything else.
            var modulo = Parametro.Modulo == Modulo.Mensageria
                         || Parametro.TelaCargaInicial == TelaCargaInicial.ConsultaMensageria
                ? "2"
                : "1";

            foreach (var ev in inTransmissao.Eventos)
            {
                try
                {
                    var dml = new StringBuilder();

                    // Events that were never signed are stored with an empty XML.
                    var xmlEnvio = ev.XmlEnvio == null ? string.Empty : ev.XmlEnvio.OuterXml;

                    var retornoEnvioLoteEventos = ((int)inTransmissao.RetornoEnvioLoteEventos).ToString("d");
                    var descRetornoEnvioLoteEventos = inTransmissao.DescRetornoEnvioLoteEventos;

                    // Events that failed validation were never sent, so their own validation code
                    // and text are stored instead of the lot's send result.
                    if (ev.RetornoEvento == RetornoEvento.FalhaValidacao)
                    {
                        retornoEnvioLoteEventos = ((int)ev.RetornoEvento).ToString("d");
                        descRetornoEnvioLoteEventos = ev.DescRetornoEvento;
                    }

                    // Table and extra column names come from the TabelasControle maps by event
                    // type; ValoresChave is written straight after the XML literal, so it must
                    // supply its own leading comma to match the extra columns.
                    dml.AppendLine("insert into " + TabelasControle.TabelaPorEvento[ev.TipoEvento] + " ");
                    dml.AppendLine("(idevento, idempregador, dataenvio, cdrespostaenvio, descrespostaenvio, " +
                        "protocolo, evento_envio" + TabelasControle.CamposPorEvento[ev.TipoEvento] + ", status, operacao, tipoambiente, modulo) ");
                    dml.AppendLine("values (");
                    dml.AppendLine("'" + ev.Id + "', ");
                    dml.AppendLine("'" + ev.IdEmpregador + "', ");
                    // Local time with microseconds, in the text format PostgreSQL parses as a
                    // timestamp.
                    dml.AppendLine("'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + "', ");
                    dml.AppendLine("'" + retornoEnvioLoteEventos + "', ");
                    // Free text and XML go in dollar-quoted literals; EncodeString removes "$$" so
                    // the text cannot end the literal early.
                    dml.AppendLine("$$" + (EncodeString(descRetornoEnvioLoteEventos) + "$$" + ", "));
                    dml.AppendLine("'" + inTransmissao.Protocolo + "', ");
                    dml.AppendLine("$$" + EncodeString(xmlEnvio) + "$$");
                    dml.AppendLine(ev.ValoresChave + ", ");
                    dml.AppendLine(string.Format("{0}, ", (int)ev.Status));
                    dml.AppendLine(ev.Operacao + ", ");
                    dml.AppendLine(string.Format("{0}, ", (int)inTipoAmbiente));
                    dml.AppendLine(modulo + ");");

                    new eSocialDAO().NonQuery(dml.ToString(), StringConexao);

                    // When the transmission carries an occurrence list, only that list is written
                    // for every event, even if it is empty; the event's own occurrences are used
                    // only when the transmission list is null.
                    if (inTransmissao.Ocorrencias != null)
                    {
                        if (inTransmissao.Ocorrencias.Count > 0)
                        {
                            foreach (var oco in inTransmissao.Ocorrencias)
                            {
                                dml.Clear();
                                dml.AppendLine("insert into esocialocorrenciaseventos (idevento, tipo, codigo, descricao, localizacao) ");
                                dml.AppendLine("values ('" + ev.Id + "', '" + oco.Tipo + "', '" + oco.Codigo + "', $$" + EncodeString(oco.Descricao) + "$$, '" + oco.LocalizacaoCampoInvalidoEsocial + "')");
                                new eSocialDAO().NonQuery(dml.ToString(), StringConexao);
                            }
                        }
                    }
                    else
                    {
                        if (ev.Ocorrencias != null)
                        {
                            if (ev.Ocorrencias.Count > 0)
                            {
                                foreach (var oco in ev.Ocorrencias)
                                {
                                    dml.Clear();
                                    dml.AppendLine("insert into esocialocorrenciaseventos (idevento, tipo, codigo, descricao, localizacao) ");
                                    dml.AppendLine("values ('" + ev.Id + "', '" + oco.Tipo + "', '" + oco.Codigo + "', $$" + EncodeString(oco.Descricao) + "$$, '" + oco.LocalizacaoCampoInvalidoEsocial + "')");
                                    new eSocialDAO().NonQuery(dml.ToString(), StringConexao);
                                }
                            }
                        }
                    }

                    // Events built from identification JSON reconcile their batch queue entry;
                    // events with only a generation key reconcile that single entry.
                    if (ev.Identificacao != null)
                    {
                        FilaEnvioDAL.ConsistirContingenciaLote(ev, StringConexao);
                    }
                    else if (!string.IsNullOrEmpty(ev.ChaveContingencia))
                    {
                        FilaEnvioDAL.ConsistirContingencia(ev, StringConexao);
                    }
                }
                catch (NpgsqlException ex)
                {
                    // Errors are collected per event so one failed insert does not stop the
                    // others; PostgreSQL errors also record the failing command text.
                    var pex = ex as PostgresException;
                    if (pex == null)
                        excecoes.Add(new Exception(ex.Message + "\r\n\r\n" + ex.StackTrace));
                    else
                        excecoes.Add(new Exception(
                            string.Format("{0}\r\n\r\n{1}", pex.Message, pex.BatchCommand)));
                }
                catch (Exception ex)
                {
                    excecoes.Add(ex);
                }
            }

            // All collected errors are raised together only after every event has been attempted.
            if (excecoes.Count > 0)
                throw new AggregateException(excecoes);
        }

        /// <summary>
        /// Writes the processing result of every event that did not fail validation. An event whose
        /// only occurrence is a duplicate code has its control row deleted instead of updated.
        /// Successful events other than S3000 and S3500 also get their totals saved. Queue entries
        /// are then reconciled, and in the Mensageria module or its query screen the control status
        /// is brought into line with what was sent. Errors are collected per event and raised
        /// together.
        /// </summary>
        public void GravarRetornoProcessamento(Transmissao inTransmissao, TipoAmbiente inTipoAmbiente)
        {
            var excecoes = new List<Exception>();

            foreach (var ev in inTransmissao.Eventos.Where(p => p.RetornoEvento != RetornoEvento.FalhaValidacao))
            {
                try
                {
                    // as ocorrências de Evento duplicado serão realocadas em novo evento
                    if (EventoDuplicado(ev.Ocorrencias))
                    {
                        Excluir(new List<string> { ev.Id }, TabelasControle.TabelaPorEvento[ev.TipoEvento],
                            StringConexao);
                    }
                    else
                    {
                        GravarRetornoProcessamento(ev, TabelasControle.TabelaPorEvento[ev.TipoEvento],
                                                   StringConexao);

                        // Totals are read only for successful events; the two listed types are
                        // left out.
                        if (ev.Status == StatusEvento.Sucesso && ev.TipoEvento != "S3000" && ev.TipoEvento != "S3500")
                            GravarTot(ev.Id, ev.RetornoEvento, ev.XmlRetorno,
                                      TabelasControle.TabelaPorEvento[ev.TipoEvento], StringConexao);
                    }

                    if (ev.Identificacao != null)
                    {
                        FilaEnvioDAL.ConsistirContingenciaLote(ev, StringConexao);
                    }
                    else if (!string.IsNullOrEmpty(ev.ChaveContingencia))
                    {
                        FilaEnvioDAL.ConsistirContingencia(ev, StringConexao);
                    }

                    // há casos de transmissão de eventos em que o controle é atualizado por outras notificações
                    // devido a diversos fatores, como parâmetro diferente ou tela do app
                    // então assegura a consistência do status de controle em relação ao que foi transmitido
                    if (Parametro.Modulo == Modulo.Mensageria
                        || Parametro.TelaCargaInicial == TelaCargaInicial.ConsultaMensageria)
                    {
                        new TabelaEmpregadorDAL().ConsistirStatusControleEvento(ev.TipoEvento.ToLower(),
                                                                                ev.TipoEvento,
                                                                                ev.IdEmpregador, ev,
                                                                                ((int)inTipoAmbiente).ToString("d"),
                                                                                StringConexao);

                        new TabelaEmpregadorDAL().ConsistirStatusMensageria("'" + ev.IdEmpregador + "'",
                                                                            StringConexao);
                    }
                }
                catch (NpgsqlException ex)
                {
                    var pex = ex as PostgresException;
                    if (pex == null)
                        excecoes.Add(new Exception(ex.Message + "\r\n\r\n" + ex.StackTrace));
                    else
                        excecoes.Add(new Exception(
                            string.Format("{0}\r\n\r\n{1}", pex.Message, pex.BatchCommand)));
                }
                catch (Exception ex)
                {
                    excecoes.Add(ex);
                }
            }

            if (excecoes.Count > 0)
                throw new AggregateException(excecoes);
        }

        /// <summary>
        /// Updates the event's control row with the processing code, description, receipt, date,
        /// manual-adjust flag, status and returned XML, then inserts each occurrence. The returned
        /// XML stored is the first child of the first child of XmlRetorno, so a non-null retorno
        /// needs at least two levels.
        /// </summary>
        public void GravarRetornoProcessamento(Evento inEvento, string inTabelaEvento, string inStringConexao = null)
        {
            var dml = new StringBuilder();

            var xmlRetorno = inEvento.XmlRetorno == null
                           ? string.Empty
                           : inEvento.XmlRetorno.FirstChild.FirstChild.OuterXml;

            // A date still at its default value is replaced by the current time and written back
            // to the event, so later readers see the same date.
            inEvento.DataProcessamento = inEvento.DataProcessamento == Convert.ToDateTime("01/01/0001")
                                       ? DateTime.Now
                                       : inEvento.DataProcessamento;

            dml.AppendLine("update " + inTabelaEvento + " ");
            dml.AppendLine("set cdrespostaprocessamento = '" + ((int)inEvento.RetornoEvento).ToString("d") + "', ");
            dml.AppendLine("descrespostaprocessamento = $$" + EncodeString(inEvento.DescRetornoEvento) + "$$, ");
            dml.AppendLine("recibo = '" + inEvento.Recibo + "', ");
            dml.AppendLine("dataprocessamento = '" + inEvento.DataProcessamento.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + "', ");
            // The manual-adjust flag is stored as -1 for true and 0 for false.
            dml.AppendLine(string.Format("ajustemanual = {0}, ", (inEvento.AjusteManual ? -1 : 0)));
            dml.AppendLine(string.Format("status = {0}, ", (int)inEvento.Status));
            dml.AppendLine("evento_retorno = $$" + EncodeString(xmlRetorno) + "$$ ");
            dml.AppendLine("where idevento = '" + inEvento.Id + "';");

            new eSocialDAO().NonQuery(dml.ToString(), inStringConexao);

            if (inEvento.Ocorrencias != null)
            {
                if (inEvento.Ocorrencias.Count > 0)
                {
                    foreach (var oco in inEvento.Ocorrencias)
                    {
                        // ocorrências como Evento duplicado podem aparecer ao ser realocadas,
                        // mas não pertencem ao processamento de inEvento.
                        // Seriam ocorrências de evento recém-criado seguindo a regra de realocação
                        dml.Clear();
                        dml.AppendLine("insert into esocialocorrenciaseventos (idevento, tipo, codigo, descricao, localizacao) ");
                        dml.AppendLine("values ('" + inEvento.Id + "', '" + oco.Tipo + "', '" + oco.Codigo + "', $$" + EncodeString(oco.Descricao) + "$$, '" + oco.LocalizacaoCampoInvalidoEsocial + "')");
                        new eSocialDAO().NonQuery(dml.ToString(), inStringConexao);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the totals returned with a successful processing: each "tot" element's "tipo"
        /// attribute picks a column, and the element's first child is serialized to JSON and
        /// written there. It does nothing unless id, table and XML are present and the result is
        /// success or success with warning. Each "tot" element needs a "tipo" attribute.
        /// </summary>
        private void GravarTot(string inIdEvento, RetornoEvento inRetornoEvento, XmlElement inRetornoProcessamento,
            string inTabelaEvento, string inStringConexao = null)
        {
            if (string.IsNullOrEmpty(inIdEvento) || string.IsNullOrEmpty(inTabelaEvento)) return;
            if (inRetornoEvento != RetornoEvento.Sucesso &&
                inRetornoEvento != RetornoEvento.SucessoComAdvertencia) return;
            if (inRetornoProcessamento == null) return;

            var nodes = inRetornoProcessamento.GetElementsByTagName("tot");
            if (nodes == null || nodes.Count == 0) return;

            foreach (XmlNode node in nodes)
            {
                var tipo = node.Attributes["tipo"].Value;
                var coluna = string.Empty;

                switch (tipo)
                {
                    case "S5001":
                        coluna = "basetrab";
                        break;
                    case "S5002":
                        coluna = "irrfbenef";
                        break;
                    case "S5003":
                        coluna = "basefgts";
                        break;
                    case "S5011":
                        coluna = "cs";
                        break;
                    case "S5012":
                        coluna = "irrf";
                        break;
                    case "S5013":
                        coluna = "fgts";
                        break;
                    case "S5501":
                        coluna = "tribproctrab";
                        break;
                    case "S5503":
                        coluna = "fgtsproctrab";
                        break;
                }

                // An unmapped type returns from the method, so any "tot" elements after it are not
                // written.
                if (string.IsNullOrEmpty(coluna)) return;

                var dml = new StringBuilder();

                dml.AppendLine("update " + inTabelaEvento + " ");
                dml.AppendLine("set " + coluna + " = $$" + EncodeString(JsonConvert.SerializeXmlNode(node.FirstChild)) + "$$ ");
                dml.AppendLine("where idevento = '" + inIdEvento + "';");

                new eSocialDAO().NonQuery(dml.ToString(), inStringConexao);
            }
        }

        /// <summary>
        /// Records a communication failure for every event not yet successful and then writes the
        /// batch as unanswered. The description is the text between title tags when the message
        /// splits into exactly three parts: "a&lt;title&gt;b&lt;/title&gt;c" gives "b".
        /// "&lt;title&gt;b&lt;/title&gt;c" splits into only two parts, so the whole message is
        /// used. A send failure ends as awaiting resend; a query failure is treated as a lot still
        /// waiting, which sets processing.
        /// </summary>
        public void GravarInvalidOperation(InvalidOperationException inExcecao, Transmissao inTransmissao,
            TipoAmbiente inTipoAmbiente)
        {
            var excecao = inExcecao.InnerException ?? inExcecao;
            var mensagem = excecao.Message;
            var separadores = new[] { "<title>", "</title>" };
            var titleContent = mensagem.Split(separadores, StringSplitOptions.RemoveEmptyEntries);
            var descricao = titleContent.Length == 3 ? titleContent[1] : mensagem;

            // The description is computed first, but without a transmission nothing is written.
            if (inTransmissao == null || inTransmissao.Eventos == null) return;

            foreach (var evento in inTransmissao.Eventos)
            {
                if (evento.Status == StatusEvento.Sucesso) continue;

                GravarErrosAmbiente(evento.Id, excecao.Message, excecao.GetType().Name, StringConexao);
                // Only empty descriptions are filled, so any text already set by the service is
                // kept.
                if (string.IsNullOrEmpty(evento.DescRetornoEvento))
                    evento.DescRetornoEvento = descricao;
            }

            if (inTransmissao.Metodo == Metodo.EnviarLoteEventos)
            {
                inTransmissao.RetornoEnvioLoteEventos = RetornoEnvioLoteEventos.None;
                inTransmissao.DescRetornoEnvioLoteEventos = descricao;
                ConsistirTransmissao(inTransmissao, inTipoAmbiente);
            }
            else if (inTransmissao.Metodo == Metodo.ConsultarLoteEventos)
            {
                inTransmissao.RetornoProcessamentoLoteEventos = RetornoProcessamentoLoteEventos.LoteAguardandoProcessamento;
                inTransmissao.DescRetornoProcessamentoLoteEventos = descricao;
                ConsistirConsulta(inTransmissao, inTipoAmbiente);
            }
        }

        /// <summary>
        /// Adds one error row per event; 'NOW' is a PostgreSQL timestamp input evaluated when the
        /// row is inserted.
        /// </summary>
        private void GravarErrosAmbiente(string inIdEvento, string inDescricaoExcecao, string inTipoExcecao, 
            string inStringConexao = null)
        {
            var dml = new StringBuilder();

            dml.AppendLine("insert into esocialerrosambiente (idevento, descricao, tipo, dataerro) ");
            dml.AppendLine("values ('" + inIdEvento + "', $$" + EncodeString(inDescricaoExcecao) + "$$, '" + inTipoExcecao + "', 'NOW')");

            new eSocialDAO().NonQuery(dml.ToString(), inStringConexao);
        }

        /// <summary>
        /// Reduces text to what ISO-8859-1 can hold and prepares it for a dollar-quoted literal.
        /// Characters outside that set become "?" on conversion, and then every "?" is removed,
        /// including real question marks, along with every "$$". For example, "Olá? €" becomes "Olá
        /// ". Null or empty input gives an empty string.
        /// </summary>
        private string EncodeString(string inTexto)
        {
            if (string.IsNullOrEmpty(inTexto)) return string.Empty;

            var utf8 = Encoding.UTF8;
            var iso8859 = Encoding.GetEncoding("ISO-8859-1");
            var utfBytes = utf8.GetBytes(inTexto);
            var asciiBytes = Encoding.Convert(utf8, iso8859, utfBytes);

            return iso8859.GetString(asciiBytes)
                  .Replace("?", string.Empty)
                  .Replace("$$", string.Empty);
        }

        /// <summary>
        /// True only when there is exactly one occurrence and its code is one of the listed
        /// duplicate codes; a duplicate code next to any other occurrence returns false.
        /// </summary>
        private bool EventoDuplicado(List<Ocorrencia> inOcorrencias)
        {
            if (inOcorrencias != null)
            {
                if (inOcorrencias.Count == 1)
                {
                    var codigosDuplicidade = new List<string> { "106", "121", "537", "1505" };

                    return codigosDuplicidade.Contains(inOcorrencias[0].Codigo);
                }
            }

            return false;
        }

        #region Estáticos

        // método estático pois serve para os outros projetos que não são Model
        public static void Excluir(List<string> inIds, string inTabelaEvento, string inStringConexao = null)
        {
            // The table name is placed in the text while the ids go as one array parameter, so any
            // number of events is deleted in a single statement.
            var dml = new StringBuilder();
            dml.AppendLine(string.Format("delete from {0} where idevento = any(@idevento);", inTabelaEvento));

            var nomeParametros = new[] { "@idevento" };
            var valoresParametros = new object[] { inIds.ToArray() };

            new eSocialDAO().NonQuery(dml.ToString(), inStringConexao, nomeParametros, valoresParametros);
        }

        // método estático pois serve para os outros projetos que não são Model
        public static bool ReciboDuplicado(string inIdEvento, string inRecibo, string inTabelaEvento)
        {
            // Checks whether another event in the same table already holds this receipt; null
            // arguments are compared as empty strings. The answer is the first value of the second
            // result set, parsed as a boolean, and false if it cannot be parsed.
            var dml = new StringBuilder();

            dml.AppendLine("select exists(");
            dml.AppendLine("select 1 ");
            dml.AppendLine("  from " + inTabelaEvento + " ");
            dml.AppendLine(" where recibo = @recibo ");
            dml.AppendLine("   and idevento <> @idevento);");

            var nomeParametros = new[] { "@recibo", "@idevento" };
            var valoresParametros = new object[] { inRecibo ?? string.Empty, inIdEvento ?? string.Empty };

            var tabela = new eSocialDAO().Query(dml.ToString(), nomeParametros, valoresParametros);

            bool resultado;
            if (bool.TryParse(tabela.ResultSet[1].Rows[0].Values[0].ToString(), out resultado))
                return resultado;

            return false;
        }

        // método estático pois serve para os outros projetos que não são Model
        public static void InformarRecibo(string inIdEvento, string inRecibo, string inTabelaEvento)
        {
            // Marks an event as received by hand: fixed send and processing codes and texts, the
            // given receipt, the current time, manual adjust -1 and status 3. It runs with a null
            // connection string.
            var dml = new StringBuilder();

            dml.AppendLine("update " + inTabelaEvento + " set ");
            dml.AppendLine("recibo = @recibo, ");
            dml.AppendLine("dataprocessamento = '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', ");
            dml.AppendLine("cdrespostaenvio = '201', ");
            dml.AppendLine("descrespostaenvio = 'Lote Recebido com Sucesso.', ");
            dml.AppendLine("cdrespostaprocessamento = '201', ");
            dml.AppendLine("descrespostaprocessamento = 'Sucesso.', ");
            dml.AppendLine("ajustemanual = -1, ");
            dml.AppendLine("status = 3 ");
            dml.AppendLine("where idevento = @idevento;");

            var nomeParametros = new[] { "@recibo", "@idevento" };
            var valoresParametros = new object[] { inRecibo ?? string.Empty, inIdEvento ?? string.Empty };

            new eSocialDAO().NonQuery(dml.ToString(), null, nomeParametros, valoresParametros);
        }

        // método estático pois serve para os outros projetos que não são Model
        public static void MarcarParaConsulta(List<string> inIds, string inTabelaEvento)
        {
            // Sets status 4 on all listed ids in one statement, again with a null connection
            // string.
            var dml = new StringBuilder();
            dml.AppendLine("update " + inTabelaEvento + " set ");
            dml.AppendLine("status = 4 ");
            dml.AppendLine("where idevento = any(@idevento);");

            var nomeParametros = new[] { "@idevento" };
            var valoresParametros = new object[] { inIds.ToArray() };

            new eSocialDAO().NonQuery(dml.ToString(), null, nomeParametros, valoresParametros);
        }

        // usado para invalidar eventos ja transmitidos
        public static StatusEvento BuscarStatusEvento(string inTabelaEvento, string inIdEvento)
        {
            // When the event has no row, coalesce returns 1, so the method still yields a status.
            var dml = new StringBuilder();
            dml.AppendLine("select coalesce((select status from " + inTabelaEvento + " where idevento = '" + inIdEvento + "'),1);");

            var tabela = new eSocialDAO().Query(dml.ToString());

            return (StatusEvento)tabela.ResultSet[1].Rows[0].Values[0];
        }

        // transmissões aceitas de um funcionário ainda não excluídas por S-3000: a última de cada chave,
        // da mais recente para a mais antiga, com as admissões (S-2200 e S-2300) por último
        public static List<SelectStatementResultRow> BuscarTransmissoesFuncionario(string inEmpresa, string inFuncionario, TipoAmbiente inTipoAmbiente)
        {
            // Builds one query per event type whose key fields start with empresa and funcionario,
            // skipping S1200A. The key fields lose nomefuncionario and get the table alias: ",
            // empresa, funcionario, nomefuncionario" becomes ", e.empresa, e.funcionario".
            // "distinct on" over employer plus those keys, ordered by send date descending, keeps
            // the newest accepted row per key.
            var consultas = new List<string>();

            foreach (var tipoEvento in TabelasControle.CamposPorEvento.Keys)
            {
                var campos = TabelasControle.CamposPorEvento[tipoEvento];
                if (tipoEvento == "S1200A" || !campos.StartsWith(", empresa, funcionario")) continue;

                // Only S1200 and S1210 have CPF and period columns; the other types take the CPF
                // from the sent XML with a regular expression and leave the period empty.
                var periodico = tipoEvento == "S1200" || tipoEvento == "S1210";
                var camposChave = campos.Replace(", nomefuncionario", string.Empty).Replace(", ", ", e.");

                var consulta = new StringBuilder();
                consulta.AppendLine("(select distinct on (e.idempregador" + camposChave + ") ");
                // The type label gets a hyphen after its first character: "S2200" becomes
                // "S-2200".
                consulta.AppendLine("        'S-" + tipoEvento.Substring(1) + "'::text as tipoevento, ");
                consulta.AppendLine("        e.idempregador::text as idempregador, ");
                consulta.AppendLine("        e.recibo::text as recibo, ");
                consulta.AppendLine("        " + (periodico ? "e.cpf::text" : "substring(e.evento_envio from '<cpfTrab>([0-9]+)</cpfTrab>')") + " as cpf, ");
                consulta.AppendLine("        " + (periodico ? "e.indicativoapuracao::text" : "null::text") + " as indicativoapuracao, ");
                consulta.AppendLine("        " + (periodico ? "e.periodoapuracao::text" : "null::text") + " as periodoapuracao, ");
                consulta.AppendLine("        " + (tipoEvento == "S2210" ? "e.iniciativacat::text" : "null::text") + " as iniciativacat, ");
                consulta.AppendLine("        e.nomefuncionario::text as nomefuncionario, ");
                consulta.AppendLine("        e.dataenvio ");
                consulta.AppendLine("   from " + TabelasControle.TabelaPorEvento[tipoEvento] + " e ");
                consulta.AppendLine("  where e.empresa = @empresa ");
                consulta.AppendLine("    and e.funcionario = @funcionario ");
                consulta.AppendLine("    and e.status = 3 ");
                consulta.AppendLine("    and coalesce(e.recibo, '') <> '' ");
                consulta.AppendLine("    and e.tipoambiente = " + (int)inTipoAmbiente + " ");
                consulta.AppendLine("  order by e.idempregador" + camposChave + ", e.dataenvio desc)");

                consultas.Add(consulta.ToString());
            }

            var dml = new StringBuilder();
            dml.AppendLine("select t.tipoevento, t.idempregador, t.recibo, t.cpf, t.indicativoapuracao, t.periodoapuracao, t.iniciativacat, t.nomefuncionario ");
            // The per-type queries are joined with union all, so all of them must return the same
            // columns in the same order.
            dml.AppendLine("  from (" + string.Join(" union all ", consultas) + ") t ");
            // Rows whose receipt already has an exclusion event in status 3 or 4 are removed after
            // the union.
            dml.AppendLine(" where not exists (select 1 from esocialevtexclusao x where x.numeroreciboevento = t.recibo and x.status in (3, 4)) ");
            dml.AppendLine(" order by case when t.tipoevento in ('S-2200', 'S-2300') then 1 else 0 end, t.dataenvio desc;");

            var nomeParametros = new[] { "@empresa", "@funcionario" };
            var valoresParametros = new object[] { inEmpresa ?? string.Empty, inFuncionario ?? string.Empty };

            var tabela = new eSocialDAO().Query(dml.ToString(), nomeParametros, valoresParametros);

            return tabela.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Runs the three agents in order; the first failure stops the rest and is rethrown as it
        /// is.
        /// </summary>
        public static void ChamarAgentesVerificadores(string inStringConexao = null, string inExercicio = "0")
        {
            try
            {
                ChamarAgente(inStringConexao, inExercicio);
                ChamarAgenteExclusao(inStringConexao);
                ChamarAgenteVerificarReenvio(inStringConexao);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void ChamarAgente(string inStringConexao = null, string inExercicio = "0")
        {
            try
            {
                var dml = new StringBuilder();
                // The year argument is placed directly in the call; the default "0" is passed as a
                // number.
                dml.AppendLine("select fn_esocialagente(" + inExercicio + "); ");

                new eSocialDAO().NonQuery(dml.ToString(), inStringConexao);
            }
            catch (Exception ex)
            {
                // A timeout in the inner exception gives a fixed message; any other failure is
                // wrapped with its message only, and the original exception is not kept as inner.
                if (ex.InnerException?.GetType() == typeof(TimeoutException)) throw new Exception("Tempo excedido ao executar o Agente.");
                throw new Exception("Erro ao executar o Agente:\r\n" + ex.Message);
            }
        }

        private static void ChamarAgenteExclusao(string inStringConexao = null)
        {
            try
            {
                var dml = new StringBuilder();
                dml.AppendLine("select fn_esocialagenteexclusao(); ");

                // Same error handling as the main agent, with its own messages.
                new eSocialDAO().NonQuery(dml.ToString(), inStringConexao);
            }
            catch (Exception ex)
            {
                if (ex.InnerException?.GetType() == typeof(TimeoutException)) throw new Exception("Tempo excedido ao executar o Agente de Exclusão.");
                throw new Exception("Erro ao executar o Agente de Exclusão.:\r\n" + ex.Message);
            }
        }

        private static void ChamarAgenteVerificarReenvio(string inStringConexao = null)
        {
            try
            {
                var dml = new StringBuilder();
                dml.AppendLine("select fn_esocialagenteverificareenvio();");

                // Same error handling again, for the resend-check function.
                new eSocialDAO().NonQuery(dml.ToString(), inStringConexao);
            }
            catch (Exception ex)
            {
                if (ex.InnerException?.GetType() == typeof(TimeoutException)) throw new Exception("Tempo excedido ao executar o Agente Verificador de Reenvio.");
                throw new Exception("Erro ao executar o Agente Verificador de Reenvio.:\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Takes the SQL template for the event type, replaces each key placeholder with the value
        /// at the same position and runs it on a null connection string. A type with no template
        /// does nothing, and the value list must have at least as many entries as there are keys.
        /// </summary>
        public static void AcionarFlag(string inTipoEvento, List<string> inValoresEvento)
        {
            var dml = new ManutencaoEvento().AcionaFlagPorEvento[inTipoEvento];
            if (dml == null) return;

            var chaves = new ManutencaoEvento().ChavesPorEvento[inTipoEvento];
            for (var i = 0; i < chaves.Length; i++)
            {
                dml.Replace(chaves[i].ToString(), inValoresEvento[i].ToString());
            }

            new eSocialDAO().NonQuery(dml.ToString(), null);
        }

        /// <summary>
        /// Same substitution as AcionarFlag for the function-call template, but with no null check,
        /// so the type must have a template.
        /// </summary>
        public static void ChamarFuncao(string inTipoEvento, List<string> inValoresEvento)
        {
            var dml = new ManutencaoEvento().ChamadaFuncaoPorEvento[inTipoEvento];

            var chaves = new ManutencaoEvento().ChavesPorEvento[inTipoEvento];
            for (var i = 0; i < chaves.Length; i++)
            {
                dml.Replace(chaves[i].ToString(), inValoresEvento[i].ToString());
            }

            new eSocialDAO().NonQuery(dml.ToString(), null);
        }
        #endregion

        public void SalvarRelatorio(object inRelatorio, string inDiretorio)
        {
            // Exports as PDF/A-2b without opening a print dialog.
            var pdfOptions = new PdfExportOptions { PdfACompatibility = PdfACompatibility.PdfA2b, ShowPrintDialogOnOpen = false };
            // The argument must be a PrintPreviewFormEx whose document source is an XtraReport;
            // otherwise the casts throw.
            var prp = (PrintPreviewFormEx)inRelatorio;
            var relatorioMontado = (DevExpress.XtraReports.UI.XtraReport)prp.PrintControl.DocumentSource;
            relatorioMontado.ExportToPdf(inDiretorio, pdfOptions);
        }

        public void SalvarXml(string inXml, string inDiretorio)
        {
            var xmlDoc = new XmlDocument();
            // The text is parsed before anything is written, so invalid XML throws and no file is
            // created.
            xmlDoc.LoadXml(inXml);

            xmlDoc.Save(inDiretorio);
        }
    }
}
