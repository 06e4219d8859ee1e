namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRF {
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFInfoIR infoIRField;
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRA infoRRAField;
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFDedDepen[] dedDepenField;
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFPenAlim[] penAlimField;
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRet[] infoProcRetField;
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFTpCR tpCRField;
        
        private decimal vrCRField;
        
        private decimal vrCR13Field;
        
        private bool vrCR13FieldSpecified;
        
        public eSocialEvtContProcIdeTrabInfoCRIRRFInfoIR infoIR {
            get {
                return this.infoIRField;
            }
            set {
                this.infoIRField = value;
            }
        }
        
        public eSocialEvtContProcIdeTrabInfoCRIRRFInfoRRA infoRRA {
            get {
                return this.infoRRAField;
            }
            set {
                this.infoRRAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dedDepen")]
        public eSocialEvtContProcIdeTrabInfoCRIRRFDedDepen[] dedDepen {
            get {
                return this.dedDepenField;
            }
            set {
                this.dedDepenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("penAlim")]
        public eSocialEvtContProcIdeTrabInfoCRIRRFPenAlim[] penAlim {
            get {
                return this.penAlimField;
            }
            set {
                this.penAlimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infoProcRet")]
        public eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRet[] infoProcRet {
            get {
                return this.infoProcRetField;
            }
            set {
                this.infoProcRetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public eSocialEvtContProcIdeTrabInfoCRIRRFTpCR tpCR {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrCR13 {
            get {
                return this.vrCR13Field;
            }
            set {
                this.vrCR13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrCR13Specified {
            get {
                return this.vrCR13FieldSpecified;
            }
            set {
                this.vrCR13FieldSpecified = value;
            }
        }
    }
}
