namespace eSocial.Model.Eventos.Classes.evtFechaEvPer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtFechaEvPer/v_S_01_03_00")]
    public class T_ideEvento_folha_sem_retificacao
    {
        private sbyte indApuracaoField;

        private string perApurField;

        private sbyte indGuiaField;
        private bool indGuiaFieldSpecified;
        private sbyte tpAmbField;
        private sbyte procEmiField;
        private string verProcField;

        public sbyte indApuracao
        {
            get { return indApuracaoField; }
            set { indApuracaoField = value; }
        }

        public string perApur
        {
            get { return perApurField; }
            set { perApurField = value; }
        }

        public sbyte indGuia
        {
            get { return indGuiaField; }
            set { indGuiaField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indGuiaSpecified
        {
            get { return indGuiaFieldSpecified; }
            set { indGuiaFieldSpecified = value; }
        }

        public sbyte tpAmb
        {
            get { return tpAmbField; }
            set { tpAmbField = value; }
        }

        public sbyte procEmi
        {
            get { return procEmiField; }
            set { procEmiField = value; }
        }

        public string verProc
        {
            get { return verProcField; }
            set { verProcField = value; }
        }
    }
}
