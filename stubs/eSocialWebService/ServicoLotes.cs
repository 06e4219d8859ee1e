// Substitui a recepção e o processamento de lotes do eSocial do governo. Guarda em memória os lotes recebidos
// (pelo protocolo que atribui), os empregadores que conhece (desde um S-1000 de inclusão aceito) e os registros
// das tabelas aceitos (S-1000, S-10xx/S-1070: identificação e período de validade; das rubricas também as
// incidências, que os totalizadores usam). O lote é processado logo ao ser recebido; a consulta devolve o resultado.
//
// Códigos escolhidos para este substituto (os do eSocial real não estão no programa):
//   recepção do lote (status/cdResposta): 201 recebido; 401 erro de preenchimento; 402 esquema inválido; 405 lote vazio
//     ocorrências do lote: 1 = mensagem do esquema; 609 = Id do evento diferente do atributo Id de "evento";
//     610 = empregador do evento diferente do empregador do lote
//   consulta do lote: 201 processado; 501 protocolo não localizado (ocorrência 662); 502 consulta fora do esquema;
//     505 consulta vazia
//   evento: 201 "Sucesso." com recibo; 401 com ocorrências (tipo 1):
//     1   = mensagem do esquema do leiaute (ou leiaute desconhecido)
//     141 = evento sem assinatura ou sem o certificado no KeyInfo
//     142 = assinatura que não confere
//     130 = "Empregador não cadastrado." (evento de empregador sem S-1000 de inclusão aceito)
//     106 = registro de tabela já cadastrado com período de validade conflitante (inclusão duplicada;
//           EventoDAO trata 106 como duplicidade)
//     1012 = empregador removido da Produção Restrita (S-1000 com classTrib 00 em tpAmb 2: o substituto esquece o
//           empregador, os seus registros e eventos; TabelaEmpregadorBLL.ExcluirEmpregadoresBaseEsocial lê 1012 como sucesso)
//   formatos: protocolo 1.{tpAmb}.{aaaaMM}.{sequência de 19 dígitos}; recibo 1.{tpAmb}.{sequência de 19 dígitos}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace eSocialWebService
{
    public class ServicoLotes
    {
        private const string VersaoAplicativo = "SubstitutoLocal_1.0.0";
        private const string FormatoDataHora = "yyyy-MM-ddTHH:mm:ss.ff";

        private const string CodigoEsquema = "1";
        private const string CodigoIdEvento = "609";
        private const string CodigoEmpregadorLote = "610";
        private const string CodigoEmpregadorNaoCadastrado = "130";
        private const string CodigoDuplicidade = "106";
        private const string CodigoEmpregadorRemovido = "1012";
        private const string CodigoLoteNaoLocalizado = "662";

        private readonly Esquemas esquemas;
        private readonly Totalizadores totalizadores = new Totalizadores();
        private readonly Dictionary<string, Lote> lotes = new Dictionary<string, Lote>();

        // chave "tpAmb|tpInsc|nrInsc|S1000" (o empregador) ou "tpAmb|tpInsc|nrInsc|evtTabX|identificação" -> períodos
        private readonly Dictionary<string, List<Periodo>> registros = new Dictionary<string, List<Periodo>>();
        // chave "tpAmb|tpInsc|nrInsc|codRubr|ideTabRubr"
        private readonly Dictionary<string, Rubrica> rubricas = new Dictionary<string, Rubrica>();

        /// <summary>
        /// Both sequences live only in this instance and start again at 1 with each new
        /// ServicoLotes, so a later instance hands out the same protocol and receipt numbers again,
        /// whereas eSocial never reissues them.
        /// </summary>
        private long sequenciaProtocolo;
        private long sequenciaRecibo;

        public ServicoLotes(Esquemas inEsquemas)
        {
            esquemas = inEsquemas;
        }

        private class Lote
        {
            public string Protocolo;
            public DateTime Recepcao;
            public string TpInscEmpregador, NrInscEmpregador, TpInscTransmissor, NrInscTransmissor;
            public XmlElement RetornoEventos;
        }

        private class Periodo
        {
            public string Inicio;
            public string Fim;

            public bool Conflita(Periodo inOutro)
            {
                return string.CompareOrdinal(Inicio, inOutro.Fim ?? "9999-12") <= 0
                    && string.CompareOrdinal(inOutro.Inicio, Fim ?? "9999-12") <= 0;
            }

            public override string ToString() => Inicio + (Fim == null ? " em diante" : " a " + Fim);
        }

        #region Recepção

        public void ReceberLote(XmlElement inLote, XmlElement inResultado)
        {
            DateTime agora = DateTime.Now;
            XmlElement retorno = inResultado.Novo("eSocial", Ns.RetornoEnvio).Novo("retornoEnvioLoteEventos");

            if (inLote == null)
            {
                Status(retorno, 405, "Lote Incorreto - Lote nulo ou vazio.", Enumerable.Empty<Ocorrencia>());
                return;
            }

            XmlElement envio = inLote.Filho("envioLoteEventos");
            XmlElement ideEmpregador = envio.Filho("ideEmpregador");
            XmlElement ideTransmissor = envio.Filho("ideTransmissor");
            Identificacao(retorno, "ideEmpregador", ideEmpregador.Texto("tpInsc"), ideEmpregador.Texto("nrInsc"));
            Identificacao(retorno, "ideTransmissor", ideTransmissor.Texto("tpInsc"), ideTransmissor.Texto("nrInsc"));

            List<Ocorrencia> ocorrencias = Esquemas.Validar(Converter(inLote), esquemas.Lote, CodigoEsquema);
            if (ocorrencias.Any(p => p.Tipo == 1))
            {
                Status(retorno, 402, "Lote Incorreto - Schema Inválido.", ocorrencias);
                return;
            }

            List<XmlElement> eventos = envio.Filho("eventos").Filhos("evento").ToList();
            ocorrencias = ConferirPreenchimento(eventos, ideEmpregador.Texto("tpInsc"), ideEmpregador.Texto("nrInsc"));
            if (ocorrencias.Count > 0)
            {
                Status(retorno, 401, "Lote Incorreto - Erro preenchimento.", ocorrencias);
                return;
            }

            string ambiente = eventos.Select(p => p.PrimeiroFilho().PrimeiroFilho().Texto("ideEvento", "tpAmb"))
                                     .FirstOrDefault(p => p == "1" || p == "2") ?? "2";
            Lote lote = new Lote
            {
                Protocolo = $"1.{ambiente}.{agora:yyyyMM}.{++sequenciaProtocolo:D19}",
                Recepcao = agora,
                TpInscEmpregador = ideEmpregador.Texto("tpInsc"),
                NrInscEmpregador = ideEmpregador.Texto("nrInsc"),
                TpInscTransmissor = ideTransmissor.Texto("tpInsc"),
                NrInscTransmissor = ideTransmissor.Texto("nrInsc"),
                RetornoEventos = new XmlDocument().Novo("retornoEventos", Ns.RetornoProcessamento)
            };

            foreach (XmlElement evento in eventos)
                ProcessarEvento(lote, evento);

            lotes[lote.Protocolo] = lote;

            Status(retorno, 201, "Lote Recebido com Sucesso.", Enumerable.Empty<Ocorrencia>());
            retorno.Novo("dadosRecepcaoLote")
                   .Com("dhRecepcao", agora.ToString(FormatoDataHora, CultureInfo.InvariantCulture))
                   .Com("versaoAplicativoRecepcao", VersaoAplicativo)
                   .Com("protocoloEnvio", lote.Protocolo);
        }

        private static List<Ocorrencia> ConferirPreenchimento(List<XmlElement> inEventos, string inTpInsc, string inNrInsc)
        {
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            for (int i = 0; i < inEventos.Count; i++)
            {
                string local = $"/eSocial/envioLoteEventos/eventos/evento{(inEventos.Count > 1 ? $"[{i + 1}]" : string.Empty)}";
                XmlElement evt = inEventos[i].PrimeiroFilho().PrimeiroFilho();
                if (evt == null)
                    continue; // o esquema do leiaute aponta o evento incompleto

                string id = inEventos[i].GetAttribute("Id");
                if (evt.GetAttribute("Id") != id)
                    ocorrencias.Add(new Ocorrencia(CodigoIdEvento,
                        $"O Id do evento ({evt.GetAttribute("Id")}) difere do atributo Id do elemento evento ({id}).", local + "/@Id"));

                string tpInsc = evt.Texto("ideEmpregador", "tpInsc");
                string nrInsc = evt.Texto("ideEmpregador", "nrInsc");
                if (tpInsc != null && nrInsc != null && (tpInsc != inTpInsc || !MesmoEmpregador(nrInsc, inNrInsc)))
                    ocorrencias.Add(new Ocorrencia(CodigoEmpregadorLote,
                        $"O empregador do evento {id} ({tpInsc}/{nrInsc}) difere do empregador do lote ({inTpInsc}/{inNrInsc}).",
                        $"{local}/eSocial/{evt.LocalName}/ideEmpregador/nrInsc"));
            }

            return ocorrencias;
        }

        private static bool MesmoEmpregador(string inEvento, string inLote)
        {
            // CNPJ: o evento traz a raiz (8 dígitos) e o lote a raiz ou o CNPJ inteiro
            return inEvento == inLote
                || (inEvento.Length == 8 && inLote.Length == 14 && inLote.StartsWith(inEvento))
                || (inLote.Length == 8 && inEvento.Length == 14 && inEvento.StartsWith(inLote));
        }

        #endregion

        #region Processamento dos eventos

        private void ProcessarEvento(Lote inLote, XmlElement inEvento)
        {
            DateTime agora = DateTime.Now;
            string id = inEvento.GetAttribute("Id");

            XmlDocument documento = new XmlDocument { PreserveWhitespace = true };
            documento.AppendChild(documento.ImportNode(inEvento.PrimeiroFilho(), true));
            XmlElement evt = documento.DocumentElement.PrimeiroFilho();
            string nome = evt?.LocalName;

            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            Ocorrencia assinatura = Assinatura.Conferir(documento);
            if (assinatura != null)
                ocorrencias.Add(assinatura);

            var esquema = esquemas.Evento(nome);
            if (esquema == null)
                ocorrencias.Add(new Ocorrencia(CodigoEsquema,
                    $"Leiaute de evento desconhecido: {{{documento.DocumentElement.NamespaceURI}}}{nome}.", "/eSocial" + (nome == null ? string.Empty : "/" + nome)));
            else
                ocorrencias.AddRange(Esquemas.Validar(Converter(documento.DocumentElement), esquema, CodigoEsquema));

            string ambiente = evt.Texto("ideEvento", "tpAmb");
            ambiente = ambiente == "1" || ambiente == "2" ? ambiente : "2";
            string tpInsc = evt.Texto("ideEmpregador", "tpInsc");
            string nrInsc = evt.Texto("ideEmpregador", "nrInsc");

            if (!ocorrencias.Any(p => p.Tipo == 1))
            {
                Ocorrencia regra = AplicarRegras(nome, evt, $"{ambiente}|{tpInsc}|{nrInsc}");
                if (regra != null)
                    ocorrencias.Add(regra);
            }

            bool sucesso = !ocorrencias.Any(p => p.Tipo == 1);
            string recibo = sucesso ? $"1.{ambiente}.{++sequenciaRecibo:D19}" : null;

            XmlElement retornoEvento = inLote.RetornoEventos.Novo("evento");
            retornoEvento.SetAttribute("Id", id);

            XmlElement retorno = retornoEvento.Novo("retornoEvento").Novo("eSocial", Ns.RetornoEvento).Novo("retornoEvento");
            retorno.SetAttribute("Id", id);
            Identificacao(retorno, "ideEmpregador", tpInsc, nrInsc);
            retorno.Novo("recepcao")
                   .Com("tpAmb", ambiente)
                   .Com("dhRecepcao", inLote.Recepcao.ToString(FormatoDataHora, CultureInfo.InvariantCulture))
                   .Com("versaoAppRecepcao", VersaoAplicativo)
                   .Com("protocoloEnvioLote", inLote.Protocolo);

            XmlElement processamento = retorno.Novo("processamento")
                .Com("cdResposta", sucesso ? (ocorrencias.Count == 0 ? "201" : "202") : "401")
                .Com("descResposta", sucesso
                    ? (ocorrencias.Count == 0 ? "Sucesso." : "Sucesso com advertência.")
                    : "Evento não processado: veja as ocorrências.")
                .Com("versaoAppProcessamento", VersaoAplicativo)
                .Com("dhProcessamento", agora.ToString(FormatoDataHora, CultureInfo.InvariantCulture));
            processamento.Ocorrencias(ocorrencias, true);

            if (!sucesso)
                return;

            retorno.Novo("recibo")
                   .Com("nrRecibo", recibo)
                   .Com("hash", Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(documento.DocumentElement.OuterXml))));

            foreach (var totalizador in totalizadores.Gerar(retornoEvento.OwnerDocument, nome, evt, recibo, $"{ambiente}|{tpInsc}|{nrInsc}",
                         (codRubr, ideTabRubr) => rubricas.TryGetValue($"{ambiente}|{tpInsc}|{nrInsc}|{codRubr}|{ideTabRubr}", out Rubrica r) ? r : null))
            {
                XmlElement tot = retornoEvento.Novo("tot");
                tot.SetAttribute("tipo", totalizador.Key);
                tot.AppendChild(totalizador.Value);
            }
        }

        /// <summary>Regras de negócio que este substituto confere; devolve a ocorrência da regra violada ou null.</summary>
        private Ocorrencia AplicarRegras(string inNome, XmlElement inEvt, string inEmpregador)
        {
            string chaveEmpregador = inEmpregador + "|S1000";
            bool conhecido = registros.TryGetValue(chaveEmpregador, out List<Periodo> periodosEmpregador) && periodosEmpregador.Count > 0;
            string localEmpregador = $"/eSocial/{inNome}/ideEmpregador/nrInsc";

            if (inNome == "evtInfoEmpregador")
            {
                XmlElement acao = inEvt.Filho("infoEmpregador").PrimeiroFilho();
                Periodo periodo = LerPeriodo(acao.Filho("idePeriodo"));
                string local = $"/eSocial/evtInfoEmpregador/infoEmpregador/{acao.LocalName}/idePeriodo/iniValid";

                if (inEvt.Texto("ideEvento", "tpAmb") == "2" && acao.Texto("infoCadastro", "classTrib") == "00")
                {
                    EsquecerEmpregador(inEmpregador);
                    return new Ocorrencia(CodigoEmpregadorRemovido, "Empregador e todos os seus eventos removidos da Produção Restrita.",
                        $"/eSocial/evtInfoEmpregador/infoEmpregador/{acao.LocalName}/infoCadastro/classTrib");
                }

                switch (acao.LocalName)
                {
                    case "inclusao":
                        Periodo conflito = conhecido ? periodosEmpregador.FirstOrDefault(p => p.Conflita(periodo)) : null;
                        if (conflito != null)
                            return new Ocorrencia(CodigoDuplicidade,
                                $"Já existem informações do empregador cadastradas com período de validade ({conflito}) conflitante com o informado ({periodo}).", local);
                        Incluir(chaveEmpregador, periodo);
                        return null;
                    case "alteracao":
                        return conhecido ? null : NaoCadastrado(localEmpregador);
                    default: // exclusao
                        if (!conhecido)
                            return NaoCadastrado(localEmpregador);
                        periodosEmpregador.RemoveAll(p => p.Inicio == periodo.Inicio);
                        if (periodosEmpregador.Count == 0)
                            EsquecerEmpregador(inEmpregador);
                        return null;
                }
            }

            if (!conhecido)
                return NaoCadastrado(localEmpregador);

            if (inNome.StartsWith("evtTab"))
                return AplicarRegrasTabela(inNome, inEvt, inEmpregador);

            return null;
        }

        private Ocorrencia AplicarRegrasTabela(string inNome, XmlElement inEvt, string inEmpregador)
        {
            XmlElement info = inEvt.ChildNodes.OfType<XmlElement>().FirstOrDefault(p => p.LocalName.StartsWith("info"));
            XmlElement acao = info.PrimeiroFilho();
            XmlElement identificacao = acao.PrimeiroFilho();
            Periodo periodo = LerPeriodo(identificacao);

            string chave = inEmpregador + "|" + inNome + "|" + string.Join(";", identificacao.ChildNodes.OfType<XmlElement>()
                .Where(p => p.LocalName != "iniValid" && p.LocalName != "fimValid")
                .Select(p => p.LocalName + "=" + p.InnerText.Trim()));

            // Only inclusao and exclusao change the stored periods. An alteracao is accepted
            // without checking that the record exists and without changing its period, and an
            // exclusao of a record never included passes without any occurrence, whereas eSocial
            // rejects altering or excluding a record it does not hold.
            switch (acao.LocalName)
            {
                case "inclusao":
                    Periodo conflito = registros.TryGetValue(chave, out List<Periodo> periodos) ? periodos.FirstOrDefault(p => p.Conflita(periodo)) : null;
                    if (conflito != null)
                        return new Ocorrencia(CodigoDuplicidade,
                            $"Já existe registro com a mesma identificação ({chave.Substring(inEmpregador.Length + 1)}) e período de validade ({conflito}) conflitante com o informado ({periodo}).",
                            $"/eSocial/{inNome}/{info.LocalName}/inclusao/{identificacao.LocalName}/iniValid");
                    Incluir(chave, periodo);
                    break;
                case "exclusao":
                    if (registros.TryGetValue(chave, out periodos))
                        periodos.RemoveAll(p => p.Inicio == periodo.Inicio);
                    break;
            }

            if (inNome == "evtTabRubrica" && acao.LocalName != "exclusao")
            {
                XmlElement dados = acao.Filho("dadosRubrica");
                rubricas[$"{inEmpregador}|{identificacao.Texto("codRubr")}|{identificacao.Texto("ideTabRubr")}"] = new Rubrica
                {
                    TpRubr = dados.Texto("tpRubr"),
                    CodIncCP = dados.Texto("codIncCP"),
                    CodIncFGTS = dados.Texto("codIncFGTS")
                };
            }

            return null;
        }

        private static Ocorrencia NaoCadastrado(string inLocal)
        {
            return new Ocorrencia(CodigoEmpregadorNaoCadastrado, "Empregador não cadastrado.", inLocal);
        }

        private void Incluir(string inChave, Periodo inPeriodo)
        {
            if (!registros.TryGetValue(inChave, out List<Periodo> periodos))
                registros[inChave] = periodos = new List<Periodo>();

            periodos.Add(inPeriodo);
        }

        private void EsquecerEmpregador(string inEmpregador)
        {
            foreach (string chave in registros.Keys.Where(p => p.StartsWith(inEmpregador + "|")).ToList())
                registros.Remove(chave);
            foreach (string chave in rubricas.Keys.Where(p => p.StartsWith(inEmpregador + "|")).ToList())
                rubricas.Remove(chave);
            totalizadores.Esquecer(inEmpregador);
        }

        private static Periodo LerPeriodo(XmlElement inIdentificacao)
        {
            return new Periodo { Inicio = inIdentificacao.Texto("iniValid") ?? "0000-00", Fim = inIdentificacao.Texto("fimValid") };
        }

        #endregion

        #region Consulta

        public void ConsultarLote(XmlElement inConsulta, XmlElement inResultado)
        {
            XmlElement retorno = inResultado.Novo("eSocial", Ns.RetornoProcessamento).Novo("retornoProcessamentoLoteEventos");

            if (inConsulta == null)
            {
                Status(retorno, 505, "Solicitação de consulta incorreta - Consulta nula ou vazia.", Enumerable.Empty<Ocorrencia>());
                return;
            }

            XmlElement elementoProtocolo = inConsulta.Filho("consultaLoteEventos").Filho("protocoloEnvio");
            if (inConsulta.LocalName != "eSocial" || inConsulta.NamespaceURI != Ns.Consulta || elementoProtocolo == null)
            {
                Status(retorno, 502, "Solicitação de consulta incorreta - Schema Inválido.", new[]
                {
                    new Ocorrencia(CodigoEsquema,
                        $"A consulta deve ser {{{Ns.Consulta}}}eSocial/consultaLoteEventos/protocoloEnvio; veio {{{inConsulta.NamespaceURI}}}{inConsulta.LocalName}.",
                        "/eSocial")
                });
                return;
            }

            string protocolo = elementoProtocolo.InnerText.Trim();
            if (!lotes.TryGetValue(protocolo, out Lote lote))
            {
                Status(retorno, 501, "Solicitação de consulta incorreta - Erro Preenchimento.", new[]
                {
                    new Ocorrencia(CodigoLoteNaoLocalizado, $"Não foi localizado lote com o protocolo informado ({protocolo}).",
                        "/eSocial/consultaLoteEventos/protocoloEnvio")
                });
                return;
            }

            Identificacao(retorno, "ideEmpregador", lote.TpInscEmpregador, lote.NrInscEmpregador);
            Identificacao(retorno, "ideTransmissor", lote.TpInscTransmissor, lote.NrInscTransmissor);
            Status(retorno, 201, "Lote processado com sucesso.", Enumerable.Empty<Ocorrencia>());
            retorno.Novo("dadosRecepcaoLote")
                   .Com("dhRecepcao", lote.Recepcao.ToString(FormatoDataHora, CultureInfo.InvariantCulture))
                   .Com("versaoAplicativoRecepcao", VersaoAplicativo)
                   .Com("protocoloEnvio", lote.Protocolo);
            retorno.Novo("dadosProcessamentoLote").Com("versaoAplicativoProcessamentoLote", VersaoAplicativo);
            retorno.AppendChild(retorno.OwnerDocument.ImportNode(lote.RetornoEventos, true));
        }

        #endregion

        private static void Status(XmlElement inRetorno, int inCodigo, string inDescricao, IEnumerable<Ocorrencia> inOcorrencias)
        {
            XmlElement status = inRetorno.Novo("status")
                .Com("cdResposta", inCodigo.ToString())
                .Com("descResposta", inDescricao);
            status.Ocorrencias(inOcorrencias, false);
        }

        private static void Identificacao(XmlElement inPai, string inNome, string inTpInsc, string inNrInsc)
        {
            if (inTpInsc != null || inNrInsc != null)
                inPai.Novo(inNome).Com("tpInsc", inTpInsc).Com("nrInsc", inNrInsc);
        }

        private static XDocument Converter(XmlElement inElemento)
        {
            using (XmlNodeReader leitor = new XmlNodeReader(inElemento))
                return XDocument.Load(leitor);
        }
    }
}
