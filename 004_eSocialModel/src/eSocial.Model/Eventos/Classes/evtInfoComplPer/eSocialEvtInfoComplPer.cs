#pragma warning disable 1591

namespace eSocial.Model.Eventos.Classes.evtInfoComplPer {
    using global::eSocial.Model;
    using global::eSocial.Model.Interfaces;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtInfoComplPer/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtInfoComplPer/v_S_01_03_00", IsNullable=false, ElementName = "eSocial")]
    public class eSocial : Evento, IValidador{
        
        private eSocialEvtInfoComplPer evtInfoComplPerField;
        
        private SignatureType signatureField;
        
        public eSocialEvtInfoComplPer evtInfoComplPer
        {
            get => this.evtInfoComplPerField;
            set => this.evtInfoComplPerField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get => this.signatureField;
            set => this.signatureField = value;
        }

        public eSocial() : base("evtInfoComplPer", "S1280", 3) { }

        public eSocial(Newtonsoft.Json.Linq.JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Model.Enumeraveis.StatusEvento inStatus, int inDigitoId = 0) :
            base("evtInfoComplPer", "S1280", 3, inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideempregador").BuscarTag<string>("nrinsc"), inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideempregador").BuscarTag<sbyte>("tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id != null)
            {
                evtInfoComplPer = new eSocialEvtInfoComplPer();
                evtInfoComplPer.Id = Id;
                Preencher(inNotificacao);
                ValorPorChave = BuscarValoresPorChave(inNotificacao);
                ValoresChave = ", " + inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideevento").BuscarTag<string>("indapuracao") + 
                    ", '" + inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideevento").BuscarTag<string>("perapur") + "'";
            }         
        }

        public override void Preencher(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            if (TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") == false && inNotificacao["ideevento"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                var ideEvento = inNotificacao?.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideevento");
                evtInfoComplPer.ideEvento = new Eventos.Classes.evtInfoComplPer.T_ideEvento_folha();
                if (TratamentoJson.TagNulaOuBranca(ideEvento, "indretif") == false)
                {
                    evtInfoComplPer.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(ideEvento, "indretif");
                }
                if (TratamentoJson.TagNulaOuBranca(ideEvento, "nrrecibo") == false)
                {
                    evtInfoComplPer.ideEvento.nrRecibo = ideEvento?.BuscarTag<string>("nrrecibo");
                }
                if (TratamentoJson.TagNulaOuBranca(ideEvento, "indapuracao") == false)
                {
                    evtInfoComplPer.ideEvento.indApuracao = TratamentoJson.BuscarTagSbyte(ideEvento, "indapuracao");
                }
                if (TratamentoJson.TagNulaOuBranca(ideEvento, "perapur") == false)
                {
                    evtInfoComplPer.ideEvento.perApur = ideEvento?.BuscarTag<string>("perapur");
                }
                if (TratamentoJson.TagNulaOuBranca(ideEvento, "indguia") == false)
                {
                    evtInfoComplPer.ideEvento.indGuia = TratamentoJson.BuscarTagSbyte(ideEvento, "indguia");
                    evtInfoComplPer.ideEvento.indGuiaSpecified = true;
                }
                if (TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb") == false)
                {
                    evtInfoComplPer.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");
                }
                evtInfoComplPer.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtInfoComplPer.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") == false && inNotificacao["ideempregador"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                var ideEmpregador = inNotificacao?.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideempregador");
                evtInfoComplPer.ideEmpregador = new Eventos.Classes.evtInfoComplPer.T_ideEmpregador();
                if (TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc") == false)
                {
                    evtInfoComplPer.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
                }
                if (TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc") == false)
                {
                    evtInfoComplPer.ideEmpregador.nrInsc = ideEmpregador?.BuscarTag<string>("nrinsc");
                }
                else
                {
                    return;
                }
            }

            if (TratamentoJson.TagNulaOuBranca(inNotificacao, "infosubstpatr") == false && inNotificacao["infosubstpatr"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                var infoSubstPatr = inNotificacao?.BuscarTag<Newtonsoft.Json.Linq.JObject>("infosubstpatr");
                evtInfoComplPer.infoSubstPatr = new Eventos.Classes.evtInfoComplPer.eSocialEvtInfoComplPerInfoSubstPatr();

                if (TratamentoJson.TagNulaOuBranca(infoSubstPatr, "indsubstpatr") == false)
                {
                    evtInfoComplPer.infoSubstPatr.indSubstPatr = TratamentoJson.BuscarTagSbyte(infoSubstPatr, "indsubstpatr");
                }
                if (TratamentoJson.TagNulaOuBranca(infoSubstPatr, "percredcontrib") == false)
                {
                    evtInfoComplPer.infoSubstPatr.percRedContrib = TratamentoJson.BuscarTagDecimal(infoSubstPatr, "percredcontrib", 0, 2);
                }
            }

            if (TratamentoJson.TagNulaOuBranca(inNotificacao, "infosubstpatropport") == false && inNotificacao["infosubstpatropport"].Type == Newtonsoft.Json.Linq.JTokenType.Array)
            {
                var arrayInfoSubstPatrOpPort = inNotificacao?.BuscarTag<Newtonsoft.Json.Linq.JArray>("infosubstpatropport");
                evtInfoComplPer.infoSubstPatrOpPort = new Eventos.Classes.evtInfoComplPer.eSocialEvtInfoComplPerInfoSubstPatrOpPort[arrayInfoSubstPatrOpPort.Count];
                for (var i = 0; i < arrayInfoSubstPatrOpPort.Count; i++)
                {
                    evtInfoComplPer.infoSubstPatrOpPort[i] = new Eventos.Classes.evtInfoComplPer.eSocialEvtInfoComplPerInfoSubstPatrOpPort();
                    var itemInfoSubstPatrOpPort = evtInfoComplPer.infoSubstPatrOpPort[i];
                    var obj = Newtonsoft.Json.Linq.Extensions.Value<Newtonsoft.Json.Linq.JObject>(arrayInfoSubstPatrOpPort[i]);
                    
                    if (TratamentoJson.TagNulaOuBranca(obj, "codlotacao") == false)
                    {
                        itemInfoSubstPatrOpPort.codLotacao = obj?.BuscarTag<string>("codlotacao");
                    }
                }
            }

            if (TratamentoJson.TagNulaOuBranca(inNotificacao, "infoativconcom") == false && inNotificacao["infoativconcom"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                var infoAtivConcom = inNotificacao?.BuscarTag<Newtonsoft.Json.Linq.JObject>("infoativconcom");
                evtInfoComplPer.infoAtivConcom = new Eventos.Classes.evtInfoComplPer.eSocialEvtInfoComplPerInfoAtivConcom();
                if (TratamentoJson.TagNulaOuBranca(infoAtivConcom, "fatormes") == false)
                {
                    evtInfoComplPer.infoAtivConcom.fatorMes = TratamentoJson.BuscarTagDecimal(infoAtivConcom, "fatormes", 0, 2);
                }
                if (TratamentoJson.TagNulaOuBranca(infoAtivConcom, "fator13") == false)
                {
                    evtInfoComplPer.infoAtivConcom.fator13 = TratamentoJson.BuscarTagDecimal(infoAtivConcom, "fator13", 0, 2);
                }
                
            }
            if (TratamentoJson.TagNulaOuBranca(inNotificacao, "infoperctransf11096") == false && inNotificacao["infoperctransf11096"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                var infoPercTransf11096 = inNotificacao?.BuscarTag<Newtonsoft.Json.Linq.JObject>("infoperctransf11096");
                evtInfoComplPer.infoPercTransf11096 = new Eventos.Classes.evtInfoComplPer.eSocialEvtInfoComplPerInfoPercTransf11096();
                if (TratamentoJson.TagNulaOuBranca(infoPercTransf11096, "perctransf") == false)
                {
                    evtInfoComplPer.infoPercTransf11096.percTransf = TratamentoJson.BuscarTagSbyte(infoPercTransf11096, "perctransf");
                }
            }
        }

        public void TratarMensagens(System.Collections.Generic.List<Ocorrencia> inOcorrencias) {
			foreach (Ocorrencia ocorrencia in inOcorrencias) {
				switch (ocorrencia.CampoInvalidoEsocial) {
					case "indSubstPatr":
					ocorrencia.CampoInvalidoBuddywin = "Valor Receita Bruta";
					ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Folha > Apontamentos da Empresa > Consulta > Botão Alterar > Aba Lei 12.546/2011.";
					break;
					case "percRedContrib":
					ocorrencia.CampoInvalidoBuddywin = "Valor Receita Bruta";
					ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Folha > Apontamentos da Empresa > Consulta > Botão Alterar > Aba Lei 12.546/2011.";
					break;
					case "fatorMes":
					ocorrencia.CampoInvalidoBuddywin = "Fator";
					ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Folha > Apontamentos da Empresa > Consulta > Botão Alterar > Aba Simples Nacional - Concomitante.";
					break;
					case "fator13":
					ocorrencia.CampoInvalidoBuddywin = "Fator";
					ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Folha > Apontamentos da Empresa > Consulta > Botão Alterar > Aba Simples Nacional - Concomitante.";
					break;
					case "percTransf":
					ocorrencia.CampoInvalidoBuddywin = "";
					ocorrencia.LocalizacaoCampoInvalidoBuddywin = "";
					break;
				}
			}
		}

        public System.Collections.Generic.List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento)
        {
            var evtDoc = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);
            var ocorrencias = new System.Collections.Generic.List<Ocorrencia>();
            evtDoc.Validate(BuscaEsquema.BuscarEsquema("evtInfoComplPer"),
                (o, e) =>
                {
                    var ocorrencia = new Ocorrencia();
                    ocorrencia.IdentificarCampoInvalido(o, e);
                    ocorrencias.Add(ocorrencia);
                });
            return ocorrencias;
        }
        public override System.Collections.Generic.Dictionary<string, string> BuscarValoresPorChave(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            return new System.Collections.Generic.Dictionary<string, string>
            {
                { "indicativoapuracao", inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideevento").BuscarTag<string>("indapuracao") },
                { "periodoapuracao", inNotificacao.BuscarTag<Newtonsoft.Json.Linq.JObject>("ideevento").BuscarTag<string>("perapur") }
            };
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtInfoComplPer/v_S_01_03_00")]
    public class eSocialEvtInfoComplPer
    {
        
        private T_ideEvento_folha ideEventoField;
        
        private T_ideEmpregador ideEmpregadorField;
        
        private eSocialEvtInfoComplPerInfoSubstPatr infoSubstPatrField;
        
        private eSocialEvtInfoComplPerInfoSubstPatrOpPort[] infoSubstPatrOpPortField;
        
        private eSocialEvtInfoComplPerInfoAtivConcom infoAtivConcomField;
        
        private eSocialEvtInfoComplPerInfoPercTransf11096 infoPercTransf11096Field;
        
        private string idField;
        
        public T_ideEvento_folha ideEvento
        {
            get => this.ideEventoField;
            set => this.ideEventoField = value;
        }
        
        public T_ideEmpregador ideEmpregador
        {
            get => this.ideEmpregadorField;
            set => this.ideEmpregadorField = value;
        }
        
        public eSocialEvtInfoComplPerInfoSubstPatr infoSubstPatr
        {
            get => this.infoSubstPatrField;
            set => this.infoSubstPatrField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infoSubstPatrOpPort")]
        public eSocialEvtInfoComplPerInfoSubstPatrOpPort[] infoSubstPatrOpPort
        {
            get => this.infoSubstPatrOpPortField;
            set => this.infoSubstPatrOpPortField = value;
        }
        
        public eSocialEvtInfoComplPerInfoAtivConcom infoAtivConcom
        {
            get => this.infoAtivConcomField;
            set => this.infoAtivConcomField = value;
        }
        
        public eSocialEvtInfoComplPerInfoPercTransf11096 infoPercTransf11096
        {
            get => this.infoPercTransf11096Field;
            set => this.infoPercTransf11096Field = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id
        {
            get => this.idField;
            set => this.idField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtInfoComplPer/v_S_01_03_00")]
    public class T_ideEvento_folha {
        
        private sbyte indRetifField;
        
        private string nrReciboField;
        
        private sbyte indApuracaoField;
        
        private string perApurField;
        
        private sbyte indGuiaField;
        
        private bool indGuiaFieldSpecified;
        
        private sbyte tpAmbField;
        
        private sbyte procEmiField;
        
        private string verProcField;

        public sbyte indRetif
        {
            get => this.indRetifField;
            set => this.indRetifField = value;
        }
        
        public string nrRecibo
        {
            get => this.nrReciboField;
            set => this.nrReciboField = value;
        }
        
        public sbyte indApuracao
        {
            get => this.indApuracaoField;
            set => this.indApuracaoField = value;
        }
        
        public string perApur
        {
            get => this.perApurField;
            set => this.perApurField = value;
        }
        
        public sbyte indGuia
        {
            get => this.indGuiaField;
            set => this.indGuiaField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indGuiaSpecified
        {
            get => this.indGuiaFieldSpecified;
            set => this.indGuiaFieldSpecified = value;
        }
        
        public sbyte tpAmb
        {
            get => this.tpAmbField;
            set => this.tpAmbField = value;
        }
        
        public sbyte procEmi
        {
            get => this.procEmiField;
            set => this.procEmiField = value;
        }
        
        public string verProc
        {
            get => this.verProcField;
            set => this.verProcField = value;
        }
    }
}
#pragma warning restore 1591
