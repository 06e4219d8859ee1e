/*
 * Data classes for the S2298 reinstatement event, laid out for XmlSerializer in the event's schema
 * namespace. eSocialEvtReintegr holds the event, employer, employment-link and reinstatement
 * blocks in that element order, plus the Id attribute.
 */
namespace eSocial.Model.Eventos.Classes.evtReintegr
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtReintegr/v_S_01_03_00")]
    public class eSocialEvtReintegr
    {
        public T_ideEvento_trab ideEvento { get; set; }
        public T_ideEmpregador ideEmpregador { get; set; }
        public T_ideVinculo ideVinculo { get; set; }
        public eSocialEvtReintegrInfoReintegr infoReintegr { get; set; }
        /// <summary>
        /// Serialized as an xs:ID attribute, so the value must be a valid XML name.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtReintegr/v_S_01_03_00")]
    public class T_ideEvento_trab
    {
        public sbyte indRetif { get; set; }
        public string nrRecibo { get; set; }
        public sbyte tpAmb { get; set; }
        public sbyte procEmi { get; set; }
        public string verProc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtReintegr/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtReintegr/v_S_01_03_00")]
    public class T_ideVinculo
    {
        public string cpfTrab { get; set; }
        public string matricula { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtReintegr/v_S_01_03_00")]
    public class eSocialEvtReintegrInfoReintegr
    {
        public sbyte tpReint { get; set; }
        public string nrProcJud { get; set; }
        public string nrLeiAnistia { get; set; }
        /// <summary>
        /// DataType "date" writes only the date part of the DateTime, with no time.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtEfetRetorno { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dtEfeito { get; set; }
    }
}
