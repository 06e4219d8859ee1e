namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFInfoIRRendIsen0561 {
        
        private decimal vlrDiariasField;
        
        private bool vlrDiariasFieldSpecified;
        
        private decimal vlrAjudaCustoField;
        
        private bool vlrAjudaCustoFieldSpecified;
        
        private decimal vlrIndResContratoField;
        
        private bool vlrIndResContratoFieldSpecified;
        
        private decimal vlrAbonoPecField;
        
        private bool vlrAbonoPecFieldSpecified;
        
        private decimal vlrAuxMoradiaField;
        
        private bool vlrAuxMoradiaFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrDiarias {
            get {
                return this.vlrDiariasField;
            }
            set {
                this.vlrDiariasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrDiariasSpecified {
            get {
                return this.vlrDiariasFieldSpecified;
            }
            set {
                this.vlrDiariasFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrAjudaCusto {
            get {
                return this.vlrAjudaCustoField;
            }
            set {
                this.vlrAjudaCustoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrAjudaCustoSpecified {
            get {
                return this.vlrAjudaCustoFieldSpecified;
            }
            set {
                this.vlrAjudaCustoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrIndResContrato {
            get {
                return this.vlrIndResContratoField;
            }
            set {
                this.vlrIndResContratoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrIndResContratoSpecified {
            get {
                return this.vlrIndResContratoFieldSpecified;
            }
            set {
                this.vlrIndResContratoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrAbonoPec {
            get {
                return this.vlrAbonoPecField;
            }
            set {
                this.vlrAbonoPecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrAbonoPecSpecified {
            get {
                return this.vlrAbonoPecFieldSpecified;
            }
            set {
                this.vlrAbonoPecFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrAuxMoradia {
            get {
                return this.vlrAuxMoradiaField;
            }
            set {
                this.vlrAuxMoradiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrAuxMoradiaSpecified {
            get {
                return this.vlrAuxMoradiaFieldSpecified;
            }
            set {
                this.vlrAuxMoradiaFieldSpecified = value;
            }
        }
    }
}
