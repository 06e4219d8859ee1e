namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFPenAlim {
        
        private sbyte tpRendField;
        
        private bool tpRendFieldSpecified;
        
        private string cpfDepField;
        
        private decimal vlrPensaoField;
        
        private bool vlrPensaoFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte tpRend {
            get {
                return this.tpRendField;
            }
            set {
                this.tpRendField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpRendSpecified {
            get {
                return this.tpRendFieldSpecified;
            }
            set {
                this.tpRendFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cpfDep {
            get {
                return this.cpfDepField;
            }
            set {
                this.cpfDepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrPensao {
            get {
                return this.vlrPensaoField;
            }
            set {
                this.vlrPensaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrPensaoSpecified {
            get {
                return this.vlrPensaoFieldSpecified;
            }
            set {
                this.vlrPensaoFieldSpecified = value;
            }
        }
    }
}
