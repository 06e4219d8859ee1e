/*
 * Maps the evtContProc event to XML for XmlSerializer in its v_S_01_03_00 namespace. The root
 * carries the event identification, the employer, process data written as attributes of ideProc,
 * and one ideTrab element per worker, each holding optional detail. Optional value-type members
 * come paired with an xxxSpecified flag, and the enumerations fix the XML text that can be
 * written.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtContProc
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public class eSocialEvtContProc
    {
        public T_ideEvento_trab ideEvento { get; set; }

        public eSocialEvtContProcIdeEmpregador ideEmpregador { get; set; }

        public eSocialEvtContProcIdeProc ideProc { get; set; }

        /// <summary>
        /// XmlElement flattens the array, so each item becomes a sibling ideTrab element and a null
        /// array writes none.
        /// </summary>
        [XmlElement("ideTrab")]
        public eSocialEvtContProcIdeTrab[] ideTrab { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public class T_ideEvento_trab
    {
        /// <summary>
        /// As sbyte, these codes can only hold values from -128 to 127, and each one is always
        /// written, as 0 when unset.
        /// </summary>
        public sbyte indRetif { get; set; }

        public string nrRecibo { get; set; }

        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public class eSocialEvtContProcIdeEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public class eSocialEvtContProcIdeProc
    {
        [XmlAttribute]
        public string nrProcTrab { get; set; }

        [XmlAttribute]
        public string perApurPgto { get; set; }

        [XmlAttribute(DataType = "integer")]
        public string ideSeqProc { get; set; }

        [XmlAttribute]
        public string obs { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public class eSocialEvtContProcIdeTrab
    {
        [XmlElement("calcTrib")]
        public eSocialEvtContProcIdeTrabCalcTrib[] calcTrib { get; set; }

        [XmlElement("infoCRIRRF")]
        public eSocialEvtContProcIdeTrabInfoCRIRRF[] infoCRIRRF { get; set; }

        public eSocialEvtContProcIdeTrabInfoIRComplem infoIRComplem { get; set; }

        /// <summary>
        /// cpfTrab is an attribute of ideTrab rather than a child element.
        /// </summary>
        [XmlAttribute]
        public string cpfTrab { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public enum eSocialEvtContProcIdeTrabInfoCRIRRFTpCR
    {
        /// <summary>
        /// The serializer writes the XmlEnum text, not the member name, so Item056152 is written
        /// with its leading zero as 056152.
        /// </summary>
        [XmlEnum("593656")]
        Item593656,

        [XmlEnum("056152")]
        Item056152,

        [XmlEnum("188951")]
        Item188951,

        [XmlEnum("328006")]
        Item328006,

        [XmlEnum("588504")]
        Item588504,

        [XmlEnum("610106")]
        Item610106
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSusp
    {
        [XmlElement("benefPen")]
        public eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSuspBenefPen[] benefPen { get; set; }

        /// <summary>
        /// indTpDeducao is written only when indTpDeducaoSpecified is true. Both flags default to
        /// false, so setting a value without its flag leaves the attribute out.
        /// </summary>
        [XmlAttribute]
        public sbyte indTpDeducao { get; set; }

        [XmlIgnore]
        public bool indTpDeducaoSpecified { get; set; }

        /// <summary>
        /// Decimals are written with invariant formatting that keeps the value's scale: 1234.5m
        /// gives 1234.5 and 1234.50m gives 1234.50.
        /// </summary>
        [XmlAttribute]
        public decimal vlrDedSusp { get; set; }

        [XmlIgnore]
        public bool vlrDedSuspSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoCRIRRFInfoProcRetInfoValoresDedSuspBenefPen
    {
        [XmlAttribute]
        public string cpfDep { get; set; }

        [XmlAttribute]
        public decimal vlrDepenSusp { get; set; }

        [XmlIgnore]
        public bool vlrDepenSuspSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoIRComplem
    {
        [XmlElement("infoDep")]
        public eSocialEvtContProcIdeTrabInfoIRComplemInfoDep[] infoDep { get; set; }

        /// <summary>
        /// DataType date writes only year-month-day and drops the time of day, and only when
        /// dtLaudoSpecified is true.
        /// </summary>
        [XmlAttribute(DataType = "date")]
        public DateTime dtLaudo { get; set; }

        [XmlIgnore]
        public bool dtLaudoSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public class eSocialEvtContProcIdeTrabInfoIRComplemInfoDep
    {
        /// <summary>
        /// String attributes left null are omitted from the element.
        /// </summary>
        [XmlAttribute]
        public string cpfDep { get; set; }

        [XmlAttribute(DataType = "date")]
        public DateTime dtNascto { get; set; }

        [XmlIgnore]
        public bool dtNasctoSpecified { get; set; }

        [XmlAttribute]
        public string nome { get; set; }

        /// <summary>
        /// The enumeration has the single member S, so the attribute is either S, when
        /// depIRRFSpecified is true, or absent.
        /// </summary>
        [XmlAttribute]
        public eSocialEvtContProcIdeTrabInfoIRComplemInfoDepDepIRRF depIRRF { get; set; }

        [XmlIgnore]
        public bool depIRRFSpecified { get; set; }

        [XmlAttribute]
        public string tpDep { get; set; }

        [XmlAttribute]
        public string descrDep { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContProc/v_S_01_03_00")]
    public enum eSocialEvtContProcIdeTrabInfoIRComplemInfoDepDepIRRF
    {
        S
    }
}
