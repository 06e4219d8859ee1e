/*
 * Turns a JSON notification into an S1298 period-reopening event that can be serialized to XML,
 * checks the resulting XML file against its schema, and relabels schema errors for the user. The
 * JSON constructor hands the employer's registration number and type to the base class. Only if
 * the base assigns an Id does it create the payload, fill it through Preencher and store the key
 * values. Preencher writes into evtReabreEvPer, so that object must exist before it is called.
 * Validar and TratarMensagens work on a saved XML file and on error lists, not on this instance's
 * payload.
 */
namespace eSocial.Model.Eventos.Classes.evtReabreEvPer
{
    using System.Xml.Schema;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtReabreEvPer/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtReabreEvPer/v_S_01_03_00", IsNullable=false)]
    [System.Serializable()]
    public class eSocial : Evento, Interfaces.IValidador
    {
        private eSocialEvtReabreEvPer evtReabreEvPerField;
        private SignatureType signatureField;

        public eSocialEvtReabreEvPer evtReabreEvPer
        {
            get { return evtReabreEvPerField; }
            set { evtReabreEvPerField = value; }
        }

        /// <summary>
        /// Serialized in the XML-DSig namespace rather than the event namespace, so the signature
        /// element sits beside the event under the root.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get { return signatureField; }
            set { signatureField = value; }
        }

        /// <summary>
        /// Sets only the event name, code and number, with no payload; this is the form
        /// XmlSerializer needs to deserialize the type.
        /// </summary>
        public eSocial() : base("evtReabreEvPer", "S1298", 03) { }

        /// <summary>
        /// The base call reads nrinsc and tpinsc from the ideempregador object before the body
        /// runs, so both must be readable from the notification at that point.
        /// </summary>
        public eSocial(Newtonsoft.Json.Linq.JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Enumeraveis.StatusEvento inStatus, int inDigitoId = 0)
            : base("evtReabreEvPer", "S1298", 03, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            // When the base leaves Id null, nothing is filled: evtReabreEvPer, ValorPorChave and
            // ValoresChave stay unset.
            if (Id == null) { }
            else
            {
                evtReabreEvPer = new eSocialEvtReabreEvPer();
                // Copies the base Id onto the payload, where it is written as the event's Id
                // attribute.
                evtReabreEvPer.Id = Id;

                Preencher(inNotificacao);

                this.ValorPorChave = BuscarValoresPorChave(inNotificacao);
                // Builds a leading-comma fragment with indapuracao unquoted and perapur in single
                // quotes; for indapuracao 1 and perapur P it gives ", 1, 'P'".
                this.ValoresChave = ", "
                    + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento"), "indapuracao")
                    + ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento"), "perapur") + "'";
            }
        }

        public override void Preencher(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            // The block is skipped when ideevento is missing, blank or not a JSON object, which
            // leaves ideEvento null.
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type.Equals(Newtonsoft.Json.Linq.JTokenType.Object))
            {
                var ideEvento = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento");

                evtReabreEvPer.ideEvento = new T_ideEvento_folha_sem_retificacao();
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "indapuracao")) {
                    evtReabreEvPer.ideEvento.indApuracao = TratamentoJson.BuscarTagSbyte(ideEvento, "indapuracao");
                }
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "perapur")) {
                    evtReabreEvPer.ideEvento.perApur = TratamentoJson.BuscarTag<string>(ideEvento, "perapur");
                }
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "indguia")) {
                    evtReabreEvPer.ideEvento.indGuia = TratamentoJson.BuscarTagSbyte(ideEvento, "indguia");
                    // XmlSerializer writes indGuia only when indGuiaSpecified is true, so an
                    // absent indguia tag keeps the element out of the XML.
                    evtReabreEvPer.ideEvento.indGuiaSpecified = true;
                }
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb")) {
                    evtReabreEvPer.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");
                }
                // procEmi and verProc always come from Parametro, never from the notification.
                evtReabreEvPer.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtReabreEvPer.ideEvento.verProc = Parametro.Versao.ToString();
            }
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type.Equals(Newtonsoft.Json.Linq.JTokenType.Object))
            {
                var ideEmpregador = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador");

                evtReabreEvPer.ideEmpregador = new T_ideEmpregador();
                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc"))
                    evtReabreEvPer.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
                // A blank nrinsc ends the method early; because this is the last step, the only
                // effect is that nrInsc stays null.
                if (TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc"))
                    return;
                evtReabreEvPer.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc");
            }
        }

        /// <summary>
        /// Changes each Ocorrencia in place, adding a screen label and a menu path for the known
        /// schema field names; other names are left as they are, and tpInsc and nrInsc share one
        /// label.
        /// </summary>
        public void TratarMensagens(System.Collections.Generic.List<Ocorrencia> inOcorrencias)
        {
            foreach (var ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "indApuracao":
                        ocorrencia.CampoInvalidoIxsatro = "Reabertura Mensal ou Reabertura Anual (13º salário).";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Consulta de Transmissão > Botão Reabertura Mensal ou Botão Reabertura Anual.";
                        break;
                    case "perApur":
                        ocorrencia.CampoInvalidoIxsatro = "Competência";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Consulta de Transmissão > Botão Reabertura Mensal ou Botão Reabertura Anual.";
                        break;
                    case "tpInsc":
                    case "nrInsc":
                        ocorrencia.CampoInvalidoIxsatro = "CNPJ/CAEPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar.";
                        break;
                }
            }
        }

        /// <summary>
        /// Handing Validate a handler makes every schema error and warning go into the list instead
        /// of being thrown, so an empty list means the file passed.
        /// </summary>
        public System.Collections.Generic.List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento)
        {
            var xml = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);
            var ocorrencias = new System.Collections.Generic.List<Ocorrencia>();
            xml.Validate(BuscaEsquema.BuscarEsquema("evtReabreEvPer"), (o, e) =>
            {
                var ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });
            return ocorrencias;
        }

        /// <summary>
        /// Both values are read straight from ideevento; the constructor stores them in
        /// ValorPorChave.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> BuscarValoresPorChave(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            return new System.Collections.Generic.Dictionary<string, string>
            {
                { "indicativoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento"), "indapuracao") },
                { "periodoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento"), "perapur") }
            };
        }
    }
}
