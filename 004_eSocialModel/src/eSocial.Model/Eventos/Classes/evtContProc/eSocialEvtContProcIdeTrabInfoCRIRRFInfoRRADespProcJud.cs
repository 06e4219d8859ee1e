namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRADespProcJud {
        
        private decimal vlrDespCustasField;
        
        private bool vlrDespCustasFieldSpecified;
        
        private decimal vlrDespAdvogadosField;
        
        private bool vlrDespAdvogadosFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrDespCustas {
            get {
                return this.vlrDespCustasField;
            }
            set {
                this.vlrDespCustasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrDespCustasSpecified {
            get {
                return this.vlrDespCustasFieldSpecified;
            }
            set {
                this.vlrDespCustasFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrDespAdvogados {
            get {
                return this.vlrDespAdvogadosField;
            }
            set {
                this.vlrDespAdvogadosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrDespAdvogadosSpecified {
            get {
                return this.vlrDespAdvogadosFieldSpecified;
            }
            set {
                this.vlrDespAdvogadosFieldSpecified = value;
            }
        }
    }
}
