namespace eSocial.Model.Eventos.Classes.evtTotConting
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Linq;
    using System.Xml.Schema;

    using global::eSocial.Model.Enumeraveis;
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
            : base("evtTotConting", "S1295", 3)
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
                  "evtTotConting",
                  "S1295",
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
            string localizacao = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Contato. " +
                "\nCaso esta empresa esteja configurada para compartilhar contato:\nConfigurações > Parâmetros da Folha de Pagamento > Aba Principal > " +
                "Quadro Dados do Contato para o eSocial.";
            foreach (Ocorrencia o in inOcorrencias)
            {
                switch (o.CampoInvalidoEsocial)
                {
                    case "nmResp":
                        o.CampoInvalidoBuddywin = "Nome do Contato";
                        o.LocalizacaoCampoInvalidoBuddywin = localizacao;
                        break;
                    case "cpfResp":
                        o.CampoInvalidoBuddywin = "CPF do Contato";
                        o.LocalizacaoCampoInvalidoBuddywin = localizacao;
                        break;
                    case "telefone":
                        o.CampoInvalidoBuddywin = "DDD + Telefone";
                        o.LocalizacaoCampoInvalidoBuddywin = localizacao;
                        break;
                    case "email":
                        o.CampoInvalidoBuddywin = "E-mail";
                        o.LocalizacaoCampoInvalidoBuddywin = localizacao;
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
            XDocument xEvento = XDocument.Load(inDiretorioEvento.FullName);
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            xEvento.Validate(
                BuscaEsquema.BuscarEsquema("evtTotConting"),
                delegate (object o, ValidationEventArgs e)
                {
                    Ocorrencia ocorrencia = new Ocorrencia();
                    ocorrencia.IdentificarCampoInvalido(o, e);
                    ocorrencias.Add(ocorrencia);
                });

            return ocorrencias;
        }

        /// <summary>
        /// Método para buscar os valores que serão exibidos na consulta dos eventos do buddywin.
        /// </summary>
        /// <returns>Novo objeto para a inserção de uma regra para a exibição na consulta do buddywindow.</returns>
        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new evtInfoComplPer.eSocial().BuscarValoresPorChave(inNotificacao);
        }
    }
}
