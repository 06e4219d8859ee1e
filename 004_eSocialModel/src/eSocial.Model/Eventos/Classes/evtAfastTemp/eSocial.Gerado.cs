/*
 * Maps the temporary-leave event to XmlSerializer classes. The root holds event, employer and bond
 * identification plus infoAfastamento. That block has three children: start of leave, retification
 * info and end of leave. Any child left null is not written, so a caller fills only the parts that
 * apply.
 */
namespace eSocial.Model.Eventos.Classes.evtAfastTemp
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    public class eSocialEvtAfastTemp
    {
        public T_ideEvento_trab ideEvento { get; set; }
        public T_ideEmpregador ideEmpregador { get; set; }
        public eSocialEvtAfastTempIdeVinculo ideVinculo { get; set; }
        public eSocialEvtAfastTempInfoAfastamento infoAfastamento { get; set; }
        /// <summary>
        /// This value is written as an xs:ID attribute and so must be a valid XML name.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    public class T_ideEvento_trab
    {
        public sbyte indRetif { get; set; }
        public string nrRecibo { get; set; }
        public sbyte tpAmb { get; set; }
        public sbyte procEmi { get; set; }
        public string verProc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    public class eSocialEvtAfastTempIdeVinculo
    {
        public string cpfTrab { get; set; }
        public string matricula { get; set; }
        public string codCateg { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    public class eSocialEvtAfastTempInfoAfastamento
    {
        /// <summary>
        /// Each of these three optional blocks is left out when null.
        /// </summary>
        public eSocialEvtAfastTempInfoAfastamentoIniAfastamento iniAfastamento { get; set; }
        public eSocialEvtAfastTempInfoAfastamentoInfoRetif infoRetif { get; set; }
        public eSocialEvtAfastTempInfoAfastamentoFimAfastamento fimAfastamento { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    public class eSocialEvtAfastTempInfoAfastamentoIniAfastamento
    {
        /// <summary>
        /// Serialized as a date only; any time of day is discarded.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtIniAfast { get; set; }
        public string codMotAfast { get; set; }
        public TS_sim_nao infoMesmoMtv { get; set; }
        /// <summary>
        /// If this is false, infoMesmoMtv is not written, even though its enum value defaults to S.
        /// </summary>
        [XmlIgnore]
        public bool infoMesmoMtvSpecified { get; set; }
        public sbyte tpAcidTransito { get; set; }
        /// <summary>
        /// tpAcidTransito is emitted only when this is true; otherwise a 0 value would not appear.
        /// </summary>
        [XmlIgnore]
        public bool tpAcidTransitoSpecified { get; set; }
        public string observacao { get; set; }
        public eSocialEvtAfastTempInfoAfastamentoIniAfastamentoPerAquis perAquis { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    public class eSocialEvtAfastTempInfoAfastamentoIniAfastamentoPerAquis
    {
        [XmlElement(DataType = "date")]
        public DateTime dtInicio { get; set; }
        /// <summary>
        /// dtInicio is always written, but dtFim appears only when dtFimSpecified is true.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtFim { get; set; }
        [XmlIgnore]
        public bool dtFimSpecified { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    public class eSocialEvtAfastTempInfoAfastamentoInfoRetif
    {
        public sbyte origRetif { get; set; }
        public sbyte tpProc { get; set; }
        /// <summary>
        /// tpProc is written only when this flag is true. origRetif is always written.
        /// </summary>
        [XmlIgnore]
        public bool tpProcSpecified { get; set; }
        public string nrProc { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    public class eSocialEvtAfastTempInfoAfastamentoFimAfastamento
    {
        [XmlElement(DataType = "date")]
        public DateTime dtTermAfast { get; set; }
    }

    /// <summary>
    /// The members S and N serialize as the literal text "S" and "N".
    /// </summary>
    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    public enum TS_sim_nao
    {
        S,
        N,
    }
}
