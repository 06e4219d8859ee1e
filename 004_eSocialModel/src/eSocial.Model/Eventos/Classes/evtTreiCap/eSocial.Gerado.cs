/*
 * XML serialization types for the training and qualification event. The root holds event
 * identification, employer, worker link with category code and treiCap. treiCap holds a code, a
 * note and optional complementary data listing the responsible professionals. Every type is bound
 * to this event's schema namespace.
 */
namespace eSocial.Model.Eventos.Classes.evtTreiCap
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTreiCap/v_S_01_03_00")]
    public class eSocialEvtTreiCap
    {
        public T_ideEvento_trab ideEvento { get; set; }
        public T_ideEmpregador ideEmpregador { get; set; }
        public T_ideVinculo_sst ideVinculo { get; set; }
        public eSocialEvtTreiCapTreiCap treiCap { get; set; }
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTreiCap/v_S_01_03_00")]
    public class T_ideEvento_trab
    {
        /// <summary>
        /// indRetif is always written as a number. nrRecibo is omitted when null.
        /// </summary>
        public sbyte indRetif { get; set; }
        public string nrRecibo { get; set; }
        public sbyte tpAmb { get; set; }
        public sbyte procEmi { get; set; }
        public string verProc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTreiCap/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTreiCap/v_S_01_03_00")]
    public class T_ideVinculo_sst
    {
        public string cpfTrab { get; set; }
        public string matricula { get; set; }
        /// <summary>
        /// codCateg is a string, so leading zeros are kept and it is omitted when null.
        /// </summary>
        public string codCateg { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTreiCap/v_S_01_03_00")]
    public class eSocialEvtTreiCapTreiCap
    {
        public string codTreiCap { get; set; }
        public string obsTreiCap { get; set; }
        /// <summary>
        /// A null infoComplem is left out entirely, along with its date, duration and
        /// professionals.
        /// </summary>
        public eSocialEvtTreiCapTreiCapInfoComplem infoComplem { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTreiCap/v_S_01_03_00")]
    public class eSocialEvtTreiCapTreiCapInfoComplem
    {
        /// <summary>
        /// Only the date part is written, and an unset value is written as 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtTreiCap { get; set; }
        /// <summary>
        /// XmlSerializer writes decimals with invariant formatting, so the separator is a dot
        /// whatever the thread culture.
        /// </summary>
        public decimal durTreiCap { get; set; }
        public sbyte modTreiCap { get; set; }
        public sbyte tpTreiCap { get; set; }
        /// <summary>
        /// Each professional becomes a repeated ideProfResp element with no wrapper, and a null
        /// array writes none.
        /// </summary>
        [XmlElement("ideProfResp")]
        public eSocialEvtTreiCapTreiCapInfoComplemIdeProfResp[] ideProfResp { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTreiCap/v_S_01_03_00")]
    public class eSocialEvtTreiCapTreiCapInfoComplemIdeProfResp
    {
        public string cpfProf { get; set; }
        public string nmProf { get; set; }
        public sbyte tpProf { get; set; }
        public string formProf { get; set; }
        public string codCBO { get; set; }
        /// <summary>
        /// tpProf and nacProf are numeric codes, written with no range check here.
        /// </summary>
        public sbyte nacProf { get; set; }
    }
}
