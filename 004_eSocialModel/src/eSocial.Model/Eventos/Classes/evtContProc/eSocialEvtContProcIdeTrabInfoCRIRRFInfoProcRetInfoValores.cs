namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValores {
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSusp[] dedSuspField;
        
        private sbyte indApuracaoField;
        
        private bool indApuracaoFieldSpecified;
        
        private decimal vlrNRetidoField;
        
        private bool vlrNRetidoFieldSpecified;
        
        private decimal vlrDepJudField;
        
        private bool vlrDepJudFieldSpecified;
        
        private decimal vlrCmpAnoCalField;
        
        private bool vlrCmpAnoCalFieldSpecified;
        
        private decimal vlrCmpAnoAntField;
        
        private bool vlrCmpAnoAntFieldSpecified;
        
        private decimal vlrRendSuspField;
        
        private bool vlrRendSuspFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("dedSusp")]
        public eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSusp[] dedSusp {
            get {
                return this.dedSuspField;
            }
            set {
                this.dedSuspField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte indApuracao {
            get {
                return this.indApuracaoField;
            }
            set {
                this.indApuracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indApuracaoSpecified {
            get {
                return this.indApuracaoFieldSpecified;
            }
            set {
                this.indApuracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrNRetido {
            get {
                return this.vlrNRetidoField;
            }
            set {
                this.vlrNRetidoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrNRetidoSpecified {
            get {
                return this.vlrNRetidoFieldSpecified;
            }
            set {
                this.vlrNRetidoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrDepJud {
            get {
                return this.vlrDepJudField;
            }
            set {
                this.vlrDepJudField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrDepJudSpecified {
            get {
                return this.vlrDepJudFieldSpecified;
            }
            set {
                this.vlrDepJudFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrCmpAnoCal {
            get {
                return this.vlrCmpAnoCalField;
            }
            set {
                this.vlrCmpAnoCalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrCmpAnoCalSpecified {
            get {
                return this.vlrCmpAnoCalFieldSpecified;
            }
            set {
                this.vlrCmpAnoCalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrCmpAnoAnt {
            get {
                return this.vlrCmpAnoAntField;
            }
            set {
                this.vlrCmpAnoAntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrCmpAnoAntSpecified {
            get {
                return this.vlrCmpAnoAntFieldSpecified;
            }
            set {
                this.vlrCmpAnoAntFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vlrRendSusp {
            get {
                return this.vlrRendSuspField;
            }
            set {
                this.vlrRendSuspField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlrRendSuspSpecified {
            get {
                return this.vlrRendSuspFieldSpecified;
            }
            set {
                this.vlrRendSuspFieldSpecified = value;
            }
        }
    }
}
