namespace eSocial.Model.Eventos.Classes.evtContProc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtContProc/v_" +
        "S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFInfoIR {
        
        private eSocialEvtContProcIdeTrabInfoCRIRRFInfoIRRendIsen0561 rendIsen0561Field;
        
        private decimal vrRendTribField;
        
        private bool vrRendTribFieldSpecified;
        
        private decimal vrRendTrib13Field;
        
        private bool vrRendTrib13FieldSpecified;
        
        private decimal vrRendMoleGraveField;
        
        private bool vrRendMoleGraveFieldSpecified;
        
        private decimal vrRendMoleGrave13Field;
        
        private bool vrRendMoleGrave13FieldSpecified;
        
        private decimal vrRendIsen65Field;
        
        private bool vrRendIsen65FieldSpecified;
        
        private decimal vrRendIsen65DecField;
        
        private bool vrRendIsen65DecFieldSpecified;
        
        private decimal vrJurosMoraField;
        
        private bool vrJurosMoraFieldSpecified;
        
        private decimal vrJurosMora13Field;
        
        private bool vrJurosMora13FieldSpecified;
        
        private decimal vrRendIsenNTribField;
        
        private bool vrRendIsenNTribFieldSpecified;
        
        private string descIsenNTribField;
        
        private decimal vrPrevOficialField;
        
        private bool vrPrevOficialFieldSpecified;
        
        private decimal vrPrevOficial13Field;
        
        private bool vrPrevOficial13FieldSpecified;
        
        public eSocialEvtContProcIdeTrabInfoCRIRRFInfoIRRendIsen0561 rendIsen0561 {
            get {
                return this.rendIsen0561Field;
            }
            set {
                this.rendIsen0561Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrRendTrib {
            get {
                return this.vrRendTribField;
            }
            set {
                this.vrRendTribField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrRendTribSpecified {
            get {
                return this.vrRendTribFieldSpecified;
            }
            set {
                this.vrRendTribFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrRendTrib13 {
            get {
                return this.vrRendTrib13Field;
            }
            set {
                this.vrRendTrib13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrRendTrib13Specified {
            get {
                return this.vrRendTrib13FieldSpecified;
            }
            set {
                this.vrRendTrib13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrRendMoleGrave {
            get {
                return this.vrRendMoleGraveField;
            }
            set {
                this.vrRendMoleGraveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrRendMoleGraveSpecified {
            get {
                return this.vrRendMoleGraveFieldSpecified;
            }
            set {
                this.vrRendMoleGraveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrRendMoleGrave13 {
            get {
                return this.vrRendMoleGrave13Field;
            }
            set {
                this.vrRendMoleGrave13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrRendMoleGrave13Specified {
            get {
                return this.vrRendMoleGrave13FieldSpecified;
            }
            set {
                this.vrRendMoleGrave13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrRendIsen65 {
            get {
                return this.vrRendIsen65Field;
            }
            set {
                this.vrRendIsen65Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrRendIsen65Specified {
            get {
                return this.vrRendIsen65FieldSpecified;
            }
            set {
                this.vrRendIsen65FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrRendIsen65Dec {
            get {
                return this.vrRendIsen65DecField;
            }
            set {
                this.vrRendIsen65DecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrRendIsen65DecSpecified {
            get {
                return this.vrRendIsen65DecFieldSpecified;
            }
            set {
                this.vrRendIsen65DecFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrJurosMora {
            get {
                return this.vrJurosMoraField;
            }
            set {
                this.vrJurosMoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrJurosMoraSpecified {
            get {
                return this.vrJurosMoraFieldSpecified;
            }
            set {
                this.vrJurosMoraFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrJurosMora13 {
            get {
                return this.vrJurosMora13Field;
            }
            set {
                this.vrJurosMora13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrJurosMora13Specified {
            get {
                return this.vrJurosMora13FieldSpecified;
            }
            set {
                this.vrJurosMora13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrRendIsenNTrib {
            get {
                return this.vrRendIsenNTribField;
            }
            set {
                this.vrRendIsenNTribField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrRendIsenNTribSpecified {
            get {
                return this.vrRendIsenNTribFieldSpecified;
            }
            set {
                this.vrRendIsenNTribFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string descIsenNTrib {
            get {
                return this.descIsenNTribField;
            }
            set {
                this.descIsenNTribField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrPrevOficial {
            get {
                return this.vrPrevOficialField;
            }
            set {
                this.vrPrevOficialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrPrevOficialSpecified {
            get {
                return this.vrPrevOficialFieldSpecified;
            }
            set {
                this.vrPrevOficialFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vrPrevOficial13 {
            get {
                return this.vrPrevOficial13Field;
            }
            set {
                this.vrPrevOficial13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vrPrevOficial13Specified {
            get {
                return this.vrPrevOficial13FieldSpecified;
            }
            set {
                this.vrPrevOficial13FieldSpecified = value;
            }
        }
    }
}
