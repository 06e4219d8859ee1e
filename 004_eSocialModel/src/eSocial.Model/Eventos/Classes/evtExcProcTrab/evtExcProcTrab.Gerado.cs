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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtExcProcTrab/v_S_01_03_00")]
    public class eSocialEvtExcProcTrab {

        public T_ideEvento_exclusao_proc_trab ideEvento { get; set; }

        public T_ideEmpregador_exclusao ideEmpregador { get; set; }

        public eSocialEvtExcProcTrabInfoExclusao infoExclusao { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtExcProcTrab/v_S_01_03_00")]
    public class T_ideEvento_exclusao_proc_trab {

        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtExcProcTrab/v_S_01_03_00")]
    public class T_ideEmpregador_exclusao {

        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtExcProcTrab/v_S_01_03_00")]
    public class eSocialEvtExcProcTrabInfoExclusao {

        public string tpEvento { get; set; }

        public string nrRecEvt { get; set; }

        public eSocialEvtExcProcTrabInfoExclusaoIdeProcTrab ideProcTrab { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtExcProcTrab/v_S_01_03_00")]
    public class eSocialEvtExcProcTrabInfoExclusaoIdeProcTrab {

        public string nrProcTrab { get; set; }

        public string cpfTrab { get; set; }

        public string perApurPgto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ideSeqProc { get; set; }
    }
}
