namespace eSocial.Model.Eventos.Classes.evtAltContratual {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00", IsNullable=false)]
    public class eSocial : Evento, global::eSocial.Model.Interfaces.IValidador {
        private eSocialEvtAltContratual evtAltContratualField;
        
        private SignatureType signatureField;
        
        public eSocial() : 
                base("evtAltContratual", "S2206", 2) {
        }
        
        public eSocial(Newtonsoft.Json.Linq.JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, global::eSocial.Model.Enumeraveis.StatusEvento inStatus, int inDigitoId = 0) : 
                base("evtAltContratual", "S2206", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), 
                                "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, 
                inOperacao, inStatus, inDigitoId) {
            if ((Id == null)) {
                return;
            }
            this.evtAltContratual = new eSocialEvtAltContratual();
            this.evtAltContratual.Id = Id;
            this.Preencher(inNotificacao);
            this.ValorPorChave = this.BuscarValoresPorChave(inNotificacao);
            this.ValoresChave = (((((", \'" + EscaparLiteral(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, 
                "metadados"), "empresa"))) 
                        + "\', \'") 
                        + EscaparLiteral(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, 
                "metadados"), "funcionario"))) 
                        + "\', \'") 
                        + EscaparLiteral(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, 
                "metadados"), "nomefuncionario"))) 
                        + "\'";
        }
        
        private static string EscaparLiteral(string inValor) {
            return (inValor == null) ? null : inValor.Replace("\'", "\'\'");
        }
        
        public eSocialEvtAltContratual evtAltContratual {
            get {
                return this.evtAltContratualField;
            }
            set {
                this.evtAltContratualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        public override void Preencher(Newtonsoft.Json.Linq.JObject inNotificacao) {
            if (!(TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") 
                        || (inNotificacao["ideevento"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                Newtonsoft.Json.Linq.JObject tagIdeevento = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento");
                this.evtAltContratual.ideEvento = new T_ideEvento_trab();
                if (!TratamentoJson.TagNulaOuBranca(tagIdeevento, "indretif")) {
                    this.evtAltContratual.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(tagIdeevento, "indretif");
                }
                if (!TratamentoJson.TagNulaOuBranca(tagIdeevento, "nrrecibo")) {
                    this.evtAltContratual.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(tagIdeevento, "nrrecibo");
                }
                if (!TratamentoJson.TagNulaOuBranca(tagIdeevento, "tpamb")) {
                    this.evtAltContratual.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(tagIdeevento, "tpamb");
                }
                this.evtAltContratual.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                this.evtAltContratual.ideEvento.verProc = Parametro.Versao.ToString();
            }
            if (!(TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") 
                        || (inNotificacao["ideempregador"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                Newtonsoft.Json.Linq.JObject tagIdeempregador = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador");
                this.evtAltContratual.ideEmpregador = new T_ideEmpregador();
                if (!TratamentoJson.TagNulaOuBranca(tagIdeempregador, "tpinsc")) {
                    this.evtAltContratual.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(tagIdeempregador, "tpinsc");
                }
                if (!TratamentoJson.TagNulaOuBranca(tagIdeempregador, "nrinsc")) {
                    this.evtAltContratual.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(tagIdeempregador, "nrinsc");
                }
                else {
                    return;
                }
            }
            if (!(TratamentoJson.TagNulaOuBranca(inNotificacao, "idevinculo") 
                        || (inNotificacao["idevinculo"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                Newtonsoft.Json.Linq.JObject tagIdevinculo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "idevinculo");
                this.evtAltContratual.ideVinculo = new T_ideVinculo();
                if (!TratamentoJson.TagNulaOuBranca(tagIdevinculo, "cpftrab")) {
                    this.evtAltContratual.ideVinculo.cpfTrab = TratamentoJson.BuscarTag<string>(tagIdevinculo, "cpftrab");
                }
                if (!TratamentoJson.TagNulaOuBranca(tagIdevinculo, "matricula")) {
                    this.evtAltContratual.ideVinculo.matricula = TratamentoJson.BuscarTag<string>(tagIdevinculo, "matricula");
                }
            }
            if (!(TratamentoJson.TagNulaOuBranca(inNotificacao, "altcontratual") 
                        || (inNotificacao["altcontratual"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                Newtonsoft.Json.Linq.JObject tagAltcontratual = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "altcontratual");
                this.evtAltContratual.altContratual = new eSocialEvtAltContratualAltContratual();
                if (!TratamentoJson.TagNulaOuBranca(tagAltcontratual, "dtalteracao")) {
                    this.evtAltContratual.altContratual.dtAlteracao = TratamentoJson.BuscarTagDateTime(tagAltcontratual, "dtalteracao");
                }
                if (!TratamentoJson.TagNulaOuBranca(tagAltcontratual, "dtef")) {
                    this.evtAltContratual.altContratual.dtEf = TratamentoJson.BuscarTagDateTime(tagAltcontratual, "dtef");
                    this.evtAltContratual.altContratual.dtEfSpecified = true;
                }
                if (!TratamentoJson.TagNulaOuBranca(tagAltcontratual, "dscalt")) {
                    this.evtAltContratual.altContratual.dscAlt = TratamentoJson.BuscarTag<string>(tagAltcontratual, "dscalt");
                }
                if (!(TratamentoJson.TagNulaOuBranca(tagAltcontratual, "vinculo") 
                            || (tagAltcontratual["vinculo"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                    Newtonsoft.Json.Linq.JObject tagVinculo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagAltcontratual, "vinculo");
                    this.evtAltContratual.altContratual.vinculo = new eSocialEvtAltContratualAltContratualVinculo();
                    if (!TratamentoJson.TagNulaOuBranca(tagVinculo, "tpregprev")) {
                        this.evtAltContratual.altContratual.vinculo.tpRegPrev = TratamentoJson.BuscarTagSbyte(tagVinculo, "tpregprev");
                    }
                    if (!(TratamentoJson.TagNulaOuBranca(tagVinculo, "inforegimetrab") 
                                || (tagVinculo["inforegimetrab"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                        Newtonsoft.Json.Linq.JObject tagInforegimetrab = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagVinculo, "inforegimetrab");
                        this.evtAltContratual.altContratual.vinculo.infoRegimeTrab = new eSocialEvtAltContratualAltContratualVinculoInfoRegimeTrab();
                        if (!(TratamentoJson.TagNulaOuBranca(tagInforegimetrab, "infoceletista") 
                                    || (tagInforegimetrab["infoceletista"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                            Newtonsoft.Json.Linq.JObject tagInfoceletista = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagInforegimetrab, "infoceletista");
                            this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista = new eSocialEvtAltContratualAltContratualVinculoInfoRegimeTrabInfoCeletista();
                            if (!TratamentoJson.TagNulaOuBranca(tagInfoceletista, "tpregjor")) {
                                this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.tpRegJor = TratamentoJson.BuscarTagSbyte(tagInfoceletista, 
                                    "tpregjor");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagInfoceletista, "natatividade")) {
                                this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.natAtividade = TratamentoJson.BuscarTagSbyte(tagInfoceletista, 
                                    "natatividade");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagInfoceletista, "dtbase")) {
                                this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.dtBase = TratamentoJson.BuscarTagSbyte(tagInfoceletista, 
                                    "dtbase");
                                this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.dtBaseSpecified = true;
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagInfoceletista, "cnpjsindcategprof")) {
                                this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.cnpjSindCategProf = TratamentoJson.BuscarTag<string>(tagInfoceletista, 
                                    "cnpjsindcategprof");
                            }
                            if (!(TratamentoJson.TagNulaOuBranca(tagInfoceletista, "trabtemporario") 
                                        || (tagInfoceletista["trabtemporario"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                                Newtonsoft.Json.Linq.JObject tagTrabtemporario = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagInfoceletista, "trabtemporario");
                                this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.trabTemporario = new eSocialEvtAltContratualAltContratualVinculoInfoRegimeTrabInfoCeletistaTrabTemporario();
                                if (!TratamentoJson.TagNulaOuBranca(tagTrabtemporario, "justprorr")) {
                                    this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.trabTemporario.justProrr = TratamentoJson.BuscarTag<string>(tagTrabtemporario, 
                                        "justprorr");
                                }
                            }
                            if (!(TratamentoJson.TagNulaOuBranca(tagInfoceletista, "aprend") 
                                        || (tagInfoceletista["aprend"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                                Newtonsoft.Json.Linq.JObject tagAprend = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagInfoceletista, "aprend");
                                this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.aprend = new T_aprend();
                                if (!TratamentoJson.TagNulaOuBranca(tagAprend, "indaprend")) {
                                    this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.aprend.indAprend = TratamentoJson.BuscarTagSbyte(tagAprend, 
                                        "indaprend");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagAprend, "cnpjentqual")) {
                                    this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.aprend.cnpjEntQual = TratamentoJson.BuscarTag<string>(tagAprend, 
                                        "cnpjentqual");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagAprend, "tpinsc")) {
                                    this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.aprend.tpInsc = TratamentoJson.BuscarTagSbyte(tagAprend, 
                                        "tpinsc");
                                    this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.aprend.tpInscSpecified = true;
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagAprend, "nrinsc")) {
                                    this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.aprend.nrInsc = TratamentoJson.BuscarTag<string>(tagAprend, 
                                        "nrinsc");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagAprend, "cnpjprat")) {
                                    this.evtAltContratual.altContratual.vinculo.infoRegimeTrab.infoCeletista.aprend.cnpjPrat = TratamentoJson.BuscarTag<string>(tagAprend, 
                                        "cnpjprat");
                                }
                            }
                        }
                    }
                    if (!(TratamentoJson.TagNulaOuBranca(tagVinculo, "infocontrato") 
                                || (tagVinculo["infocontrato"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                        Newtonsoft.Json.Linq.JObject tagInfocontrato = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagVinculo, "infocontrato");
                        this.evtAltContratual.altContratual.vinculo.infoContrato = new eSocialEvtAltContratualAltContratualVinculoInfoContrato();
                        if (!TratamentoJson.TagNulaOuBranca(tagInfocontrato, "nmcargo")) {
                            this.evtAltContratual.altContratual.vinculo.infoContrato.nmCargo = TratamentoJson.BuscarTag<string>(tagInfocontrato, 
                                "nmcargo");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(tagInfocontrato, "cbocargo")) {
                            this.evtAltContratual.altContratual.vinculo.infoContrato.CBOCargo = TratamentoJson.BuscarTag<string>(tagInfocontrato, 
                                "cbocargo");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(tagInfocontrato, "nmfuncao")) {
                            this.evtAltContratual.altContratual.vinculo.infoContrato.nmFuncao = TratamentoJson.BuscarTag<string>(tagInfocontrato, 
                                "nmfuncao");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(tagInfocontrato, "cbofuncao")) {
                            this.evtAltContratual.altContratual.vinculo.infoContrato.CBOFuncao = TratamentoJson.BuscarTag<string>(tagInfocontrato, 
                                "cbofuncao");
                        }
                        if (!TratamentoJson.TagNulaOuBranca(tagInfocontrato, "acumcargo")) {
                            this.evtAltContratual.altContratual.vinculo.infoContrato.acumCargo = global::eSocial.Model.Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(tagInfocontrato, 
                                "acumcargo"));
                            this.evtAltContratual.altContratual.vinculo.infoContrato.acumCargoSpecified = true;
                        }
                        if (!TratamentoJson.TagNulaOuBranca(tagInfocontrato, "codcateg")) {
                            this.evtAltContratual.altContratual.vinculo.infoContrato.codCateg = TratamentoJson.BuscarTag<string>(tagInfocontrato, 
                                "codcateg");
                        }
                        if (!(TratamentoJson.TagNulaOuBranca(tagInfocontrato, "remuneracao") 
                                    || (tagInfocontrato["remuneracao"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                            Newtonsoft.Json.Linq.JObject tagRemuneracao = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagInfocontrato, 
                                "remuneracao");
                            this.evtAltContratual.altContratual.vinculo.infoContrato.remuneracao = new T_remuneracao();
                            if (!TratamentoJson.TagNulaOuBranca(tagRemuneracao, "vrsalfx")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.remuneracao.vrSalFx = TratamentoJson.BuscarTagDecimal(tagRemuneracao, 
                                    "vrsalfx", System.Decimal.Zero, 2);
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagRemuneracao, "undsalfixo")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.remuneracao.undSalFixo = TratamentoJson.BuscarTagSbyte(tagRemuneracao, 
                                    "undsalfixo");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagRemuneracao, "dscsalvar")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.remuneracao.dscSalVar = TratamentoJson.BuscarTag<string>(tagRemuneracao, 
                                    "dscsalvar");
                            }
                        }
                        if (!(TratamentoJson.TagNulaOuBranca(tagInfocontrato, "duracao") 
                                    || (tagInfocontrato["duracao"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                            Newtonsoft.Json.Linq.JObject tagDuracao = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagInfocontrato, "duracao");
                            this.evtAltContratual.altContratual.vinculo.infoContrato.duracao = new eSocialEvtAltContratualAltContratualVinculoInfoContratoDuracao();
                            if (!TratamentoJson.TagNulaOuBranca(tagDuracao, "tpcontr")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.duracao.tpContr = TratamentoJson.BuscarTagSbyte(tagDuracao, 
                                    "tpcontr");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagDuracao, "dtterm")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.duracao.dtTerm = TratamentoJson.BuscarTagDateTime(tagDuracao, 
                                    "dtterm");
                                this.evtAltContratual.altContratual.vinculo.infoContrato.duracao.dtTermSpecified = true;
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagDuracao, "objdet")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.duracao.objDet = TratamentoJson.BuscarTag<string>(tagDuracao, 
                                    "objdet");
                            }
                        }
                        if (!(TratamentoJson.TagNulaOuBranca(tagInfocontrato, "localtrabalho") 
                                    || (tagInfocontrato["localtrabalho"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                            Newtonsoft.Json.Linq.JObject tagLocaltrabalho = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagInfocontrato, 
                                "localtrabalho");
                            this.evtAltContratual.altContratual.vinculo.infoContrato.localTrabalho = new eSocialEvtAltContratualAltContratualVinculoInfoContratoLocalTrabalho();
                            if (!(TratamentoJson.TagNulaOuBranca(tagLocaltrabalho, "localtrabgeral") 
                                        || (tagLocaltrabalho["localtrabgeral"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                                Newtonsoft.Json.Linq.JObject tagLocaltrabgeral = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagLocaltrabalho, 
                                    "localtrabgeral");
                                this.evtAltContratual.altContratual.vinculo.infoContrato.localTrabalho.localTrabGeral = new T_localTrabGeral();
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltrabgeral, "tpinsc")) {
                                    this.evtAltContratual.altContratual.vinculo.infoContrato.localTrabalho.localTrabGeral.tpInsc = TratamentoJson.BuscarTagSbyte(tagLocaltrabgeral, 
                                        "tpinsc");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltrabgeral, "nrinsc")) {
                                    this.evtAltContratual.altContratual.vinculo.infoContrato.localTrabalho.localTrabGeral.nrInsc = TratamentoJson.BuscarTag<string>(tagLocaltrabgeral, 
                                        "nrinsc");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltrabgeral, "desccomp")) {
                                    this.evtAltContratual.altContratual.vinculo.infoContrato.localTrabalho.localTrabGeral.descComp = TratamentoJson.BuscarTag<string>(tagLocaltrabgeral, 
                                        "desccomp");
                                }
                            }
                            if (!(TratamentoJson.TagNulaOuBranca(tagLocaltrabalho, "localtempdom") 
                                        || (tagLocaltrabalho["localtempdom"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                                Newtonsoft.Json.Linq.JObject tagLocaltempdom = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagLocaltrabalho, 
                                    "localtempdom");
                                this.evtAltContratual.altContratual.vinculo.infoContrato.localTrabalho.localTempDom = new T_endereco_brasil();
                                global::eSocial.Model.Eventos.Classes.evtAltContratual.T_endereco_brasil endereco = this.evtAltContratual.altContratual.vinculo.infoContrato.localTrabalho.localTempDom;
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltempdom, "tplograd")) {
                                    endereco.tpLograd = TratamentoJson.BuscarTag<string>(tagLocaltempdom, "tplograd");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltempdom, "dsclograd")) {
                                    endereco.dscLograd = TratamentoJson.BuscarTag<string>(tagLocaltempdom, "dsclograd");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltempdom, "nrlograd")) {
                                    endereco.nrLograd = TratamentoJson.BuscarTag<string>(tagLocaltempdom, "nrlograd");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltempdom, "complemento")) {
                                    endereco.complemento = TratamentoJson.BuscarTag<string>(tagLocaltempdom, "complemento");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltempdom, "bairro")) {
                                    endereco.bairro = TratamentoJson.BuscarTag<string>(tagLocaltempdom, "bairro");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltempdom, "cep")) {
                                    endereco.cep = TratamentoJson.BuscarTag<string>(tagLocaltempdom, "cep");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltempdom, "codmunic")) {
                                    endereco.codMunic = TratamentoJson.BuscarTag<string>(tagLocaltempdom, "codmunic");
                                }
                                if (!TratamentoJson.TagNulaOuBranca(tagLocaltempdom, "uf")) {
                                    int codigo = global::eSocial.Model.Conversores.ConversorUF.ToCodigoUF(TratamentoJson.BuscarTag<string>(tagLocaltempdom, 
                                        "uf"));
                                    if ((codigo != 99)) {
                                        endereco.uf = ((TS_uf)(codigo));
                                    }
                                }
                            }
                        }
                        if (!(TratamentoJson.TagNulaOuBranca(tagInfocontrato, "horcontratual") 
                                    || (tagInfocontrato["horcontratual"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                            Newtonsoft.Json.Linq.JObject tagHorcontratual = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagInfocontrato, "horcontratual");
                            this.evtAltContratual.altContratual.vinculo.infoContrato.horContratual = new T_horContratual();
                            if (!TratamentoJson.TagNulaOuBranca(tagHorcontratual, "qtdhrssem")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.horContratual.qtdHrsSem = TratamentoJson.BuscarTagDecimal(tagHorcontratual, 
                                    "qtdhrssem", 0.01m, 2);
                                this.evtAltContratual.altContratual.vinculo.infoContrato.horContratual.qtdHrsSemSpecified = (this.evtAltContratual.altContratual.vinculo.infoContrato.horContratual.qtdHrsSem > System.Decimal.Zero);
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagHorcontratual, "tpjornada")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.horContratual.tpJornada = TratamentoJson.BuscarTagSbyte(tagHorcontratual, 
                                    "tpjornada");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagHorcontratual, "tmpparc")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.horContratual.tmpParc = TratamentoJson.BuscarTagSbyte(tagHorcontratual, 
                                    "tmpparc");
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagHorcontratual, "hornoturno")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.horContratual.horNoturno = global::eSocial.Model.Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(tagHorcontratual, 
                                    "hornoturno"));
                                this.evtAltContratual.altContratual.vinculo.infoContrato.horContratual.horNoturnoSpecified = true;
                            }
                            if (!TratamentoJson.TagNulaOuBranca(tagHorcontratual, "dscjorn")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.horContratual.dscJorn = TratamentoJson.BuscarTag<string>(tagHorcontratual, 
                                    "dscjorn");
                            }
                        }
                        if (!(TratamentoJson.TagNulaOuBranca(tagInfocontrato, "alvarajudicial") 
                                    || (tagInfocontrato["alvarajudicial"].Type != Newtonsoft.Json.Linq.JTokenType.Object))) {
                            Newtonsoft.Json.Linq.JObject tagAlvarajudicial = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagInfocontrato, 
                                "alvarajudicial");
                            if (!TratamentoJson.TagNulaOuBranca(tagAlvarajudicial, "nrprocjud")) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.alvaraJudicial = new T_alvaraJudicial();
                                this.evtAltContratual.altContratual.vinculo.infoContrato.alvaraJudicial.nrProcJud = TratamentoJson.BuscarTag<string>(tagAlvarajudicial, 
                                    "nrprocjud");
                            }
                        }
                        if (!(TratamentoJson.TagNulaOuBranca(tagInfocontrato, "observacoes") 
                                    || (tagInfocontrato["observacoes"].Type != Newtonsoft.Json.Linq.JTokenType.Array))) {
                            Newtonsoft.Json.Linq.JArray tagObservacoes = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(tagInfocontrato, "observacoes");
                            this.evtAltContratual.altContratual.vinculo.infoContrato.observacoes = new eSocialEvtAltContratualAltContratualVinculoInfoContratoObservacoes[tagObservacoes.Count];
                            for (int id = 0; (id < tagObservacoes.Count); id = (id + 1)) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.observacoes[id] = new eSocialEvtAltContratualAltContratualVinculoInfoContratoObservacoes();
                                global::eSocial.Model.Eventos.Classes.evtAltContratual.eSocialEvtAltContratualAltContratualVinculoInfoContratoObservacoes observacoes = this.evtAltContratual.altContratual.vinculo.infoContrato.observacoes[id];
                                Newtonsoft.Json.Linq.JObject tagObservacao = Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JObject>(tagObservacoes[id]);
                                if (!TratamentoJson.TagNulaOuBranca(tagObservacao, "observacao")) {
                                    observacoes.observacao = TratamentoJson.BuscarTag<string>(tagObservacao, "observacao");
                                }
                            }
                        }
                        if (!(TratamentoJson.TagNulaOuBranca(tagInfocontrato, "treicap") 
                                    || (tagInfocontrato["treicap"].Type != Newtonsoft.Json.Linq.JTokenType.Array))) {
                            Newtonsoft.Json.Linq.JArray tagTreicap = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(tagInfocontrato, "treicap");
                            this.evtAltContratual.altContratual.vinculo.infoContrato.treiCap = new T_treiCap[tagTreicap.Count];
                            for (int ii = 0; (ii < tagTreicap.Count); ii = (ii + 1)) {
                                this.evtAltContratual.altContratual.vinculo.infoContrato.treiCap[ii] = new T_treiCap();
                                global::eSocial.Model.Eventos.Classes.evtAltContratual.T_treiCap treiCap = this.evtAltContratual.altContratual.vinculo.infoContrato.treiCap[ii];
                                Newtonsoft.Json.Linq.JObject tagTreinamento = Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JObject>(tagTreicap[ii]);
                                if (!TratamentoJson.TagNulaOuBranca(tagTreinamento, "codtreicap")) {
                                    treiCap.codTreiCap = TratamentoJson.BuscarTag<string>(tagTreinamento, "codtreicap");
                                }
                            }
                        }
                    }
                }
            }
        }
        
        public void TratarMensagens(System.Collections.Generic.List<Ocorrencia> inOcorrencias) {
            foreach (Ocorrencia ocorrencia in inOcorrencias) {
                switch (ocorrencia.CampoInvalidoEsocial) {
                    case "cpfTrab":
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        break;
                    case "matricula":
                        ocorrencia.CampoInvalidoIxsatro = "Matrícula eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "infoRegimeTrab":
                        ocorrencia.CampoInvalidoIxsatro = "Verificar se as informações do funcionário estão preenchidas de acordo com seu regime de trabalho (Estatutário ou Celetista).";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar.";
                        break;
                    case "dtAlteracao":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "dtEf":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "dscAlt":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "tpRegPrev":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "tpRegJor":
                        ocorrencia.CampoInvalidoIxsatro = "Regime de Jornada de Trabalho";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "natAtividade":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Trabalhador";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3.";
                        break;
                    case "dtBase":
                        ocorrencia.CampoInvalidoIxsatro = "Mês";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Sindicatos > Consulta > Botão Alterar > Aba Dados Adicionais > Quadro Data-Base (Dissídio).";
                        break;
                    case "cnpjSindCategProf":
                        ocorrencia.CampoInvalidoIxsatro = "CNPJ";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Sindicatos > Consulta > Botão Alterar > Aba Endereço.";
                        break;
                    case "justProrr":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "indAprend":
                        ocorrencia.CampoInvalidoIxsatro = "Indicativo de modalidade de contratação do aprendiz";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Aprendiz.";
                        break;
                    case "cnpjEntQual":
                        ocorrencia.CampoInvalidoIxsatro = "CNPJ Entidade Qualificadora";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Aprendiz.";
                        break;
                    case "cnpjPrat":
                        ocorrencia.CampoInvalidoIxsatro = "CNPJ Entidade Atividades Práticas";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Aprendiz.";
                        break;
                    case "tpInsc":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "aprend") {
                            ocorrencia.CampoInvalidoIxsatro = "Tipo de Inscrição do Empregador Contratante do Aprendiz";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Aprendiz.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTrabGeral") {
                            ocorrencia.CampoInvalidoIxsatro = "Jurídica/Física";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Quadro Tipo Pessoa";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "CNPJ/CPF";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Tomador/Obra > Quadro Dados do Contratante.";
                        }
                        break;
                    case "nrInsc":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "aprend") {
                            ocorrencia.CampoInvalidoIxsatro = "Inscrição do Empregador Contratante do Aprendiz";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Aprendiz.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTrabGeral") {
                            ocorrencia.CampoInvalidoIxsatro = "C.P.F./C.N.P.J./C.E.I./CNO";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Caso o funcionário esteja vinculado a uma Obra Total verificar C.E.I./CNO em: Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.\nSenão, verificar C.P.F./C.N.P.J. no cadastro da empresa em: Cadastros > Empresas > Consulta > Botão Alterar.\nVerificar também se o estabelecimento (Empresa ou Obra) no qual o funcionário está vinculado já foi enviado ao eSocial.";
                        }
                        else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "CNPJ/CPF";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Tomador/Obra > Quadro Dados do Contratante.";
                        }
                        break;
                    case "dscLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Logradouro";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                        }
                        break;
                    case "tpLograd, dscLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Logradouro e/ou Logradouro";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                        }
                        break;
                    case "nrLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Número";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                        }
                        break;
                    case "complemento":
                        ocorrencia.CampoInvalidoIxsatro = "Complemento";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                        }
                        break;
                    case "complemento, bairro, nmCid":
                        ocorrencia.CampoInvalidoIxsatro = "Complemento, Bairro e/ou Cidade";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                        }
                        break;
                    case "bairro, nmCid":
                        ocorrencia.CampoInvalidoIxsatro = "Bairro e/ou Cidade";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                        }
                        break;
                    case "bairro":
                        ocorrencia.CampoInvalidoIxsatro = "Bairro";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                        }
                        break;
                    case "cep":
                        ocorrencia.CampoInvalidoIxsatro = "CEP";
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTempDom")
                        {
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                        }
                        break;
                    case "nmCargo":
                        ocorrencia.CampoInvalidoIxsatro = "Função";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;
                    case "CBOCargo":
                        ocorrencia.CampoInvalidoIxsatro = "Função";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;
                    case "acumCargo":
                        ocorrencia.CampoInvalidoIxsatro = "Função";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;
                    case "horNoturno":
                        ocorrencia.CampoInvalidoIxsatro = "Jornada semanal com horário noturno (no todo ou em parte)";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "dscJorn":
                        ocorrencia.CampoInvalidoIxsatro = "Jornada";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "codCateg":
                        ocorrencia.CampoInvalidoIxsatro = "Categoria eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "vrSalFx":
                        ocorrencia.CampoInvalidoIxsatro = "Valor do Salário";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "undSalFixo":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Salário";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "dscSalVar":
                        ocorrencia.CampoInvalidoIxsatro = "Descrição Salário Variável";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "tpContr":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Contrato";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "dtTerm":
                        ocorrencia.CampoInvalidoIxsatro = "Dt. Término Contrato";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "objDet":
                        ocorrencia.CampoInvalidoIxsatro = "Objeto determinante da contratação por prazo determinado";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "descComp":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "qtdHrsSem":
                        ocorrencia.CampoInvalidoIxsatro = "Hr Relógio";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar > Quadro Horas Semanais.";
                        break;
                    case "tpJornada":
                        ocorrencia.CampoInvalidoIxsatro = "Jornada";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários.";
                        break;
                    case "tmpParc":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Contrato Tempo Parcial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3.";
                        break;
                    case "nrProcJud":
                        ocorrencia.CampoInvalidoIxsatro = "Processo Judicial - Alvará Judicial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 3 > Quadro Funcionário possui alvará judicial para trabalhar.";
                        break;
                    case "observacao":
                        ocorrencia.CampoInvalidoIxsatro = "Observação";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Obs.";
                        break;
                    case "codTreiCap":
                        ocorrencia.CampoInvalidoIxsatro = "Código de Treinamentos";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Treinam.";
                        break;
                }
            }
        }
        
        /// <summary>
        /// Esta função recebe o arquivo xml gerado pelo evento e tenta valida-lo com base nos esquemas do eSocial
        /// </summary>
        /// <param name="inDiretorioEvento">Diretório do arquivo xml gerado pelo evento</param>
        /// <returns>Retorna uma lista de ocorrências</returns>
        public System.Collections.Generic.List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento) {
            System.Xml.Linq.XDocument linqXml = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);
            System.Collections.Generic.List<Ocorrencia> ocorrencias = new System.Collections.Generic.List<Ocorrencia>();
            System.Xml.Schema.Extensions.Validate(linqXml, BuscaEsquema.BuscarEsquema("evtAltContratual"), delegate(object o, System.Xml.Schema.ValidationEventArgs e) {
                Ocorrencia ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });
            return ocorrencias;
        }
        
        /// <summary>
        /// Esta função gera um dicionário de chave e valor que é utilizado para consultar se o evento já foi transmitido
        /// </summary>
        /// <returns>Retorna um dicionário de chaves e seus valores</returns>
        public override System.Collections.Generic.Dictionary<string, string> BuscarValoresPorChave(Newtonsoft.Json.Linq.JObject inNotificacao) {
            global::eSocial.Model.Eventos.Classes.evtAdmissao.eSocial evtAdmissao = new global::eSocial.Model.Eventos.Classes.evtAdmissao.eSocial();
            return evtAdmissao.BuscarValoresPorChave(inNotificacao);
        }
    }
}
