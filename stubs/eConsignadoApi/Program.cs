// Substitui a API eConsignado (Crédito do Trabalhador) da Dataprev, como o cliente do programa
// (001_EconsignadoApi/.../EconsignadoApiClient.cs) a chama: HTTP GET, aqui sem TLS e só em 127.0.0.1.
//   {base}dados-consignacoes-empregador?codigoInscricao=1|2&numeroInscricao=...&competencia=AAAAMM
//     -> lista de EConsignado (chaves planas com ponto: "ifConcessora.codigo", ...)
//   {base}extrato-trabalhador?codigoInscricao=1|2&numeroInscricao=...&cpf=...
//     -> lista de ExtratoTrabalhador, um por matrícula, com os "emprestimos"
//   base = /credito-trabalhador-empregador/v1.0.0/
// Os contratos vêm do arquivo de dados (dados.json desta pasta), por inscrição do empregador (raiz do CNPJ ou CPF);
// o CNPJ inteiro (14 dígitos) vale pela sua raiz. Erros no corpo {"erros":[{"codigo":"..","mensagem":".."}]}:
//   SJ = empregador sem dados na API, sem contratos na competência ou trabalhador sem empréstimos
//        (EConsignadoBLL tenta de novo com a inscrição da matriz quando o empregador é CNPJ)
//   DV = CNPJ ou CPF com dígito verificador inválido ("O CNPJ informado está com o DV inválido", que o
//        cliente também trata)
//   EX = parâmetro ausente ou inválido (EConsignadoBLL transforma em exceção no extrato)
// O código PR (sem procuração) não é produzido: aqui não há certificado do cliente para conferir.
//
// Uso: mono eConsignadoApi.exe PORTA [ARQUIVO_DE_DADOS]   (padrão: dados.json ao lado do executável)
// Escreve uma linha "eConsignadoApi pronto em http://127.0.0.1:PORTA/" quando aceita pedidos e
// para quando a entrada padrão fecha ou com SIGTERM.

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using ServicosSubstitutos;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace eConsignadoApi
{
    /// <summary>
    /// The data file is parsed once at startup and its "empregadores" object is shared, read-only,
    /// by every request. Atender dispatches on the exact path, and both queries go through
    /// LerEmpregador first. It checks the inscription type, the digit count and the check digits. A
    /// 14-digit CNPJ is looked up by its first 8 digits, and the entry must have the same
    /// codigoInscricao. Every answer, success or error, goes through Responder as compact UTF-8
    /// JSON with a console log line. The consignment query keeps contracts whose discount range
    /// covers the requested month, using Mes month numbers. qtdPagamentos is months elapsed since
    /// the first discount, capped by totalParcelas; for example, start 01/2024, query 202404 and 12
    /// installments give 3. The statement filters one worker's contracts by cpf and groups them by
    /// matricula.
    /// </summary>
    public static class Program
    {
        private const string Base = "/credito-trabalhador-empregador/v1.0.0/";

        // chaves de EConsignado, na ordem da resposta
        private static readonly string[] ChavesConsignacao =
        {
            "ifConcessora.codigo", "ifConcessora.descricao", "contrato", "cpf", "matricula",
            "inscricaoEmpregador.codigo", "inscricaoEmpregador.descricao", "numeroInscricaoEmpregador",
            "inscricaoEstabelecimento.codigo", "inscricaoEstabelecimento.descricao", "numeroInscricaoEstabelecimento",
            "nomeTrabalhador", "nomeEmpregador", "dataInicioContrato", "dataFimContrato",
            "competenciaInicioDesconto", "competenciaFimDesconto", "totalParcelas",
            "valorParcela", "valorEmprestimo", "valorLiberado",
            "categoriaTrabalhador.codigo", "categoriaTrabalhador.descricao"
        };

        // chaves de Emprestimo (extrato)
        private static readonly string[] ChavesEmprestimo =
        {
            "ifConcessora.codigo", "contrato", "situacaoEmprestimo.codigo", "situacaoEmprestimo.descricao",
            "competenciaInicioDesconto", "competenciaFimDesconto", "dataInicioContrato", "dataFimContrato",
            "totalParcelas", "valorParcela", "valorEmprestimo", "valorLiberado", "valorSaldoDevedor",
            "garantia.temGarantias", "garantia.percVerbaRescisoriaGarantia"
        };

        private static readonly Regex RgxDigitos = new Regex("^[0-9]+$");

        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int porta) || porta <= 0 || porta > 65535)
            {
                Console.Error.WriteLine("uso: mono eConsignadoApi.exe PORTA [ARQUIVO_DE_DADOS]");
                return 2;
            }

            string arquivo = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados.json");
            JObject empregadores;
            try
            {
                empregadores = (JObject)JObject.Parse(File.ReadAllText(arquivo, Encoding.UTF8))["empregadores"]
                               ?? throw new InvalidDataException("falta o objeto \"empregadores\"");
            }
            catch (Exception ex) when (ex is IOException || ex is JsonException || ex is InvalidDataException || ex is InvalidCastException)
            {
                Console.Error.WriteLine($"arquivo de dados inválido ({arquivo}): {ex.Message}");
                return 2;
            }

            return ServidorLocal.Servir(porta, $"eConsignadoApi pronto em http://127.0.0.1:{porta}/ (dados: {arquivo})",
                contexto => Atender(empregadores, contexto));
        }

        private static void Atender(JObject inEmpregadores, HttpListenerContext inContexto)
        {
            string caminho = inContexto.Request.Url.AbsolutePath;
            NameValueCollection parametros = inContexto.Request.QueryString;

            if (inContexto.Request.HttpMethod != "GET")
            {
                Erro(inContexto, 405, "EX", "Método não permitido: use GET.");
                return;
            }

            if (caminho == Base + "dados-consignacoes-empregador")
                ConsultarConsignacoes(inEmpregadores, inContexto, parametros);
            else if (caminho == Base + "extrato-trabalhador")
                ConsultarExtrato(inEmpregadores, inContexto, parametros);
            else
                Erro(inContexto, 404, "EX", "Recurso não encontrado: " + caminho);
        }

        private static void ConsultarConsignacoes(JObject inEmpregadores, HttpListenerContext inContexto, NameValueCollection inParametros)
        {
            if (!LerEmpregador(inEmpregadores, inContexto, inParametros, out JObject empregador))
                return;

            string competencia = inParametros["competencia"] ?? string.Empty;
            if (!Regex.IsMatch(competencia, "^[0-9]{4}(0[1-9]|1[0-2])$"))
            {
                Erro(inContexto, 400, "EX", "Parâmetro competencia inválido: informe AAAAMM.");
                return;
            }

            int mesConsultado = Mes(competencia.Substring(4, 2) + "/" + competencia.Substring(0, 4));
            JArray resposta = new JArray();
            foreach (JObject contrato in Contratos(empregador))
            {
                int inicio = Mes((string)contrato["competenciaInicioDesconto"]);
                int fim = Mes((string)contrato["competenciaFimDesconto"]);
                if (mesConsultado < inicio || mesConsultado > fim)
                    continue;

                JObject consignacao = Copiar(contrato, ChavesConsignacao);
                // descontos já devidos antes da competência consultada
                int pagamentos = Math.Max(0, Math.Min(mesConsultado - inicio, (int?)contrato["totalParcelas"] ?? 0));
                consignacao["qtdPagamentos"] = pagamentos;
                consignacao["qtdEscrituracoes"] = pagamentos;
                consignacao["competencia"] = competencia.Substring(4, 2) + "/" + competencia.Substring(0, 4);
                consignacao["dataAdmissao"] = contrato["dataAdmissao"];
                resposta.Add(consignacao);
            }

            if (resposta.Count == 0)
            {
                Erro(inContexto, 404, "SJ",
                    $"Não há consignações do empregador na competência {competencia.Substring(4, 2)}/{competencia.Substring(0, 4)}.");
                return;
            }

            Responder(inContexto, 200, resposta);
        }

        private static void ConsultarExtrato(JObject inEmpregadores, HttpListenerContext inContexto, NameValueCollection inParametros)
        {
            if (!LerEmpregador(inEmpregadores, inContexto, inParametros, out JObject empregador))
                return;

            string cpf = inParametros["cpf"] ?? string.Empty;
            if (cpf.Length != 11 || !RgxDigitos.IsMatch(cpf))
            {
                Erro(inContexto, 400, "EX", "Parâmetro cpf inválido: informe os 11 dígitos do CPF do trabalhador.");
                return;
            }

            if (!CpfValido(cpf))
            {
                Erro(inContexto, 400, "DV", "O CPF do trabalhador está com o DV inválido");
                return;
            }

            JArray resposta = new JArray();
            foreach (IGrouping<string, JObject> vinculo in Contratos(empregador).Where(p => (string)p["cpf"] == cpf).GroupBy(p => (string)p["matricula"]))
            {
                JObject primeiro = vinculo.First();
                JObject extrato = Copiar(primeiro, new[]
                {
                    "cpf", "matricula", "inscricaoEmpregador.codigo", "inscricaoEmpregador.descricao",
                    "numeroInscricaoEmpregador", "nomeTrabalhador", "nomeEmpregador"
                });
                extrato["emprestimos"] = new JArray(vinculo.Select(p => Copiar(p, ChavesEmprestimo)));
                resposta.Add(extrato);
            }

            if (resposta.Count == 0)
            {
                Erro(inContexto, 404, "SJ", "Não há empréstimos do trabalhador com o empregador informado.");
                return;
            }

            Responder(inContexto, 200, resposta);
        }

        /// <summary>Confere codigoInscricao e numeroInscricao e acha o empregador; responde o erro e devolve false quando não dá.</summary>
        private static bool LerEmpregador(JObject inEmpregadores, HttpListenerContext inContexto, NameValueCollection inParametros, out JObject outEmpregador)
        {
            outEmpregador = null;
            string tipo = inParametros["codigoInscricao"];
            string numero = inParametros["numeroInscricao"] ?? string.Empty;

            if (tipo != "1" && tipo != "2")
            {
                Erro(inContexto, 400, "EX", "Parâmetro codigoInscricao inválido: 1 (CNPJ) ou 2 (CPF).");
                return false;
            }

            bool cnpj = tipo == "1";
            if (!RgxDigitos.IsMatch(numero) || (cnpj ? numero.Length != 8 && numero.Length != 14 : numero.Length != 11))
            {
                Erro(inContexto, 400, "EX", cnpj
                    ? "Parâmetro numeroInscricao inválido: informe a raiz (8 dígitos) ou o CNPJ (14 dígitos)."
                    : "Parâmetro numeroInscricao inválido: informe o CPF (11 dígitos).");
                return false;
            }

            if ((cnpj && numero.Length == 14 && !CnpjValido(numero)) || (!cnpj && !CpfValido(numero)))
            {
                Erro(inContexto, 400, "DV", cnpj ? "O CNPJ informado está com o DV inválido" : "O CPF informado está com o DV inválido");
                return false;
            }

            string chave = cnpj ? numero.Substring(0, 8) : numero;
            outEmpregador = inEmpregadores[chave] as JObject;
            if (outEmpregador == null || (string)outEmpregador["codigoInscricao"] != tipo)
            {
                Erro(inContexto, 404, "SJ", "Empregador não encontrado na base do Crédito do Trabalhador.");
                return false;
            }

            return true;
        }

        private static IEnumerable<JObject> Contratos(JObject inEmpregador)
        {
            return (inEmpregador["contratos"] as JArray)?.OfType<JObject>() ?? Enumerable.Empty<JObject>();
        }

        private static JObject Copiar(JObject inOrigem, IEnumerable<string> inChaves)
        {
            JObject copia = new JObject();
            foreach (string chave in inChaves)
                copia[chave] = inOrigem[chave]?.DeepClone() ?? JValue.CreateNull();

            return copia;
        }

        /// <summary>"MM/AAAA" em número de meses (para comparar competências).</summary>
        private static int Mes(string inCompetencia)
        {
            Match m = Regex.Match(inCompetencia ?? string.Empty, "^([0-9]{2})/([0-9]{4})$");
            return m.Success ? int.Parse(m.Groups[2].Value) * 12 + int.Parse(m.Groups[1].Value) - 1 : -1;
        }

        private static bool CnpjValido(string inCnpj)
        {
            int[] pesos = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            for (int posicao = 12; posicao <= 13; posicao++)
            {
                int soma = 0;
                for (int i = 0; i < posicao; i++)
                    soma += (inCnpj[i] - '0') * pesos[i + 13 - posicao];
                int resto = soma % 11;
                if (inCnpj[posicao] - '0' != (resto < 2 ? 0 : 11 - resto))
                    return false;
            }

            return true;
        }

        private static bool CpfValido(string inCpf)
        {
            if (inCpf.Distinct().Count() == 1)
                return false;

            for (int posicao = 9; posicao <= 10; posicao++)
            {
                int soma = 0;
                for (int i = 0; i < posicao; i++)
                    soma += (inCpf[i] - '0') * (posicao + 1 - i);
                int resto = soma * 10 % 11 % 10;
                if (inCpf[posicao] - '0' != resto)
                    return false;
            }

            return true;
        }

        private static void Erro(HttpListenerContext inContexto, int inStatus, string inCodigo, string inMensagem)
        {
            Responder(inContexto, inStatus, new JObject
            {
                ["erros"] = new JArray { new JObject { ["codigo"] = inCodigo, ["mensagem"] = inMensagem } }
            });
        }

        private static void Responder(HttpListenerContext inContexto, int inStatus, JToken inCorpo)
        {
            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} GET {inContexto.Request.Url.PathAndQuery} -> {inStatus}");
            Console.Out.Flush();

            byte[] bytes = new UTF8Encoding(false).GetBytes(inCorpo.ToString(Formatting.None));
            HttpListenerResponse resposta = inContexto.Response;
            resposta.StatusCode = inStatus;
            resposta.ContentType = "application/json; charset=utf-8";
            resposta.ContentLength64 = bytes.Length;
            resposta.OutputStream.Write(bytes, 0, bytes.Length);
            resposta.OutputStream.Close();
        }
    }
}
