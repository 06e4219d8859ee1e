/*
 * Static business layer between the screens and EventoDAO for the transmissions of each event
 * table. It turns selected query rows into Evento objects for a new query by protocol, records a
 * transmission typed in by hand as already accepted, and builds S-3000 exclusion notifications
 * from an employee's earlier transmissions. It also checks and queues SST XML files. Event codes
 * are reduced to their hyphen-free form, with S1200A mapped to S1200, and the table is looked up
 * in TabelasControle.TabelaPorEvento before the data layer is called. TransmitirSST does not
 * repeat the checks of ValidarSST and ValidarIdentificadoresExistentes; it reads the Id and key
 * fields straight from each file.
 */
using DevExpress.Xpo.DB;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Dicionarios;
using eSocial.Model.Enumeraveis;
using eSocial.Model.Interfaces;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Evento = eSocial.Model.Evento;
using Ocorrencia = eSocial.Model.Ocorrencia;

namespace eSocial.BLL
{
    public static class EventoBLL
    {
        #region Atributos

        /// <summary>
        /// XML Signature namespace, used both to find Signature elements and to skip them when the
        /// event element is located.
        /// </summary>
        private const string NamespaceAssinatura = "http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// Hyphen-free codes that ValidarSST accepts as SST events; any other code is rejected
        /// there with a message.
        /// </summary>
        private static readonly List<string> EventosSST = new List<string> { "S2210", "S2220", "S2240" };

        #endregion

        #region Manutenção das transmissões

        public static void Excluir(List<ConsultaEvento> inConsultas, string inTabelaEvento)
        {
            // A null or empty selection returns at once, so the DAO never gets an empty id list;
            // inTabelaEvento is already a table name, not an event code.
            if (inConsultas == null || inConsultas.Count == 0) { return; }

            EventoDAO.Excluir(inConsultas.Select(p => p.IdEvento).ToList(), inTabelaEvento);
        }

        public static void MarcarPraConsulta(List<ConsultaEvento> inConsultas, string inTabelaEvento)
        {
            if (inConsultas == null || inConsultas.Count == 0) { return; }

            EventoDAO.MarcarParaConsulta(inConsultas.Select(p => p.IdEvento).ToList(), inTabelaEvento);
        }

        /// <summary>
        /// Consulta de novo, pelo protocolo, os lotes das transmissões (já marcadas como Processando).
        /// </summary>
        public static void Consultar(List<ConsultaEvento> inConsultas)
        {
            if (inConsultas == null || inConsultas.Count == 0) { return; }

            List<Evento> eventos = new List<Evento>();

            foreach (ConsultaEvento consulta in inConsultas)
            {
                // The new query is keyed on the protocol, so rows without one are skipped and left
                // as they are.
                if (string.IsNullOrEmpty(consulta.Protocolo)) { continue; }

                // A hyphenated code is normalized in two steps, e.g. "S-1200A" becomes "S1200A"
                // and then "S1200", so the generated event type matches its table.
                Evento evento = GeracaoEvento.Gerar(TipoEventoGeracao(consulta.CodigoEvento.Replace("-", string.Empty)));
                evento.IdEmpregador = consulta.IdEmpregador;
                evento.Id = consulta.IdEvento;
                evento.Protocolo = consulta.Protocolo;
                evento.Status = StatusEvento.Processando;
                // Period data from the row travels as key/value pairs, with the dismissal date
                // written as year-month-day.
                evento.ValorPorChave = new Dictionary<string, string>
                {
                    { "indicativoapuracao", ((int)consulta.IndicativoApuracao).ToString() },
                    { "periodoapuracao", consulta.PeriodoApuracao },
                    { "datadesligamento", consulta.DataDesligamento.ToString("yyyy-MM-dd") }
                };

                eventos.Add(evento);
            }

            EventoDAO eventoDAO = new EventoDAO();
            // PrepararTransmissoes takes one employer per call, so events are grouped by employer
            // and event type joined with "|"; two employers with the same event type make two
            // groups and two calls.
            foreach (IGrouping<string, Evento> grupo in eventos.GroupBy(p => p.IdEmpregador + "|" + p.TipoEvento))
            {
                List<Evento> eventosGrupo = grupo.ToList();
                // The first event's employer stands for the whole group, since every event in a
                // group has the same IdEmpregador.
                eventoDAO.PrepararTransmissoes(eventosGrupo, eventosGrupo[0].IdEmpregador, Parametro.TipoAmbiente);
            }
        }

        public static bool ReciboDuplicado(string inIdEvento, string inRecibo, string inTipoEvento)
        {
            // sem recibo (S-1295, S-1298 e S-1299 podem não ter) não há o que comparar
            if (string.IsNullOrEmpty(inRecibo)) { return false; }

            // inTipoEvento must be a hyphen-free key of TabelaPorEvento, such as "S2200", because
            // the table is found through that lookup.
            return EventoDAO.ReciboDuplicado(inIdEvento, inRecibo, TabelasControle.TabelaPorEvento[inTipoEvento]);
        }

        public static void InformarRecibo(string inIdEmpregador, string inIdEvento, string inRecibo, string inTipoEvento)
        {
            EventoDAO.InformarRecibo(inIdEvento, inRecibo, TabelasControle.TabelaPorEvento[inTipoEvento]);
        }

        /// <summary>
        /// Inclusão manual de uma transmissão já aceita pelo eSocial (ajuste manual) na tabela do evento.
        /// inValoresChave traz os valores das colunas de TabelasControle.CamposPorEvento, na mesma ordem.
        /// </summary>
        public static void Incluir(string inTipoEvento, string inIdEmpregador, string inOperacao, string inIdEvento, string inValoresChave, Dictionary<string, string> inValorPorChave, string inRecibo)
        {
            // The event is built as if eSocial had already accepted it: status Sucesso, the given
            // receipt and the AjusteManual flag.
            Evento evento = GeracaoEvento.Gerar(TipoEventoGeracao(inTipoEvento));
            evento.IdEmpregador = inIdEmpregador;
            evento.Id = inIdEvento;
            evento.Operacao = inOperacao;
            evento.Status = StatusEvento.Sucesso;
            evento.ValoresChave = inValoresChave;
            evento.ValorPorChave = inValorPorChave;
            evento.Recibo = inRecibo;
            evento.AjusteManual = true;
            evento.RetornoEvento = RetornoEvento.Sucesso;
            evento.DescRetornoEvento = "Sucesso.";

            // A Transmissao holding only this event, with a successful lot receipt, so the two
            // writes below can store a complete accepted round trip.
            Transmissao transmissao = new Transmissao(new List<Evento> { evento })
            {
                RetornoEnvioLoteEventos = RetornoEnvioLoteEventos.Sucesso,
                DescRetornoEnvioLoteEventos = "Lote Recebido com Sucesso."
            };

            EventoDAO eventoDAO = new EventoDAO();
            // The send result is written first and the processing result second, in the same order
            // as a real transmission.
            eventoDAO.GravarRetornoEnvio(transmissao, Parametro.TipoAmbiente);
            eventoDAO.GravarRetornoProcessamento(transmissao, Parametro.TipoAmbiente);
        }

        // o S-1200 anual (S1200A) é o próprio S-1200, na mesma tabela
        private static string TipoEventoGeracao(string inTipoEvento)
        {
            // Only the exact code "S1200A" is mapped; every other code, hyphenated or not, passes
            // through unchanged.
            return inTipoEvento == "S1200A" ? "S1200" : inTipoEvento;
        }

        public static void AcionarFlag(string inTipoEvento, List<string> inValoresEvento)
        {
            EventoDAO.AcionarFlag(inTipoEvento, inValoresEvento);
        }

        public static void ChamarFuncao(string inTipoEvento, List<string> inValoresEvento)
        {
            EventoDAO.ChamarFuncao(inTipoEvento, inValoresEvento);
        }

        public static void ChamarAgentesVerificadores()
        {
            EventoDAO.ChamarAgentesVerificadores();
        }

        #endregion

        #region Exclusão do funcionário no eSocial

        /// <summary>
        /// Verdadeiro quando o cadastro do funcionário (nome e CPF) não confere com o que foi transmitido.
        /// </summary>
        public static bool ValidarExclusaoFuncionarioESocial(string inEmpresa, string inFuncionario, string inCodigoEvento)
        {
            // The code is stripped of hyphens before the table lookup, e.g. "S-2200" becomes
            // "S2200".
            return new TabelaEmpregadorDAL().BuscarFuncionarioDiferenteTransmissao(inEmpresa, inFuncionario, TabelasControle.TabelaPorEvento[inCodigoEvento.Replace("-", string.Empty)]);
        }

        /// <summary>
        /// Gera e transmite um S-3000 para cada transmissão aceita do funcionário que ainda não foi excluída.
        /// </summary>
        public static void GerarExclusoesFuncionario(string inEmpresa, string inFuncionario)
        {
            // Rows are read by position: 0 event type, 1 employer id, 2 receipt, 3 worker CPF, 4
            // indicativo de apuração, 5 period, 6 CAT initiative, 7 text appended to the
            // identification.
            List<SelectStatementResultRow> transmissoes = EventoDAO.BuscarTransmissoesFuncionario(inEmpresa, inFuncionario, Parametro.TipoAmbiente);
            // With no transmissions to exclude, the DAO is never called.
            if (transmissoes == null || transmissoes.Count == 0) { return; }

            List<Notificacao> notificacoes = new List<Notificacao>();

            foreach (SelectStatementResultRow transmissao in transmissoes)
            {
                object[] campos = transmissao.Values;
                string tipoEvento = campos[0].ToString();
                string idEmpregador = campos[1].ToString();
                string periodoApuracao = campos[5].ToString();
                string iniciativaCat = campos[6].ToString();

                // The S-3000 body names the event type, the receipt of the transmission being
                // excluded and the worker's CPF.
                JObject infoExclusao = new JObject
                {
                    ["tpevento"] = tipoEvento,
                    ["nrrecevt"] = campos[2].ToString(),
                    ["idetrabalhador"] = new JObject { ["cpftrab"] = campos[3].ToString() }
                };

                // Payroll identification is added only when the row has a period; rows without one
                // produce no idefolhapagto.
                if (!string.IsNullOrEmpty(periodoApuracao))
                {
                    infoExclusao["idefolhapagto"] = new JObject { ["indapuracao"] = campos[4].ToString(), ["perapur"] = periodoApuracao };
                }

                JObject metadados = new JObject
                {
                    ["operacao"] = "3",
                    ["empresa"] = inEmpresa,
                    ["funcionario"] = inFuncionario,
                    ["identificacao"] = (string.IsNullOrEmpty(periodoApuracao) ? string.Empty : "Folha " + periodoApuracao + " - ") + "Funcionário " + inFuncionario + " - " + campos[7].ToString()
                };

                if (!string.IsNullOrEmpty(iniciativaCat))
                {
                    metadados["iniciativacat"] = iniciativaCat;
                }

                JObject notificacao = new JObject
                {
                    ["metadados"] = metadados,
                    ["ideevento"] = new JObject { ["tpamb"] = (int)Parametro.TipoAmbiente },
                    ["ideempregador"] = new JObject { ["tpinsc"] = idEmpregador.Length == 8 ? (int)TipoInscricao.CNPJ : (int)TipoInscricao.CPF, ["nrinsc"] = idEmpregador },
                    ["infoexclusao"] = infoExclusao
                };

                // Each exclusion is queued as a "s3000" notification with status NaoEnviado, and
                // all of them are written together in one call below.
                notificacoes.Add(new Notificacao("s3000", notificacao, StatusEvento.NaoEnviado));
            }

            new EventoDAO().GerarEventosCargaInicial(notificacoes);
        }

        #endregion

        #region Eventos de SST (arquivos XML)

        /// <summary>
        /// Confere se cada arquivo é do evento e do empregador informados e se é válido no leiaute do evento.
        /// Devolve os erros encontrados ou vazio.
        /// </summary>
        public static string ValidarSST(string[] inArquivos, string inTipoEvento, string inIdEmpregador)
        {
            // An empty selection returns the same empty string as "no errors", so the caller
            // cannot tell the two apart.
            if (inArquivos == null || inArquivos.Length == 0) { return string.Empty; }

            // Builds the display code by dropping the first character, e.g. "S2210" becomes
            // "S-2210", so inTipoEvento must not be empty.
            string descricaoEvento = "S-" + inTipoEvento.Substring(1);
            if (!EventosSST.Contains(inTipoEvento))
            {
                return "O evento " + descricaoEvento + " não é um evento de SST.";
            }

            // Non-digits are stripped so a formatted employer id compares with the file's nrInsc,
            // and null counts as empty.
            string idEmpregador = TratamentoRegex.RgxNaoNumericos.Replace(inIdEmpregador ?? string.Empty, string.Empty);
            StringBuilder erros = new StringBuilder();

            foreach (string arquivo in inArquivos)
            {
                string nomeArquivo = Path.GetFileName(arquivo);
                // A fresh Evento for each file supplies the expected namespace and the validator.
                Evento evento = GeracaoEvento.Gerar(inTipoEvento);

                // A file that is not well-formed XML makes Load throw and ends the whole call,
                // with no message collected for it.
                XmlDocument documento = CarregarArquivo(arquivo);
                XmlElement elementoEvento = ElementoEvento(documento);

                // The root must be eSocial and its first non-signature child must carry the
                // element name taken from the event namespace by NomeEvento.
                if (documento.DocumentElement.LocalName != "eSocial" || elementoEvento == null || elementoEvento.LocalName != NomeEvento(evento))
                {
                    erros.AppendLine("O arquivo " + nomeArquivo + " não é um evento " + descricaoEvento + ".");
                    continue;
                }

                // The element name matches but the namespace differs, which means the file was
                // built for another layout version.
                if (elementoEvento.NamespaceURI != evento.Namespace)
                {
                    erros.AppendLine("O arquivo " + nomeArquivo + " não está no leiaute " + evento.Namespace + ".");
                    continue;
                }

                string nrInsc = TratamentoRegex.RgxNaoNumericos.Replace(Valor(elementoEvento, "ideEmpregador", "nrInsc"), string.Empty);
                // An exact match is accepted, and so is a 14-digit nrInsc that starts with the id,
                // so the root "12345678" accepts "12345678000199".
                if (nrInsc != idEmpregador && !(nrInsc.Length == 14 && nrInsc.StartsWith(idEmpregador)))
                {
                    erros.AppendLine("O arquivo " + nomeArquivo + " é do empregador " + nrInsc + ", não do empregador " + idEmpregador + ".");
                    continue;
                }

                // o arquivo ainda sem assinatura é válido: a assinatura é feita na transmissão
                bool assinado = documento.GetElementsByTagName("Signature", NamespaceAssinatura).Count > 0;
                // When the file is unsigned, validator messages that mention "Signature" are
                // dropped, and messages with a null description are kept; evento must implement
                // IValidador or the cast throws.
                List<Ocorrencia> ocorrencias = ((IValidador)evento).Validar(new FileInfo(arquivo))
                    .FindAll(p => assinado || p.Descricao == null || !p.Descricao.Contains("Signature"));

                if (ocorrencias.Count > 0)
                {
                    erros.AppendLine("O arquivo " + nomeArquivo + " não é válido no leiaute do evento " + descricaoEvento + ":");
                    // Each problem becomes a line "- location: description", with the location
                    // prefix left out when it is empty.
                    ocorrencias.ForEach(p => erros.AppendLine("- " + (string.IsNullOrEmpty(p.LocalizacaoCampoInvalidoEsocial) ? string.Empty : p.LocalizacaoCampoInvalidoEsocial + ": ") + p.Descricao));
                }
            }

            // TrimEnd removes the newline left by the last AppendLine; an empty result means every
            // file passed.
            return erros.ToString().TrimEnd();
        }

        /// <summary>
        /// Confere se o Identificador de Evento de cada arquivo ainda não foi transmitido nem se repete entre os arquivos.
        /// </summary>
        public static string ValidarIdentificadoresExistentes(string[] inArquivos, string inTipoEvento)
        {
            if (inArquivos == null || inArquivos.Length == 0) { return string.Empty; }

            string tabelaEvento = TabelasControle.TabelaPorEvento[inTipoEvento];
            List<string> identificadores = new List<string>();
            StringBuilder erros = new StringBuilder();

            foreach (string arquivo in inArquivos)
            {
                string nomeArquivo = Path.GetFileName(arquivo);
                // A file without an event element or without an Id attribute yields an empty id,
                // which is then compared like any other.
                string idEvento = ElementoEvento(CarregarArquivo(arquivo))?.GetAttribute("Id") ?? string.Empty;

                // A repeat within the selection is reported before the database is checked, so a
                // repeated id gets only the repeat message.
                if (identificadores.Contains(idEvento))
                {
                    erros.AppendLine("O Identificador de Evento " + idEvento + " do arquivo " + nomeArquivo + " se repete em outro arquivo selecionado.");
                }
                else if (EventoDAO.BuscarStatusEvento(tabelaEvento, idEvento) != StatusEvento.NaoEnviado)
                {
                    erros.AppendLine("Já existe uma transmissão com o Identificador de Evento " + idEvento + " (arquivo " + nomeArquivo + ").");
                }

                // The id is recorded even when it was reported, so a third copy of the same id is
                // reported as a repeat as well.
                identificadores.Add(idEvento);
            }

            return erros.ToString().TrimEnd();
        }

        /// <summary>
        /// Transmite os arquivos pelo mesmo caminho dos outros eventos: cópia na pasta do evento, assinatura, validação, lote, envio e consulta.
        /// </summary>
        public static void TransmitirSST(string[] inArquivos, string inTipoEvento, string inIdEmpregador)
        {
            if (inArquivos == null || inArquivos.Length == 0) { return; }

            string idEmpregador = TratamentoRegex.RgxNaoNumericos.Replace(inIdEmpregador ?? string.Empty, string.Empty);
            // Gets the event's send folder for this employer; each file is saved again under its
            // "Evento" subfolder.
            DirectoryInfo diretorioEvento = Evento.CriarDiretoriosEnvio(idEmpregador, inTipoEvento);
            TabelaEmpregadorDAL tabelaEmpregadorDAL = new TabelaEmpregadorDAL();
            List<Evento> eventos = new List<Evento>();

            foreach (string arquivo in inArquivos)
            {
                XmlDocument documento = CarregarArquivo(arquivo);
                XmlElement elementoEvento = ElementoEvento(documento);

                // a assinatura de origem dá lugar à do transmissor
                foreach (XmlNode assinatura in documento.GetElementsByTagName("Signature", NamespaceAssinatura).Cast<XmlNode>().ToList())
                {
                    assinatura.ParentNode.RemoveChild(assinatura);
                }

                Evento evento = GeracaoEvento.Gerar(inTipoEvento);
                evento.IdEmpregador = idEmpregador;
                // The file's Id attribute becomes both the event id and the name of the saved
                // copy.
                evento.Id = elementoEvento.GetAttribute("Id");
                // indRetif "2" gives operation "2"; any other value, or a missing element, gives
                // "1".
                evento.Operacao = Valor(elementoEvento, "ideEvento", "indRetif") == "2" ? "2" : "1";
                evento.Status = StatusEvento.NaoEnviado;
                evento.ValorPorChave = new Dictionary<string, string>();
                evento.ValoresChave = ValoresChaveSST(tabelaEmpregadorDAL, idEmpregador, inTipoEvento, elementoEvento);
                // The copy goes to <event folder>/Evento/<Id>.xml, so two files with the same Id
                // end up as one file.
                evento.DiretorioEvento = new FileInfo(Path.Combine(diretorioEvento.FullName, "Evento", evento.Id + ".xml"));

                // The saved copy has no signatures and keeps the whitespace preserved on load.
                documento.Save(evento.DiretorioEvento.FullName);

                eventos.Add(evento);
            }

            // The whole selection goes to the data layer in one call for one employer.
            new EventoDAO().PrepararTransmissoes(eventos, idEmpregador, Parametro.TipoAmbiente);
        }

        /// <summary>
        /// Returns a comma-led list of quoted literals in the order the event table expects: three
        /// employee fields, or '-' for each when no employee is found, followed by fields of the
        /// event; e.g. S2240 with no employee found gives ", '-', '-', '-',
        /// '&lt;dtIniCondicao&gt;'".
        /// </summary>
        private static string ValoresChaveSST(TabelaEmpregadorDAL inTabelaEmpregadorDAL, string inIdEmpregador, string inTipoEvento, XmlElement inElementoEvento)
        {
            object[] funcionario = inTabelaEmpregadorDAL.BuscarFuncionarioSST(inIdEmpregador,
                Valor(inElementoEvento, "ideVinculo", "cpfTrab"),
                Valor(inElementoEvento, "ideVinculo", "matricula"),
                Valor(inElementoEvento, "ideVinculo", "codCateg"));

            string valores = funcionario == null
                ? ", '-', '-', '-'"
                : ", " + Literal(funcionario[0].ToString()) + ", " + Literal(funcionario[1].ToString()) + ", " + Literal(funcionario[2].ToString());

            // Codes other than these three get only the three employee values.
            switch (inTipoEvento)
            {
                case "S2210":
                    valores += ", " + Literal(Valor(inElementoEvento, "cat", "dtAcid"));
                    valores += ", " + Literal(Valor(inElementoEvento, "cat", "hrAcid"));
                    valores += ", " + Literal(Valor(inElementoEvento, "cat", "tpCat"));
                    // A path with a missing step, such as no catOrigem, yields '' through Valor.
                    valores += ", " + Literal(Valor(inElementoEvento, "cat", "catOrigem", "nrRecCatOrig"));
                    valores += ", " + Literal(Valor(inElementoEvento, "cat", "iniciatCAT"));
                    break;

                case "S2220":
                    valores += ", " + Literal(Valor(inElementoEvento, "exMedOcup", "aso", "dtAso"));
                    valores += ", " + Literal(Valor(inElementoEvento, "exMedOcup", "aso", "resAso"));
                    break;

                case "S2240":
                    valores += ", " + Literal(Valor(inElementoEvento, "infoExpRisco", "dtIniCondicao"));
                    break;
            }

            return valores;
        }

        private static XmlDocument CarregarArquivo(string inArquivo)
        {
            XmlDocument documento = new XmlDocument();
            // Whitespace is preserved so TransmitirSST saves the file with its formatting
            // unchanged apart from the removed signatures.
            documento.PreserveWhitespace = true;
            documento.Load(inArquivo);

            return documento;
        }

        private static XmlElement ElementoEvento(XmlDocument inDocumento)
        {
            // Takes the first child element of the root outside the signature namespace, so an
            // enveloped signature placed before the event is not picked; returns null when there
            // is no root or no such child.
            return inDocumento.DocumentElement?.ChildNodes.OfType<XmlElement>().FirstOrDefault(p => p.NamespaceURI != NamespaceAssinatura);
        }

        // nome do elemento do evento (evtMonit, evtExpRisco...), tirado do namespace do evento
        private static string NomeEvento(Evento inEvento)
        {
            // Takes the second-to-last segment of the namespace split on "/", so "a/b/evtNome/v1"
            // gives "evtNome".
            string[] partes = inEvento.Namespace.Split('/');

            return partes[partes.Length - 2];
        }

        /// <summary>
        /// Walks child elements by local name, ignoring namespaces, and takes the first match at
        /// each step; a missing step gives "", and found text is trimmed.
        /// </summary>
        private static string Valor(XmlElement inPai, params string[] inCaminho)
        {
            XmlElement elemento = inPai;
            foreach (string nome in inCaminho)
            {
                elemento = elemento?.ChildNodes.OfType<XmlElement>().FirstOrDefault(p => p.LocalName == nome);
            }

            return elemento?.InnerText.Trim() ?? string.Empty;
        }

        private static string Literal(string inValor)
        {
            // Doubles single quotes and wraps the text in quotes, so O'Neil becomes 'O''Neil' and
            // null becomes ''.
            return "'" + (inValor ?? string.Empty).Replace("'", "''") + "'";
        }

        #endregion

        #region Arquivos

        public static void SalvarXml(string inXml, string inDiretorio)
        {
            // nem toda transmissão tem retorno ou totalizadores
            if (string.IsNullOrEmpty(inXml)) { return; }

            new EventoDAO().SalvarXml(inXml, inDiretorio);
        }

        public static void SalvarRelatorio(object inRelatorio, string inDiretorio)
        {
            new EventoDAO().SalvarRelatorio(inRelatorio, inDiretorio);
        }

        #endregion
    }
}
