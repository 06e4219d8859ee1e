/*
 * Holds the XmlSerializer classes for a preliminary admission event. eSocialEvtAdmPrelim holds the
 * event identification, the employer identification and the worker's preliminary data, which can
 * carry an optional infoRegCTPS block. Every type is bound to the evtAdmPrelim schema namespace,
 * so the like-named classes in other event namespaces write different XML and can't be swapped in.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtAdmPrelim
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmPrelim/v_S_01_03_00")]
    public class eSocialEvtAdmPrelim
    {
        public T_ideEvento_trab_admissao ideEvento { get; set; }
        public T_ideEmpregador ideEmpregador { get; set; }
        public eSocialEvtAdmPrelimInfoRegPrelim infoRegPrelim { get; set; }
        /// <summary>
        /// Serialized as an attribute of schema type xs:ID, so the value must be a valid XML name;
        /// for example, it can't start with a digit.
        /// </summary>
        [XmlAttribute(DataType = "ID")] public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmPrelim/v_S_01_03_00")]
    public class T_ideEvento_trab_admissao
    {
        /// <summary>
        /// Value-type members without a matching Specified flag are always written, so an unset
        /// indRetif still appears as "0".
        /// </summary>
        public sbyte indRetif { get; set; }
        public string nrRecibo { get; set; }
        public sbyte tpAmb { get; set; }
        public sbyte procEmi { get; set; }
        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmPrelim/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmPrelim/v_S_01_03_00")]
    public class eSocialEvtAdmPrelimInfoRegPrelim
    {
        public string cpfTrab { get; set; }
        /// <summary>
        /// With the date DataType, the serializer writes only yyyy-MM-dd and drops the time of day.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime dtNascto { get; set; }
        [XmlElement(DataType = "date")] public DateTime dtAdm { get; set; }
        public string matricula { get; set; }
        public string codCateg { get; set; }
        public sbyte natAtividade { get; set; }
        /// <summary>
        /// If this flag is false (its default), natAtividade is left out of the XML. Reading a
        /// document that has the element sets the flag to true.
        /// </summary>
        [XmlIgnore] public bool natAtividadeSpecified { get; set; }
        public eSocialEvtAdmPrelimInfoRegPrelimInfoRegCTPS infoRegCTPS { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmPrelim/v_S_01_03_00")]
    public class eSocialEvtAdmPrelimInfoRegPrelimInfoRegCTPS
    {
        public string CBOCargo { get; set; }
        public decimal vrSalFx { get; set; }
        public sbyte undSalFixo { get; set; }
        public sbyte tpContr { get; set; }
        /// <summary>
        /// This element is written only when dtTermSpecified is true; a plain DateTime can't be
        /// null, so the flag is the only way to omit it.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime dtTerm { get; set; }
        [XmlIgnore] public bool dtTermSpecified { get; set; }
    }
}
