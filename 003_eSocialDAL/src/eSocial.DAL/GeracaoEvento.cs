/*
 * Maps an eSocial event code such as "S1000" or "S2299" to a new instance of the matching event
 * model class, returned as the common Evento base type. Two overloads share the same 39 codes: one
 * builds empty instances, and the other passes a JSON notification, its event code, an operation,
 * a status and a digit id into each constructor. Each call builds a fresh dictionary holding one
 * object for every code, then returns the single entry for the requested code, so the other
 * instances are discarded.
 */
using Newtonsoft.Json.Linq;
using eSocial.Model;
using System.Collections.Generic;
using eSocial.Model.Enumeraveis;

namespace eSocial.DAL
{
    /// <summary>
    /// Holds no fields and no cached lookup table, so nothing is shared between calls and each
    /// caller gets its own objects.
    /// </summary>
    public static class GeracaoEvento
    {
        /// <summary>
        /// Returns a new, unpopulated event object for the code in inTipoEvento. The code must
        /// match a key exactly, including case and the leading capital S: "S1200" resolves to the
        /// evtRemun class, while "s1200" or "1200" do not. An unknown code raises
        /// KeyNotFoundException and a null code raises ArgumentNullException from the dictionary
        /// indexer, and neither is caught here.
        /// </summary>
        public static Evento Gerar(string inTipoEvento)
        {
            // The collection initializer runs all 39 parameterless constructors before the lookup
            // happens, so asking for "S1000" still constructs the S1005 to S3500 objects as well,
            // and any exception in one of those constructors surfaces whatever code was requested.
            // Adding a new code needs an entry here and a matching entry in the other overload.
            Dictionary<string, Evento> inst = new Dictionary<string, Evento>()
                {
                    {"S1000", new Model.Eventos.Classes.evtInfoEmpregador.eSocial()},
                    {"S1005", new Model.Eventos.Classes.evtTabEstab.eSocial()},
                    {"S1010", new Model.Eventos.Classes.evtTabRubrica.eSocial()},
                    {"S1020", new Model.Eventos.Classes.evtTabLotacao.eSocial()},
                    {"S1030", new Model.Eventos.Classes.evtTabCargo.eSocial()},
                    {"S1050", new Model.Eventos.Classes.evtTabHorTur.eSocial()},
                    {"S1060", new Model.Eventos.Classes.evtTabAmbiente.eSocial()},
                    {"S1070", new Model.Eventos.Classes.evtTabProcesso.eSocial()},
                    {"S1200", new Model.Eventos.Classes.evtRemun.eSocial()},
                    {"S1210", new Model.Eventos.Classes.evtPgtos.eSocial()},
                    {"S1250", new Model.Eventos.Classes.evtAqProd.eSocial()},
                    {"S1260", new Model.Eventos.Classes.evtComProd.eSocial()},
                    {"S1270", new Model.Eventos.Classes.evtContratAvNP.eSocial()},
                    {"S1280", new Model.Eventos.Classes.evtInfoComplPer.eSocial()},
                    {"S1295", new Model.Eventos.Classes.evtTotConting.eSocial()},
                    {"S1298", new Model.Eventos.Classes.evtReabreEvPer.eSocial()},
                    {"S1299", new Model.Eventos.Classes.evtFechaEvPer.eSocial()},
                    {"S1300", new Model.Eventos.Classes.evtContrSindPatr.eSocial()},
                    {"S2190", new Model.Eventos.Classes.evtAdmPrelim.eSocial()},
                    {"S2200", new Model.Eventos.Classes.evtAdmissao.eSocial()},
                    {"S2205", new Model.Eventos.Classes.evtAltCadastral.eSocial()},
                    {"S2206", new Model.Eventos.Classes.evtAltContratual.eSocial()},
                    {"S2210", new Model.Eventos.Classes.evtCAT.eSocial()},
                    {"S2220", new Model.Eventos.Classes.evtMonit.eSocial()},
                    {"S2221", new Model.Eventos.Classes.evtToxic.eSocial()},
                    {"S2230", new Model.Eventos.Classes.evtAfastTemp.eSocial()},
                    {"S2240", new Model.Eventos.Classes.evtExpRisco.eSocial()},
                    {"S2245", new Model.Eventos.Classes.evtTreiCap.eSocial()},
                    {"S2250", new Model.Eventos.Classes.evtAvPrevio.eSocial()},
                    {"S2260", new Model.Eventos.Classes.evtConvInterm.eSocial()},
                    {"S2298", new Model.Eventos.Classes.evtReintegr.eSocial()},
                    {"S2299", new Model.Eventos.Classes.evtDeslig.eSocial()},
                    {"S2300", new Model.Eventos.Classes.evtTSVInicio.eSocial()},
                    {"S2306", new Model.Eventos.Classes.evtTSVAltContr.eSocial()},
                    {"S2399", new Model.Eventos.Classes.evtTSVTermino.eSocial()},
                    {"S2500", new Model.Eventos.Classes.evtProcTrab.eSocial()},
                    {"S2501", new Model.Eventos.Classes.evtContProc.eSocial()},
                    {"S3000", new Model.Eventos.Classes.evtExclusao.eSocial()},
                    {"S3500", new Model.Eventos.Classes.evtExcProcTrab.eSocial()},
                };
            // Uses the indexer rather than TryGetValue, so a missing code fails at once instead of
            // returning null to the caller.
            return inst[inTipoEvento];
        }

        /// <summary>
        /// Builds the event object for the code in inTipoEventoNotificacao from a notification
        /// payload. The same string both selects the dictionary entry and is passed to the
        /// constructor, so the returned object receives the code it was chosen by. inOperacao,
        /// inStatus and inDigitoId are passed through unchanged, and callers that omit inDigitoId
        /// send 0. Unknown or null codes fail the same way as in the parameterless overload.
        /// </summary>
        public static Evento Gerar(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
        {
            #region Eventos
            // All 39 constructors receive the same inNotificacao object and arguments and run
            // before the lookup, even though only one result is kept. If any of them throws on
            // this notification, the whole call fails, even when the requested code is valid. The
            // keys must stay in step with the first overload.
            Dictionary<string, Evento> inst = new Dictionary<string, Evento>()
                {
                    {"S1000", new Model.Eventos.Classes.evtInfoEmpregador.eSocial(inNotificacao,inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1005", new Model.Eventos.Classes.evtTabEstab.eSocial(inNotificacao,inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1010", new Model.Eventos.Classes.evtTabRubrica.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1020", new Model.Eventos.Classes.evtTabLotacao.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1030", new Model.Eventos.Classes.evtTabCargo.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1050", new Model.Eventos.Classes.evtTabHorTur.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1060", new Model.Eventos.Classes.evtTabAmbiente.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1070", new Model.Eventos.Classes.evtTabProcesso.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1200", new Model.Eventos.Classes.evtRemun.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1210", new Model.Eventos.Classes.evtPgtos.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1250", new Model.Eventos.Classes.evtAqProd.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1260", new Model.Eventos.Classes.evtComProd.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1270", new Model.Eventos.Classes.evtContratAvNP.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1280", new Model.Eventos.Classes.evtInfoComplPer.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1295", new Model.Eventos.Classes.evtTotConting.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1298", new Model.Eventos.Classes.evtReabreEvPer.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1299", new Model.Eventos.Classes.evtFechaEvPer.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S1300", new Model.Eventos.Classes.evtContrSindPatr.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2190", new Model.Eventos.Classes.evtAdmPrelim.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2200", new Model.Eventos.Classes.evtAdmissao.eSocial(inNotificacao,inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2205", new Model.Eventos.Classes.evtAltCadastral.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2206", new Model.Eventos.Classes.evtAltContratual.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2210", new Model.Eventos.Classes.evtCAT.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2220", new Model.Eventos.Classes.evtMonit.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2221", new Model.Eventos.Classes.evtToxic.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2230", new Model.Eventos.Classes.evtAfastTemp.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2240", new Model.Eventos.Classes.evtExpRisco.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2245", new Model.Eventos.Classes.evtTreiCap.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2250", new Model.Eventos.Classes.evtAvPrevio.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2260", new Model.Eventos.Classes.evtConvInterm.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2298", new Model.Eventos.Classes.evtReintegr.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2299", new Model.Eventos.Classes.evtDeslig.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2300", new Model.Eventos.Classes.evtTSVInicio.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2306", new Model.Eventos.Classes.evtTSVAltContr.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2399", new Model.Eventos.Classes.evtTSVTermino.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2500", new Model.Eventos.Classes.evtProcTrab.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S2501", new Model.Eventos.Classes.evtContProc.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S3000", new Model.Eventos.Classes.evtExclusao.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                    {"S3500", new Model.Eventos.Classes.evtExcProcTrab.eSocial(inNotificacao, inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)},
                };
            #endregion
            // The key is the notification's event code; inOperacao and inStatus play no part in
            // choosing the class.
            return inst[inTipoEventoNotificacao];
        }
    }
}
