// Substitui, nos serviços de lote do eSocial do governo, a validação que eles fazem do que recebem:
// o lote contra EnvioLoteEventos.xsd, cada evento contra o esquema do seu leiaute (mais o da assinatura XML)
// e a assinatura de cada evento com o certificado que vem no seu KeyInfo.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace eSocialWebService
{
    /// <summary>Namespaces do eSocial usados pelo cliente do programa e pelas respostas.</summary>
    public static class Ns
    {
        public const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string ServicoEnvio = "http://www.esocial.gov.br/servicos/empregador/lote/eventos/envio/v1_1_0";
        public const string ServicoConsulta = "http://www.esocial.gov.br/servicos/empregador/lote/eventos/envio/consulta/retornoProcessamento/v1_1_0";
        public const string Lote = "http://www.esocial.gov.br/schema/lote/eventos/envio/v1_1_1";
        public const string RetornoEnvio = "http://www.esocial.gov.br/schema/lote/eventos/envio/retornoEnvio/v1_1_0";
        public const string Consulta = "http://www.esocial.gov.br/schema/lote/eventos/envio/consulta/retornoProcessamento/v1_0_0";
        public const string RetornoProcessamento = "http://www.esocial.gov.br/schema/lote/eventos/envio/retornoProcessamento/v1_3_0";
        public const string RetornoEvento = "http://www.esocial.gov.br/schema/evt/retornoEvento/v1_2_1";

        public static string Evento(string inNome) => $"http://www.esocial.gov.br/schema/evt/{inNome}/v_S_01_03_00";
    }

    public class Ocorrencia
    {
        public Ocorrencia(string inCodigo, string inDescricao, string inLocalizacao = null, int inTipo = 1)
        {
            Codigo = inCodigo;
            Descricao = inDescricao;
            Localizacao = inLocalizacao;
            Tipo = inTipo;
        }

        /// <summary>1 = erro, 2 = advertência.</summary>
        public int Tipo { get; }
        public string Codigo { get; }
        public string Descricao { get; }
        public string Localizacao { get; }
    }

    /// <summary>Esquemas da pasta 004_eSocialModel/Esquemas, compilados uma vez por leiaute.</summary>
    public class Esquemas
    {
        private static readonly Regex RgxNomeEvento = new Regex("^evt[A-Za-z]+$");

        private readonly string pasta;
        private readonly Dictionary<string, XmlSchemaSet> conjuntos = new Dictionary<string, XmlSchemaSet>();

        public Esquemas(string inPasta)
        {
            pasta = inPasta;
        }

        public XmlSchemaSet Lote => Carregar("EnvioLoteEventos", false);

        /// <summary>Esquema do leiaute (evtInfoEmpregador, evtRemun, ...) com o da assinatura; null se o leiaute não existe.</summary>
        public XmlSchemaSet Evento(string inNomeEvento)
        {
            if (inNomeEvento == null || !RgxNomeEvento.IsMatch(inNomeEvento) || !File.Exists(Path.Combine(pasta, inNomeEvento + ".xsd")))
                return null;

            return Carregar(inNomeEvento, true);
        }

        private XmlSchemaSet Carregar(string inNome, bool inComAssinatura)
        {
            if (conjuntos.TryGetValue(inNome, out XmlSchemaSet conjunto))
                return conjunto;

            conjunto = new XmlSchemaSet { XmlResolver = null };
            if (inComAssinatura)
                Adicionar(conjunto, "xmldsig-core-schema");
            Adicionar(conjunto, inNome);
            conjunto.Compile();

            conjuntos[inNome] = conjunto;
            return conjunto;
        }

        private void Adicionar(XmlSchemaSet inConjunto, string inNome)
        {
            using (XmlReader leitor = XmlReader.Create(Path.Combine(pasta, inNome + ".xsd"), new XmlReaderSettings { XmlResolver = null }))
                inConjunto.Add(null, leitor);
        }

        /// <summary>
        /// Valida o documento e devolve uma ocorrência (tipo 1 ou 2, código inCodigo) por mensagem do validador,
        /// com a localização como caminho XPath (/eSocial/evtX/...[n]/@atributo).
        /// </summary>
        public static List<Ocorrencia> Validar(XDocument inDocumento, XmlSchemaSet inEsquema, string inCodigo)
        {
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            inDocumento.Validate(inEsquema, (origem, argumentos) =>
                ocorrencias.Add(new Ocorrencia(inCodigo, argumentos.Message, Localizar(origem),
                    argumentos.Severity == XmlSeverityType.Error ? 1 : 2)));

            return ocorrencias;
        }

        public static string Localizar(object inOrigem)
        {
            XElement elemento = inOrigem as XElement;
            string atributo = null;
            if (inOrigem is XAttribute a)
            {
                elemento = a.Parent;
                atributo = "@" + a.Name.LocalName;
            }

            if (elemento == null)
                return null;

            List<string> caminho = elemento.AncestorsAndSelf().Reverse().Select(NomeComIndice).ToList();
            if (atributo != null)
                caminho.Add(atributo);

            return "/" + string.Join("/", caminho);
        }

        private static string NomeComIndice(XElement inElemento)
        {
            if (inElemento.Parent == null || inElemento.Parent.Elements(inElemento.Name).Count() == 1)
                return inElemento.Name.LocalName;

            return inElemento.Name.LocalName + "[" + (inElemento.ElementsBeforeSelf(inElemento.Name).Count() + 1) + "]";
        }
    }

    public static class Assinatura
    {
        public const string CodigoSemAssinatura = "141";
        public const string CodigoAssinaturaInvalida = "142";

        /// <summary>
        /// Confere a assinatura XML (envelopada) do evento com a chave pública do certificado do KeyInfo.
        /// Devolve null quando confere, senão a ocorrência.
        /// </summary>
        public static Ocorrencia Conferir(XmlDocument inEvento)
        {
            string raiz = "/" + inEvento.DocumentElement.LocalName;
            XmlElement elementoAssinatura = inEvento.DocumentElement.ChildNodes.OfType<XmlElement>()
                .FirstOrDefault(p => p.LocalName == "Signature" && p.NamespaceURI == SignedXml.XmlDsigNamespaceUrl);
            if (elementoAssinatura == null)
                return new Ocorrencia(CodigoSemAssinatura, "O evento não está assinado (falta o elemento Signature).", raiz);

            string local = raiz + "/Signature";
            try
            {
                SignedXml assinado = new SignedXml(inEvento);
                assinado.LoadXml(elementoAssinatura);

                X509Certificate2 certificado = assinado.KeyInfo?.OfType<KeyInfoX509Data>()
                    .SelectMany(p => p.Certificates.OfType<X509Certificate2>())
                    .FirstOrDefault();
                if (certificado == null)
                    return new Ocorrencia(CodigoSemAssinatura, "A assinatura do evento não traz o certificado digital (KeyInfo/X509Data).", local + "/KeyInfo");

                // Passing true makes CheckSignature test only the signature against the
                // certificate's public key, skipping checks on the certificate's chain, validity
                // dates and revocation. This stub therefore accepts an expired, revoked or
                // self-signed certificate, unlike the government eSocial service, which requires a
                // valid ICP-Brasil certificate.
                if (!assinado.CheckSignature(certificado, true))
                    return new Ocorrencia(CodigoAssinaturaInvalida,
                        "Assinatura do evento inválida: o conteúdo não confere com a assinatura do certificado " + certificado.Subject + ".", local);
            }
            catch (Exception ex) when (ex is CryptographicException || ex is XmlException || ex is InvalidOperationException)
            {
                return new Ocorrencia(CodigoAssinaturaInvalida, "Assinatura do evento inválida: " + ex.Message, local);
            }

            return null;
        }
    }
}
