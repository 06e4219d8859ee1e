/*
 * Describes the evtTabCargo event (type S1030, schema version 1) on the Evento base. The
 * notification constructor reads "nrinsc" and "tpinsc" from "ideempregador", TratarMensagens
 * relabels field errors in place, and BuscarValoresPorChave reads lookup keys from "metadados".
 */
using eSocial.Model.Enumeraveis;
using eSocial.Model.Interfaces;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;

namespace eSocial.Model.Eventos.Classes.evtTabCargo
{
    public class eSocial : Evento, IValidador
    {
        public eSocial() : base("evtTabCargo", "S1030", 1) { }

        /// <summary>
        /// nrinsc is read as a string and tpinsc as an sbyte from the same ideempregador object;
        /// inDigitoId defaults to 0.
        /// </summary>
        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
            : base("evtTabCargo", // evento
                "S1030", // tipo do evento
                1, // versao xsd
                TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"),
                TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"),
                            inTipoEventoNotificacao, // tipo do evento na notificação
                            inOperacao, // operação do evento
                            inStatus, // status do evento
                            inDigitoId) // digito identificador do Evento
        {
            if (Id == null)
                return;
        }

        public override void Preencher(JObject inNotificacao) {}

        /// <summary>
        /// The three handled fields all point to the same edit screen of the Funções registration.
        /// Any other field name leaves the Ocorrencia unchanged, and a null list throws in foreach.
        /// </summary>
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia o in inOcorrencias)
            {
                switch (o.CampoInvalidoEsocial)
                {
                    case "codCargo": o.CampoInvalidoIxsatro = "Código eSocial"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funções > Consulta > Botão Alterar."; break;
                    case "nmCargo": o.CampoInvalidoIxsatro = "Descrição eSocial"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funções > Consulta > Botão Alterar."; break;
                    case "codCBO": o.CampoInvalidoIxsatro = "CBO 2002"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funções > Consulta > Botão Alterar."; break;
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            return null;
        }

        /// <summary>
        /// Returns a new two-entry dictionary whose "iniciovalidade" and "funcao" values both come
        /// from the notification's "metadados" object, read as strings.
        /// </summary>
        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>
            {
                { "iniciovalidade", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "iniciovalidade") },
                { "funcao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcao") }
            };
        }
    }
}
