/*
 * Queries an eConsignado HTTP API with a client certificate over TLS 1.2 and returns either typed
 * loan lists or the raw JSON body. Base URLs come from app settings, and query parameters are
 * appended to them directly. Every public method builds a URL and passes it to EnviarRequisicao,
 * which does a blocking GET and returns the body. The typed loan query checks that body for an
 * error envelope. For two specific error messages it retries once with a different inscription
 * number; any other error returns an empty list.
 */
using eSocial.Model;
using eSocial.Model.EConsignado;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace eConsignado.Api
{
    public class EConsignadoApiClient
    {
        #region VARIÁVEIS

        /// <summary>
        /// Both base URLs are read from app settings for each instance. The query string is
        /// concatenated onto them with no separator, so each configured value must already end
        /// where parameters can begin (for example with "?").
        /// </summary>
        private readonly string UrlConsultaProducao = System.Configuration.ConfigurationManager.AppSettings["eConsignado.UrlConsulta"];

        private readonly string UrlExtratoProducao = System.Configuration.ConfigurationManager.AppSettings["eConsignado.UrlExtrato"];

        #endregion

        public EConsignadoApiClient() { }





        #region MÉTODOS
        public List<EConsignado> ConsultarEmprestimos(string inTipoInscricao, string inIdEmpregador,
                                                      string inInscricao, X509Certificate2 inCertificado = null)
        {

            // The first attempt uses the employer id as numeroInscricao. The competência in
            // Parametro is reordered by InverterCompetencia inside MontarUrl.
            string url = MontarUrl(inTipoInscricao, inIdEmpregador, Parametro.CompetenciaEConsignado);
            X509Certificate2 certificado = inCertificado ?? Parametro.Certificado;

            // Envio da requisição
            string resultado = EnviarRequisicao(url, certificado);

            // Verificação 
            if (resultado.Contains("erro"))
            {
                // Any body containing the substring "erro" anywhere, such as the "erros" key, is
                // treated as an error envelope. If it is not valid ErroResposta JSON, the
                // deserializer's exception propagates to the caller.
                ErroResposta erroRetorno = JsonConvert.DeserializeObject<ErroResposta>(resultado);

                int tentativas = 0;
                // Only these two exact messages trigger a second request. A null envelope, a null
                // Erros list or any other message falls to the else branch.
                if (erroRetorno?.Erros != null &&
                    erroRetorno.Erros.Any(e => e.Mensagem == "O CNPJ informado está com o DV inválido" ||
                                               e.Mensagem == "O CNPJ/CPF autenticado não possui procuração outorgada pelo empregador") &&
                    tentativas == 0)
                {
                    tentativas++;

                    // The retry swaps in inInscricao as numeroInscricao and keeps the same
                    // competência and certificate. If the retry also contains "erro", an empty
                    // list is returned and no third attempt is made.
                    url = MontarUrl(inTipoInscricao, inInscricao, Parametro.CompetenciaEConsignado);
                    resultado = EnviarRequisicao(url, certificado);

                    if (resultado.Contains("erro"))
                    {
                        return new List<EConsignado>();
                    }
                }
                else
                {
                    return new List<EConsignado>();
                }

            }

            // Reached on first-try success or on a successful retry. The body must be a JSON array
            // of EConsignado, or deserialization throws.
            return JsonConvert.DeserializeObject<List<EConsignado>>(resultado);
        }
        /// <summary>Resposta da API como veio (lista de empréstimos ou {"erros":[...]}).</summary>
        public string ConsultarEmprestimos(string inTipoInscricao, string inInscricao, X509Certificate2 inCertificado)
        {
            // Sends the same query as the first attempt above, but with no error check or retry,
            // so an error envelope is returned to the caller as a string.
            return EnviarRequisicao(MontarUrl(inTipoInscricao, inInscricao, Parametro.CompetenciaEConsignado), inCertificado ?? Parametro.Certificado);
        }

        /// <summary>Extrato dos empréstimos do trabalhador, como veio da API (lista de extratos ou {"erros":[...]}).</summary>
        public string ConsultarExtrato(string inTipoInscricao, string inInscricao, string inCpf)
        {
            // The extrato query sends the worker's CPF and no competência, and it always uses
            // Parametro.Certificado.
            return EnviarRequisicao($"{UrlExtratoProducao}codigoInscricao={inTipoInscricao}&numeroInscricao={inInscricao}&cpf={inCpf}", Parametro.Certificado);
        }
        #endregion

        #region MÉTODOS RESPONSÁVEIS POR MONTAR A URL E FAZER A CONSULTA

        /// <summary>
        /// Each call creates a new handler with the given certificate, limits it to TLS 1.2 and
        /// allows two minutes before timing out. Failures are rethrown as the same exception type,
        /// with the outer and inner messages joined by " || ".
        /// </summary>
        private static string EnviarRequisicao(string urlCompleta, X509Certificate2 certificado)
        {
            string conteudo = string.Empty;

            try
            {
                var httpClientHandler = new HttpClientHandler();
                httpClientHandler.ClientCertificates.Add(certificado);
                httpClientHandler.SslProtocols = SslProtocols.Tls12;

                using (var httpClient = new HttpClient(httpClientHandler))
                {
                    httpClient.Timeout = TimeSpan.FromMinutes(2);
                    HttpResponseMessage httpResponse = httpClient.GetAsync(urlCompleta).GetAwaiter().GetResult();

                    // The HTTP status code is not checked, so error responses come back as
                    // ordinary content.
                    conteudo = httpResponse.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                }
            }
            catch (HttpRequestException httpEx)
            {
                throw new HttpRequestException($"Erro de Requisição HTTP: {httpEx.Message} || {httpEx.InnerException?.Message}");               
            }
            catch (AuthenticationException authEx)
            {
                throw new AuthenticationException($"Erro de Autenticação: {authEx.Message} || {authEx.InnerException?.Message}");               
            }
            catch (CryptographicException cryptoEx)
            {
                throw new CryptographicException($"Erro de criptografia: {cryptoEx.Message} || {cryptoEx.InnerException?.Message}");   
            }
            catch (IOException ioEx)
            {
                throw new IOException($"Erro de Entrada/Saída: {ioEx.Message} || {ioEx.InnerException?.Message}");               
            }
            catch (Exception error)
            {
                throw new Exception($"Erro Geral: {error.Message} || {error.InnerException?.Message}");                
            }

            return conteudo;

        }




        /// <summary>
        /// Always throws an ApplicationException. The message is "Codigo - Mensagem" pairs joined
        /// by " | ", or the raw content if Erros is missing. Content that is not valid JSON gives a
        /// message that includes the status code instead.
        /// </summary>
        private static void TratarErro(HttpStatusCode statusCode, string conteudo)
        {
            try
            {
                ErroResposta erroObj = JsonConvert.DeserializeObject<ErroResposta>(conteudo);
                var mensagens =
                    erroObj?.Erros
                    ?.Select(e => $"{e.Codigo} - {e.Mensagem}");

                string erroFormatado = mensagens != null ? string.Join(" | ", mensagens) : conteudo;

                throw new ApplicationException($"Retorno: {erroFormatado}");
            }
            catch (JsonException)
            {
                throw new ApplicationException($"Erro ao consultar API ({statusCode}): {conteudo}");
            }
        }



        private string MontarUrl(string tipoInscricao, string numeroInscricao, string competencia)
        {
            return $"{UrlConsultaProducao}codigoInscricao={tipoInscricao}&numeroInscricao={numeroInscricao}&competencia={InverterCompetencia(competencia)}";
        }



        private static string InverterCompetencia(string inCompetencia)
        {
            // This moves the first two characters to the end, so MMyyyy becomes yyyyMM. For
            // example, "032024" becomes "2024" + "03" = "202403". Input shorter than two
            // characters throws ArgumentOutOfRangeException.
            return inCompetencia.Substring(2) + inCompetencia.Substring(0, 2);
        }


        #endregion
    }
}
