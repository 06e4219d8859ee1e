/*
 * XML serialization types for the rubric-table event. They cover event and employer identification
 * and infoRubrica, whose Item selects inclusao, alteracao or exclusao. They also cover
 * dadosRubrica, which holds a rubric's description, type, incidence codes and repeated lists of
 * process references. The enums turn members into the two-digit codes of the schema namespace
 * declared on every type.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtTabRubrica
{
    /// <summary>
    /// This class has the same name as the ones in evtTabProcesso but is a separate CLR type bound
    /// to a different XML namespace, so objects cannot be swapped between the two events.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class T_ideEvento_evtTab
    {
        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class eSocialEvtTabRubricaInfoRubrica
    {
        /// <summary>
        /// This works the same way as the process event. Null omits the element, any type outside
        /// these three fails at serialize time, and after reading the runtime type shows which
        /// operation was sent.
        /// </summary>
        [XmlElement("alteracao", typeof(eSocialEvtTabRubricaInfoRubricaAlteracao))]
        [XmlElement("exclusao", typeof(eSocialEvtTabRubricaInfoRubricaExclusao))]
        [XmlElement("inclusao", typeof(eSocialEvtTabRubricaInfoRubricaInclusao))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class eSocialEvtTabRubricaInfoRubricaInclusao
    {
        public T_ideRubrica ideRubrica { get; set; }

        public T_dadosRubrica dadosRubrica { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class eSocialEvtTabRubricaInfoRubricaAlteracao
    {
        public T_ideRubrica ideRubrica { get; set; }

        public T_dadosRubrica dadosRubrica { get; set; }

        /// <summary>
        /// Only alteracao carries novaValidade, and null leaves it out.
        /// </summary>
        public T_novaValidade novaValidade { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class eSocialEvtTabRubricaInfoRubricaExclusao
    {
        public T_ideRubrica ideRubrica { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class T_ideRubrica
    {
        /// <summary>
        /// codRubr together with ideTabRubr identifies the rubric. iniValid and fimValid are
        /// unformatted strings.
        /// </summary>
        public string codRubr { get; set; }

        public string ideTabRubr { get; set; }

        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class T_dadosRubrica
    {
        public string dscRubr { get; set; }

        public string natRubr { get; set; }

        public sbyte tpRubr { get; set; }

        /// <summary>
        /// This value has no Specified flag, so it is always written. Left unset it is Item00,
        /// written as 00.
        /// </summary>
        public T_dadosRubricaCodIncCP codIncCP { get; set; }

        /// <summary>
        /// Unlike the other incidence codes, this one is a free string, so no code list is
        /// enforced.
        /// </summary>
        public string codIncIRRF { get; set; }

        public T_dadosRubricaCodIncFGTS codIncFGTS { get; set; }

        public T_dadosRubricaCodIncCPRP codIncCPRP { get; set; }

        public T_dadosRubricaCodIncPisPasep codIncPisPasep { get; set; }

        /// <summary>
        /// codIncPisPasep is written only when this flag is true, which makes it the one optional
        /// incidence code.
        /// </summary>
        [XmlIgnore]
        public bool codIncPisPasepSpecified { get; set; }

        /// <summary>
        /// This property is always written. An unset value is S, because S is member zero.
        /// </summary>
        public TS_sim_nao tetoRemun { get; set; }

        public string observacao { get; set; }

        /// <summary>
        /// Each list writes one element per item directly under dadosRubrica with no wrapper. A
        /// null array writes nothing.
        /// </summary>
        [XmlElement("ideProcessoCP")]
        public T_dadosRubricaIdeProcessoCP[] ideProcessoCP { get; set; }

        [XmlElement("ideProcessoIRRF")]
        public T_dadosRubricaIdeProcessoIRRF[] ideProcessoIRRF { get; set; }

        [XmlElement("ideProcessoFGTS")]
        public T_dadosRubricaIdeProcessoFGTS[] ideProcessoFGTS { get; set; }

        [XmlElement("ideProcessoPisPasep")]
        public T_dadosRubricaIdeProcessoPisPasep[] ideProcessoPisPasep { get; set; }
    }

    /// <summary>
    /// Only the CP reference carries tpProc and extDecisao. The IRRF and PisPasep references have
    /// nrProc and codSusp, and the FGTS reference has nrProc alone.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class T_dadosRubricaIdeProcessoCP
    {
        public sbyte tpProc { get; set; }

        public string nrProc { get; set; }

        public sbyte extDecisao { get; set; }

        public string codSusp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class T_dadosRubricaIdeProcessoIRRF
    {
        public string nrProc { get; set; }

        public string codSusp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class T_dadosRubricaIdeProcessoFGTS
    {
        public string nrProc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class T_dadosRubricaIdeProcessoPisPasep
    {
        public string nrProc { get; set; }

        public string codSusp { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public class T_novaValidade
    {
        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public enum T_dadosRubricaCodIncCP
    {
        [XmlEnum("00")]
        Item00,

        [XmlEnum("01")]
        Item01,

        [XmlEnum("11")]
        Item11,

        [XmlEnum("12")]
        Item12,

        [XmlEnum("13")]
        Item13,

        [XmlEnum("14")]
        Item14,

        [XmlEnum("15")]
        Item15,

        [XmlEnum("16")]
        Item16,

        [XmlEnum("21")]
        Item21,

        [XmlEnum("22")]
        Item22,

        [XmlEnum("25")]
        Item25,

        [XmlEnum("26")]
        Item26,

        [XmlEnum("31")]
        Item31,

        [XmlEnum("32")]
        Item32,

        [XmlEnum("34")]
        Item34,

        [XmlEnum("35")]
        Item35,

        [XmlEnum("51")]
        Item51,

        [XmlEnum("52")]
        Item52,

        [XmlEnum("53")]
        Item53,

        [XmlEnum("54")]
        Item54,

        [XmlEnum("55")]
        Item55,

        [XmlEnum("61")]
        Item61,

        [XmlEnum("91")]
        Item91,

        [XmlEnum("92")]
        Item92,

        [XmlEnum("93")]
        Item93,

        [XmlEnum("94")]
        Item94,

        [XmlEnum("95")]
        Item95,

        [XmlEnum("96")]
        Item96,

        [XmlEnum("97")]
        Item97,

        [XmlEnum("98")]
        Item98
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public enum T_dadosRubricaCodIncFGTS
    {
        [XmlEnum("00")]
        Item00,

        [XmlEnum("11")]
        Item11,

        [XmlEnum("12")]
        Item12,

        [XmlEnum("21")]
        Item21,

        [XmlEnum("91")]
        Item91,

        [XmlEnum("92")]
        Item92,

        [XmlEnum("93")]
        Item93
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public enum T_dadosRubricaCodIncCPRP
    {
        [XmlEnum("00")]
        Item00,

        [XmlEnum("11")]
        Item11,

        [XmlEnum("12")]
        Item12,

        [XmlEnum("31")]
        Item31,

        [XmlEnum("32")]
        Item32,

        [XmlEnum("91")]
        Item91,

        [XmlEnum("92")]
        Item92
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public enum T_dadosRubricaCodIncPisPasep
    {
        [XmlEnum("00")]
        Item00,

        [XmlEnum("01")]
        Item01,

        [XmlEnum("11")]
        Item11,

        [XmlEnum("12")]
        Item12,

        [XmlEnum("91")]
        Item91,

        [XmlEnum("92")]
        Item92
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
    public enum TS_sim_nao
    {
        S,

        N
    }
}
