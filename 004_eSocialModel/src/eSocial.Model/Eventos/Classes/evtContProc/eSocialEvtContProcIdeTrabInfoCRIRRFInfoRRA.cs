namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRA {
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRADespProcJud despProcJudField;
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRAIdeAdv[] ideAdvField;
        
        private string descRRAField;
        
        private decimal qtdMesesRRAField;
        
        private bool qtdMesesRRAFieldSpecified;
        
        public eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRADespProcJud despProcJud {
            get {
                return this.despProcJudField;
            }
            set {
                this.despProcJudField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ideAdv")]
        public eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRAIdeAdv[] ideAdv {
            get {
                return this.ideAdvField;
            }
            set {
                this.ideAdvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string descRRA {
            get {
                return this.descRRAField;
            }
            set {
                this.descRRAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal qtdMesesRRA {
            get {
                return this.qtdMesesRRAField;
            }
            set {
                this.qtdMesesRRAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtdMesesRRASpecified {
            get {
                return this.qtdMesesRRAFieldSpecified;
            }
            set {
                this.qtdMesesRRAFieldSpecified = value;
            }
        }
    }
}
