namespace eSocial.Model.Eventos.Classes.evtConvInterm
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Schema;

    using global::eSocial.Model.Enumeraveis;
    using global::eSocial.Model.Eventos;
    using global::eSocial.Model.Interfaces;

    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Classe com o objetivo de representar um evento.
    /// </summary>
    public class eSocial : Evento, IValidador
    {
        /// <summary>
        /// Construtor inicial do evento.
        /// </summary>
        public eSocial()
            : base("evtConvInterm", "S2260", 2)
        {
        }

        /// <summary>
        /// Construtor secundário do evento, permitindo o recebimento de parâmetros específicos para o processamento.
        /// </summary>
        /// <param name="inNotificacao">Notificação JSON.</param>
        /// <param name="inTipoEventoNotificacao">Tipo do evento dentro da notificação JSON pelo qual este evento será gerado.</param>
        /// <param name="inOperacao">Operação do evento enviado pelo WebService (Surgem após a consulta retorno confirmando a criação)
        /// (Envio quando não existe registro)N-registroNovo, (Envio quando existe um registro)A-Alteração,  (Envio de exclusão do registro)E- Exclusão,
        /// (Pede para verificar o Id porque não sabe se vai para alteração ou novo registro) C-Consultar Id, (Solicita consulta do protocolo)P-consulta protocolo.
        /// </param>
        /// <param name="inDigitoId">Número do dígito a ser utilizado no Id do registro desta classe dentro do XML.</param>
        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
            : base(
                  "evtConvInterm",
                  "S2260",
                  2,
                  TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"),
                  TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"),
                  inTipoEventoNotificacao,
                  inOperacao,
                  inStatus,
                  inDigitoId)
        {
            if (this.Id == null)
            {
                return;
            }
        }

        /// <summary>
        /// Trata a notificação para conter os dados dos campos do XML.
        /// </summary>
        /// <param name="inNotificacao">Notificação JSON.</param>
        public override void Preencher(JObject inNotificacao)
        {
        }

        /// <summary>
        /// Trata a ocorrência com as informações de retorno para o Buddywin.
        /// </summary>
        /// <param name="inOcorrencias">Objeto com o detalhamento do erro.</param>
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia o in inOcorrencias)
            {
                switch (o.CampoInvalidoEsocial)
                {
                    case "cpfTrab":
                        o.CampoInvalidoBuddywin = "CPF";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        break;
                    case "nisTrab":
                        o.CampoInvalidoBuddywin = "NIS";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro NIS - Número de Identificação Social.";
                        break;
                    case "matricula":
                        o.CampoInvalidoBuddywin = "Matrícula eSocial";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "codConv":
                        o.CampoInvalidoBuddywin = "Convocação";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "dtInicio":
                        o.CampoInvalidoBuddywin = "Data Inicial";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "dtFim":
                        o.CampoInvalidoBuddywin = "Data Final";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "codHorContrat":
                        o.CampoInvalidoBuddywin = "Jornada";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.\nCadastrado em: Cadastros > Horários > " +
                            "Consulta > Botão Alterar.\nInformado em: Cadastros > Horários > Jornadas > Consulta > Botão Alterar > Aba Página 1 > Quadro Detalhes da Jornada > " +
                            "Botão Alterar > Campo Horário.";
                        break;
                    case "dscJornada":
                        o.CampoInvalidoBuddywin = "Descrição Jornada";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "indLocal":
                        o.CampoInvalidoBuddywin = "Indicativo do Local da Prestação de Trabalho";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "tpLograd":
                        o.CampoInvalidoBuddywin = "Tipo Logradouro";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "dscLograd":
                        o.CampoInvalidoBuddywin = "Logradouro";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "nrLograd":
                        o.CampoInvalidoBuddywin = "Número";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "complem":
                        o.CampoInvalidoBuddywin = "Complemento";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "bairro":
                        o.CampoInvalidoBuddywin = "Bairro";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "cep":
                        o.CampoInvalidoBuddywin = "CEP";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "codMunic":
                        o.CampoInvalidoBuddywin = "Município";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                    case "uf":
                        o.CampoInvalidoBuddywin = "UF";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Convocação de Trabalho Intermitente > Consulta > Botão Alterar.";
                        break;
                }
            }
        }

        /// <summary>
        /// Efetua a validação do objeto através do padrão e esquemas XSD do eSocial.
        /// </summary>
        /// <param name="inDiretorioEvento">XML do evento a ser validado.</param>
        /// <returns>Sequência de validação.</returns>
        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            return null;
        }

        /// <summary>
        /// Método para buscar os valores que serão exibidos na consulta dos eventos do buddywin.
        /// </summary>
        /// <returns>Novo objeto para a inserção de uma regra para a exibição na consulta do buddywindow.</returns>
        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>()
            {
                { "empresa", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa") },
                { "funcionario", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario") },
                { "convocacao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoconvinterm"), "codconv") },
                { "nomefuncionario",TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario")},
            };
        }
    }
}
