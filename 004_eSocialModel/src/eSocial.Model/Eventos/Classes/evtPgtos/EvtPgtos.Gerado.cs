/*
 * Holds the evtPgtos event as XmlSerializer types. eSocialEvtPgtos carries an event header, the
 * employer identity and ideBenef. Under ideBenef, repeated infoPgto entries and infoIRComplem
 * blocks nest several levels of repeated detail, down to infoDep, planSaude, infoReembMed and
 * dedSusp entries. Arrays marked with XmlElement are written as runs of same-named sibling
 * elements with no wrapper, and optional value fields pair with XmlIgnore'd Specified flags. Enums
 * map to fixed element text, and all types share one schema namespace, so child elements are
 * qualified alike and written in declaration order.
 */
namespace eSocial.Model.Eventos.Classes.evtPgtos
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtos
    {
        /// <summary>
        /// ideEvento and ideEmpregador use this namespace's own header types; the same-named
        /// T_ideEmpregador in evtInfoComplPer is a different type.
        /// </summary>
        public T_ideEvento_folha_mensal ideEvento { get; set; }

        public T_ideEmpregador ideEmpregador { get; set; }

        public eSocialEvtPgtosIdeBenef ideBenef { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class T_ideEvento_folha_mensal
    {
        /// <summary>
        /// indRetif, perApur and the other unflagged fields here are always written, while indGuia
        /// appears only while indGuiaSpecified is true.
        /// </summary>
        public sbyte indRetif { get; set; }

        public string nrRecibo { get; set; }

        public string perApur { get; set; }

        public sbyte indGuia { get; set; }

        [XmlIgnore]
        public bool indGuiaSpecified { get; set; }

        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenef
    {
        public string cpfBenef { get; set; }

        /// <summary>
        /// Each array element becomes one infoPgto sibling directly under ideBenef. A null or empty
        /// array writes none, and reading gathers every infoPgto into a new array.
        /// </summary>
        [XmlElement("infoPgto")]
        public eSocialEvtPgtosIdeBenefInfoPgto[] infoPgto { get; set; }

        [XmlElement("infoIRComplem")]
        public eSocialEvtPgtosIdeBenefInfoIRComplem[] infoIRComplem { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoPgto
    {
        /// <summary>
        /// dtPgto is written as a date only. With no Specified flag it always appears, so an unset
        /// dtPgto comes out as the date of DateTime.MinValue.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtPgto { get; set; }

        public sbyte tpPgto { get; set; }

        public string perRef { get; set; }

        public string ideDmDev { get; set; }

        /// <summary>
        /// Decimal values serialize with invariant culture and keep their scale, so 150.00m is
        /// written as 150.00, not 150.
        /// </summary>
        public decimal vrLiq { get; set; }

        public string paisResidExt { get; set; }

        /// <summary>
        /// A null infoPgtoExt is omitted. When present, its endExt block is omitted the same way if
        /// null.
        /// </summary>
        public eSocialEvtPgtosIdeBenefInfoPgtoInfoPgtoExt infoPgtoExt { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoPgtoInfoPgtoExt
    {
        public sbyte indNIF { get; set; }

        /// <summary>
        /// indNIF is always written, while nifBenef and frmTribut appear only when non-null; no
        /// link between these fields is enforced here.
        /// </summary>
        public string nifBenef { get; set; }

        public string frmTribut { get; set; }

        public eSocialEvtPgtosIdeBenefInfoPgtoInfoPgtoExtEndExt endExt { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoPgtoInfoPgtoExtEndExt
    {
        public string endDscLograd { get; set; }

        public string endNrLograd { get; set; }

        public string endComplem { get; set; }

        public string endBairro { get; set; }

        public string endCidade { get; set; }

        public string endEstado { get; set; }

        public string endCodPostal { get; set; }

        public string telef { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplem
    {
        [XmlElement(DataType = "date")]
        public DateTime dtLaudo { get; set; }

        /// <summary>
        /// dtLaudo is written only while this flag is true, and the date type drops any time of
        /// day.
        /// </summary>
        [XmlIgnore]
        public bool dtLaudoSpecified { get; set; }

        public eSocialEvtPgtosIdeBenefInfoIRComplemPerAnt perAnt { get; set; }

        /// <summary>
        /// The four arrays below are written one after another in declaration order: every infoDep,
        /// then every infoIRCR, then planSaude, then infoReembMed.
        /// </summary>
        [XmlElement("infoDep")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoDep[] infoDep { get; set; }

        [XmlElement("infoIRCR")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCR[] infoIRCR { get; set; }

        [XmlElement("planSaude")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemPlanSaude[] planSaude { get; set; }

        [XmlElement("infoReembMed")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoReembMed[] infoReembMed { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemPerAnt
    {
        public string perRefAjuste { get; set; }

        /// <summary>
        /// perRefAjuste and nrRec1210Orig are plain strings; null ones are omitted and no format is
        /// checked.
        /// </summary>
        public string nrRec1210Orig { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoDep
    {
        public string cpfDep { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtNascto { get; set; }

        /// <summary>
        /// dtNascto and depIRRF are optional through their flags, while cpfDep, nome, tpDep and
        /// descrDep are omitted only when null.
        /// </summary>
        [XmlIgnore]
        public bool dtNasctoSpecified { get; set; }

        public string nome { get; set; }

        /// <summary>
        /// TS_depIRRF_IR has one member, S, which is also the default, so depIRRFSpecified alone
        /// decides whether S is written.
        /// </summary>
        public TS_depIRRF_IR depIRRF { get; set; }

        [XmlIgnore]
        public bool depIRRFSpecified { get; set; }

        public string tpDep { get; set; }

        public string descrDep { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCR
    {
        /// <summary>
        /// tpCR has no flag and is always written. Left unset, it holds ordinal 0, Item056107, and
        /// serializes as 056107.
        /// </summary>
        public TS_CR_IR tpCR { get; set; }

        [XmlElement("dedDepen")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRDedDepen[] dedDepen { get; set; }

        [XmlElement("penAlim")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRPenAlim[] penAlim { get; set; }

        [XmlElement("previdCompl")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRPrevidCompl[] previdCompl { get; set; }

        [XmlElement("infoProcRet")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRet[] infoProcRet { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRDedDepen
    {
        /// <summary>
        /// dedDepen and penAlim entries hold the same three kinds of field, and tpRend is always
        /// written, as 0 if unset.
        /// </summary>
        public sbyte tpRend { get; set; }

        public string cpfDep { get; set; }

        public decimal vlrDedDep { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRPenAlim
    {
        public sbyte tpRend { get; set; }

        public string cpfDep { get; set; }

        public decimal vlrDedPenAlim { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRPrevidCompl
    {
        public sbyte tpPrev { get; set; }

        public string cnpjEntidPC { get; set; }

        /// <summary>
        /// Each of the four decimals has its own flag, so any subset of them can be written. A flag
        /// left false omits its value even when the value is nonzero.
        /// </summary>
        public decimal vlrDedPC { get; set; }

        [XmlIgnore]
        public bool vlrDedPCSpecified { get; set; }

        public decimal vlrDedPC13 { get; set; }

        [XmlIgnore]
        public bool vlrDedPC13Specified { get; set; }

        public decimal vlrPatrocFunp { get; set; }

        [XmlIgnore]
        public bool vlrPatrocFunpSpecified { get; set; }

        public decimal vlrPatrocFunp13 { get; set; }

        [XmlIgnore]
        public bool vlrPatrocFunp13Specified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRet
    {
        public sbyte tpProcRet { get; set; }

        public string nrProcRet { get; set; }

        public string codSusp { get; set; }

        /// <summary>
        /// infoValores entries repeat inside each infoProcRet, and dedSusp and benefPen repeat
        /// again inside them, giving three nested levels of repetition.
        /// </summary>
        [XmlElement("infoValores")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValores[] infoValores { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValores
    {
        /// <summary>
        /// indApuracao has no flag and is always written, whereas each of the five amounts after it
        /// needs its own flag.
        /// </summary>
        public sbyte indApuracao { get; set; }

        public decimal vlrNRetido { get; set; }

        [XmlIgnore]
        public bool vlrNRetidoSpecified { get; set; }

        public decimal vlrDepJud { get; set; }

        [XmlIgnore]
        public bool vlrDepJudSpecified { get; set; }

        public decimal vlrCmpAnoCal { get; set; }

        [XmlIgnore]
        public bool vlrCmpAnoCalSpecified { get; set; }

        public decimal vlrCmpAnoAnt { get; set; }

        [XmlIgnore]
        public bool vlrCmpAnoAntSpecified { get; set; }

        public decimal vlrRendSusp { get; set; }

        [XmlIgnore]
        public bool vlrRendSuspSpecified { get; set; }

        [XmlElement("dedSusp")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValoresDedSusp[] dedSusp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValoresDedSusp
    {
        public sbyte indTpDeducao { get; set; }

        public decimal vlrDedSusp { get; set; }

        /// <summary>
        /// vlrDedSusp and vlrPatrocFunp are flagged, while cnpjEntidPC, a string, is omitted only
        /// when null.
        /// </summary>
        [XmlIgnore]
        public bool vlrDedSuspSpecified { get; set; }

        public string cnpjEntidPC { get; set; }

        public decimal vlrPatrocFunp { get; set; }

        [XmlIgnore]
        public bool vlrPatrocFunpSpecified { get; set; }

        [XmlElement("benefPen")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValoresDedSuspBenefPen[] benefPen { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoIRCRInfoProcRetInfoValoresDedSuspBenefPen
    {
        /// <summary>
        /// Neither field here has a flag: vlrDepenSusp is always written, as 0 when unset, and
        /// cpfDep is omitted only when null.
        /// </summary>
        public string cpfDep { get; set; }

        public decimal vlrDepenSusp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemPlanSaude
    {
        public string cnpjOper { get; set; }

        public string regANS { get; set; }

        public decimal vlrSaudeTit { get; set; }

        /// <summary>
        /// Each infoDepSau entry repeats as a sibling after vlrSaudeTit inside its planSaude.
        /// </summary>
        [XmlElement("infoDepSau")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemPlanSaudeInfoDepSau[] infoDepSau { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemPlanSaudeInfoDepSau
    {
        public string cpfDep { get; set; }

        public decimal vlrSaudeDep { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoReembMed
    {
        public sbyte indOrgReemb { get; set; }

        public string cnpjOper { get; set; }

        public string regANS { get; set; }

        /// <summary>
        /// detReembTit and detReembDep both hold T_detReemb, and only the element name differs, so
        /// the same class serializes under either.
        /// </summary>
        [XmlElement("detReembTit")]
        public T_detReemb[] detReembTit { get; set; }

        [XmlElement("infoReembDep")]
        public eSocialEvtPgtosIdeBenefInfoIRComplemInfoReembMedInfoReembDep[] infoReembDep { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class eSocialEvtPgtosIdeBenefInfoIRComplemInfoReembMedInfoReembDep
    {
        public string cpfBenef { get; set; }

        [XmlElement("detReembDep")]
        public T_detReemb[] detReembDep { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public class T_detReemb
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public decimal vlrReemb { get; set; }

        /// <summary>
        /// vlrReemb and vlrReembAnt are each written only while their own flag is true, while
        /// tpInsc is always written.
        /// </summary>
        [XmlIgnore]
        public bool vlrReembSpecified { get; set; }

        public decimal vlrReembAnt { get; set; }

        [XmlIgnore]
        public bool vlrReembAntSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public enum TS_depIRRF_IR
    {
        S,
    }

    /// <summary>
    /// XmlEnum sets each member's element text and keeps the leading zero, so Item056107 is written
    /// as 056107, and reading text outside this list fails. Ordinals follow declaration order, so
    /// Item047301, listed last, is 12 even though its text sorts first.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtPgtos/v_S_01_03_00")]
    public enum TS_CR_IR
    {
        [XmlEnum("056107")]
        Item056107,
        [XmlEnum("056108")]
        Item056108,
        [XmlEnum("056109")]
        Item056109,
        [XmlEnum("056110")]
        Item056110,
        [XmlEnum("056111")]
        Item056111,
        [XmlEnum("056112")]
        Item056112,
        [XmlEnum("058806")]
        Item058806,
        [XmlEnum("061001")]
        Item061001,
        [XmlEnum("188951")]
        Item188951,
        [XmlEnum("328006")]
        Item328006,
        [XmlEnum("353301")]
        Item353301,
        [XmlEnum("356201")]
        Item356201,
        [XmlEnum("047301")]
        Item047301,
    }
}
