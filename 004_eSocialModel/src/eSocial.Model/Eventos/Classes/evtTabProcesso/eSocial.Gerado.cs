/*
 * XML serialization types for the process-table event. The root eSocialEvtTabProcesso carries
 * event identification, employer identification and infoProcesso. The single Item of infoProcesso
 * holds one of inclusao, alteracao or exclusao, and XmlSerializer picks the element name from the
 * object's runtime type. Every type is bound to the same schema namespace, so nested elements are
 * written in it. The enums map members to the literal codes the schema expects.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtTabProcesso
{
    /// <summary>
    /// There is no XmlRoot attribute here, so by default XmlSerializer names the root element after
    /// the class unless the caller supplies an override.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class eSocialEvtTabProcesso
    {
        public T_ideEvento_evtTab ideEvento { get; set; }

        public T_ideEmpregador ideEmpregador { get; set; }

        public eSocialEvtTabProcessoInfoProcesso infoProcesso { get; set; }

        /// <summary>
        /// Id is written as an XML attribute of schema type ID, not as a child element like the
        /// other properties.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class T_ideEvento_evtTab
    {
        /// <summary>
        /// The sbyte codes are written as plain decimal numbers, and no range is checked at this
        /// level.
        /// </summary>
        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class eSocialEvtTabProcessoInfoProcesso
    {
        /// <summary>
        /// Item must be null or one of these three types. Null omits the element. On serialize, any
        /// other runtime type makes XmlSerializer throw. On deserialize, the runtime type tells
        /// which of the three elements was present.
        /// </summary>
        [XmlElement("alteracao", typeof(eSocialEvtTabProcessoInfoProcessoAlteracao))]
        [XmlElement("exclusao", typeof(eSocialEvtTabProcessoInfoProcessoExclusao))]
        [XmlElement("inclusao", typeof(eSocialEvtTabProcessoInfoProcessoInclusao))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class eSocialEvtTabProcessoInfoProcessoInclusao
    {
        public T_ideProcesso ideProcesso { get; set; }

        public T_dadosProc dadosProc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class eSocialEvtTabProcessoInfoProcessoAlteracao
    {
        /// <summary>
        /// An alteracao adds novaValidade to the inclusion fields. An exclusao further down carries
        /// only ideProcesso.
        /// </summary>
        public T_ideProcesso ideProcesso { get; set; }

        public T_dadosProc dadosProc { get; set; }

        public T_novaValidade novaValidade { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class eSocialEvtTabProcessoInfoProcessoExclusao
    {
        public T_ideProcesso ideProcesso { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class T_ideProcesso
    {
        public sbyte tpProc { get; set; }

        public string nrProc { get; set; }

        /// <summary>
        /// The validity bounds are plain strings, so their format is whatever the caller sets. A
        /// null fimValid is left out of the output.
        /// </summary>
        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class T_dadosProc
    {
        public sbyte indAutoria { get; set; }

        /// <summary>
        /// indAutoria is written only while this flag is true. Reading sets the flag when the
        /// element appears. Left at false, a set indAutoria is still omitted.
        /// </summary>
        [XmlIgnore]
        public bool indAutoriaSpecified { get; set; }

        public sbyte indMatProc { get; set; }

        public string observacao { get; set; }

        public T_dadosProcDadosProcJud dadosProcJud { get; set; }

        /// <summary>
        /// No wrapper element is used: each array item becomes its own infoSusp element under
        /// dadosProc, and a null or empty array writes none.
        /// </summary>
        [XmlElement("infoSusp")]
        public T_dadosProcInfoSusp[] infoSusp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class T_dadosProcDadosProcJud
    {
        public TS_uf ufVara { get; set; }

        public string codMunic { get; set; }

        public string idVara { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class T_dadosProcInfoSusp
    {
        public string codSusp { get; set; }

        public T_dadosProcInfoSuspIndSusp indSusp { get; set; }

        /// <summary>
        /// Only the date part is written, as yyyy-MM-dd. The time of day is dropped. The property
        /// cannot be null, so an unset value is written as 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtDecisao { get; set; }

        /// <summary>
        /// This property is always written. An unset value is S, the enum's zero member.
        /// </summary>
        public TS_sim_nao indDeposito { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public class T_novaValidade
    {
        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public enum T_dadosProcInfoSuspIndSusp
    {
        [XmlEnum("01")]
        Item01,

        [XmlEnum("02")]
        Item02,

        [XmlEnum("03")]
        Item03,

        [XmlEnum("04")]
        Item04,

        [XmlEnum("05")]
        Item05,

        [XmlEnum("08")]
        Item08,

        [XmlEnum("09")]
        Item09,

        [XmlEnum("10")]
        Item10,

        [XmlEnum("11")]
        Item11,

        [XmlEnum("12")]
        Item12,

        [XmlEnum("13")]
        Item13,

        [XmlEnum("14")]
        Item14,

        [XmlEnum("90")]
        Item90,

        [XmlEnum("92")]
        Item92
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public enum TS_sim_nao
    {
        S,

        N
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    public enum TS_uf
    {
        AC,

        AL,

        AM,

        AP,

        BA,

        CE,

        DF,

        ES,

        GO,

        MA,

        MG,

        MS,

        MT,

        PA,

        PB,

        PE,

        PI,

        PR,

        RJ,

        RN,

        RO,

        RR,

        RS,

        SC,

        SE,

        SP,

        TO
    }
}
