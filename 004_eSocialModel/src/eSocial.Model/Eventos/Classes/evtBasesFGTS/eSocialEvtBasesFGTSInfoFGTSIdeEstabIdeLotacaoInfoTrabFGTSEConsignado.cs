namespace eSocial.Model.Eventos.Classes.evtBasesFGTS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtBasesFGTS/v_S_01_03_00")]
    public class eSocialEvtBasesFGTSInfoFGTSIdeEstabIdeLotacaoInfoTrabFGTSEConsignado {
        
        private string instFinancField;
        
        private string nrContratoField;
        
        private decimal vreConsignadoField;
        
        public string instFinanc {
            get {
                return this.instFinancField;
            }
            set {
                this.instFinancField = value;
            }
        }
        
        public string nrContrato {
            get {
                return this.nrContratoField;
            }
            set {
                this.nrContratoField = value;
            }
        }
        
        public decimal vreConsignado {
            get {
                return this.vreConsignadoField;
            }
            set {
                this.vreConsignadoField = value;
            }
        }
    }
}
