/*
 * Builds and checks the training event from a JSON notification. The JSON constructor hands the
 * employer's nrinsc and tpinsc to the base Evento. Only if the base yields an Id does it create
 * evtTreiCap, copy that Id in, run Preencher to map ideevento, ideempregador, idevinculo and
 * treicap into the XML model, and derive ValorPorChave and ValoresChave from the metadados block.
 * Validar checks a saved XML file against the evtTreiCap schema and collects each problem as an
 * Ocorrencia, and TratarMensagens can take such a list and attach a screen label and menu path to
 * each known field.
 */
namespace eSocial.Model.Eventos.Classes.evtTreiCap
{
    using global::eSocial.Model.Enumeraveis;
    using global::eSocial.Model.Interfaces;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// This class is the XML root &lt;eSocial&gt; in the training-event namespace, holding
    /// evtTreiCap and an optional XML-DSig Signature.
    /// </summary>
    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTreiCap/v_S_01_03_00"), XmlRoot(Namespace = "http://www.esocial.gov.br/schema/evt/evtTreiCap/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, IValidador
    {
        /// <summary>
        /// Menu path shared by every training and responsible-professional field in
        /// TratarMensagens; the worker identification fields point to their own screens instead.
        /// </summary>
        private const string LocalizacaoTreinamento = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Treinam.";

        /// <summary>
        /// XmlSerializer needs a parameterless constructor to read an existing event; this one
        /// leaves evtTreiCap null.
        /// </summary>
        public eSocial() : base("evtTreiCap", "S2245", 2)
        {
        }

        /// <summary>
        /// Both employer values are read from ideempregador in the base-constructor call, before
        /// the body runs, so they reach the base even when Preencher later stops early.
        /// </summary>
        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0) : base("evtTreiCap", "S2245", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            // With a null Id the object stays empty: evtTreiCap, ValorPorChave and ValoresChave
            // are never set.
            if (Id == null)
                return;

            evtTreiCap = new eSocialEvtTreiCap();
            // Preencher fills every other part of evtTreiCap but never its Id, so this copy is the
            // only place the event element gets it.
            evtTreiCap.Id = Id;
            Preencher(inNotificacao);
            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            JObject metadados = TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados");
            // ValoresChave is a text fragment that starts with a comma and lists the four
            // metadados values in single quotes, in the same order as the dictionary keys. Text
            // values pass through EscaparAspas, so an empresa of a'b becomes 'a''b' and a missing
            // one becomes ''. The date is written as yyyy-MM-dd HH:mm:ss and is not escaped, since
            // that format contains no quotes.
            ValoresChave = $", '{EscaparAspas(TratamentoJson.BuscarTag<string>(metadados, "empresa"))}', '{EscaparAspas(TratamentoJson.BuscarTag<string>(metadados, "funcionario"))}', '{EscaparAspas(TratamentoJson.BuscarTag<string>(metadados, "nomefuncionario"))}', '{TratamentoJson.BuscarTag<DateTime>(metadados, "datatreinamento").ToString("yyyy-MM-dd HH:mm:ss")}'";
        }

        public eSocialEvtTreiCap evtTreiCap { get; set; }

        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature { get; set; }

        /// <summary>
        /// Doubles each single quote, the way SQL string literals escape them; null stays null,
        /// which string interpolation renders as an empty string.
        /// </summary>
        private static string EscaparAspas(string inValor) =>
            inValor?.Replace("'", "''");

        /// <summary>
        /// Reads the same four metadados values as ValoresChave, unescaped and keyed by lowercase
        /// names. The training date is turned into yyyy-MM-dd HH:mm:ss text so that every value is
        /// a string.
        /// </summary>
        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            JObject metadados = TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados");
            return new Dictionary<string, string>
            {
                { "empresa", TratamentoJson.BuscarTag<string>(metadados, "empresa") },
                { "funcionario", TratamentoJson.BuscarTag<string>(metadados, "funcionario") },
                { "nomefuncionario", TratamentoJson.BuscarTag<string>(metadados, "nomefuncionario") },
                { "datatreinamento", TratamentoJson.BuscarTag<DateTime>(metadados, "datatreinamento").ToString("yyyy-MM-dd HH:mm:ss") }
            };
        }

        /// <summary>
        /// Maps the notification into evtTreiCap block by block and relies on the constructor
        /// having created evtTreiCap first. A block is built only when its tag is present, not
        /// blank and a JSON object. Inside a block, each member is set only when its own tag has a
        /// value, so absent members keep their defaults: null for strings and 0 for sbyte.
        /// </summary>
        public override void Preencher(JObject inNotificacao)
        {
            // && short-circuits, so the Type test runs only after TagNulaOuBranca has reported a
            // value.
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                JObject ideEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");
                evtTreiCap.ideEvento = new T_ideEvento_trab();
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "indretif"))
                    evtTreiCap.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(ideEvento, "indretif");
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "nrrecibo"))
                    evtTreiCap.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(ideEvento, "nrrecibo");
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb"))
                    evtTreiCap.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");
                // procEmi and verProc come from Parametro, not from the JSON, and are set whenever
                // ideevento is an object.
                evtTreiCap.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtTreiCap.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                JObject ideEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");
                evtTreiCap.ideEmpregador = new T_ideEmpregador();
                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc"))
                    evtTreiCap.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
                // A blank nrinsc ends Preencher here, so idevinculo and treicap stay null even
                // when the JSON has them; a blank tpinsc only leaves tpInsc at 0.
                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc"))
                    evtTreiCap.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc");
                else
                    return;
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "idevinculo") && inNotificacao["idevinculo"].Type == JTokenType.Object)
            {
                JObject ideVinculo = TratamentoJson.BuscarTag<JObject>(inNotificacao, "idevinculo");
                // A present idevinculo object always creates the block, even if cpftrab, matricula
                // and codcateg are all blank.
                evtTreiCap.ideVinculo = new T_ideVinculo_sst();
                if (!TratamentoJson.TagNulaOuBranca(ideVinculo, "cpftrab"))
                    evtTreiCap.ideVinculo.cpfTrab = TratamentoJson.BuscarTag<string>(ideVinculo, "cpftrab");
                if (!TratamentoJson.TagNulaOuBranca(ideVinculo, "matricula"))
                    evtTreiCap.ideVinculo.matricula = TratamentoJson.BuscarTag<string>(ideVinculo, "matricula");
                if (!TratamentoJson.TagNulaOuBranca(ideVinculo, "codcateg"))
                    evtTreiCap.ideVinculo.codCateg = TratamentoJson.BuscarTag<string>(ideVinculo, "codcateg");
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "treicap") && inNotificacao["treicap"].Type == JTokenType.Object)
            {
                JObject treiCap = TratamentoJson.BuscarTag<JObject>(inNotificacao, "treicap");
                evtTreiCap.treiCap = new eSocialEvtTreiCapTreiCap();
                if (!TratamentoJson.TagNulaOuBranca(treiCap, "codtreicap"))
                    evtTreiCap.treiCap.codTreiCap = TratamentoJson.BuscarTag<string>(treiCap, "codtreicap");
                if (!TratamentoJson.TagNulaOuBranca(treiCap, "obstreicap"))
                    evtTreiCap.treiCap.obsTreiCap = TratamentoJson.BuscarTag<string>(treiCap, "obstreicap");

                // infocomplem is optional within treicap; if it is absent or not an object,
                // treiCap keeps only codTreiCap and obsTreiCap.
                if (!TratamentoJson.TagNulaOuBranca(treiCap, "infocomplem") && treiCap["infocomplem"].Type == JTokenType.Object)
                {
                    JObject infoComplem = TratamentoJson.BuscarTag<JObject>(treiCap, "infocomplem");
                    evtTreiCap.treiCap.infoComplem = new eSocialEvtTreiCapTreiCapInfoComplem();
                    if (!TratamentoJson.TagNulaOuBranca(infoComplem, "dttreicap"))
                        evtTreiCap.treiCap.infoComplem.dtTreiCap = TratamentoJson.BuscarTagDateTime(infoComplem, "dttreicap");
                    if (!TratamentoJson.TagNulaOuBranca(infoComplem, "durtreicap"))
                        evtTreiCap.treiCap.infoComplem.durTreiCap = TratamentoJson.BuscarTagDecimal(infoComplem, "durtreicap", 0.01m);
                    if (!TratamentoJson.TagNulaOuBranca(infoComplem, "modtreicap"))
                        evtTreiCap.treiCap.infoComplem.modTreiCap = TratamentoJson.BuscarTagSbyte(infoComplem, "modtreicap");
                    if (!TratamentoJson.TagNulaOuBranca(infoComplem, "tptreicap"))
                        evtTreiCap.treiCap.infoComplem.tpTreiCap = TratamentoJson.BuscarTagSbyte(infoComplem, "tptreicap");

                    // ideprofresp must be a JSON array; an object or scalar there is ignored, and
                    // an empty array yields a zero-length ideProfResp.
                    if (!TratamentoJson.TagNulaOuBranca(infoComplem, "ideprofresp") && infoComplem["ideprofresp"].Type == JTokenType.Array)
                    {
                        JArray ideProfResp = TratamentoJson.BuscarTag<JArray>(infoComplem, "ideprofresp");
                        // The target array is sized to the JSON count so positions line up: JSON
                        // element i becomes ideProfResp[i].
                        evtTreiCap.treiCap.infoComplem.ideProfResp = new eSocialEvtTreiCapTreiCapInfoComplemIdeProfResp[ideProfResp.Count];
                        for (int i = 0; i < ideProfResp.Count; i++)
                        {
                            // The cast throws InvalidCastException if an array element is not a
                            // JSON object, and that exception propagates out of Preencher and the
                            // constructor.
                            JObject profissional = (JObject)ideProfResp[i];
                            eSocialEvtTreiCapTreiCapInfoComplemIdeProfResp item = new eSocialEvtTreiCapTreiCapInfoComplemIdeProfResp();
                            // The item is stored before its fields are read; any of its tags that
                            // are blank leave the matching member at its default.
                            evtTreiCap.treiCap.infoComplem.ideProfResp[i] = item;
                            if (!TratamentoJson.TagNulaOuBranca(profissional, "cpfprof"))
                                item.cpfProf = TratamentoJson.BuscarTag<string>(profissional, "cpfprof");
                            if (!TratamentoJson.TagNulaOuBranca(profissional, "nmprof"))
                                item.nmProf = TratamentoJson.BuscarTag<string>(profissional, "nmprof");
                            if (!TratamentoJson.TagNulaOuBranca(profissional, "tpprof"))
                                item.tpProf = TratamentoJson.BuscarTagSbyte(profissional, "tpprof");
                            if (!TratamentoJson.TagNulaOuBranca(profissional, "formprof"))
                                item.formProf = TratamentoJson.BuscarTag<string>(profissional, "formprof");
                            if (!TratamentoJson.TagNulaOuBranca(profissional, "codcbo"))
                                item.codCBO = TratamentoJson.BuscarTag<string>(profissional, "codcbo");
                            if (!TratamentoJson.TagNulaOuBranca(profissional, "nacprof"))
                                item.nacProf = TratamentoJson.BuscarTagSbyte(profissional, "nacprof");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks every occurrence and, when CampoInvalidoEsocial names a field of this event, sets
        /// the label and menu path shown to the user. The string match is case-sensitive, so
        /// "cpftrab" would not match. Occurrences with any other name, including null, are left
        /// unchanged.
        /// </summary>
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    // Worker identification fields point to employee screens rather than the
                    // training screen.
                    case "cpfTrab":
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        break;
                    case "matricula":
                        ocorrencia.CampoInvalidoIxsatro = "Matrícula do trabalhador";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "codCateg":
                        ocorrencia.CampoInvalidoIxsatro = "Categoria eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    // From here on, every case uses LocalizacaoTreinamento and differs only in its
                    // label.
                    case "codTreiCap":
                        ocorrencia.CampoInvalidoIxsatro = "Treinamento eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "obsTreiCap":
                        ocorrencia.CampoInvalidoIxsatro = "Observação do treinamento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "dtTreiCap":
                        ocorrencia.CampoInvalidoIxsatro = "Data do treinamento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "durTreiCap":
                        ocorrencia.CampoInvalidoIxsatro = "Duração do treinamento (horas)";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "modTreiCap":
                        ocorrencia.CampoInvalidoIxsatro = "Modalidade do treinamento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "tpTreiCap":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo do treinamento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "cpfProf":
                        ocorrencia.CampoInvalidoIxsatro = "CPF do profissional responsável";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "nmProf":
                        ocorrencia.CampoInvalidoIxsatro = "Nome do profissional responsável";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "tpProf":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de vínculo do profissional responsável";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "formProf":
                        ocorrencia.CampoInvalidoIxsatro = "Formação do profissional responsável";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "codCBO":
                        ocorrencia.CampoInvalidoIxsatro = "CBO do profissional responsável";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                    case "nacProf":
                        ocorrencia.CampoInvalidoIxsatro = "Nacionalidade do profissional responsável";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = LocalizacaoTreinamento;
                        break;
                }
            }
        }

        /// <summary>
        /// Loads the XML file at inDiretorioEvento and validates it against the evtTreiCap schema
        /// set. Because a handler is passed, schema errors and warnings do not throw; each becomes
        /// one Ocorrencia, so a valid file returns an empty list. A missing file or malformed XML
        /// still throws from XDocument.Load before any validation.
        /// </summary>
        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            XDocument.Load(inDiretorioEvento.FullName).Validate(BuscaEsquema.BuscarEsquema("evtTreiCap"), (o, e) =>
            {
                Ocorrencia ocorrencia = new Ocorrencia();
                // The sender and the validation event args are handed to the Ocorrencia so it can
                // record which element failed and why.
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });
            return ocorrencias;
        }
    }
}
