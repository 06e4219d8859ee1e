namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRAIdeAdv {
        
        private sbyte tpInscField;
        
        private bool tpInscFieldSpecified;
        
        private string nrInscField;
        
        private decimal vlrAdvField;
        
        private bool vlrAdvFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte tpInsc {
            get {
                return this.tpInscField;
            }
            set {
                this.tpInscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpInscSpecified {
            get {
                return this.tpInscFieldSpecified;
            }
            set {
                this.tpInscFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nrInsc {
            get {
                return this.nrInscField;
            }
            set {
                this.nrInscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrAdv {
            get {
                return this.vlrAdvField;
            }
            set {
                this.vlrAdvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrAdvSpecified {
            get {
                return this.vlrAdvFieldSpecified;
            }
            set {
                this.vlrAdvFieldSpecified = value;
            }
        }
    }
}
