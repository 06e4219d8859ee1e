// Substitui os serviços de lote do eSocial do governo (WsEnviarLoteEventos e WsConsultarLoteEventos),
// como o cliente do programa (003_eSocialDAL/src/eSocial.WebService/Transmissor.cs) os chama: SOAP 1.1 sobre HTTP,
// aqui sem TLS e só em 127.0.0.1. As respostas saem do que foi recebido (protocolo, recibos e ocorrências
// atribuídos por este servidor); nada é resposta fixa.
//
// Uso: mono eSocialWebService.exe PORTA [PASTA_DOS_ESQUEMAS]
//   PASTA_DOS_ESQUEMAS: 004_eSocialModel/Esquemas (procurada acima do executável quando omitida).
// Escreve uma linha "eSocialWebService pronto em http://127.0.0.1:PORTA/" quando aceita pedidos e
// para quando a entrada padrão fecha ou com SIGTERM.

using System;
using System.IO;
using System.Linq;
using ServicosSubstitutos;
using System.Net;
using System.Text;
using System.Xml;

namespace eSocialWebService
{
    /// <summary>
    /// Atender runs its checks in order, and each one answers and stops on failure. An unknown path
    /// (matched after lowercasing) gets 404, a method other than POST gets 405, and both answers
    /// are plain text. A SOAPAction different from the expected one, or a body that is not valid
    /// XML, gets a SOAP 1.1 fault with status 500. The body is read as UTF-8 and parsed with DTDs
    /// prohibited and no resolver. When the envelope holds the expected operation in the service
    /// namespace, Atender builds the Envelope/Body/Response/Result skeleton. It hands Result to
    /// ServicoLotes together with the first child of the parameter element, which is null when that
    /// element is absent. The schema folder comes from the argument or from walking up the
    /// executable's parents, and it must contain EnvioLoteEventos.xsd.
    /// </summary>
    public static class Program
    {
        private const string CaminhoEnvio = "/servicos/empregador/enviarloteeventos/wsenviarloteeventos.svc";
        private const string CaminhoConsulta = "/servicos/empregador/consultarloteeventos/wsconsultarloteeventos.svc";

        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int porta) || porta <= 0 || porta > 65535)
            {
                Console.Error.WriteLine("uso: mono eSocialWebService.exe PORTA [PASTA_DOS_ESQUEMAS]");
                return 2;
            }

            string pastaEsquemas = args.Length > 1 ? args[1] : ProcurarEsquemas();
            if (pastaEsquemas == null || !File.Exists(Path.Combine(pastaEsquemas, "EnvioLoteEventos.xsd")))
            {
                Console.Error.WriteLine("pasta dos esquemas não encontrada (004_eSocialModel/Esquemas): " + pastaEsquemas);
                return 2;
            }

            var servico = new ServicoLotes(new Esquemas(pastaEsquemas));
            return ServidorLocal.Servir(porta, $"eSocialWebService pronto em http://127.0.0.1:{porta}/", contexto => Atender(servico, contexto));
        }

        private static void Atender(ServicoLotes inServico, HttpListenerContext inContexto)
        {
            HttpListenerRequest pedido = inContexto.Request;
            string caminho = pedido.Url.AbsolutePath.ToLowerInvariant();

            bool envio = caminho == CaminhoEnvio;
            bool consulta = caminho == CaminhoConsulta;
            if (!envio && !consulta)
            {
                Responder(inContexto, 404, "text/plain; charset=utf-8", "Serviço não encontrado: " + pedido.Url.AbsolutePath);
                return;
            }

            if (pedido.HttpMethod != "POST")
            {
                Responder(inContexto, 405, "text/plain; charset=utf-8", "Use POST com um envelope SOAP 1.1.");
                return;
            }

            string operacao = envio ? "EnviarLoteEventos" : "ConsultarLoteEventos";
            string nsServico = envio ? Ns.ServicoEnvio : Ns.ServicoConsulta;
            string parametro = envio ? "loteEventos" : "consulta";
            string acaoEsperada = nsServico + (envio ? "/ServicoEnviarLoteEventos/" : "/ServicoConsultarLoteEventos/") + operacao;

            string acao = (pedido.Headers["SOAPAction"] ?? string.Empty).Trim().Trim('"');
            if (acao != acaoEsperada)
            {
                ResponderFalha(inContexto, "a:ActionNotSupported",
                    $"A ação SOAP '{acao}' não é atendida neste endereço; esperada '{acaoEsperada}'.");
                return;
            }

            string corpo;
            // UTF-8 como o serviço do governo: no Mono, ContentEncoding não lê o charset do Content-Type e vale a
            // codificação do sistema (us-ascii sem o locale instalado), o que estraga os acentos e a assinatura
            using (var leitor = new StreamReader(pedido.InputStream, Encoding.UTF8))
                corpo = leitor.ReadToEnd();

            XmlDocument envelope = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            try
            {
                using (XmlReader leitor = XmlReader.Create(new StringReader(corpo),
                           new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    envelope.Load(leitor);
            }
            catch (XmlException ex)
            {
                ResponderFalha(inContexto, "s:Client", "Mensagem SOAP mal formada: " + ex.Message);
                return;
            }

            XmlElement raiz = envelope.DocumentElement;
            XmlElement corpoSoap = raiz != null && raiz.LocalName == "Envelope" && raiz.NamespaceURI == Ns.Soap
                ? raiz.ChildNodes.OfType<XmlElement>().FirstOrDefault(p => p.LocalName == "Body" && p.NamespaceURI == Ns.Soap)
                : null;
            XmlElement elementoOperacao = corpoSoap?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            if (elementoOperacao == null || elementoOperacao.LocalName != operacao || elementoOperacao.NamespaceURI != nsServico)
            {
                ResponderFalha(inContexto, "s:Client", $"O corpo SOAP deve conter {{{nsServico}}}{operacao}.");
                return;
            }

            XmlElement elementoParametro = elementoOperacao.ChildNodes.OfType<XmlElement>()
                .FirstOrDefault(p => p.LocalName == parametro && p.NamespaceURI == nsServico);
            XmlElement conteudo = elementoParametro?.ChildNodes.OfType<XmlElement>().FirstOrDefault();

            // resposta: Envelope/Body/{operação}Response/{operação}Result/eSocial
            XmlDocument resposta = new XmlDocument();
            XmlElement corpoResposta = (XmlElement)resposta
                .AppendChild(resposta.CreateElement("s", "Envelope", Ns.Soap))
                .AppendChild(resposta.CreateElement("s", "Body", Ns.Soap));
            XmlElement resultado = (XmlElement)corpoResposta
                .AppendChild(resposta.CreateElement(operacao + "Response", nsServico))
                .AppendChild(resposta.CreateElement(operacao + "Result", nsServico));

            if (envio)
                inServico.ReceberLote(conteudo, resultado);
            else
                inServico.ConsultarLote(conteudo, resultado);

            Responder(inContexto, 200, "text/xml; charset=utf-8", resposta.OuterXml);
        }

        private static void ResponderFalha(HttpListenerContext inContexto, string inCodigo, string inMensagem)
        {
            XmlDocument falha = new XmlDocument();
            XmlElement envelope = (XmlElement)falha.AppendChild(falha.CreateElement("s", "Envelope", Ns.Soap));
            envelope.SetAttribute("xmlns:a", "http://www.w3.org/2005/08/addressing");
            XmlElement elementoFalha = (XmlElement)envelope
                .AppendChild(falha.CreateElement("s", "Body", Ns.Soap))
                .AppendChild(falha.CreateElement("s", "Fault", Ns.Soap));
            elementoFalha.AppendChild(falha.CreateElement("faultcode")).InnerText = inCodigo;
            elementoFalha.AppendChild(falha.CreateElement("faultstring")).InnerText = inMensagem;

            Responder(inContexto, 500, "text/xml; charset=utf-8", falha.OuterXml);
        }

        private static void Responder(HttpListenerContext inContexto, int inStatus, string inTipo, string inTexto)
        {
            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {inContexto.Request.HttpMethod} {inContexto.Request.Url.AbsolutePath} -> {inStatus}");
            Console.Out.Flush();

            byte[] bytes = new UTF8Encoding(false).GetBytes(inTexto);
            HttpListenerResponse resposta = inContexto.Response;
            resposta.StatusCode = inStatus;
            resposta.ContentType = inTipo;
            resposta.ContentLength64 = bytes.Length;
            resposta.OutputStream.Write(bytes, 0, bytes.Length);
            resposta.OutputStream.Close();
        }

        private static string ProcurarEsquemas()
        {
            DirectoryInfo pasta = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            for (; pasta != null; pasta = pasta.Parent)
            {
                string candidata = Path.Combine(pasta.FullName, "004_eSocialModel", "Esquemas");
                if (Directory.Exists(candidata))
                    return candidata;
            }

            return null;
        }
    }
}
