/*
 * Maps the evtRemun event to XML for XmlSerializer in its v_S_01_03_00 namespace. The root carries
 * the event identification, the employer, the worker and one dmDev element per array item. Each
 * dmDev nests infoPerApur, holding ideEstabLot entries with remuneration items, and infoPerAnt,
 * holding ideADC entries broken down by idePeriodo, then ideEstabLot, then items. Optional
 * value-type members pair with an xxxSpecified flag, reference-type members are left out when
 * null, and the small enumerations fix the allowed element texts.
 */
namespace eSocial.Model.Eventos.Classes.evtRemun
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemun
    {
        public T_ideEvento_folha ideEvento { get; set; }

        public T_ideEmpregador ideEmpregador { get; set; }

        public eSocialEvtRemunIdeTrabalhador ideTrabalhador { get; set; }

        /// <summary>
        /// Each array item becomes a sibling dmDev element; a null or empty array writes none.
        /// </summary>
        [XmlElement("dmDev")]
        public eSocialEvtRemunDmDev[] dmDev { get; set; }

        /// <summary>
        /// Id is written as an attribute of the root element.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    /// <summary>
    /// nrRecibo is a string and is left out when null, while indRetif, indApuracao, tpAmb and
    /// procEmi are always written and read 0 when unset.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_ideEvento_folha
    {
        public sbyte indRetif { get; set; }

        public string nrRecibo { get; set; }

        public sbyte indApuracao { get; set; }

        public string perApur { get; set; }

        public sbyte indGuia { get; set; }

        /// <summary>
        /// indGuia is written only when this flag is true, and the flag defaults to false.
        /// </summary>
        [XmlIgnore]
        public bool indGuiaSpecified { get; set; }

        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    /// <summary>
    /// This class has the same shape as the employer types of other events but is bound to this
    /// namespace, so instances from other event types cannot be assigned here.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunIdeTrabalhador
    {
        public string cpfTrab { get; set; }

        public eSocialEvtRemunIdeTrabalhadorInfoMV infoMV { get; set; }

        public eSocialEvtRemunIdeTrabalhadorInfoComplem infoComplem { get; set; }

        /// <summary>
        /// procJudTrab and infoInterm each repeat as sibling elements inside ideTrabalhador, one
        /// per array item.
        /// </summary>
        [XmlElement("procJudTrab")]
        public T_procJudTrab[] procJudTrab { get; set; }

        [XmlElement("infoInterm")]
        public T_infoInterm[] infoInterm { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunIdeTrabalhadorInfoMV
    {
        /// <summary>
        /// indMV has no Specified flag, so every infoMV carries it, as 0 when unset.
        /// </summary>
        public sbyte indMV { get; set; }

        [XmlElement("remunOutrEmpr")]
        public eSocialEvtRemunIdeTrabalhadorInfoMVRemunOutrEmpr[] remunOutrEmpr { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunIdeTrabalhadorInfoMVRemunOutrEmpr
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public string codCateg { get; set; }

        /// <summary>
        /// The value is written with invariant formatting that keeps its scale: 1500.5m gives
        /// 1500.5 and 1500.50m gives 1500.50.
        /// </summary>
        public decimal vlrRemunOE { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunIdeTrabalhadorInfoComplem
    {
        public string nmTrab { get; set; }

        /// <summary>
        /// DataType date drops the time of day, and because there is no Specified flag the element
        /// is always written.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtNascto { get; set; }

        public eSocialEvtRemunIdeTrabalhadorInfoComplemSucessaoVinc sucessaoVinc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunIdeTrabalhadorInfoComplemSucessaoVinc
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public string matricAnt { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtAdm { get; set; }

        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_procJudTrab
    {
        public sbyte tpTrib { get; set; }

        public string nrProcJud { get; set; }

        public string codSusp { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_infoInterm
    {
        /// <summary>
        /// As sbyte, dia holds at most 127.
        /// </summary>
        public sbyte dia { get; set; }

        public string hrsTrab { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunDmDev
    {
        public string ideDmDev { get; set; }

        public string codCateg { get; set; }

        /// <summary>
        /// TS_indRRA has only S, so indRRA is either written as S, when indRRASpecified is true, or
        /// absent.
        /// </summary>
        public TS_indRRA indRRA { get; set; }

        [XmlIgnore]
        public bool indRRASpecified { get; set; }

        public string notAFT { get; set; }

        public T_infoRRA infoRRA { get; set; }

        /// <summary>
        /// XmlArrayItem makes infoPerApur a wrapper element with one ideEstabLot child per item. A
        /// null array omits the wrapper, while an empty array writes it with no children.
        /// </summary>
        [XmlArrayItem("ideEstabLot", IsNullable = false)]
        public eSocialEvtRemunDmDevIdeEstabLot[] infoPerApur { get; set; }

        /// <summary>
        /// infoPerAnt uses the same wrapper layout, holding ideADC children.
        /// </summary>
        [XmlArrayItem("ideADC", IsNullable = false)]
        public eSocialEvtRemunDmDevIdeADC[] infoPerAnt { get; set; }

        public eSocialEvtRemunDmDevInfoComplCont infoComplCont { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_infoRRA
    {
        public sbyte tpProcRRA { get; set; }

        public string nrProcRRA { get; set; }

        public string descRRA { get; set; }

        /// <summary>
        /// qtdMesesRRA is always written and cannot exceed 127.
        /// </summary>
        public sbyte qtdMesesRRA { get; set; }

        public T_infoRRADespProcJud despProcJud { get; set; }

        [XmlElement("ideAdv")]
        public T_infoRRAIdeAdv[] ideAdv { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_infoRRADespProcJud
    {
        /// <summary>
        /// Both values are always written, as 0 when unset.
        /// </summary>
        public decimal vlrDespCustas { get; set; }

        public decimal vlrDespAdvogados { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_infoRRAIdeAdv
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public decimal vlrAdv { get; set; }

        [XmlIgnore]
        public bool vlrAdvSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunDmDevIdeEstabLot
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public string codLotacao { get; set; }

        /// <summary>
        /// qtdDiasAv is written only when qtdDiasAvSpecified is true, and as sbyte it stays within
        /// 127.
        /// </summary>
        public sbyte qtdDiasAv { get; set; }

        [XmlIgnore]
        public bool qtdDiasAvSpecified { get; set; }

        [XmlElement("remunPerApur")]
        public eSocialEvtRemunDmDevIdeEstabLotRemunPerApur[] remunPerApur { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunDmDevIdeEstabLotRemunPerApur
    {
        public string matricula { get; set; }

        /// <summary>
        /// indSimples is written only when indSimplesSpecified is true.
        /// </summary>
        public sbyte indSimples { get; set; }

        [XmlIgnore]
        public bool indSimplesSpecified { get; set; }

        /// <summary>
        /// Items here use T_itensRemun_descFolha, which adds the optional descFolha element; items
        /// under remunPerAnt use T_itensRemun, which has no descFolha.
        /// </summary>
        [XmlElement("itensRemun")]
        public T_itensRemun_descFolha[] itensRemun { get; set; }

        public T_infoAgNocivo infoAgNocivo { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_itensRemun_descFolha
    {
        public string codRubr { get; set; }

        public string ideTabRubr { get; set; }

        public decimal qtdRubr { get; set; }

        [XmlIgnore]
        public bool qtdRubrSpecified { get; set; }

        public decimal fatorRubr { get; set; }

        [XmlIgnore]
        public bool fatorRubrSpecified { get; set; }

        /// <summary>
        /// vrRubr has no Specified flag, so it is always written, as 0 when unset, whereas qtdRubr,
        /// fatorRubr and indApurIR need their flags.
        /// </summary>
        public decimal vrRubr { get; set; }

        public sbyte indApurIR { get; set; }

        [XmlIgnore]
        public bool indApurIRSpecified { get; set; }

        /// <summary>
        /// descFolha is left out when null.
        /// </summary>
        public T_descFolha descFolha { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_descFolha
    {
        public sbyte tpDesc { get; set; }

        public string instFinanc { get; set; }

        public string nrDoc { get; set; }

        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_infoAgNocivo
    {
        public sbyte grauExp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunDmDevIdeADC
    {
        /// <summary>
        /// dtAcConv is written only when dtAcConvSpecified is true, and then only as a date with
        /// the time dropped.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtAcConv { get; set; }

        [XmlIgnore]
        public bool dtAcConvSpecified { get; set; }

        /// <summary>
        /// tpAcConv and remunSuc have no flags and are always written; an unset value serializes as
        /// the first member, A and S respectively.
        /// </summary>
        public TS_tpAcConv tpAcConv { get; set; }

        public string dsc { get; set; }

        public TS_sim_nao remunSuc { get; set; }

        [XmlElement("idePeriodo")]
        public eSocialEvtRemunDmDevIdeADCIdePeriodo[] idePeriodo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunDmDevIdeADCIdePeriodo
    {
        public string perRef { get; set; }

        [XmlElement("ideEstabLot")]
        public eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLot[] ideEstabLot { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLot
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public string codLotacao { get; set; }

        /// <summary>
        /// remunPerAnt repeats as sibling elements inside each ideEstabLot of an idePeriodo.
        /// </summary>
        [XmlElement("remunPerAnt")]
        public eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLotRemunPerAnt[] remunPerAnt { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunDmDevIdeADCIdePeriodoIdeEstabLotRemunPerAnt
    {
        public string matricula { get; set; }

        public sbyte indSimples { get; set; }

        [XmlIgnore]
        public bool indSimplesSpecified { get; set; }

        [XmlElement("itensRemun")]
        public T_itensRemun[] itensRemun { get; set; }

        public T_infoAgNocivo infoAgNocivo { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class T_itensRemun
    {
        public string codRubr { get; set; }

        public string ideTabRubr { get; set; }

        public decimal qtdRubr { get; set; }

        [XmlIgnore]
        public bool qtdRubrSpecified { get; set; }

        public decimal fatorRubr { get; set; }

        [XmlIgnore]
        public bool fatorRubrSpecified { get; set; }

        public decimal vrRubr { get; set; }

        public sbyte indApurIR { get; set; }

        [XmlIgnore]
        public bool indApurIRSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public class eSocialEvtRemunDmDevInfoComplCont
    {
        public string codCBO { get; set; }

        /// <summary>
        /// natAtividade and qtdDiasTrab are written only when their Specified flags are set.
        /// </summary>
        public sbyte natAtividade { get; set; }

        [XmlIgnore]
        public bool natAtividadeSpecified { get; set; }

        public sbyte qtdDiasTrab { get; set; }

        [XmlIgnore]
        public bool qtdDiasTrabSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public enum TS_indRRA
    {
        S,
    }

    /// <summary>
    /// This TS_sim_nao is a separate type from the one in evtFechaEvPer and is bound to this
    /// namespace; S is member 0 and therefore the default.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public enum TS_sim_nao
    {
        S,
        N,
    }

    /// <summary>
    /// The element text is the member name, A through J. Casting an int outside 0 to 9 to this type
    /// makes serialization throw.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtRemun/v_S_01_03_00")]
    public enum TS_tpAcConv
    {
        A,
        B,
        C,
        D,
        E,
        F,
        G,
        H,
        I,
        J,
    }
}
