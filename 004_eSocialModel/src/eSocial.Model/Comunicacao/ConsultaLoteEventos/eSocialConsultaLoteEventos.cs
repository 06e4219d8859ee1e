namespace eSocial.Model.Comunicacao.ConsultaLoteEventos
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/lote/eventos/envio/consulta/" +
        "retornoProcessamento/v1_0_0")]
    public class eSocialConsultaLoteEventos
    {
        private string protocoloEnvioField;

        public string protocoloEnvio
        {
            get
            {
                return this.protocoloEnvioField;
            }
            set
            {
                this.protocoloEnvioField = value;
            }
        }
    }
}
