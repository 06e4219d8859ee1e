namespace eSocial.Model.Eventos.Classes.evtExcProcTrab {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtExcProcTrab/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtExcProcTrab/v_S_01_03_00", IsNullable=false)]
    public partial class eSocial {
        
        private eSocialEvtExcProcTrab evtExcProcTrabField;
        
        private SignatureType signatureField;
        
        public eSocialEvtExcProcTrab evtExcProcTrab {
            get {
                return this.evtExcProcTrabField;
            }
            set {
                this.evtExcProcTrabField = value;
            }
        }

       [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
    }
}
