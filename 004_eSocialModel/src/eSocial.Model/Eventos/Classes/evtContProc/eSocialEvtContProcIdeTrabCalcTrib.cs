namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabCalcTrib {
        
        private eSocialEvtContProcIdeTrabCalcTribInfoCRContrib[] infoCRContribField;
        
        private string perRefField;
        
        private decimal vrBcCpMensalField;
        
        private decimal vrBcCp13Field;
        
        [System.Xml.Serialization.XmlElementAttribute("infoCRContrib")]
        public eSocialEvtContProcIdeTrabCalcTribInfoCRContrib[] infoCRContrib {
            get {
                return this.infoCRContribField;
            }
            set {
                this.infoCRContribField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string perRef {
            get {
                return this.perRefField;
            }
            set {
                this.perRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrBcCpMensal {
            get {
                return this.vrBcCpMensalField;
            }
            set {
                this.vrBcCpMensalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrBcCp13 {
            get {
                return this.vrBcCp13Field;
            }
            set {
                this.vrBcCp13Field = value;
            }
        }
    }
}
