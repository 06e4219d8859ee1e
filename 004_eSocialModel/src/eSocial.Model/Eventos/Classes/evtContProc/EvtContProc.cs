#pragma warning disable 1591

namespace eSocial.Model.Eventos.Classes.evtContProc {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Newtonsoft.Json.Linq;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eSocial : Evento, Interfaces.IValidador {
        
        private eSocialEvtContProc evtContProcField;
        
        private SignatureType signatureField;

        /// <remarks/>
        public eSocialEvtContProc evtContProc {
            get {
                return this.evtContProcField;
            }
            set {
                this.evtContProcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }

        public eSocial() : base("evtContProc", "S2501", 2) {

        }

        public eSocial(Newtonsoft.Json.Linq.JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Enumeraveis.StatusEvento inStatus, int inDigitoId = 0) : base("evtContProc", "S2501", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId) {
            if (Id == null)
                return;

            evtContProc = new eSocialEvtContProc() {
                Id = Id
            };

            Preencher(inNotificacao);

            ValorPorChave = BuscarValoresPorChave(inNotificacao);

            ValoresChave = string.Concat(", '", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "nrprocesso"),
                "'", ", '", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "periodoapuracao"), "'");
        }

        public override void Preencher(Newtonsoft.Json.Linq.JObject inNotificacao) {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") &&
             inNotificacao["ideevento"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                Newtonsoft.Json.Linq.JObject ideEventoInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento");
                evtContProc.ideEvento = new T_ideEvento_trab();

                if (!TratamentoJson.TagNulaOuBranca(ideEventoInfo, "indretif"))
                    evtContProc.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(ideEventoInfo, "indretif");

                if (!TratamentoJson.TagNulaOuBranca(ideEventoInfo, "nrrecibo"))
                    evtContProc.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(ideEventoInfo, "nrrecibo");

                if (!TratamentoJson.TagNulaOuBranca(ideEventoInfo, "tpamb"))
                    evtContProc.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEventoInfo, "tpamb");

                evtContProc.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtContProc.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") &&
             inNotificacao["ideempregador"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                Newtonsoft.Json.Linq.JObject ideEmpregadorInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador");
                evtContProc.ideEmpregador = new eSocialEvtContProcIdeEmpregador();

                if (!TratamentoJson.TagNulaOuBranca(ideEmpregadorInfo, "tpinsc"))
                    evtContProc.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregadorInfo, "tpinsc");

                if (!TratamentoJson.TagNulaOuBranca(ideEmpregadorInfo, "nrinsc"))
                    evtContProc.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregadorInfo, "nrinsc");
                else
                    return;
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideproc") &&
             inNotificacao["ideproc"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                Newtonsoft.Json.Linq.JObject ideProcInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideproc");
                evtContProc.ideProc = new eSocialEvtContProcIdeProc();

                if (!TratamentoJson.TagNulaOuBranca(ideProcInfo, "nrproctrab"))
                    evtContProc.ideProc.nrProcTrab = TratamentoJson.BuscarTag<string>(ideProcInfo, "nrproctrab");

                if (!TratamentoJson.TagNulaOuBranca(ideProcInfo, "perapurpgto"))
                    evtContProc.ideProc.perApurPgto = TratamentoJson.BuscarTag<string>(ideProcInfo, "perapurpgto");

                if (!TratamentoJson.TagNulaOuBranca(ideProcInfo, "ideseqproc"))
                    evtContProc.ideProc.ideSeqProc = TratamentoJson.BuscarTag<string>(ideProcInfo, "ideseqproc");

                if (!TratamentoJson.TagNulaOuBranca(ideProcInfo, "obs"))
                    evtContProc.ideProc.obs = TratamentoJson.BuscarTag<string>(ideProcInfo, "obs");
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "idetrab") &&
             inNotificacao["idetrab"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                Newtonsoft.Json.Linq.JArray ideTrabInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(inNotificacao, "idetrab");
                evtContProc.ideTrab = new eSocialEvtContProcIdeTrab[ideTrabInfo.Count];

                for (int ideTrab = 0; ideTrab < ideTrabInfo.Count; ideTrab++) {
                    evtContProc.ideTrab[ideTrab] = new eSocialEvtContProcIdeTrab();

                    eSocialEvtContProcIdeTrab ideTrabV01 = evtContProc.ideTrab[ideTrab];
                    Newtonsoft.Json.Linq.JObject ideTrabInfoFilho = ideTrabInfo[ideTrab].Value<Newtonsoft.Json.Linq.JObject>();

                    if (!TratamentoJson.TagNulaOuBranca(ideTrabInfoFilho, "cpftrab"))
                        ideTrabV01.cpfTrab = TratamentoJson.BuscarTag<string>(ideTrabInfoFilho, "cpftrab");

                    if (!TratamentoJson.TagNulaOuBranca(ideTrabInfoFilho, "calctrib") &&
                     ideTrabInfoFilho["calctrib"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                        Newtonsoft.Json.Linq.JArray calcTribInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(ideTrabInfoFilho, "calctrib");
                        ideTrabV01.calcTrib = new eSocialEvtContProcIdeTrabCalcTrib[calcTribInfo.Count];

                        for (int calcT = 0; calcT < calcTribInfo.Count; calcT++) {
                            ideTrabV01.calcTrib[calcT] = new eSocialEvtContProcIdeTrabCalcTrib();

                            eSocialEvtContProcIdeTrabCalcTrib calcTribV01 = ideTrabV01.calcTrib[calcT];
                            Newtonsoft.Json.Linq.JObject calcTribInfoFilho = calcTribInfo[calcT].Value<Newtonsoft.Json.Linq.JObject>();

                            if (!TratamentoJson.TagNulaOuBranca(calcTribInfoFilho, "perref"))
                                calcTribV01.perRef = TratamentoJson.BuscarTag<string>(calcTribInfoFilho, "perref");

                            if (!TratamentoJson.TagNulaOuBranca(calcTribInfoFilho, "vrbccpmensal"))
                                calcTribV01.vrBcCpMensal = TratamentoJson.BuscarTagDecimal(calcTribInfoFilho, "vrbccpmensal");

                            if (!TratamentoJson.TagNulaOuBranca(calcTribInfoFilho, "vrbccp13"))
                                calcTribV01.vrBcCp13 = TratamentoJson.BuscarTagDecimal(calcTribInfoFilho, "vrbccp13");

                            if (!TratamentoJson.TagNulaOuBranca(calcTribInfoFilho, "infocrcontrib") &&
                             calcTribInfoFilho["infocrcontrib"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                                Newtonsoft.Json.Linq.JArray infoCRContribInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(calcTribInfoFilho, "infocrcontrib");
                                calcTribV01.infoCRContrib = new eSocialEvtContProcIdeTrabCalcTribInfoCRContrib[infoCRContribInfo.Count];

                                for (int infoCRContrib = 0; infoCRContrib < infoCRContribInfo.Count; infoCRContrib++) {
                                    calcTribV01.infoCRContrib[infoCRContrib] = new eSocialEvtContProcIdeTrabCalcTribInfoCRContrib();

                                    eSocialEvtContProcIdeTrabCalcTribInfoCRContrib infoCRContribV01 = calcTribV01.infoCRContrib[infoCRContrib];
                                    Newtonsoft.Json.Linq.JObject infoCRContribInfoFilho = infoCRContribInfo[infoCRContrib].Value<Newtonsoft.Json.Linq.JObject>();

                                    if (!TratamentoJson.TagNulaOuBranca(infoCRContribInfoFilho, "tpcr"))
                                        infoCRContribV01.tpCR = TratamentoJson.BuscarTag<string>(infoCRContribInfoFilho, "tpcr");

                                    if (!TratamentoJson.TagNulaOuBranca(infoCRContribInfoFilho, "vrcr"))
                                        infoCRContribV01.vrCR = TratamentoJson.BuscarTagDecimal(infoCRContribInfoFilho, "vrcr", (decimal)0.01);
                                }
                            }
                        }
                    }

                    if (!TratamentoJson.TagNulaOuBranca(ideTrabInfoFilho, "infocrirrf") &&
                     ideTrabInfoFilho["infocrirrf"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                        Newtonsoft.Json.Linq.JArray infoCRIRRFInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(ideTrabInfoFilho, "infocrirrf");
                        ideTrabV01.infoCRIRRF = new eSocialEvtContProcIdeTrabInfoCRIRRF[infoCRIRRFInfo.Count];

                        for (int infoCRIRRF = 0; infoCRIRRF < infoCRIRRFInfo.Count; infoCRIRRF++) {
                            ideTrabV01.infoCRIRRF[infoCRIRRF] = new eSocialEvtContProcIdeTrabInfoCRIRRF();

                            eSocialEvtContProcIdeTrabInfoCRIRRF infoCRIRRFV01 = ideTrabV01.infoCRIRRF[infoCRIRRF];
                            Newtonsoft.Json.Linq.JObject infoCRIRRFInfoFilho = infoCRIRRFInfo[infoCRIRRF].Value<Newtonsoft.Json.Linq.JObject>();

                            if (!TratamentoJson.TagNulaOuBranca(infoCRIRRFInfoFilho, "tpcr"))
                                infoCRIRRFV01.tpCR = Conversores.ConversorEnumGenerico
                                    .ToEnumItem<eSocialEvtContProcIdeTrabInfoCRIRRFTpCR>(TratamentoJson.BuscarTag<string>(infoCRIRRFInfoFilho, "tpcr"));

                            if (!TratamentoJson.TagNulaOuBranca(infoCRIRRFInfoFilho, "vrcr"))
                                infoCRIRRFV01.vrCR = TratamentoJson.BuscarTagDecimal(infoCRIRRFInfoFilho, "vrcr", (decimal)0.01);

                            if (!TratamentoJson.TagNulaOuBranca(infoCRIRRFInfoFilho, "vrcr13")) {
                                infoCRIRRFV01.vrCR13 = TratamentoJson.BuscarTagDecimal(infoCRIRRFInfoFilho, "vrcr13", (decimal)0.01);
                                infoCRIRRFV01.vrCR13Specified = true;
                            }

                            if (!TratamentoJson.TagNulaOuBranca(infoCRIRRFInfoFilho, "infoir") &&
                             infoCRIRRFInfoFilho["infoir"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                                Newtonsoft.Json.Linq.JObject infoIRInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(infoCRIRRFInfoFilho, "infoir");
                                infoCRIRRFV01.infoIR = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoIR();

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrrendtrib")) {
                                    infoCRIRRFV01.infoIR.vrRendTrib = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrrendtrib");
                                    infoCRIRRFV01.infoIR.vrRendTribSpecified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrrendtrib13")) {
                                    infoCRIRRFV01.infoIR.vrRendTrib13 = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrrendtrib13");
                                    infoCRIRRFV01.infoIR.vrRendTrib13Specified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrrendmolegrave")) {
                                    infoCRIRRFV01.infoIR.vrRendMoleGrave = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrrendmolegrave");
                                    infoCRIRRFV01.infoIR.vrRendMoleGraveSpecified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrrendmolegrave13")) {
                                    infoCRIRRFV01.infoIR.vrRendMoleGrave13 = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrrendmolegrave13");
                                    infoCRIRRFV01.infoIR.vrRendMoleGrave13Specified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrrendisen65")) {
                                    infoCRIRRFV01.infoIR.vrRendIsen65 = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrrendisen65");
                                    infoCRIRRFV01.infoIR.vrRendIsen65Specified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrrendisen65dec")) {
                                    infoCRIRRFV01.infoIR.vrRendIsen65Dec = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrrendisen65dec");
                                    infoCRIRRFV01.infoIR.vrRendIsen65DecSpecified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrjurosmora")) {
                                    infoCRIRRFV01.infoIR.vrJurosMora = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrjurosmora");
                                    infoCRIRRFV01.infoIR.vrJurosMoraSpecified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrjurosmora13")) {
                                    infoCRIRRFV01.infoIR.vrJurosMora13 = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrjurosmora13");
                                    infoCRIRRFV01.infoIR.vrJurosMora13Specified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrrendisenntrib")) {
                                    infoCRIRRFV01.infoIR.vrRendIsenNTrib = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrrendisenntrib");
                                    infoCRIRRFV01.infoIR.vrRendIsenNTribSpecified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "descisenntrib"))
                                    infoCRIRRFV01.infoIR.descIsenNTrib = TratamentoJson.BuscarTag<string>(infoIRInfo, "descisenntrib");

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrprevoficial")) {
                                    infoCRIRRFV01.infoIR.vrPrevOficial = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrprevoficial");
                                    infoCRIRRFV01.infoIR.vrPrevOficialSpecified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "vrprevoficial13")) {
                                    infoCRIRRFV01.infoIR.vrPrevOficial13 = TratamentoJson.BuscarTagDecimal(infoIRInfo, "vrprevoficial13");
                                    infoCRIRRFV01.infoIR.vrPrevOficial13Specified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoIRInfo, "rendisen0561") &&
                                 infoIRInfo["rendisen0561"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                                    Newtonsoft.Json.Linq.JObject rendIsen0561Info = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(infoIRInfo, "rendisen0561");
                                    infoCRIRRFV01.infoIR.rendIsen0561 = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoIRRendIsen0561();

                                    if (!TratamentoJson.TagNulaOuBranca(rendIsen0561Info, "vlrdiarias")) {
                                        infoCRIRRFV01.infoIR.rendIsen0561.vlrDiarias = TratamentoJson.BuscarTagDecimal(rendIsen0561Info, "vlrdiarias");
                                        infoCRIRRFV01.infoIR.rendIsen0561.vlrDiariasSpecified = true;
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(rendIsen0561Info, "vlrajudacusto")) {
                                        infoCRIRRFV01.infoIR.rendIsen0561.vlrAjudaCusto = TratamentoJson.BuscarTagDecimal(rendIsen0561Info, "vlrajudacusto");
                                        infoCRIRRFV01.infoIR.rendIsen0561.vlrAjudaCustoSpecified = true;
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(rendIsen0561Info, "vlrindrescontrato")) {
                                        infoCRIRRFV01.infoIR.rendIsen0561.vlrIndResContrato = TratamentoJson.BuscarTagDecimal(rendIsen0561Info, "vlrindrescontrato");
                                        infoCRIRRFV01.infoIR.rendIsen0561.vlrIndResContratoSpecified = true;
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(rendIsen0561Info, "vlrabonopec")) {
                                        infoCRIRRFV01.infoIR.rendIsen0561.vlrAbonoPec = TratamentoJson.BuscarTagDecimal(rendIsen0561Info, "vlrabonopec");
                                        infoCRIRRFV01.infoIR.rendIsen0561.vlrAbonoPecSpecified = true;
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(rendIsen0561Info, "vlrauxmoradia")) {
                                        infoCRIRRFV01.infoIR.rendIsen0561.vlrAuxMoradia = TratamentoJson.BuscarTagDecimal(rendIsen0561Info, "vlrauxmoradia");
                                        infoCRIRRFV01.infoIR.rendIsen0561.vlrAuxMoradiaSpecified = true;
                                    }
                                }
                            }

                            if (!TratamentoJson.TagNulaOuBranca(infoCRIRRFInfoFilho, "inforra") &&
                             infoCRIRRFInfoFilho["inforra"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                                Newtonsoft.Json.Linq.JObject infoRRAInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(infoCRIRRFInfoFilho, "inforra");
                                infoCRIRRFV01.infoRRA = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRA();

                                if (!TratamentoJson.TagNulaOuBranca(infoRRAInfo, "descrra"))
                                    infoCRIRRFV01.infoRRA.descRRA = TratamentoJson.BuscarTag<string>(infoRRAInfo, "descrra");

                                if (!TratamentoJson.TagNulaOuBranca(infoRRAInfo, "qtdmesesrra")) {
                                    infoCRIRRFV01.infoRRA.qtdMesesRRA = TratamentoJson.BuscarTagDecimal(infoRRAInfo, "qtdmesesrra");
                                    infoCRIRRFV01.infoRRA.qtdMesesRRASpecified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoRRAInfo, "despprocjud") &&
                                 infoRRAInfo["despprocjud"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                                    Newtonsoft.Json.Linq.JObject despProcJudInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(infoRRAInfo, "despprocjud");
                                    infoCRIRRFV01.infoRRA.despProcJud = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRADespProcJud();

                                    if (!TratamentoJson.TagNulaOuBranca(despProcJudInfo, "vlrdespcustas")) {
                                        infoCRIRRFV01.infoRRA.despProcJud.vlrDespCustas = TratamentoJson.BuscarTagDecimal(despProcJudInfo, "vlrdespcustas");
                                        infoCRIRRFV01.infoRRA.despProcJud.vlrDespCustasSpecified = true;
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(despProcJudInfo, "vlrdespadvogados")) {
                                        infoCRIRRFV01.infoRRA.despProcJud.vlrDespAdvogados = TratamentoJson.BuscarTagDecimal(despProcJudInfo, "vlrdespadvogados");
                                        infoCRIRRFV01.infoRRA.despProcJud.vlrDespAdvogadosSpecified = true;
                                    }
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoRRAInfo, "ideadv") &&
                                 infoRRAInfo["ideadv"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                                    Newtonsoft.Json.Linq.JArray ideAdvInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(infoRRAInfo, "ideadv");
                                    infoCRIRRFV01.infoRRA.ideAdv = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRAIdeAdv[ideAdvInfo.Count];

                                    for (int ideAdv = 0; ideAdv < ideAdvInfo.Count; ideAdv++) {
                                        infoCRIRRFV01.infoRRA.ideAdv[ideAdv] = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRAIdeAdv();

                                        eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRAIdeAdv ideAdvV01 = infoCRIRRFV01.infoRRA.ideAdv[ideAdv];
                                        Newtonsoft.Json.Linq.JObject ideAdvInfoFilho = ideAdvInfo[ideAdv].Value<Newtonsoft.Json.Linq.JObject>();

                                        if (!TratamentoJson.TagNulaOuBranca(ideAdvInfoFilho, "tpinsc")) {
                                            ideAdvV01.tpInsc = TratamentoJson.BuscarTagSbyte(ideAdvInfoFilho, "tpinsc");
                                            ideAdvV01.tpInscSpecified = true;
                                        }

                                        if (!TratamentoJson.TagNulaOuBranca(ideAdvInfoFilho, "nrinsc"))
                                            ideAdvV01.nrInsc = TratamentoJson.BuscarTag<string>(ideAdvInfoFilho, "nrinsc");

                                        if (!TratamentoJson.TagNulaOuBranca(ideAdvInfoFilho, "vlradv")) {
                                            ideAdvV01.vlrAdv = TratamentoJson.BuscarTagDecimal(ideAdvInfoFilho, "vlradv");
                                            ideAdvV01.vlrAdvSpecified = true;
                                        }
                                    }
                                }
                            }

                            if (!TratamentoJson.TagNulaOuBranca(infoCRIRRFInfoFilho, "deddepen") &&
                             infoCRIRRFInfoFilho["deddepen"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                                Newtonsoft.Json.Linq.JArray dedDepenInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(infoCRIRRFInfoFilho, "deddepen");
                                infoCRIRRFV01.dedDepen = new eSocialEvtContProcIdeTrabInfoCRIRRFDedDepen[dedDepenInfo.Count];

                                for (int dedDepen = 0; dedDepen < dedDepenInfo.Count; dedDepen++) {
                                    infoCRIRRFV01.dedDepen[dedDepen] = new eSocialEvtContProcIdeTrabInfoCRIRRFDedDepen();

                                    eSocialEvtContProcIdeTrabInfoCRIRRFDedDepen dedDepenV01 = infoCRIRRFV01.dedDepen[dedDepen];
                                    Newtonsoft.Json.Linq.JObject dedDepenInfoFilho = dedDepenInfo[dedDepen].Value<Newtonsoft.Json.Linq.JObject>();

                                    if (!TratamentoJson.TagNulaOuBranca(dedDepenInfoFilho, "tprend")) {
                                        dedDepenV01.tpRend = TratamentoJson.BuscarTagSbyte(dedDepenInfoFilho, "tprend");
                                        dedDepenV01.tpRendSpecified = true;
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(dedDepenInfoFilho, "cpfdep"))
                                        dedDepenV01.cpfDep = TratamentoJson.BuscarTag<string>(dedDepenInfoFilho, "cpfdep");

                                    if (!TratamentoJson.TagNulaOuBranca(dedDepenInfoFilho, "vlrdeducao")) {
                                        dedDepenV01.vlrDeducao = TratamentoJson.BuscarTagDecimal(dedDepenInfoFilho, "vlrdeducao", 0.01M);
                                        dedDepenV01.vlrDeducaoSpecified = true;
                                    }
                                }
                            }

                            if (!TratamentoJson.TagNulaOuBranca(infoCRIRRFInfoFilho, "penalim") &&
                             infoCRIRRFInfoFilho["penalim"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                                Newtonsoft.Json.Linq.JArray penAlimInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(infoCRIRRFInfoFilho, "penalim");
                                infoCRIRRFV01.penAlim = new eSocialEvtContProcIdeTrabInfoCRIRRFPenAlim[penAlimInfo.Count];

                                for (int ideTrabPenAlim = 0; ideTrabPenAlim < penAlimInfo.Count; ideTrabPenAlim++) {
                                    infoCRIRRFV01.penAlim[ideTrabPenAlim] = new eSocialEvtContProcIdeTrabInfoCRIRRFPenAlim();

                                    eSocialEvtContProcIdeTrabInfoCRIRRFPenAlim penAlimV01 = infoCRIRRFV01.penAlim[ideTrabPenAlim];
                                    Newtonsoft.Json.Linq.JObject penAlimInfoFilho = penAlimInfo[ideTrabPenAlim].Value<Newtonsoft.Json.Linq.JObject>();

                                    if (!TratamentoJson.TagNulaOuBranca(penAlimInfoFilho, "tprend")) {
                                        penAlimV01.tpRend = TratamentoJson.BuscarTagSbyte(penAlimInfoFilho, "tprend");
                                        penAlimV01.tpRendSpecified = true;
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(penAlimInfoFilho, "cpfdep"))
                                        penAlimV01.cpfDep = TratamentoJson.BuscarTag<string>(penAlimInfoFilho, "cpfdep");

                                    if (!TratamentoJson.TagNulaOuBranca(penAlimInfoFilho, "vlrpensao")) {
                                        penAlimV01.vlrPensao = TratamentoJson.BuscarTagDecimal(penAlimInfoFilho, "vlrpensao", 0.01M);
                                        penAlimV01.vlrPensaoSpecified = true;
                                    }
                                }
                            }

                            if (!TratamentoJson.TagNulaOuBranca(infoCRIRRFInfoFilho, "infoprocret") &&
                             infoCRIRRFInfoFilho["infoprocret"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                                Newtonsoft.Json.Linq.JArray infoProcRetInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(infoCRIRRFInfoFilho, "infoprocret");
                                infoCRIRRFV01.infoProcRet = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRet[infoProcRetInfo.Count];

                                for (int infoProcRet = 0; infoProcRet < infoProcRetInfo.Count; infoProcRet++) {
                                    infoCRIRRFV01.infoProcRet[infoProcRet] = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRet();

                                    eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRet infoProcRetV01 = infoCRIRRFV01.infoProcRet[infoProcRet];
                                    Newtonsoft.Json.Linq.JObject infoProcRetInfoFilho = infoProcRetInfo[infoProcRet].Value<Newtonsoft.Json.Linq.JObject>();

                                    if (!TratamentoJson.TagNulaOuBranca(infoProcRetInfoFilho, "tpprocret")) {
                                        infoProcRetV01.tpProcRet = TratamentoJson.BuscarTagSbyte(infoProcRetInfoFilho, "tpprocret");
                                        infoProcRetV01.tpProcRetSpecified = true;
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(infoProcRetInfoFilho, "nrprocret"))
                                        infoProcRetV01.nrProcRet = TratamentoJson.BuscarTag<string>(infoProcRetInfoFilho, "nrprocret");

                                    if (!TratamentoJson.TagNulaOuBranca(infoProcRetInfoFilho, "codsusp"))
                                        infoProcRetV01.codSusp = TratamentoJson.BuscarTag<string>(infoProcRetInfoFilho, "codsusp");

                                    if (!TratamentoJson.TagNulaOuBranca(infoProcRetInfoFilho, "infovalores") &&
                                     infoProcRetInfoFilho["infovalores"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                                        Newtonsoft.Json.Linq.JArray infoValoresInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(infoProcRetInfoFilho, "infovalores");
                                        infoProcRetV01.infoValores = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValores[infoValoresInfo.Count];

                                        for (int infoValores = 0; infoValores < infoValoresInfo.Count; infoValores++) {
                                            infoProcRetV01.infoValores[infoValores] = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValores();

                                            eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValores infoValoresV01 = infoProcRetV01.infoValores[infoValores];
                                            Newtonsoft.Json.Linq.JObject infoValoresInfoFilho = infoValoresInfo[infoValores].Value<Newtonsoft.Json.Linq.JObject>();

                                            if (!TratamentoJson.TagNulaOuBranca(infoValoresInfoFilho, "indapuracao")) {
                                                infoValoresV01.indApuracao = TratamentoJson.BuscarTagSbyte(infoValoresInfoFilho, "indapuracao");
                                                infoValoresV01.indApuracaoSpecified = true;
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(infoValoresInfoFilho, "vlrnretido")) {
                                                infoValoresV01.vlrNRetido = TratamentoJson.BuscarTagDecimal(infoValoresInfoFilho, "vlrnretido", 0.01M);
                                                infoValoresV01.vlrNRetidoSpecified = true;
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(infoValoresInfoFilho, "vlrdepjud")) {
                                                infoValoresV01.vlrDepJud = TratamentoJson.BuscarTagDecimal(infoValoresInfoFilho, "vlrdepjud", 0.01M);
                                                infoValoresV01.vlrDepJudSpecified = true;
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(infoValoresInfoFilho, "vlrcmpanocal")) {
                                                infoValoresV01.vlrCmpAnoCal = TratamentoJson.BuscarTagDecimal(infoValoresInfoFilho, "vlrcmpanocal", 0.01M);
                                                infoValoresV01.vlrCmpAnoCalSpecified = true;
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(infoValoresInfoFilho, "vlrcmpanoant")) {
                                                infoValoresV01.vlrCmpAnoAnt = TratamentoJson.BuscarTagDecimal(infoValoresInfoFilho, "vlrcmpanoant", 0.01M);
                                                infoValoresV01.vlrCmpAnoAntSpecified = true;
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(infoValoresInfoFilho, "vlrrendsusp")) {
                                                infoValoresV01.vlrRendSusp = TratamentoJson.BuscarTagDecimal(infoValoresInfoFilho, "vlrrendsusp", 0.01M);
                                                infoValoresV01.vlrRendSuspSpecified = true;
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(infoValoresInfoFilho, "dedsusp") &&
                                             infoValoresInfoFilho["dedsusp"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                                                Newtonsoft.Json.Linq.JArray dedSuspInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(infoValoresInfoFilho, "dedsusp");
                                                infoValoresV01.dedSusp = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSusp[dedSuspInfo.Count];

                                                for (int dedSusp = 0; dedSusp < dedSuspInfo.Count; dedSusp++) {
                                                    infoValoresV01.dedSusp[dedSusp] = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSusp();

                                                    eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSusp dedSuspV01 = infoValoresV01.dedSusp[dedSusp];
                                                    Newtonsoft.Json.Linq.JObject dedSuspInfoFilho = dedSuspInfo[dedSusp].Value<Newtonsoft.Json.Linq.JObject>();

                                                    if (!TratamentoJson.TagNulaOuBranca(dedSuspInfoFilho, "indtpdeducao")) {
                                                        dedSuspV01.indTpDeducao = TratamentoJson.BuscarTagSbyte(dedSuspInfoFilho, "indtpdeducao");
                                                        dedSuspV01.indTpDeducaoSpecified = true;
                                                    }

                                                    if (!TratamentoJson.TagNulaOuBranca(dedSuspInfoFilho, "vlrdedsusp")) {
                                                        dedSuspV01.vlrDedSusp = TratamentoJson.BuscarTagDecimal(dedSuspInfoFilho, "vlrdedsusp", 0.01M);
                                                        dedSuspV01.vlrDedSuspSpecified = true;
                                                    }

                                                    if (!TratamentoJson.TagNulaOuBranca(dedSuspInfoFilho, "benefpen") &&
                                                     dedSuspInfoFilho["benefpen"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                                                        Newtonsoft.Json.Linq.JArray benefPenInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(dedSuspInfoFilho, "benefpen");
                                                        dedSuspV01.benefPen = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSuspBenefPen[benefPenInfo.Count];

                                                        for (int benefPen = 0; benefPen < benefPenInfo.Count; benefPen++) {
                                                            dedSuspV01.benefPen[benefPen] = new eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSuspBenefPen();

                                                            eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSuspBenefPen benefPenV01 = dedSuspV01.benefPen[benefPen];
                                                            Newtonsoft.Json.Linq.JObject benefPenInfoFilho = benefPenInfo[benefPen].Value<Newtonsoft.Json.Linq.JObject>();

                                                            if (!TratamentoJson.TagNulaOuBranca(benefPenInfoFilho, "cpfdep"))
                                                                benefPenV01.cpfDep = TratamentoJson.BuscarTag<string>(benefPenInfoFilho, "cpfdep");

                                                            if (!TratamentoJson.TagNulaOuBranca(benefPenInfoFilho, "vlrdepensusp")) {
                                                                benefPenV01.vlrDepenSusp = TratamentoJson.BuscarTagDecimal(benefPenInfoFilho, "vlrdepensusp", 0.01M);
                                                                benefPenV01.vlrDepenSuspSpecified = true;
                                                            }
                                                        }
                                                    } 
                                                }
                                            } 
                                        }
                                    } 
                                }
                            }
                        }
                    }

                    if (!TratamentoJson.TagNulaOuBranca(ideTrabInfoFilho, "infoircomplem") &&
                     ideTrabInfoFilho["infoircomplem"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                        Newtonsoft.Json.Linq.JObject infoIRComplemInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(ideTrabInfoFilho, "infoircomplem");
                        ideTrabV01.infoIRComplem = new eSocialEvtContProcIdeTrabInfoIRComplem();

                        if (!TratamentoJson.TagNulaOuBranca(infoIRComplemInfo, "dtlaudo")) {
                            ideTrabV01.infoIRComplem.dtLaudo = TratamentoJson.BuscarTagDateTime(infoIRComplemInfo, "dtlaudo");
                            ideTrabV01.infoIRComplem.dtLaudoSpecified = true;
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infoIRComplemInfo, "infodep") &&
                         infoIRComplemInfo["infodep"].Type == Newtonsoft.Json.Linq.JTokenType.Array) {
                            Newtonsoft.Json.Linq.JArray infoDepInfo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(infoIRComplemInfo, "infodep");
                            ideTrabV01.infoIRComplem.infoDep = new eSocialEvtContProcIdeTrabInfoIRComplemInfoDep[infoDepInfo.Count];

                            for (int infoDep = 0; infoDep < infoDepInfo.Count; infoDep++) {
                                ideTrabV01.infoIRComplem.infoDep[infoDep] = new eSocialEvtContProcIdeTrabInfoIRComplemInfoDep();

                                eSocialEvtContProcIdeTrabInfoIRComplemInfoDep infoDepV01 = ideTrabV01.infoIRComplem.infoDep[infoDep];
                                Newtonsoft.Json.Linq.JObject infoDepInfoFilho = infoDepInfo[infoDep].Value<Newtonsoft.Json.Linq.JObject>();

                                if (!TratamentoJson.TagNulaOuBranca(infoDepInfoFilho, "cpfdep"))
                                    infoDepV01.cpfDep = TratamentoJson.BuscarTag<string>(infoDepInfoFilho, "cpfdep");

                                if (!TratamentoJson.TagNulaOuBranca(infoDepInfoFilho, "dtnascto")) {
                                    infoDepV01.dtNascto = TratamentoJson.BuscarTagDateTime(infoDepInfoFilho, "dtnascto");
                                    infoDepV01.dtNasctoSpecified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoDepInfoFilho, "nome"))
                                    infoDepV01.nome = TratamentoJson.BuscarTag<string>(infoDepInfoFilho, "nome");

                                if (!TratamentoJson.TagNulaOuBranca(infoDepInfoFilho, "depirrf")) {
                                    infoDepV01.depIRRF = Conversores.ConversorEnumGenerico
                                        .ToEnum<eSocialEvtContProcIdeTrabInfoIRComplemInfoDepDepIRRF>(TratamentoJson.BuscarTag<string>(infoDepInfoFilho, "depirrf"));
                                    infoDepV01.depIRRFSpecified = true;
                                }

                                if (!TratamentoJson.TagNulaOuBranca(infoDepInfoFilho, "tpdep"))
                                    infoDepV01.tpDep = TratamentoJson.BuscarTag<string>(infoDepInfoFilho, "tpdep");

                                if (!TratamentoJson.TagNulaOuBranca(infoDepInfoFilho, "descrdep"))
                                    infoDepV01.descrDep = TratamentoJson.BuscarTag<string>(infoDepInfoFilho, "descrdep");
                            }
                        } 
                    }
                }
            } 
        }

        public void TratarMensagens(System.Collections.Generic.List<Ocorrencia> inOcorrencias) {
            foreach (var Ocorrencia in inOcorrencias) {

                switch (Ocorrencia.CampoInvalidoEsocial) {
                    case "tpInsc":
                        if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "ideEmpregador") {
                            Ocorrencia.CampoInvalidoIxsatro = "Empregador";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Identificação do Empregador.";
                        }
                        else if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "ideAdv") {
                            Ocorrencia.CampoInvalidoIxsatro = "Tipo de Inscrição";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Identificação dos Advogados > Botão Alterar.";
                        }
                        break;

                    case "nrInsc":
                        if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "ideEmpregador") {
                            Ocorrencia.CampoInvalidoIxsatro = "Empregador";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Identificação do Empregador.";
                        }
                        else if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "ideAdv") {
                            Ocorrencia.CampoInvalidoIxsatro = "Número de Inscrição";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Identificação dos Advogados > Botão Alterar.";
                        }
                        break;

                    case "nrProcTrab":
                            Ocorrencia.CampoInvalidoIxsatro = "Número do Processo";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Quadro Dados do Processo.";
                        break;

                    case "perApurPgto":
                            Ocorrencia.CampoInvalidoIxsatro = "Competência";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Quadro Dados do Período do Tributo.";
                        break;

                    case "ideSeqProc":
                            Ocorrencia.CampoInvalidoIxsatro = "Identificação Sequencial";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;

                    case "obs":
                            Ocorrencia.CampoInvalidoIxsatro = "Observação";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Quadro Dados do Período do Tributo.";
                        break;

                    case "cpfTrab":
                            Ocorrencia.CampoInvalidoIxsatro = "CPF do Funcionário";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Quadro Dados do Período do Tributo.";
                        break;

                    case "perRef":
                            Ocorrencia.CampoInvalidoIxsatro = "Referência";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Períodos de Referência > Botão Alterar > Quadro Dados do Período e da Base de Cálculo.";
                        break;

                    case "vrBcCpMensal":
                            Ocorrencia.CampoInvalidoIxsatro = "Base CP Mensal";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Períodos de Referência > Botão Alterar > Quadro Dados do Período e da Base de Cálculo.";
                        break;

                    case "vrBcCp13":
                            Ocorrencia.CampoInvalidoIxsatro = "Base CP 13º";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Períodos de Referência > Botão Alterar > Quadro Dados do Período e da Base de Cálculo.";
                        break;

                    case "tpCR":
                        if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "infoCRContrib") {
                            Ocorrencia.CampoInvalidoIxsatro = "Código de Receita";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Períodos de Referência > Botão Alterar > Botão Contribuições Previdenciárias por Código de Receita > Botão Alterar.";
                        }
                        else if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "infoCRIRRF") {
                            Ocorrencia.CampoInvalidoIxsatro = "Código de Receita";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro IRRF por Código de Receita.";
                        }
                        break;

                    case "vrCR":
                        if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "infoCRContrib") {
                            Ocorrencia.CampoInvalidoIxsatro = "Valor";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Períodos de Referência > Botão Alterar > Botão Contribuições Previdenciárias por Código de Receita > Botão Alterar.";
                        }
                        else if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "infoCRIRRF") {
                            Ocorrencia.CampoInvalidoIxsatro = "Valor";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro IRRF por Código de Receita.";
                        }
                        break;

                    case "vrCR13":
                            Ocorrencia.CampoInvalidoIxsatro = "Valor 13º";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro IRRF por Código de Receita.";
                        break;

                    case "vrRendTrib":
                            Ocorrencia.CampoInvalidoIxsatro = "Rendimentos Tributáveis";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vrRendTrib13":
                            Ocorrencia.CampoInvalidoIxsatro = "Rendimentos Tributáveis 13º";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vrRendMoleGrave":
                            Ocorrencia.CampoInvalidoIxsatro = "Isenção Moléstia Grave";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vrRendMoleGrave13":
                            Ocorrencia.CampoInvalidoIxsatro = "Isenção Moléstia Grave 13º";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vrRendIsen65":
                            Ocorrencia.CampoInvalidoIxsatro = "Isenção Aposentadoria";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vrRendIsen65Dec":
                            Ocorrencia.CampoInvalidoIxsatro = "Isenção Aposentadoria 13º";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vrJurosMora":
                            Ocorrencia.CampoInvalidoIxsatro = "Juros Mora";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vrJurosMora13":
                            Ocorrencia.CampoInvalidoIxsatro = "Juros Mora 13º";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vrRendIsenNTrib":
                            Ocorrencia.CampoInvalidoIxsatro = "Isentos ou Não Tributáveis";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "descIsenNTrib":
                            Ocorrencia.CampoInvalidoIxsatro = "Descrição do rendimento isento ou não tributável";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vrPrevOficial":
                            Ocorrencia.CampoInvalidoIxsatro = "Previdência Oficial";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vrPrevOficial13":
                            Ocorrencia.CampoInvalidoIxsatro = "Previdência Oficial 13º";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações complementares de IRRF.";
                        break;

                    case "vlrDiarias":
                            Ocorrencia.CampoInvalidoIxsatro = "Diárias";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Rendimentos Isentos Exclusivos do Código de Receita 0561.";
                        break;

                    case "vlrAjudaCusto":
                            Ocorrencia.CampoInvalidoIxsatro = "Ajuda Custo";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Rendimentos Isentos Exclusivos do Código de Receita 0561.";
                        break;

                    case "vlrIndResContrato":
                            Ocorrencia.CampoInvalidoIxsatro = "Indenização e Rescisão";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Rendimentos Isentos Exclusivos do Código de Receita 0561.";
                        break;

                    case "vlrAbonoPec":
                            Ocorrencia.CampoInvalidoIxsatro = "Abono Pecuniário";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Rendimentos Isentos Exclusivos do Código de Receita 0561.";
                        break;

                    case "vlrAuxMoradia":
                            Ocorrencia.CampoInvalidoIxsatro = "Auxílio Moradia";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Rendimentos Isentos Exclusivos do Código de Receita 0561.";
                        break;

                    case "descRRA":
                            Ocorrencia.CampoInvalidoIxsatro = "Descrição RRA";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações de Rendimentos Recebidos Acumuladamente.";
                        break;

                    case "qtdMesesRRA":
                            Ocorrencia.CampoInvalidoIxsatro = "Meses";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Informações de Rendimentos Recebidos Acumuladamente.";
                        break;

                    case "vlrDespCustas":
                            Ocorrencia.CampoInvalidoIxsatro = "Custas Judiciais";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Despesas com Processo Judicial.";
                        break;

                    case "vlrDespAdvogados":
                            Ocorrencia.CampoInvalidoIxsatro = "Advogados";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Quadro Despesas com Processo Judicial.";
                        break;

                    case "vlrAdv":
                            Ocorrencia.CampoInvalidoIxsatro = "Valor";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Identificação dos Advogados > Botão Alterar.";
                        break;

                    case "tpRend":
                        if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "dedDepen") {
                            Ocorrencia.CampoInvalidoIxsatro = "Tipo de Rendimento";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Dedução dos Dependentes > Botão Alterar.";
                        }
                        else if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "penAlim") {
                            Ocorrencia.CampoInvalidoIxsatro = "Tipo de Rendimento";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Pensões Alimentícias > Botão Alterar.";
                        }
                        break;

                    case "cpfDep":
                        if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "dedDepen") {
                            Ocorrencia.CampoInvalidoIxsatro = "CPF";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Dedução dos Dependentes > Botão Alterar.";
                        }
                        else if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "penAlim") {
                            Ocorrencia.CampoInvalidoIxsatro = "CPF";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Pensões Alimentícias > Botão Alterar.";
                        }
                        else if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "benefPen") {
                            Ocorrencia.CampoInvalidoIxsatro = "CPF";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar > Botão Valores de Não Retenção > Botão Alterar > Botão Deduções Suspensas > Botão Alterar > Botão Beneficiários da Dedução > Botão Alterar.";
                        }
                        else if (Ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "infoDep") {
                            Ocorrencia.CampoInvalidoIxsatro = "CPF";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Informações de Dependentes > Botão Alterar.";
                        }
                        break;

                    case "vlrDeducao":
                            Ocorrencia.CampoInvalidoIxsatro = "Dedução";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Dedução dos Dependentes > Botão Alterar.";
                        break;

                    case "vlrPensao":
                            Ocorrencia.CampoInvalidoIxsatro = "Pensão";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Pensões Alimentícias > Botão Alterar.";
                        break;

                    case "tpProcRet":
                            Ocorrencia.CampoInvalidoIxsatro = "Tipo de Processo";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar.";
                        break;

                    case "nrProcRet":
                            Ocorrencia.CampoInvalidoIxsatro = "Número do Processo";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar.";
                        break;

                    case "codSusp":
                            Ocorrencia.CampoInvalidoIxsatro = "Indicativo de Suspensão";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar.";
                        break;

                    case "indApuracao":
                            Ocorrencia.CampoInvalidoIxsatro = "Indicativo de Apuração";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar > Botão Valores de Não Retenção > Botão Alterar.";
                        break;

                    case "vlrNRetido":
                            Ocorrencia.CampoInvalidoIxsatro = "Não Retido";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar > Botão Valores de Não Retenção > Botão Alterar.";
                        break;

                    case "vlrDepJud":
                            Ocorrencia.CampoInvalidoIxsatro = "Depósito Judicial";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar > Botão Valores de Não Retenção > Botão Alterar.";
                        break;

                    case "vlrCmpAnoCal":
                            Ocorrencia.CampoInvalidoIxsatro = "Compensação Ano Calendário";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar > Botão Valores de Não Retenção > Botão Alterar.";
                        break;

                    case "vlrCmpAnoAnt":
                            Ocorrencia.CampoInvalidoIxsatro = "Compensação Anos Anteriores";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar > Botão Valores de Não Retenção > Botão Alterar.";
                        break;

                    case "vlrRendSusp":
                            Ocorrencia.CampoInvalidoIxsatro = "Rendimento Suspenso";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar > Botão Valores de Não Retenção > Botão Alterar.";
                        break;

                    case "indTpDeducao":
                            Ocorrencia.CampoInvalidoIxsatro = "Tipo de Dedução";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar > Botão Valores de Não Retenção > Botão Alterar > Botão Deduções Suspensas > Botão Alterar.";
                        break;

                    case "vlrDedSusp":
                            Ocorrencia.CampoInvalidoIxsatro = "Valor da Dedução";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar > Botão Valores de Não Retenção > Botão Alterar > Botão Deduções Suspensas > Botão Alterar.";
                        break;

                    case "vlrDepenSusp":
                            Ocorrencia.CampoInvalidoIxsatro = "Valor da Dedução";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão IRRF por Código de Receita > Botão Alterar > Botão Processos de Não Retenção > Botão Alterar > Botão Valores de Não Retenção > Botão Alterar > Botão Deduções Suspensas > Botão Alterar > Botão Beneficiários da Dedução > Botão Alterar.";
                        break;

                    case "dtLaudo":
                            Ocorrencia.CampoInvalidoIxsatro = "Data Laudo";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Quadro Dados do Período do Tributo.";
                        break;

                    case "dtNascto":
                            Ocorrencia.CampoInvalidoIxsatro = "Data Nascimento";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Informações de Dependentes > Botão Alterar.";
                        break;

                    case "nome":
                            Ocorrencia.CampoInvalidoIxsatro = "Nome";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Informações de Dependentes > Botão Alterar.";
                        break;

                    case "depIRRF":
                            Ocorrencia.CampoInvalidoIxsatro = "Dependente IRRF";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Informações de Dependentes > Botão Alterar.";
                        break;

                    case "tpDep":
                            Ocorrencia.CampoInvalidoIxsatro = "Tipo";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Informações de Dependentes > Botão Alterar.";
                        break;

                    case "descrDep":
                            Ocorrencia.CampoInvalidoIxsatro = "Descrição";
                            Ocorrencia.LocalizacaoCampoInvalidoIxsatro = "eSocial > Processos Trabalhistas > Consulta > Botão Alterar > Botão Alterar Tributo > Botão Informações de Dependentes > Botão Alterar.";
                        break;
                }
            }
        }

        public System.Collections.Generic.List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento) {
            var Documento = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);
            var Ocorrencias = new System.Collections.Generic.List<Ocorrencia>();

            Documento.Validate(BuscaEsquema.BuscarEsquema("evtContProc"), (o, e) => {
                var Ocorrencia = new Ocorrencia();
                Ocorrencia.IdentificarCampoInvalido(o, e);
                Ocorrencias.Add(Ocorrencia);
            });

            return Ocorrencias;
        }

        public override System.Collections.Generic.Dictionary<string, string> BuscarValoresPorChave(Newtonsoft.Json.Linq.JObject inNotificacao) {
            return new System.Collections.Generic.Dictionary<string, string>() {
                { "nrprocesso", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"),
                "nrprocesso") },

                { "periodoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"),
                "periodoapuracao") }
            };
        }
    } 
} 

#pragma warning restore 1591
