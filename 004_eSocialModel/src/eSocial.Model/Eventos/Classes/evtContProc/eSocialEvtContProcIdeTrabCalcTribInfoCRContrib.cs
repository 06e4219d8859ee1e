namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabCalcTribInfoCRContrib {
        
        private string tpCRField;
        
        private decimal vrCRField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string tpCR {
            get {
                return this.tpCRField;
            }
            set {
                this.tpCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrCR {
            get {
                return this.vrCRField;
            }
            set {
                this.vrCRField = value;
            }
        }
    }
}
