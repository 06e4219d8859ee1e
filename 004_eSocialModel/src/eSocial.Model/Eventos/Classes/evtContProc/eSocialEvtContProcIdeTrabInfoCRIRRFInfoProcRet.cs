namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRet {
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValores[] infoValoresField;
        
        private sbyte tpProcRetField;
        
        private bool tpProcRetFieldSpecified;
        
        private string nrProcRetField;
        
        private string codSuspField;
        
        [System.Xml.Serialization.XmlElementAttribute("infoValores")]
        public eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValores[] infoValores {
            get {
                return this.infoValoresField;
            }
            set {
                this.infoValoresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte tpProcRet {
            get {
                return this.tpProcRetField;
            }
            set {
                this.tpProcRetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpProcRetSpecified {
            get {
                return this.tpProcRetFieldSpecified;
            }
            set {
                this.tpProcRetFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nrProcRet {
            get {
                return this.nrProcRetField;
            }
            set {
                this.nrProcRetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string codSusp {
            get {
                return this.codSuspField;
            }
            set {
                this.codSuspField = value;
            }
        }
    }
}
