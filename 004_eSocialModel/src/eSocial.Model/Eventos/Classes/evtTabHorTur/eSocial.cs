/*
 * Describes the evtTabHorTur event (type S1050, schema version 1) on the Evento base. The
 * notification constructor takes the employer inscription from "ideempregador", and
 * TratarMensagens maps field errors to screen labels and menu paths in place.
 * BuscarValoresPorChave reads "iniciovalidade" and "horario" from "metadados". The field mapping
 * also has a substring fallback for names that only contain a known fragment.
 */
using eSocial.Model.Enumeraveis;
using eSocial.Model.Interfaces;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;

namespace eSocial.Model.Eventos.Classes.evtTabHorTur
{
    public class eSocial : Evento, IValidador
    {
        public eSocial() : base("evtTabHorTur", "S1050", 1) { }

        /// <summary>
        /// Both inscription values come from one "ideempregador" lookup per tag, nrinsc as a string
        /// and tpinsc as an sbyte; inDigitoId defaults to 0.
        /// </summary>
        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
            : base("evtTabHorTur", // evento
                "S1050", // tipo do evento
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

        public override void Preencher(JObject inNotificacao) { }

        /// <summary>
        /// Each Ocorrencia is updated in place and nothing is returned; the list must not be null,
        /// since foreach over null throws.
        /// </summary>
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia o in inOcorrencias)
            {
                switch (o.CampoInvalidoEsocial)
                {
                    // The exact-name cases split between the main schedule fields and the
                    // Intervalos frame. durJornada and durInterv share the label "Duração" and
                    // differ only by location.
                    case "codHorContrat": o.CampoInvalidoIxsatro = "Código eSocial"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Horários > Consulta > Botão Alterar."; break;
                    case "hrEntr": o.CampoInvalidoIxsatro = "Entrada"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Horários > Consulta > Botão Alterar."; break;
                    case "hrSaida": o.CampoInvalidoIxsatro = "Saída"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Horários > Consulta > Botão Alterar."; break;
                    case "durJornada": o.CampoInvalidoIxsatro = "Duração"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Horários > Consulta > Botão Alterar."; break;
                    case "perHorFlexivel": o.CampoInvalidoIxsatro = "Horário permite flexibilidade"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Horários > Consulta > Botão Alterar."; break;
                    case "tpInterv": o.CampoInvalidoIxsatro = "Quadro Tipo"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Horários > Consulta > Botão Alterar > Quadro Intervalos."; break;
                    case "durInterv": o.CampoInvalidoIxsatro = "Duração"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Horários > Consulta > Botão Alterar > Quadro Intervalos."; break;
                    case "iniInterv": o.CampoInvalidoIxsatro = "Início"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Horários > Consulta > Botão Alterar > Quadro Intervalos."; break;
                    case "termInterv": o.CampoInvalidoIxsatro = "Fim"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Horários > Consulta > Botão Alterar > Quadro Intervalos."; break;
                    // Reached only when no exact case matched, and a null name also lands here, so
                    // the null check keeps Contains from being called on null. Contains is
                    // case-sensitive. A name such as "horarioIntervalo" gets the generic "Quadro
                    // Intervalos" label and the main edit screen, while "HorarioIntervalo" matches
                    // nothing and stays unchanged.
                    default:
                        if (o.CampoInvalidoEsocial != null && o.CampoInvalidoEsocial.Contains("horarioIntervalo")) { o.CampoInvalidoIxsatro = "Quadro Intervalos"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Horários > Consulta > Botão Alterar."; }
                        break;
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            return null;
        }

        /// <summary>
        /// Returns a new two-entry dictionary with "iniciovalidade" and "horario", both read as
        /// strings from the notification's "metadados" object.
        /// </summary>
        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>
            {
                { "iniciovalidade", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "iniciovalidade") },
                { "horario", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "horario") }
            };
        }
    }
}
