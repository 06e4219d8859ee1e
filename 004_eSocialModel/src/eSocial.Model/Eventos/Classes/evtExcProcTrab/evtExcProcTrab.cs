/*
 * Turns a JSON notification into the S3500 event object and checks the event file written from it
 * against its schema. The JSON constructor gives the base `Evento` the event name, the code, the
 * number 2 and the employer's registration from "ideempregador". If the base assigns an Id, it
 * builds the event root, fills it through `Preencher`, and records four key values both as a
 * dictionary and as a quoted string. `Validar` loads the written XML and collects schema errors as
 * `Ocorrencia` items. `TratarMensagens` then gives those items a display label and a screen
 * location.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml.Schema;
using System;
using eSocial.Model.Interfaces;
using eSocial.Model.Enumeraveis;
using Newtonsoft.Json.Linq;

namespace eSocial.Model.Eventos.Classes.evtExcProcTrab
{
    public partial class eSocial : Evento, IValidador
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to build the root when reading
        /// XML; this one passes only the event name, the code and 2 to the base.
        /// </summary>
        public eSocial()
            : base("evtExcProcTrab", "S3500", 2)
        {

        }

        /// <summary>
        /// The registration number and type come from "ideempregador" before the body runs, so the
        /// base sees them even when `Preencher` later stops early; `inDigitoId` defaults to 0.
        /// </summary>
        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0) :
            base("evtExcProcTrab",
                "S3500",
                2,
                TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"),
                TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"),
                 inTipoEventoNotificacao,
                inOperacao,
                inStatus,
                inDigitoId)
        {
            // With no Id, `evtExcProcTrab` stays null and `Preencher` is never called; it writes
            // into that object and would throw. `ValorPorChave` and `ValoresChave` also stay unset
            // in this case.
            if (Id == null) return;
            #region campos Obrigatorios
            // The root must exist before `Preencher`, which assigns its child objects directly.
            evtExcProcTrab = new eSocialEvtExcProcTrab();
            // Copying the base Id makes the XML `Id` attribute match the Id the base holds.
            evtExcProcTrab.Id = Id;
            #endregion
            Preencher(inNotificacao);
            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            // Builds four single-quoted values, each preceded by ", ", in the same order as
            // `BuscarValoresPorChave`. For example, the values A, B, C and D give ", 'A', 'B',
            // 'C', 'D'". If `BuscarTag` returns null, string concatenation leaves that slot as ''.
            ValoresChave = ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoexclusao"), "tpevento") + "'" +
                           ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nrprocesso") + "'" +
                           ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "identificacao") + "'" +
                           ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoexclusao"), "nrrecevt") + "'";
        }

        /// <summary>
        /// Each group is built only when its tag is present, not blank and a JSON object. A group
        /// that is skipped stays null, and XmlSerializer omits null elements. The groups run in
        /// order, and a return inside the employer group skips every group after it.
        /// </summary>
        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento")
                && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                var ideevento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");
                evtExcProcTrab.ideEvento = new T_ideEvento_exclusao_proc_trab();
                if (!TratamentoJson.TagNulaOuBranca(ideevento, "tpamb"))
                {
                    // If "tpamb" is missing, `tpAmb` keeps the sbyte default of 0.
                    evtExcProcTrab.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideevento, "tpamb");
                }
                // `procEmi` and `verProc` are never read from the notification; they always come
                // from `Parametro`.
                evtExcProcTrab.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtExcProcTrab.ideEvento.verProc = Parametro.Versao.ToString();
            }
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador")
               && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                var ideempregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");
                evtExcProcTrab.ideEmpregador = new T_ideEmpregador_exclusao();
                if (!TratamentoJson.TagNulaOuBranca(ideempregador, "tpinsc"))
                {
                    evtExcProcTrab.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideempregador, "tpinsc");
                }
                if (!TratamentoJson.TagNulaOuBranca(ideempregador, "nrinsc"))
                {
                    evtExcProcTrab.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideempregador, "nrinsc");
                }
                else
                {
                    // A blank "nrinsc" ends the fill here. `infoExclusao` stays null, and
                    // `ideEmpregador` may hold only `tpInsc`.
                    return;
                }
            }
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "infoexclusao")
                && inNotificacao["infoexclusao"].Type == JTokenType.Object)
            {
                var infoExclusao = TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoexclusao");
                evtExcProcTrab.infoExclusao = new eSocialEvtExcProcTrabInfoExclusao();

                if (!TratamentoJson.TagNulaOuBranca(infoExclusao, "tpevento"))
                {
                    evtExcProcTrab.infoExclusao.tpEvento = TratamentoJson.BuscarTag<string>(infoExclusao, "tpevento");
                }
                if (!TratamentoJson.TagNulaOuBranca(infoExclusao, "nrrecevt"))
                {
                    evtExcProcTrab.infoExclusao.nrRecEvt = TratamentoJson.BuscarTag<string>(infoExclusao, "nrrecevt");
                }
                // Uses the same present-and-object check as the top-level groups, so `ideProcTrab`
                // stays null if the tag holds a scalar value.
                if (!TratamentoJson.TagNulaOuBranca(infoExclusao, "ideproctrab")
                   && infoExclusao["ideproctrab"].Type == JTokenType.Object)
                {
                    var ideProcTrab = TratamentoJson.BuscarTag<JObject>(infoExclusao, "ideproctrab");
                    evtExcProcTrab.infoExclusao.ideProcTrab = new eSocialEvtExcProcTrabInfoExclusaoIdeProcTrab();
                                                            
                    if (!TratamentoJson.TagNulaOuBranca(ideProcTrab, "nrproctrab"))
                    {
                        evtExcProcTrab.infoExclusao.ideProcTrab.nrProcTrab = TratamentoJson.BuscarTag<string>(ideProcTrab, "nrproctrab");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(ideProcTrab, "cpftrab"))
                    {
                        evtExcProcTrab.infoExclusao.ideProcTrab.cpfTrab = TratamentoJson.BuscarTag<string>(ideProcTrab, "cpftrab");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(ideProcTrab, "perapurpgto"))
                    {
                        evtExcProcTrab.infoExclusao.ideProcTrab.perApurPgto = TratamentoJson.BuscarTag<string>(ideProcTrab, "perapurpgto");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(ideProcTrab, "ideseqproc"))
                    {
                        // The value stays a string even though the XML element is typed as
                        // integer, so it is written exactly as received.
                        evtExcProcTrab.infoExclusao.ideProcTrab.ideSeqProc = TratamentoJson.BuscarTag<string>(ideProcTrab, "ideseqproc");
                    }
                }
            }
        }

        /// <summary>
        /// Changes each `Ocorrencia` in place. Matching is case-sensitive against the schema
        /// element names. Any other field name keeps whatever label and location it already has,
        /// and "-" marks fields that have no screen location.
        /// </summary>
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "tpEvento":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo do Evento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;
                    case "nrRecEvt":
                        ocorrencia.CampoInvalidoIxsatro = "Número do Recibo";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;
                    case "nrProcTrab":
                        ocorrencia.CampoInvalidoIxsatro = "Número do Processo";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Dados do Processo.";
                        break;
                    case "cpfTrab":
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Funcionário > Quadro Dados Pessoais.";
                        break;
                    case "perApurPgto":
                        ocorrencia.CampoInvalidoIxsatro = "Competência";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Quadro Dados do Período do Tributo.";
                        break;
                    case "ideSeqProc":
                        ocorrencia.CampoInvalidoIxsatro = "Identificação Sequencial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;
                }
            }
        }

        /// <summary>
        /// Malformed XML makes `XDocument.Load` throw. When a handler is given, `Validate` reports
        /// each schema error or warning to it and does not throw, so the whole list is returned. An
        /// empty list means the file passed the schema.
        /// </summary>
        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            var documento = XDocument.Load(inDiretorioEvento.FullName);
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            documento.Validate(BuscaEsquema.BuscarEsquema("evtExcProcTrab"), (o, e) =>
            {
                Ocorrencia ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });

            return ocorrencias;
        }

        /// <summary>
        /// The four keys are fixed. "tipoevento" and "numeroreciboevento" come from "infoexclusao",
        /// and "nrprocesso" and "identificacao" come from "metadados".
        /// </summary>
        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>
            {
                { "tipoevento", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoexclusao"), "tpevento") },
                { "nrprocesso", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nrprocesso") },
                { "identificacao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "identificacao") },
                { "numeroreciboevento", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoexclusao"), "nrrecevt") }
            };
        }
    }
}
