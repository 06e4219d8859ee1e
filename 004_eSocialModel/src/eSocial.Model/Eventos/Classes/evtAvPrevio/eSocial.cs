namespace eSocial.Model.Eventos.Classes.evtAvPrevio
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Schema;

    using global::eSocial.Model.Enumeraveis;
    using global::eSocial.Model.Eventos;
    using global::eSocial.Model.Interfaces;

    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Classe com o objetivo de representar um evento informação de aviso prévio.
    /// </summary>
    public class eSocial : Evento, IValidador
    {
        /// <summary>
        /// Construtor inicial do evento informação de aviso prévio.
        /// </summary>
        public eSocial()
            : base("evtAvPrevio", "S2250", 2)
        {
        }

        /// <summary>
        /// Construtor secundário do evento informação de aviso prévio, permitindo o recebimento de parâmetros específicos.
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
                  "evtAvPrevio",
                  "S2250",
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
        /// Método para preencher o evento com as informações necessárias para a geração do XML com base na notificação JSON.
        /// </summary>
        /// <param name="inNotificacao">Objeto com as informações da notificação JSON.</param>
        public override void Preencher(JObject inNotificacao)
        {
        }

        /// <summary>
        /// Trata a ocorrência com as informações de retorno para o buddywin.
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
                    case "dtAvPrv":
                        o.CampoInvalidoBuddywin = "Comunic. Aviso";
                        o.LocalizacaoCampoInvalidoBuddywin = "Rescisão > Aviso Prévio > Consulta > Botão Alterar.";
                        break;
                    case "dtPrevDeslig":
                        o.CampoInvalidoBuddywin = "Prevista Demissão";
                        o.LocalizacaoCampoInvalidoBuddywin = "Rescisão > Aviso Prévio > Consulta > Botão Alterar.";
                        break;
                    case "tpAvPrevio":
                        o.CampoInvalidoBuddywin = "Tipo de Aviso Prévio";
                        o.LocalizacaoCampoInvalidoBuddywin = "Rescisão > Aviso Prévio > Consulta > Botão Alterar.";
                        break;
                    case "observacao":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "detAvPrevio")
                        {
                            o.CampoInvalidoBuddywin = "Observações";
                            o.LocalizacaoCampoInvalidoBuddywin = "Rescisão > Aviso Prévio > Consulta > Botão Alterar.";
                        }
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "cancAvPrevio")
                        {
                            o.CampoInvalidoBuddywin = "Observações do Cancelamento do Aviso Prévio";
                            o.LocalizacaoCampoInvalidoBuddywin = "Rescisão > Aviso Prévio > Consulta > Botão Alterar > Quadro Cancela Aviso Prévio.";
                        }

                        break;
                    case "dtCancAvPrv":
                        o.CampoInvalidoBuddywin = "Dt. Canc. Aviso";
                        o.LocalizacaoCampoInvalidoBuddywin = "Rescisão > Aviso Prévio > Consulta > Botão Alterar > Quadro Cancela Aviso Prévio.";
                        break;
                    case "mtvCancAvPrevio":
                        o.CampoInvalidoBuddywin = "Motivo do Cancelamento do Aviso Prévio";
                        o.LocalizacaoCampoInvalidoBuddywin = "Rescisão > Aviso Prévio > Consulta > Botão Alterar > Quadro Cancela Aviso Prévio.";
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
                { "funcionario",TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario")},
                { "nomefuncionario",TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario")},
                { "numeroavisoprevio",TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "numeroaviso")},
                { "tipoeventoavisoprevio",TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "tipoeventoaviso")},
            };
        }
    }
}
