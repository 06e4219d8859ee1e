namespace eSocial.Model.Eventos.Classes.evtFechaEvPer
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtFechaEvPer/v_S_01_03_00")]
    public class T_ideEmpregador
    {

        private sbyte tpInscField;

        private string nrInscField;

        public sbyte tpInsc
        {
            get
            {
                return this.tpInscField;
            }
            set
            {
                this.tpInscField = value;
            }
        }

        public string nrInsc
        {
            get
            {
                return this.nrInscField;
            }
            set
            {
                this.nrInscField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtFechaEvPer/v_S_01_03_00")]
    public class eSocialEvtFechaEvPerInfoFech
    {

        private TS_sim_nao evtRemunField;

        private TS_sim_nao evtPgtosField;

        private TS_sim_nao evtComProdField;

        private TS_sim_nao evtContratAvNPField;

        private TS_sim_nao evtInfoComplPerField;

        private eSocialEvtFechaEvPerInfoFechIndExcApur1250 indExcApur1250Field;

        private bool indExcApur1250FieldSpecified;

        private eSocialEvtFechaEvPerInfoFechTransDCTFWeb transDCTFWebField;

        private bool transDCTFWebFieldSpecified;

        private TS_sim_nao naoValidField;

        private bool naoValidFieldSpecified;

        public TS_sim_nao evtRemun
        {
            get
            {
                return this.evtRemunField;
            }
            set
            {
                this.evtRemunField = value;
            }
        }

        public TS_sim_nao evtPgtos
        {
            get
            {
                return this.evtPgtosField;
            }
            set
            {
                this.evtPgtosField = value;
            }
        }

        public TS_sim_nao evtComProd
        {
            get
            {
                return this.evtComProdField;
            }
            set
            {
                this.evtComProdField = value;
            }
        }

        public TS_sim_nao evtContratAvNP
        {
            get
            {
                return this.evtContratAvNPField;
            }
            set
            {
                this.evtContratAvNPField = value;
            }
        }

        public TS_sim_nao evtInfoComplPer
        {
            get
            {
                return this.evtInfoComplPerField;
            }
            set
            {
                this.evtInfoComplPerField = value;
            }
        }

        public eSocialEvtFechaEvPerInfoFechIndExcApur1250 indExcApur1250
        {
            get
            {
                return this.indExcApur1250Field;
            }
            set
            {
                this.indExcApur1250Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indExcApur1250Specified
        {
            get
            {
                return this.indExcApur1250FieldSpecified;
            }
            set
            {
                this.indExcApur1250FieldSpecified = value;
            }
        }

        public eSocialEvtFechaEvPerInfoFechTransDCTFWeb transDCTFWeb
        {
            get
            {
                return this.transDCTFWebField;
            }
            set
            {
                this.transDCTFWebField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transDCTFWebSpecified
        {
            get
            {
                return this.transDCTFWebFieldSpecified;
            }
            set
            {
                this.transDCTFWebFieldSpecified = value;
            }
        }

        public TS_sim_nao naoValid
        {
            get
            {
                return this.naoValidField;
            }
            set
            {
                this.naoValidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool naoValidSpecified
        {
            get
            {
                return this.naoValidFieldSpecified;
            }
            set
            {
                this.naoValidFieldSpecified = value;
            }
        }
    }
}
