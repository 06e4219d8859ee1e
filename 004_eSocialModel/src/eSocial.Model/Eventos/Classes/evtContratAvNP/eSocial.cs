using Newtonsoft.Json.Linq;
using System.Xml.Schema;

namespace eSocial.Model.Eventos.Classes.evtContratAvNP
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContratAvNP/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtContratAvNP/v_S_01_03_00", IsNullable=false)]
    public class eSocial
        : Evento
        , Interfaces.IValidador
    {

        private eSocialEvtContratAvNP evtContratAvNPField;

        private SignatureType signatureField;

        public eSocialEvtContratAvNP evtContratAvNP
        {
            get
            {
                return this.evtContratAvNPField;
            }
            set
            {
                this.evtContratAvNPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }

        public eSocial()
            : base("evtContratAvNP", "S1270", 3)
        {
        }

        public eSocial(Newtonsoft.Json.Linq.JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Model.Enumeraveis.StatusEvento inStatus, int inDigitoId = 0)
            : base("evtContratAvNP", "S1270", 3, Model.TratamentoJson.BuscarTag<string>(Model.TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "nrinsc"), Model.TratamentoJson.BuscarTag<sbyte>(Model.TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id == null)
            {
                return;
            }

            evtContratAvNP = new eSocialEvtContratAvNP();
            evtContratAvNP.Id = Id;

            Preencher(inNotificacao);

            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            ValoresChave = ", " + Model.TratamentoJson.BuscarTag<string>(Model.TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento"), "indapuracao") + ", '" + Model.TratamentoJson.BuscarTag<string>(Model.TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento"), "perapur") + "'";
        }

        public override void Preencher(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            #region Tag ideEvento

            if (!Model.TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                Newtonsoft.Json.Linq.JObject jsonideEvento = Model.TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento");

                evtContratAvNP.ideEvento = new T_ideEvento_folha_mensal();

                if (!Model.TratamentoJson.TagNulaOuBranca(jsonideEvento, "indretif"))
                {
                    evtContratAvNP.ideEvento.indRetif = Model.TratamentoJson.BuscarTagSbyte(jsonideEvento, "indretif");
                }

                if (!Model.TratamentoJson.TagNulaOuBranca(jsonideEvento, "nrrecibo"))
                {
                    evtContratAvNP.ideEvento.nrRecibo = Model.TratamentoJson.BuscarTag<string>(jsonideEvento, "nrrecibo");
                }

                if (!Model.TratamentoJson.TagNulaOuBranca(jsonideEvento, "perapur"))
                {
                    evtContratAvNP.ideEvento.perApur = Model.TratamentoJson.BuscarTag<string>(jsonideEvento, "perapur");
                }

                if (!Model.TratamentoJson.TagNulaOuBranca(jsonideEvento, "indguia"))
                {
                    evtContratAvNP.ideEvento.indGuia = Model.TratamentoJson.BuscarTagSbyte(jsonideEvento, "indguia");
                    evtContratAvNP.ideEvento.indGuiaSpecified = true;
                }

                if (!Model.TratamentoJson.TagNulaOuBranca(jsonideEvento, "tpamb"))
                {
                    evtContratAvNP.ideEvento.tpAmb = Model.TratamentoJson.BuscarTagSbyte(jsonideEvento, "tpamb");
                }

                evtContratAvNP.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtContratAvNP.ideEvento.verProc = Model.Parametro.Versao.ToString();
            }

            #endregion Tag ideEvento

            #region Tag ideEmpregador

            if (!Model.TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                Newtonsoft.Json.Linq.JObject jsonideEmpregador = Model.TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador");

                evtContratAvNP.ideEmpregador = new T_ideEmpregador();

                if (!Model.TratamentoJson.TagNulaOuBranca(jsonideEmpregador, "tpinsc"))
                {
                    evtContratAvNP.ideEmpregador.tpInsc = Model.TratamentoJson.BuscarTagSbyte(jsonideEmpregador, "tpinsc");
                }

                if (!Model.TratamentoJson.TagNulaOuBranca(jsonideEmpregador, "nrinsc"))
                {
                    evtContratAvNP.ideEmpregador.nrInsc = Model.TratamentoJson.BuscarTag<string>(jsonideEmpregador, "nrinsc");
                }
                else
                {
                    return;
                }
            }
            #endregion Tag ideEmpregador

            #region Tag remunAvNP

            if (!Model.TratamentoJson.TagNulaOuBranca(inNotificacao, "remunavnp") && inNotificacao["remunavnp"].Type == Newtonsoft.Json.Linq.JTokenType.Array)
            {
                Newtonsoft.Json.Linq.JArray jsonRemunAvNP = inNotificacao.Value<Newtonsoft.Json.Linq.JArray>("remunavnp");

                evtContratAvNP.remunAvNP = new eSocialEvtContratAvNPRemunAvNP[jsonRemunAvNP.Count];

                for (int i = 0; i < jsonRemunAvNP.Count; i++)
                {
                    evtContratAvNP.remunAvNP[i] = new eSocialEvtContratAvNPRemunAvNP();
                    eSocialEvtContratAvNPRemunAvNP remunAvNP = evtContratAvNP.remunAvNP[i];

                    Newtonsoft.Json.Linq.JObject jsonRemunAvNPTag = jsonRemunAvNP[i].Value<Newtonsoft.Json.Linq.JObject>();

                    if (!Model.TratamentoJson.TagNulaOuBranca(jsonRemunAvNPTag, "tpinsc"))
                    {
                        remunAvNP.tpInsc = Model.TratamentoJson.BuscarTagSbyte(jsonRemunAvNPTag, "tpinsc");
                    }

                    if (!Model.TratamentoJson.TagNulaOuBranca(jsonRemunAvNPTag, "nrinsc"))
                    {
                        remunAvNP.nrInsc = Model.TratamentoJson.BuscarTag<string>(jsonRemunAvNPTag, "nrinsc");
                    }

                    if (!Model.TratamentoJson.TagNulaOuBranca(jsonRemunAvNPTag, "codlotacao"))
                    {
                        remunAvNP.codLotacao = Model.TratamentoJson.BuscarTag<string>(jsonRemunAvNPTag, "codlotacao");
                    }

                    if (!Model.TratamentoJson.TagNulaOuBranca(jsonRemunAvNPTag, "vrbccp00"))
                    {
                        remunAvNP.vrBcCp00 = Model.TratamentoJson.BuscarTagDecimal(jsonRemunAvNPTag, "vrbccp00", decimal.Zero, 2);
                    }

                    if (!Model.TratamentoJson.TagNulaOuBranca(jsonRemunAvNPTag, "vrbccp15"))
                    {
                        remunAvNP.vrBcCp15 = Model.TratamentoJson.BuscarTagDecimal(jsonRemunAvNPTag, "vrbccp15", decimal.Zero, 2);
                    }

                    if (!Model.TratamentoJson.TagNulaOuBranca(jsonRemunAvNPTag, "vrbccp20"))
                    {
                        remunAvNP.vrBcCp20 = Model.TratamentoJson.BuscarTagDecimal(jsonRemunAvNPTag, "vrbccp20", decimal.Zero, 2);
                    }

                    if (!Model.TratamentoJson.TagNulaOuBranca(jsonRemunAvNPTag, "vrbccp25"))
                    {
                        remunAvNP.vrBcCp25 = Model.TratamentoJson.BuscarTagDecimal(jsonRemunAvNPTag, "vrbccp25", decimal.Zero, 2);
                    }

                    if (!Model.TratamentoJson.TagNulaOuBranca(jsonRemunAvNPTag, "vrbccp13"))
                    {
                        remunAvNP.vrBcCp13 = Model.TratamentoJson.BuscarTagDecimal(jsonRemunAvNPTag, "vrbccp13", decimal.Zero, 2);
                    }

                    if (!Model.TratamentoJson.TagNulaOuBranca(jsonRemunAvNPTag, "vrbcfgts"))
                    {
                        remunAvNP.vrBcFgts = Model.TratamentoJson.BuscarTagDecimal(jsonRemunAvNPTag, "vrbcfgts", decimal.Zero, 2);
                    }

                    if (!Model.TratamentoJson.TagNulaOuBranca(jsonRemunAvNPTag, "vrdesccp"))
                    {
                        remunAvNP.vrDescCP = Model.TratamentoJson.BuscarTagDecimal(jsonRemunAvNPTag, "vrdesccp", decimal.Zero, 2);
                    }
                }
            }

            #endregion
        }

        public void TratarMensagens(System.Collections.Generic.List<Model.Ocorrencia> inOcorrencias)
        {
            foreach (Model.Ocorrencia item in inOcorrencias)
            {
                switch (item.CampoInvalidoEsocial)
                {
                    case "tpInsc":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "nrInsc":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "codLotacao":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "vrBcCp00":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "vrBcCp15":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "vrBcCp20":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "vrBcCp25":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "vrBcCp13":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "vrBcFgts":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "vrDescCP":
                        item.CampoInvalidoIxsatro = "";
                        item.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                }
            }
        }

        public System.Collections.Generic.List<Model.Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento)
        {
            System.Xml.Linq.XDocument conteudoEvento = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);
            System.Collections.Generic.List<Model.Ocorrencia> ocorrencias = new System.Collections.Generic.List<Model.Ocorrencia>();

            conteudoEvento.Validate(BuscaEsquema.BuscarEsquema("evtContratAvNP"), delegate (object o, System.Xml.Schema.ValidationEventArgs e)
            {
                Model.Ocorrencia ocorrencia = new Model.Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });

            return ocorrencias;
        }

        /// <summary>Funçao para buscar os valores das tags por chave no arquivo JSON para gerar a sequência do evento</summary>
        public override System.Collections.Generic.Dictionary<string, string> BuscarValoresPorChave(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            return new evtInfoComplPer.eSocial().BuscarValoresPorChave(inNotificacao);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtContratAvNP/v_S_01_03_00")]
    public class T_ideEvento_folha_mensal {

        private sbyte indRetifField;

        private string nrReciboField;

        private string perApurField;

        private sbyte indGuiaField;

        private bool indGuiaFieldSpecified;

        private sbyte tpAmbField;

        private sbyte procEmiField;

        private string verProcField;

        public sbyte indRetif {
            get {
                return this.indRetifField;
            }
            set {
                this.indRetifField = value;
            }
        }

        public string nrRecibo {
            get {
                return this.nrReciboField;
            }
            set {
                this.nrReciboField = value;
            }
        }

        public string perApur {
            get {
                return this.perApurField;
            }
            set {
                this.perApurField = value;
            }
        }

        public sbyte indGuia {
            get {
                return this.indGuiaField;
            }
            set {
                this.indGuiaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indGuiaSpecified {
            get {
                return this.indGuiaFieldSpecified;
            }
            set {
                this.indGuiaFieldSpecified = value;
            }
        }

        public sbyte tpAmb {
            get {
                return this.tpAmbField;
            }
            set {
                this.tpAmbField = value;
            }
        }

        public sbyte procEmi {
            get {
                return this.procEmiField;
            }
            set {
                this.procEmiField = value;
            }
        }

        public string verProc {
            get {
                return this.verProcField;
            }
            set {
                this.verProcField = value;
            }
        }
    }
}
