/*
 * Client for the eSocial lot send and lot query services. It wraps either a lot XML file or a
 * serialized query in a SOAP envelope, posts it synchronously with HttpClient using the
 * transmitter's client certificate, and copies the result codes, occurrences, protocol and
 * per-event outcomes into the Transmissao and its Evento items. Both public operations go through
 * Enviar, which builds the envelope, sends it and returns the named result element. Filho and
 * Texto walk child elements by local name and give null at the first missing step. The query uses
 * the Protocolo filled by the send, and each instance owns its HttpClient until Dispose.
 */
using eSocial.Model;
using eSocial.Model.Comunicacao.ConsultaLoteEventos;
using eSocial.Model.Enumeraveis;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace eSocial.WebService
{
    /// <summary>
    /// Cliente dos serviços de recepção e de consulta de lotes do eSocial (SOAP sobre HTTPS com o certificado do transmissor).
    /// Os endereços de cada ambiente vêm das configurações eSocial.{Producao|ProducaoRestrita}.{EnviarLoteEventos|ConsultarLoteEventos}.
    /// </summary>
    public class Transmissor : IDisposable
    {
        #region Constantes

        private const string NamespaceSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string NamespaceServicoEnvio = "http://www.esocial.gov.br/servicos/empregador/lote/eventos/envio/v1_1_0";
        private const string NamespaceServicoConsulta = "http://www.esocial.gov.br/servicos/empregador/lote/eventos/envio/consulta/retornoProcessamento/v1_1_0";
        /// <summary>
        /// Schema namespace of the query request, used both for serialization and for the eSocial
        /// wrapper element.
        /// </summary>
        private const string NamespaceConsulta = "http://www.esocial.gov.br/schema/lote/eventos/envio/consulta/retornoProcessamento/v1_0_0";

        #endregion

        #region Atributos

        private readonly HttpClient cliente;
        private readonly string urlEnvio;
        private readonly string urlConsulta;
        /// <summary>
        /// A single static serializer is kept because an XmlSerializer built with an
        /// XmlRootAttribute generates a new assembly on each construction, which is never unloaded.
        /// </summary>
        private static readonly XmlSerializer serializadorConsulta =
            new XmlSerializer(typeof(eSocialConsultaLoteEventos), new XmlRootAttribute("consultaLoteEventos") { Namespace = NamespaceConsulta });

        #endregion

        #region Construtor

        public Transmissor(TipoAmbiente inTipoAmbiente, X509Certificate2 inCertificado)
        {
            // Any environment other than Producao uses the ProducaoRestrita settings.
            string ambiente = inTipoAmbiente == TipoAmbiente.Producao ? "Producao" : "ProducaoRestrita";
            // A missing setting gives null, which is only detected when Enviar runs.
            urlEnvio = ConfigurationManager.AppSettings[$"eSocial.{ambiente}.EnviarLoteEventos"];
            urlConsulta = ConfigurationManager.AppSettings[$"eSocial.{ambiente}.ConsultarLoteEventos"];

            // Manual mode sends exactly the certificate given; with a null certificate the
            // requests carry no client certificate.
            HttpClientHandler manipulador = new HttpClientHandler { ClientCertificateOptions = ClientCertificateOption.Manual };
            if (inCertificado != null)
                manipulador.ClientCertificates.Add(inCertificado);

            // When the five-minute timeout expires the request ends in TaskCanceledException,
            // which Enviar turns into a communication error.
            cliente = new HttpClient(manipulador) { Timeout = TimeSpan.FromMinutes(5) };
        }

        #endregion

        #region Métodos

        public void EnviarLoteEventos(Transmissao inTransmissao, FileInfo inLote)
        {
            // Metodo is set before sending, so it is already recorded if the call throws.
            inTransmissao.Metodo = Metodo.EnviarLoteEventos;

            // The lot is loaded with whitespace preserved so the signed content is sent exactly as
            // written, keeping its XML signature valid.
            XmlDocument lote = new XmlDocument { PreserveWhitespace = true };
            lote.Load(inLote.FullName);

            XmlElement retorno = Enviar(urlEnvio, NamespaceServicoEnvio, "EnviarLoteEventos", "loteEventos", lote.DocumentElement,
                NamespaceServicoEnvio + "/ServicoEnviarLoteEventos/EnviarLoteEventos", "retornoEnvioLoteEventos");

            // A response without cdResposta makes int.Parse throw.
            inTransmissao.RetornoEnvioLoteEventos = (RetornoEnvioLoteEventos)int.Parse(Texto(retorno, "status", "cdResposta"));
            inTransmissao.DescRetornoEnvioLoteEventos = Texto(retorno, "status", "descResposta");
            inTransmissao.Ocorrencias = LerOcorrencias(Filho(retorno, "status"));
            // Protocolo stays null when the response has no receipt data; ConsultarLoteEventos
            // sends it as is.
            inTransmissao.Protocolo = Texto(retorno, "dadosRecepcaoLote", "protocoloEnvio");
        }

        public void ConsultarLoteEventos(Transmissao inTransmissao, string inIdEmpregador, string inTipoEvento)
        {
            inTransmissao.Metodo = Metodo.ConsultarLoteEventos;

            XmlDocument consulta = new XmlDocument();
            using (StringWriter texto = new StringWriter())
            {
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                namespaces.Add(string.Empty, NamespaceConsulta);
                serializadorConsulta
                    .Serialize(texto, new eSocialConsultaLoteEventos { protocoloEnvio = inTransmissao.Protocolo }, namespaces);
                consulta.LoadXml(texto.ToString());
            }
            // ReplaceChild puts the new eSocial element at the root and returns the serialized
            // root, which is then appended under it, giving eSocial/consultaLoteEventos.
            XmlElement eSocial = consulta.CreateElement("eSocial", NamespaceConsulta);
            eSocial.AppendChild(consulta.ReplaceChild(eSocial, consulta.DocumentElement));

            XmlElement retorno = Enviar(urlConsulta, NamespaceServicoConsulta, "ConsultarLoteEventos", "consulta", eSocial,
                NamespaceServicoConsulta + "/ServicoConsultarLoteEventos/ConsultarLoteEventos", "retornoProcessamentoLoteEventos");

            inTransmissao.RetornoProcessamentoLoteEventos = (RetornoProcessamentoLoteEventos)int.Parse(Texto(retorno, "status", "cdResposta"));
            inTransmissao.DescRetornoProcessamentoLoteEventos = Texto(retorno, "status", "descResposta");
            inTransmissao.Ocorrencias = LerOcorrencias(Filho(retorno, "status"));

            XmlElement retornoEventos = Filho(retorno, "retornoEventos");
            if (retornoEventos == null)
                return;

            foreach (XmlElement retornoEvento in retornoEventos.ChildNodes.OfType<XmlElement>())
            {
                // Results are matched by Id; a result with no matching event is ignored, and
                // events without a result are left unchanged.
                Evento evento = inTransmissao.Eventos.Find(p => p.Id == retornoEvento.GetAttribute("Id"));
                if (evento == null)
                    continue;

                // The result sits at retornoEvento/eSocial/retornoEvento/processamento; a missing
                // step gives null, and the following int.Parse then throws.
                XmlElement processamento = Filho(Filho(Filho(Filho(retornoEvento, "retornoEvento"), "eSocial"), "retornoEvento"), "processamento");
                int codigo = int.Parse(Texto(processamento, "cdResposta"));

                evento.XmlRetorno = retornoEvento;
                evento.RetornoEvento = (RetornoEvento)codigo;
                evento.DescRetornoEvento = Texto(processamento, "descResposta");
                // The processing timestamp is parsed with the invariant culture so the machine's
                // regional settings do not change how it is read.
                evento.DataProcessamento = DateTime.Parse(Texto(processamento, "dhProcessamento"), CultureInfo.InvariantCulture);
                evento.Ocorrencias = LerOcorrencias(processamento);
                // The receipt is null when the result has none.
                evento.Recibo = Texto(Filho(Filho(Filho(retornoEvento, "retornoEvento"), "eSocial"), "retornoEvento"), "recibo", "nrRecibo");
                // Only Sucesso and SucessoComAdvertencia mark the event as Sucesso; every other
                // code marks it Falha.
                evento.Status = codigo == (int)RetornoEvento.Sucesso || codigo == (int)RetornoEvento.SucessoComAdvertencia
                    ? StatusEvento.Sucesso
                    : StatusEvento.Falha;
            }
        }

        private XmlElement Enviar(string inUrl, string inNamespaceServico, string inOperacao, string inParametro, XmlElement inConteudo,
            string inAcaoSoap, string inElementoRetorno)
        {
            // The missing address is reported here, at the first call, not in the constructor.
            if (string.IsNullOrEmpty(inUrl))
                throw new InvalidOperationException($"Endereço do serviço {inOperacao} do eSocial não configurado.", new ArgumentException(inOperacao));

            XmlDocument envelope = new XmlDocument();
            XmlElement corpo = (XmlElement)envelope.AppendChild(envelope.CreateElement("soap", "Envelope", NamespaceSoap))
                .AppendChild(envelope.CreateElement("soap", "Body", NamespaceSoap));
            // Body holds operation, then parameter, then the imported content, all in the service
            // namespace.
            corpo.AppendChild(envelope.CreateElement(inOperacao, inNamespaceServico))
                 .AppendChild(envelope.CreateElement(inParametro, inNamespaceServico))
                 .AppendChild(envelope.ImportNode(inConteudo, true));

            string resposta;
            try
            {
                StringContent conteudo = new StringContent(envelope.OuterXml, Encoding.UTF8, "text/xml");
                // The SOAPAction header value is sent inside double quotes.
                conteudo.Headers.Add("SOAPAction", "\"" + inAcaoSoap + "\"");
                // The body is read whatever the HTTP status code, so errors returned in the body
                // are handled by the parsing below.
                HttpResponseMessage mensagem = cliente.PostAsync(inUrl, conteudo).GetAwaiter().GetResult();
                resposta = mensagem.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is System.Threading.Tasks.TaskCanceledException)
            {
                throw new InvalidOperationException($"Falha de comunicação com o serviço {inOperacao} do eSocial: {ex.Message}", ex);
            }

            XmlDocument documento = new XmlDocument();
            try
            {
                documento.LoadXml(resposta);
            }
            catch (XmlException)
            {
                // A body that is not XML becomes the exception message itself.
                throw new InvalidOperationException(resposta);
            }

            // The first element with this name anywhere in the response is used; when none is
            // found, the root's text, such as a SOAP fault, becomes the message.
            XmlElement retorno = documento.GetElementsByTagName(inElementoRetorno).OfType<XmlElement>().FirstOrDefault();
            if (retorno == null)
                throw new InvalidOperationException(documento.DocumentElement.InnerText);

            return retorno;
        }

        private static List<Ocorrencia> LerOcorrencias(XmlElement inPai)
        {
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            // Without an ocorrencias element the result is an empty list, never null.
            XmlElement elementoOcorrencias = Filho(inPai, "ocorrencias");
            if (elementoOcorrencias == null)
                return ocorrencias;

            foreach (XmlElement ocorrencia in elementoOcorrencias.ChildNodes.OfType<XmlElement>())
            {
                ocorrencias.Add(new Ocorrencia
                {
                    Tipo = Texto(ocorrencia, "tipo"),
                    Codigo = Texto(ocorrencia, "codigo"),
                    Descricao = Texto(ocorrencia, "descricao"),
                    LocalizacaoCampoInvalidoEsocial = Texto(ocorrencia, "localizacao")
                });
            }

            return ocorrencias;
        }

        private static XmlElement Filho(XmlElement inPai, string inNome)
        {
            // A null parent gives null, which lets calls be chained through missing elements.
            return inPai?.ChildNodes.OfType<XmlElement>().FirstOrDefault(p => p.LocalName == inNome);
        }

        private static string Texto(XmlElement inPai, params string[] inCaminho)
        {
            XmlElement elemento = inPai;
            foreach (string nome in inCaminho)
                elemento = Filho(elemento, nome);

            // Returns null rather than "" when any step is missing, unlike EventoBLL.Valor.
            return elemento?.InnerText;
        }

        public void Dispose()
        {
            cliente.Dispose();
        }

        #endregion
    }
}
