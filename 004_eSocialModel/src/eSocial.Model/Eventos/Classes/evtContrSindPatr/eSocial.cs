namespace eSocial.Model.Eventos.Classes.evtContrSindPatr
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
            : base("evtContrSindPatr", "S1300", 3)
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
                  "evtContrSindPatr",
                  "S1300",
                  3,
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
                    case "cnpjSindic":
                        o.CampoInvalidoBuddywin = "Sindicato Patronal / CNPJ";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Cont Sind > Botão Alterar." +
                            "Ou Cadastros > Sindicatos > Consulta > Botão Alterar > Aba Endereço.";
                        break;
                    case "tpContribSind":
                        o.CampoInvalidoBuddywin = "Tipo Contribuição";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Cont Sind > Botão Alterar.";
                        break;
                    case "vlrContribSind":
                        o.CampoInvalidoBuddywin = "Valor Contribuição";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Cont Sind > Botão Alterar.";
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
                { "indicativoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento"), "indapuracao") },
                { "periodoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento"), "perapur") },
            };
        }
    }
}
