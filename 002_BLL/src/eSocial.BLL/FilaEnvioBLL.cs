/*
 * Loads the contingency send queue and applies operator actions to it. Query rows are read by
 * position into EventoFilaEnvio, and the status is remapped so that an empty status or NaoEnviado
 * shows as Aguardando1Envio. Deleting, interrupting and releasing all split the selection into
 * standalone events without LoteOrigem and events that belong to a lot, and call the matching DAL
 * method for each group. ConsistirLotes then brings each affected lot row in line with its events.
 */
using DevExpress.Xpo.DB;
using eSocial.DAL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace eSocial.BLL
{
    public class FilaEnvioBLL
    {
        public List<EventoFilaEnvio> BuscarEventosFilaEnvio()
        {
            List<EventoFilaEnvio> Eventos = new List<EventoFilaEnvio>();

            List<SelectStatementResultRow> Resultados = FilaEnvioDAL.BuscarEventosFilaEnvio();
            // A null result from the DAL gives an empty list, not null.
            if (Resultados == null)
            {
                return Eventos;
            }

            foreach (SelectStatementResultRow Resultado in Resultados)
            {
                object[] Campos = Resultado.Values;

                EventoFilaEnvio Evento = new EventoFilaEnvio();
                Evento.Id = Convert.ToInt32(Campos[0]);
                Evento.ChaveContingencia = Campos[1].ToString();
                Evento.LoteOrigem = Campos[2].ToString();
                // An empty column gives null; any other text must be valid JSON or JObject.Parse
                // throws.
                Evento.IdentificacaoLote = string.IsNullOrEmpty(Campos[3].ToString()) ? null : JObject.Parse(Campos[3].ToString());
                Evento.IdEmpregador = Campos[4].ToString();
                Evento.TipoAmbiente = Campos[5].ToString().ToTipoAmbiente();
                Evento.TipoEvento = Campos[6].ToString();
                Evento.Identificacao = Campos[7].ToString();
                Evento.Operacao = Campos[8].ToString();

                // Only the exact format "dd/MM/yyyy HH:mm:ss" is accepted; any other text leaves
                // DataGeracao at its default value.
                if (DateTime.TryParseExact(Campos[9].ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime DataGeracao))
                {
                    Evento.DataGeracao = DataGeracao;
                }

                // na fila, sem status ou "não enviado" é o evento que aguarda o primeiro envio
                StatusEvento Status = Campos[10].ToString().ToStatusEvento();
                Evento.StatusEvento = Status == StatusEvento.None ? StatusEvento.Aguardando1Envio : StatusFila(Status);

                Eventos.Add(Evento);
            }

            return Eventos;
        }

        public void RecarregarStatusEventosFilaEnvio(List<EventoFilaEnvio> inEventos)
        {
            if (inEventos == null) { return; }

            foreach (EventoFilaEnvio Evento in inEventos)
            {
                // Each event is re-read with its own query and goes through the same NaoEnviado
                // remapping used for display.
                Evento.StatusEvento = StatusFila(FilaEnvioDAL.BuscarStatusEventoFilaEnvio(Evento));
            }
        }

        public void ExcluirEventos(List<EventoFilaEnvio> inEventos)
        {
            if (inEventos == null || inEventos.Count == 0) { return; }

            // Standalone events and lot events are written in separate calls, and lots are
            // reconciled only afterwards, once the events have changed.
            FilaEnvioDAL.ExcluirEventoContingencia(EventosAvulsos(inEventos));
            FilaEnvioDAL.ExcluirEventoContingenciaLote(EventosLote(inEventos));

            ConsistirLotes(inEventos);
        }

        public void InterromperEventos(List<EventoFilaEnvio> inEventos)
        {
            AtualizarStatus(inEventos, StatusEvento.EnvioInterrompido);
        }

        public void LiberarEventos(List<EventoFilaEnvio> inEventos)
        {
            AtualizarStatus(inEventos, StatusEvento.NaoEnviado);
        }

        private void AtualizarStatus(List<EventoFilaEnvio> inEventos, StatusEvento inStatusEvento)
        {
            if (inEventos == null || inEventos.Count == 0) { return; }

            FilaEnvioDAL.AtualizarStatusContingencia(EventosAvulsos(inEventos), inStatusEvento);
            FilaEnvioDAL.AtualizarStatusContingenciaLote(EventosLote(inEventos), inStatusEvento);

            ConsistirLotes(inEventos);
        }

        /// <summary>
        /// A linha do lote (FOL/RUBR) acompanha os seus eventos: sai da fila quando não há mais eventos,
        /// fica interrompida quando todos estão interrompidos e volta ao envio quando algum foi liberado.
        /// </summary>
        private void ConsistirLotes(List<EventoFilaEnvio> inEventos)
        {
            // Distinct ensures each lot is reconciled once, however many of its events were
            // selected.
            foreach (string LoteOrigem in EventosLote(inEventos).Select(p => p.LoteOrigem).Distinct())
            {
                FilaEnvioDAL.ConsistirContingenciaReferenteLote(LoteOrigem);
            }
        }

        private static List<EventoFilaEnvio> EventosAvulsos(List<EventoFilaEnvio> inEventos)
        {
            return inEventos.FindAll(p => string.IsNullOrEmpty(p.LoteOrigem));
        }

        private static List<EventoFilaEnvio> EventosLote(List<EventoFilaEnvio> inEventos)
        {
            return inEventos.FindAll(p => !string.IsNullOrEmpty(p.LoteOrigem));
        }

        private static StatusEvento StatusFila(StatusEvento inStatusEvento)
        {
            // Only NaoEnviado is renamed; every other status, None included, passes through
            // unchanged.
            return inStatusEvento == StatusEvento.NaoEnviado ? StatusEvento.Aguardando1Envio : inStatusEvento;
        }
    }
}
