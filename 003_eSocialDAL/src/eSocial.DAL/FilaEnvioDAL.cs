/*
 * Reads and maintains a PostgreSQL send queue for eSocial events that is kept in two tables:
 * esocialcontingencia holds one row per queued event, and esocialcontingencialotes holds the
 * individual events of batches that a contingency row points to through the 'lote' field of its
 * notification JSON. BuscarEventosFilaEnvio and BuscarStatusEventoFilaEnvio build a display view
 * of the queue and read the current status of one item. VerificarContingencia picks up to 50
 * unfinished contingency rows, marks them and turns each one into notifications for EventoDAO. The
 * Consistir methods then write results back: they update status or delete rows, and when a batch
 * empties they reconcile its parent row.
 */
using DevExpress.Xpo.DB;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace eSocial.DAL
{
    public class FilaEnvioDAL
    {
        /// <summary>
        /// Builds one row per queued item for display. It takes the payload from the batch row when
        /// a contingency row has matching batch rows, and from the contingency row itself
        /// otherwise. It returns null when the query result has no second result set.
        /// </summary>
        public static List<SelectStatementResultRow> BuscarEventosFilaEnvio()
        {
            var comando = new StringBuilder();
            // The CTE gathers every item with its derived fields, so the outer select only has to
            // number and format them.
            comando.AppendLine("with fila as ( ");
            comando.AppendLine("   select ");
            comando.AppendLine("      ec.chave as chavecontingencia, ");
            comando.AppendLine("      ecl.loteorigem as loteorigem, ");
            comando.AppendLine("      ecl.identificacao as identificacaolote, ");
            // Batch columns come first in each coalesce, so the batch event wins over the parent
            // notification. The JSON is lowercased before the key paths are applied, which is why
            // the paths use lowercase keys.
            comando.AppendLine("      coalesce(lower(ecl.evento)::json #>> '{ideempregador,nrinsc}', lower(ec.notification)::json #>> '{ideempregador,nrinsc}') as idempregador, ");
            comando.AppendLine("      coalesce(lower(ecl.evento)::json #>> '{ideevento,tpamb}', lower(ec.notification)::json #>> '{ideevento,tpamb}') as tipoambiente, ");
            // Turns a stored type into display form. For example 's1000' gives upper('s') || '-'
            // || '1000' = 'S-1000'.
            comando.AppendLine("      coalesce(upper(left(ecl.tipo, 1)) || '-' || right(ecl.tipo, 4), upper(left(ec.tipo, 1)) || '-' || right(ec.tipo, 4)) as tipoevento, ");
            // Builds a readable identification for each event type, mostly from the 'metadados'
            // object of the contingency notification. The first matching branch wins, and a type
            // with no branch yields null.
            comando.AppendLine("      case when ec.tipo = 's1000' then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Início Validade: ' || cast(ec.notification::json #>> '{infoempregador,operacao,ideperiodo,inivalid}' as text) ");
            // The department part is shown as 'N/A' when the stored value is '-'.
            comando.AppendLine("           when ec.tipo = 's1005' then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || coalesce(' - Departamento: ' || case when ec.notification::json #>> '{metadados,departamento}' = '-' then 'N/A' else cast(ec.notification::json #>> '{metadados,departamento}' as text) end, '') || ' - Início Validade: ' || cast(ec.notification::json #>> '{infoestab,operacao,ideestab,inivalid}' as text) ");
            comando.AppendLine("           when ec.tipo = 's1010' then 'Evento: ' || cast(ec.notification::json #>> '{metadados,eventogd}' as text) || ' - Início Validade: ' || cast(ec.notification::json #>> '{inforubrica,operacao,iderubrica,inivalid}' as text) ");
            comando.AppendLine("           when ec.tipo = 's1020' then 'Código Lotação: ' || cast(ec.notification::json #>> '{metadados,codigolotacao}' as text) || ' - Identificação: ' || coalesce(cast(ec.notification::json #>> '{metadados,identificacao}' as text), 'N/A') || ' - Início Validade: ' || cast(ec.notification::json #>> '{infolotacao,operacao,idelotacao,inivalid}' as text) ");
            comando.AppendLine("           when ec.tipo = 's1030' then 'Função: ' || cast(ec.notification::json #>> '{metadados,funcao}' as text) || ' - Início Validade: ' || cast(ec.notification::json #>> '{infocargo,operacao,idecargo,inivalid}' as text) ");
            comando.AppendLine("           when ec.tipo = 's1050' then 'Horário: ' || cast(ec.notification::json #>> '{metadados,horario}' as text) || ' - Início Validade: ' || cast(ec.notification::json #>> '{infohorcontratual,operacao,idehorcontratual,inivalid}' as text) ");
            comando.AppendLine("           when ec.tipo = 's1070' then 'Processo: ' || cast(ec.notification::json #>> '{metadados,processo}' as text) || ' - Início Validade: ' || cast(ec.notification::json #>> '{infoprocesso,operacao,ideprocesso,inivalid}' as text) ");
            comando.AppendLine("           when ec.tipo in ('s1250','s1260') then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Período: ' || cast(ec.notification::json #>> '{ideevento,perapur}' as text) ");
            comando.AppendLine("           when ec.tipo in ('s1280','s1295','s1298','s1299','s1300') then 'Período: ' || cast(ec.notification::json #>> '{ideevento,perapur}' as text) ");
            comando.AppendLine("           when ec.tipo = 's2190' then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - CPF: ' || cast(ec.notification::json #>> '{metadados,cpf}' as text) || ' - Matrícula: ' || cast(ec.notification::json #>> '{metadados,matricula}' as text) ");
            comando.AppendLine("           when ec.tipo in ('s2200','s2205','s2206','s2298','s2300','s2306') then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Funcionário: ' || cast(ec.notification::json #>> '{metadados,funcionario}' as text) ");
            comando.AppendLine("           when ec.tipo = 's2205' then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Funcionário: ' || cast(ec.notification::json #>> '{metadados,funcionario}' as text) ");
            comando.AppendLine("           when ec.tipo = 's2206' then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Funcionário: ' || cast(ec.notification::json #>> '{metadados,funcionario}' as text) ");
            // The accident hour is stored as four digits. For example '1430' becomes '14:30', and
            // '0000' prints nothing. A tipocat of '1' prints 'Inicial', '2' prints 'Reabertura',
            // and any other value prints 'Óbito'.
            comando.AppendLine("           when ec.tipo = 's2210' then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Funcionário: ' || cast(ec.notification::json #>> '{metadados,funcionario}' as text) || ' - Acidente: ' ||  to_char(cast(ec.notification::json #>> '{metadados,dataacidente}' as date),'DD/MM/YYYY') || ' ' ||  case when ec.notification::json #>> '{metadados,horaacidente}' = '0000' then '' else left(ec.notification::json #>> '{metadados,horaacidente}', 2) || ':' || right(ec.notification::json #>> '{metadados,horaacidente}', 2) end || ' - CAT: ' || case when cast(ec.notification::json #>> '{metadados,tipocat}' as text) = '1' then 'Inicial' when cast(ec.notification::json #>> '{metadados,tipocat}' as text) = '2' then 'Reabertura' else 'Óbito' end || case when ec.notification::json #>> '{metadados,recibocatorigem}' = '00000000000000000000000' then '' else ' - Recibo CAT Orig.: ' || coalesce(ec.notification::json #>> '{metadados,recibocatorigem}', '') end ");
            comando.AppendLine("           when ec.tipo = 's2221' then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Funcionário: ' || cast(ec.notification::json #>> '{metadados,funcionario}' as text) || ' - Data Exame: ' ||  to_char(cast(ec.notification::json #>> '{metadados,dataexamemedico}' as date),'DD/MM/YYYY')");
            // A missing leave reason prints 'Em Branco'. A tipoafastamento of '1' prints 'Início',
            // '2' prints 'Fim', and anything else prints 'Início e Fim'.
            comando.AppendLine("           when ec.tipo = 's2230' then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Funcionário: ' || cast(ec.notification::json #>> '{metadados,funcionario}' as text) || ' - Motivo: ' || coalesce(cast(ec.notification::json #>> '{metadados,motivoafastamento}' as text),'Em Branco') || ' - Tipo: ' || case when cast(ec.notification::json #>> '{metadados,tipoafastamento}' as text) = '1' then 'Início' when cast(ec.notification::json #>> '{metadados,tipoafastamento}' as text) = '2' then 'Fim' else 'Início e Fim' end || ' - Início Afast.: ' || to_char(cast(ec.notification::json #>> '{metadados,inicioafastamento}' as date),'DD/MM/YYYY') ");
            comando.AppendLine("           when ec.tipo = 's2250' then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Funcionário: ' || cast(ec.notification::json #>> '{metadados,funcionario}' as text) || ' - Número: ' || cast(ec.notification::json #>> '{metadados,numeroaviso}' as text) || ' - Tipo: ' || case when cast(ec.notification::json #>> '{metadados,tipoeventoaviso}' as text) = '1' then 'Comunicado' else 'Cancelamento' end ");
            comando.AppendLine("           when ec.tipo = 's2260' then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Funcionário: ' || cast(ec.notification::json #>> '{metadados,funcionario}' as text) || ' - Convocação: ' || cast(ec.notification::json #>> '{metadados,convocacao}' as text) ");
            comando.AppendLine("           when ec.tipo in ('s2299','s2399') then 'Empresa: ' || cast(ec.notification::json #>> '{metadados,empresa}' as text) || ' - Funcionário: ' || cast(ec.notification::json #>> '{metadados,funcionario}' as text) || ' - Desligamento: ' || to_char(cast(ec.notification::json #>> '{metadados,datademissao}' as date), 'DD/MM/YYYY') ");
            comando.AppendLine("           when ec.tipo = 's2500' then 'Processo: ' || cast(ec.notification::json #>> '{metadados,nrprocesso}' as text) || ' - CPF: ' || cast(ec.notification::json #>> '{metadados,cpf}' as text) ");
            comando.AppendLine("           when ec.tipo in ('s2501', 's2555') then 'Processo: ' || cast(ec.notification::json #>> '{metadados,nrprocesso}' as text) || ' - Período: ' || cast(ec.notification::json #>> '{metadados,periodoapuracao}' as text) ");
            comando.AppendLine("           when ec.tipo in ('s3000','s3500') then 'Evento: ' || cast(ec.notification::json #>> '{infoexclusao,tpevento}' as text) || ' - Identificação: ' || cast(ec.notification::json #>> '{metadados,identificacao}' as text)  ");
            // These branches test the batch type and read from the batch event's 'identificacao'
            // object. They are only reached when no earlier branch matched the contingency row's
            // own type.
            comando.AppendLine("           when ecl.tipo in ('s1200','s1210') then 'Empresa: ' || cast(ecl.evento::json #>> '{identificacao,empresa}' as text) || ' - Identificação: ' || cast(ecl.evento::json #>> '{identificacao,funcionario}' as text) || ' - Período: ' || cast(ecl.evento::json #>> '{identificacao,periodoapuracao}' as text) ");
            comando.AppendLine("           when ecl.tipo in ('s1010') then 'Evento: ' || cast(ecl.evento::json #>> '{identificacao,eventogd}' as text) || ' - Início Validade: ' || cast(ecl.evento::json #>> '{inforubrica,operacao,iderubrica,inivalid}' as text) ");
            comando.AppendLine("           when ecl.tipo = 's3000' then 'Evento: ' || cast(ecl.evento::json #>> '{infoexclusao,tpevento}' as text) || ' - Identificação: ' || cast(ecl.evento::json #>> '{metadados,identificacao}' as text) end as identificacao, ");
            // Table-type events call fn_esocialtextooperacao with first argument 1, and the other
            // event types call it with 2. Batch rows read the operation from their own payload.
            comando.AppendLine("      case when ec.tipo in ('s1000','s1005','s1010','s1020','s1030','s1050','s1070') then fn_esocialtextooperacao(1,ec.notification::json #>> '{metadados,operacao}') ");
            comando.AppendLine("           when ec.tipo in ('s1250','s1260','s1280','s1295','s1298','s1299','s1300','s2190','s2200','s2205','s2206','s2210','s2221','s2230','s2250','s2260','s2298','s2299','s2300','s2306','s2399','s2500','s2501','s2555','s3000','s3500') then fn_esocialtextooperacao(2, ec.notification::json #>> '{metadados,operacao}') ");
            comando.AppendLine("           when ecl.tipo = 's1010' then fn_esocialtextooperacao(1,ecl.evento::json #>> '{metadados,operacao}' ) ");
            comando.AppendLine("           when ecl.tipo in ('s1200','s1210','s3000') then fn_esocialtextooperacao(2,ecl.evento::json #>> '{metadados,operacao}') end as operacao, ");
            // Batch rows have their own generation time. A contingency-only row rebuilds it from
            // its key: the first eight characters are joined by a space to characters nine to
            // fourteen, and the result is cast to timestamp. The key must have that shape, or the
            // cast fails.
            comando.AppendLine("      coalesce(ecl.datageracao::text, left(ec.chave, 8) || ' ' ||substring(ec.chave, 9, 6))::timestamp as datageracao, ");
            comando.AppendLine("      coalesce(ecl.status, ec.status) as statusevento ");
            comando.AppendLine("   from esocialcontingencia ec  ");
            // A left join, so a contingency row with no matching batch rows still appears once,
            // with null batch columns.
            comando.AppendLine("   left join esocialcontingencialotes ecl  ");
            comando.AppendLine("   on ecl.loteorigem = ec.notification::json ->> 'lote' ");
            // Because AND binds tighter than OR, rows of type FOL or RUBR are kept only when they
            // joined a batch row with a non-empty loteorigem. Rows of any other type are always
            // kept.
            comando.AppendLine("   where ec.tipo in ('FOL','RUBR') and coalesce(ecl.loteorigem,'') != '' ");
            comando.AppendLine("   or ec.tipo not in ('FOL','RUBR') ");
            comando.AppendLine("   order by ec.chave, ecl.datageracao ");
            comando.AppendLine(")  select ");
            // The numbering puts S-2200 items first and S-2300 items second, then all the rest.
            // Ties are ordered by contingency key, which matches the pick order used in
            // VerificarContingencia.
            comando.AppendLine("      row_number () over (order by case tipoevento when 'S-2200' then 1 when 'S-2300' then 2 else 3 end, chavecontingencia) as ordem, ");
            comando.AppendLine("      chavecontingencia, ");
            comando.AppendLine("      loteorigem, ");
            comando.AppendLine("      identificacaolote, ");
            comando.AppendLine("      idempregador, ");
            comando.AppendLine("      tipoambiente, ");
            comando.AppendLine("      tipoevento, ");
            comando.AppendLine("      identificacao, ");
            comando.AppendLine("      operacao, ");
            comando.AppendLine("      to_char(datageracao, 'DD/MM/YYYY HH24:MI:SS') as datageracao, ");
            comando.AppendLine("      statusevento ");
            comando.AppendLine("   from fila; ");

            // This single-argument Query overload returns a result with a ResultSet collection,
            // and only its second entry is read.
            var inf = new eSocialDAO().Query(comando.ToString());
            if (inf.ResultSet[1] == null)
            {
                return null;
            }

            return inf.ResultSet[1].Rows.ToList();
        }

        /// <summary>
        /// Looks up the stored status of one queue item. It returns StatusEvento.None when the item
        /// is no longer present.
        /// </summary>
        public static StatusEvento BuscarStatusEventoFilaEnvio(EventoFilaEnvio inEvento)
        {
            // Lowercases the display type and removes the characters matched by
            // RgxCaracteresEspeciais, so it can be compared with the lowercase tipo stored in both
            // tables.
            var tipoEvento = TratamentoRegex.RgxCaracteresEspeciais.Replace(inEvento.TipoEvento.ToLower(), string.Empty);
            var comando = new StringBuilder();
            // An item without a loteorigem lives in esocialcontingencia and is found by key. A
            // batch item is found by its batch, its identification object and its type.
            if (string.IsNullOrEmpty(inEvento.LoteOrigem))
            {
                comando.AppendLine($"select status from esocialcontingencia where chave = '{EscaparTexto(inEvento.ChaveContingencia)}' and tipo = '{EscaparTexto(tipoEvento)}';");
            }
            else
            {
                // The comparison is jsonb equality, so key order and whitespace in the serialized
                // identification do not matter. Every key must match exactly, with no extra keys.
                comando.AppendLine($"select status from esocialcontingencialotes where loteorigem = '{EscaparTexto(inEvento.LoteOrigem)}' and identificacao::jsonb = '{EscaparTexto(inEvento.IdentificacaoLote.ToString(Formatting.None))}'::jsonb and tipo = '{EscaparTexto(tipoEvento)}';");
            }

            var inf = new eSocialDAO().Query(comando.ToString());
            if (inf.ResultSet[1] == null)
            {
                return StatusEvento.None;
            }

            // An empty result means the row was already deleted, for example by a final Sucesso or
            // Falha, and this is also reported as None.
            if (inf.ResultSet[1].Rows.Count() == 0)
            {
                return StatusEvento.None;
            }

            // Reads the first column of the first row as text and maps it to the enum with
            // ToStatusEvento.
            return inf.ResultSet[1].Rows[0].Values[0].ToString().ToStatusEvento();
        }

        /// <summary>
        /// Writes back the result of a single, non-batch event.
        /// </summary>
        public static void ConsistirContingencia(Evento inEvento, string inStringConexao)
        {
            AtualizarStatusContingencia(inEvento.ChaveContingencia, inEvento.Status, inStringConexao);

            // Sucesso and Falha are final, so the row is deleted right after its status is
            // written. Any other status leaves the updated row in the queue.
            if (inEvento.Status == StatusEvento.Sucesso || inEvento.Status == StatusEvento.Falha)
            {
                ExcluirEventoContingencia(inEvento.ChaveContingencia, inStringConexao);
            }
        }

        private static void AtualizarStatusContingencia(string inChaveContingencia, StatusEvento inStatusEvento, string inStringConexao)
        {
            var comando = new StringBuilder();
            // The status is stored as the enum's integer value.
            comando.AppendLine($"update esocialcontingencia set status = {(int)inStatusEvento} where chave = '{EscaparTexto(inChaveContingencia)}';");

            new eSocialDAO().NonQuery(comando.ToString(), inStringConexao);
        }

        /// <summary>
        /// Sets the same status on many contingency rows. The statements run on the default
        /// connection, since no connection string is passed. Null or empty input does nothing.
        /// </summary>
        public static void AtualizarStatusContingencia(List<EventoFilaEnvio> inEventos, StatusEvento inStatusEvento)
        {
            if (inEventos == null || inEventos.Count == 0)
            {
                return;
            }

            var lstLstEventos = new List<List<EventoFilaEnvio>>();
            // Splits the list into slices of at most 1000 keys, one statement each. For example,
            // 2500 events give ranges (0,1000), (1000,1000) and (2000,500).
            for (int i = 0; i < inEventos.Count; i += 1000)
            {
                lstLstEventos.Add(inEventos.GetRange(i, Math.Min(1000, inEventos.Count - i)));
            }

            foreach (var lista in lstLstEventos)
            {
                var comando = new StringBuilder();
                comando.AppendLine($"update esocialcontingencia set status = {(int)inStatusEvento} where chave in (");
                // Each key is quoted and followed by a comma, and the element equal to the list's
                // last one closes the IN list with ')'.
                lista.ForEach(e => comando.AppendLine("'" + EscaparTexto(e.ChaveContingencia) + "'" + (lista.Last() == e ? ")" : ", ")));

                new eSocialDAO().NonQuery(comando.ToString());
            }
        }

        /// <summary>
        /// Deletes one contingency row by key. A null connection string is passed through unchanged
        /// to NonQuery.
        /// </summary>
        public static void ExcluirEventoContingencia(string inChaveContingencia, string inStringConexao = null)
        {
            var comando = new StringBuilder();
            comando.AppendLine("delete from esocialcontingencia where chave = '" + EscaparTexto(inChaveContingencia) + "';");

            new eSocialDAO().NonQuery(comando.ToString(), inStringConexao);
        }

        /// <summary>
        /// Deletes contingency rows in slices of 1000 keys on the default connection, in the same
        /// way as the list form of AtualizarStatusContingencia.
        /// </summary>
        public static void ExcluirEventoContingencia(List<EventoFilaEnvio> inEventos)
        {
            if (inEventos == null || inEventos.Count == 0)
            {
                return;
            }

            var lstLstEventos = new List<List<EventoFilaEnvio>>();
            for (int i = 0; i < inEventos.Count; i += 1000)
            {
                lstLstEventos.Add(inEventos.GetRange(i, Math.Min(1000, inEventos.Count - i)));
            }

            foreach (var lista in lstLstEventos)
            {
                var comando = new StringBuilder();
                comando.AppendLine("delete from esocialcontingencia where chave in (");
                lista.ForEach(e => comando.AppendLine("'" + EscaparTexto(e.ChaveContingencia) + "'" + (lista.Last() == e ? ")" : ", ")));

                new eSocialDAO().NonQuery(comando.ToString());
            }
        }

        /// <summary>
        /// Writes back the result of one event that belongs to a batch.
        /// </summary>
        public static void ConsistirContingenciaLote(Evento inEvento, string inStringConexao)
        {
            if (inEvento.Status == StatusEvento.Sucesso || inEvento.Status == StatusEvento.Falha)
            {
                // A final status removes the batch row. The parent is reconciled only after that,
                // so the delete is already reflected when the remaining batch rows are counted.
                ExcluirEventoContingenciaLote(inEvento.Identificacao, inEvento.TipoEvento, inStringConexao);

                // The event's ChaveContingencia is passed as the loteorigem that is checked.
                ConsistirContingenciaReferenteLote(inEvento.ChaveContingencia, inStringConexao);
            }
            else
            {
                // A non-final status is stored on the batch row, and the parent row stays
                // unchanged.
                AtualizarStatusContingenciaLote(inEvento.Identificacao, inEvento.TipoEvento, inEvento.Status, inStringConexao);
            }
        }

        private static void AtualizarStatusContingenciaLote(JObject inIdentificacaoLote, string inTipoEvento, StatusEvento inStatusEvento, string inStringConexao)
        {
            var comando = new StringBuilder();
            // '@>' is jsonb containment, so every batch row whose identification includes all the
            // given keys and values is updated, and this can be more than one row. The type is
            // only lowercased here.
            comando.AppendLine($"update esocialcontingencialotes set status = {(int)inStatusEvento} where identificacao::jsonb @> '{EscaparTexto(inIdentificacaoLote.ToString(Formatting.None))}'::jsonb and tipo = '{EscaparTexto(inTipoEvento.ToLower())}';");

            new eSocialDAO().NonQuery(comando.ToString(), inStringConexao);
        }

        /// <summary>
        /// Bulk status update for batch rows, in slices of 1000 on the default connection. Null or
        /// empty input does nothing.
        /// </summary>
        public static void AtualizarStatusContingenciaLote(List<EventoFilaEnvio> inEventos, StatusEvento inStatusEvento)
        {
            if (inEventos == null || inEventos.Count == 0)
            {
                return;
            }

            var lstLstEventos = new List<List<EventoFilaEnvio>>();
            for (int i = 0; i < inEventos.Count; i += 1000)
            {
                lstLstEventos.Add(inEventos.GetRange(i, Math.Min(1000, inEventos.Count - i)));
            }

            foreach (var lista in lstLstEventos)
            {
                var comando = new StringBuilder();
                comando.AppendLine($"update esocialcontingencialotes set status = {(int)inStatusEvento} ");
                // Each row's key is its identification merged with a 'tipo' field, and matching is
                // by exact jsonb equality against the list built below.
                comando.AppendLine("where (identificacao::jsonb || ('{\"tipo\":\"' || tipo || '\"}')::jsonb) in (");
                comando.AppendLine("select unnest(array[");
                // Builds the same composite for each event. The hyphen is removed and the type
                // lowercased, so for example {"a":1} with 'S-1200' becomes {"a":1,"tipo":"s1200"}.
                // The array and the subselect are closed after the last element.
                lista.ForEach(e => comando.AppendLine("'" + EscaparTexto(e.IdentificacaoLote.ToString(Formatting.None)) + "'::jsonb || ('{\"tipo\":\"' || '" + EscaparTexto(e.TipoEvento.Replace("-", string.Empty).ToLower()) + "' || '\"}')::jsonb" + (lista.Last() == e ? "]))" : ",")));

                new eSocialDAO().NonQuery(comando.ToString());
            }
        }

        /// <summary>
        /// Deletes batch rows by jsonb containment and lowercased type, so it can remove several
        /// rows, as AtualizarStatusContingenciaLote does.
        /// </summary>
        public static void ExcluirEventoContingenciaLote(JObject inIdentificacaoLote, string inTipoEvento, string inStringConexao = null)
        {
            var comando = new StringBuilder();
            comando.AppendLine("delete from esocialcontingencialotes where identificacao::jsonb @> '" + EscaparTexto(inIdentificacaoLote.ToString(Formatting.None)) + "'::jsonb and tipo = '" + EscaparTexto(inTipoEvento.ToLower()) + "';");

            new eSocialDAO().NonQuery(comando.ToString(), inStringConexao);
        }

        /// <summary>
        /// Bulk delete of batch rows using the same identification-plus-type composite key and
        /// slices of 1000 as the bulk update.
        /// </summary>
        public static void ExcluirEventoContingenciaLote(List<EventoFilaEnvio> inEventos)
        {
            if (inEventos == null || inEventos.Count == 0)
            {
                return;
            }

            var lstLstEventos = new List<List<EventoFilaEnvio>>();
            for (int i = 0; i < inEventos.Count; i += 1000)
            {
                lstLstEventos.Add(inEventos.GetRange(i, Math.Min(1000, inEventos.Count - i)));
            }

            foreach (var lista in lstLstEventos)
            {
                var comando = new StringBuilder();
                comando.AppendLine("delete from esocialcontingencialotes ");
                comando.AppendLine("where (identificacao::jsonb || ('{\"tipo\":\"' || tipo || '\"}')::jsonb) in (select unnest(array[");
                lista.ForEach(e => comando.AppendLine("'" + EscaparTexto(e.IdentificacaoLote.ToString(Formatting.None)) + "'::jsonb || ('{\"tipo\":\"' || '" + EscaparTexto(e.TipoEvento.Replace("-", string.Empty).ToLower()) + "' || '\"}')::jsonb " + (lista.Last() == e ? "]))" : ",")));

                new eSocialDAO().NonQuery(comando.ToString());
            }
        }

        /// <summary>
        /// Brings the parent contingency row in line with what is left of its batch. The row is
        /// deleted when the batch is empty. It is set to Processando when some batch row is not at
        /// status 8, and to EnvioInterrompido otherwise.
        /// </summary>
        public static void ConsistirContingenciaReferenteLote(string inLoteOrigem, string inStringConexao = null)
        {
            var comando = new StringBuilder();
            // Here Query takes a connection string and returns a DataTable, and exists() always
            // yields a single boolean row. A null or empty table simply stops the method.
            comando.AppendLine("select exists(select 1 from esocialcontingencialotes where loteorigem = '" + EscaparTexto(inLoteOrigem) + "');");

            var dt = new eSocialDAO().Query(comando.ToString(), inStringConexao);
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }

            var existeLoteContingencia = (bool)dt.Rows[0].ItemArray[0];
            if (!existeLoteContingencia)
            {
                // No batch rows remain, so the parent rows that reference this lote are deleted.
                ExcluirContingenciaReferenteLote(inLoteOrigem, inStringConexao);
            }
            else
            {
                comando.Clear();
                // A null status counts as 0 here, so batch rows without a status count as still
                // pending.
                comando.AppendLine("select exists(select 1 from esocialcontingencialotes where loteorigem = '" + EscaparTexto(inLoteOrigem) + "' and coalesce(status, 0) <> 8);");

                dt = new eSocialDAO().Query(comando.ToString(), inStringConexao);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return;
                }

                var existeEventoPendenteLote = (bool)dt.Rows[0].ItemArray[0];
                AtualizarStatusContingenciaReferenteLote(existeEventoPendenteLote ? StatusEvento.Processando : StatusEvento.EnvioInterrompido, inLoteOrigem, inStringConexao);
            }
        }

        private static void AtualizarStatusContingenciaReferenteLote(StatusEvento inStatusEvento, string inLoteOrigem, string inStringConexao = null)
        {
            var comando = new StringBuilder();
            // Matches the parent rows by the 'lote' value inside their notification JSON, not by
            // key.
            comando.AppendLine($"update esocialcontingencia set status = {(int)inStatusEvento} where notification::json->>'lote' = '{EscaparTexto(inLoteOrigem)}';");

            new eSocialDAO().NonQuery(comando.ToString(), inStringConexao);
        }

        private static void ExcluirContingenciaReferenteLote(string inLoteOrigem, string inStringConexao = null)
        {
            var comando = new StringBuilder();
            // This delete uses the same 'lote' match, so every contingency row that points to this
            // batch is removed.
            comando.AppendLine("delete from esocialcontingencia where notification::json->>'lote' = '" + EscaparTexto(inLoteOrigem) + "';");

            new eSocialDAO().NonQuery(comando.ToString(), inStringConexao);
        }

        /// <summary>
        /// Runs one pass over the queue. The shared counter in Parametro stops overlapping passes:
        /// a call that finds the counter above 1 after its own increment returns at once.
        /// </summary>
        public static void VerificarContingencia(string inStringConexao)
        {
            try
            {
                Parametro.ProcessosEmExecucao++;
                // An early return still goes through the finally block, so every increment is
                // matched by one decrement.
                if (Parametro.ProcessosEmExecucao > 1) return;
                var query = new StringBuilder();
                // Takes at most 50 rows whose status is not 8, with S-2200 first, then S-2300,
                // then the rest by key. A null status passes the filter as 0 but is reported to
                // the caller as 1.
                query.AppendLine("select chave, tipo, notification, coalesce(status, 1) as status from esocialcontingencia where coalesce(status,0) <> 8 order by case tipo when 's2200' then 1 when 's2300' then 2 else 3 end, chave limit 50;");

                var contingenciasOrigem = new eSocialDAO().Query(query.ToString(), inStringConexao);
                if (contingenciasOrigem == null || contingenciasOrigem.Rows.Count == 0)
                {
                    return;
                }

                // All the picked rows are marked before any of them is processed. In SQL, 'status
                // <> 4' is not true for a null status, so rows without a status keep null.
                PrepararEventosContingencia(contingenciasOrigem, inStringConexao);

                var eventoDAO = new EventoDAO(inStringConexao);
                foreach (DataRow infRow in contingenciasOrigem.Rows)
                {
                    // The notification must deserialize to a JSON object, or the cast throws.
                    var notificacaoEvento = (JObject)JsonConvert.DeserializeObject(infRow["notification"].ToString());
                    var tipoEvento = infRow["tipo"].ToString();
                    // The status used here is the value read before PrepararEventosContingencia
                    // ran, since the DataTable is not refreshed.
                    var status = infRow["status"].ToString().ToStatusEvento();

                    var lstListaNotificacao = GerarListaNotificacao(notificacaoEvento, tipoEvento, status, inStringConexao);

                    // Each contingency row yields its own list, which is handed to EventoDAO in
                    // pick order.
                    eventoDAO.GerarEventosMensageria(lstListaNotificacao);
                }
            }
            finally
            {
                // The counter is never decremented below zero.
                if (Parametro.ProcessosEmExecucao > 0)
                    Parametro.ProcessosEmExecucao--;
            }
        }

        /// <summary>
        /// Turns one contingency row into the notifications that must be sent. A row whose
        /// notification has a 'tipo' tag stands for a batch and expands into one notification per
        /// pending batch row.
        /// </summary>
        public static List<Notificacao> GerarListaNotificacao(JObject inNotificacaoEvento, string inTipoEvento, StatusEvento inStatusEvento, string inStringConexao)
        {
            var lstNotificacoes = new List<Notificacao>();

            // When the 'tipo' tag is null or blank, the row is a single event and is sent as it
            // is, with its own type and status.
            if (TratamentoJson.TagNulaOuBranca(inNotificacaoEvento, "tipo"))
            {
                lstNotificacoes.Add(new Notificacao(inTipoEvento, inNotificacaoEvento, inStatusEvento));
            }
            else
            {
                // The batch reference comes from the 'lote' tag and defaults to null when the tag
                // is absent.
                var loteOrigem = TratamentoJson.BuscarTag<string>(inNotificacaoEvento, "lote", (string)null);

                var query = new StringBuilder();
                // Pending batch rows are those with a status other than 8 (null counts as 0). They
                // are returned in generation order, which becomes the send order.
                query.AppendLine("select identificacao, tipo, evento, status from esocialcontingencialotes where loteorigem = '" + EscaparTexto(loteOrigem) + "' and coalesce(status,0) <> 8 order by datageracao;");

                var dtLotePendente = new eSocialDAO().Query(query.ToString(), inStringConexao);
                // No pending batch rows are left, so the parent is reconciled instead, and an
                // empty list is returned.
                if (dtLotePendente == null || dtLotePendente.Rows.Count == 0)
                {
                    ConsistirContingenciaReferenteLote(loteOrigem, inStringConexao);
                }
                else
                {
                    // Marks the batch rows with status 5 before the notifications are built. Rows
                    // at status 4 or 8 are left as they are.
                    PrepararEventosContingenciaLote(loteOrigem, inStringConexao);

                    foreach (DataRow infRow in dtLotePendente.Rows)
                    {
                        var identificacaoLote = (JObject)JsonConvert.DeserializeObject(infRow["identificacao"].ToString());
                        var tipoEvento = infRow["tipo"].ToString();
                        var notificacaoEvento = (JObject)JsonConvert.DeserializeObject(infRow["evento"].ToString());
                        var status = infRow["status"].ToString().ToStatusEvento();

                        // The batch identification is kept on each notification so the result can
                        // later find its batch row through ConsistirContingenciaLote.
                        lstNotificacoes.Add(new Notificacao(tipoEvento, notificacaoEvento, status, identificacaoLote));
                    }
                }
            }

            return lstNotificacoes;
        }

        /// <summary>
        /// Marks every picked contingency row with status 5 in one statement. The caller passes
        /// only non-empty tables, because the IN list is closed by the last key.
        /// </summary>
        private static void PrepararEventosContingencia(DataTable inRegistros, string inStringConexao)
        {
            var chaves = new List<string>();

            foreach (DataRow contingenciaRow in inRegistros.Rows)
            {
                chaves.Add(contingenciaRow["chave"].ToString());
            }

            var comando = new StringBuilder();
            comando.AppendLine("update esocialcontingencia set status = 5 where status <> 4 and chave in (");
            chaves.ForEach(p => comando.AppendLine("'" + EscaparTexto(p) + "'" + (chaves.Last() == p ? ");" : ", ")));

            new eSocialDAO().NonQuery(comando.ToString(), inStringConexao);
        }
        private static void PrepararEventosContingenciaLote(string inLoteOrigem, string inStringConexao)
        {
            var comando = new StringBuilder();
            // Unlike the contingency update, coalesce makes rows without a status eligible for the
            // marking too.
            comando.AppendLine("update esocialcontingencialotes set status = 5 where coalesce(status,0) not in (4,8) and loteorigem = '" + EscaparTexto(inLoteOrigem) + "'");

            new eSocialDAO().NonQuery(comando.ToString(), inStringConexao);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal. For example
        /// a'b becomes a''b. A null input returns null, and C# interpolation or concatenation turns
        /// that null into an empty string.
        /// </summary>
        private static string EscaparTexto(string inValor)
        {
            return inValor?.Replace("'", "''");
        }
    }
}
