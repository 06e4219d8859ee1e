namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFDedDepen {
        
        private sbyte tpRendField;
        
        private bool tpRendFieldSpecified;
        
        private string cpfDepField;
        
        private decimal vlrDeducaoField;
        
        private bool vlrDeducaoFieldSpecified;
        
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
        public decimal vlrDeducao {
            get {
                return this.vlrDeducaoField;
            }
            set {
                this.vlrDeducaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrDeducaoSpecified {
            get {
                return this.vlrDeducaoFieldSpecified;
            }
            set {
                this.vlrDeducaoFieldSpecified = value;
            }
        }
    }
}
