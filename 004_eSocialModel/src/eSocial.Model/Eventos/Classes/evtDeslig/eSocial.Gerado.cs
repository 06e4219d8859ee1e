/*
 * Defines an event in the evtDeslig namespace as XmlSerializer classes. The root holds event
 * identification with an optional indGuia, employer, worker link and infoDeslig. infoDeslig holds
 * dates, optional support fields, repeated notes and nested blocks. The largest is verbasResc,
 * where each dmDev splits amounts into infoPerApur lists and infoPerAnt lists grouped by agreement
 * and period. Properties map to elements in declaration order. Null objects and arrays are
 * omitted, value types are always written, and ...Specified flags control the optional ones. Two
 * array properties use wrapper elements instead of repeating items inline.
 */
namespace eSocial.Model.Eventos.Classes.evtDeslig
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDeslig
    {
        public T_ideEvento_trab_indGuia ideEvento { get; set; }
        public T_ideEmpregador ideEmpregador { get; set; }
        public T_ideVinculo ideVinculo { get; set; }
        public eSocialEvtDesligInfoDeslig infoDeslig { get; set; }
        /// <summary>
        /// Written as an attribute of the root element, with XML Schema type ID.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_ideEvento_trab_indGuia
    {
        public sbyte indRetif { get; set; }
        public string nrRecibo { get; set; }
        public sbyte indGuia { get; set; }
        [XmlIgnore]
        public bool indGuiaSpecified { get; set; }
        public sbyte tpAmb { get; set; }
        public sbyte procEmi { get; set; }
        public string verProc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_ideVinculo
    {
        public string cpfTrab { get; set; }
        public string matricula { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDeslig
    {
        public string mtvDeslig { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dtDeslig { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dtAvPrv { get; set; }
        /// <summary>
        /// dtAvPrv is written only while this flag is true.
        /// </summary>
        [XmlIgnore]
        public bool dtAvPrvSpecified { get; set; }
        /// <summary>
        /// Always written, S when unset. dtProjFimAPI's presence depends only on its own flag, not
        /// on this value.
        /// </summary>
        public TS_sim_nao indPagtoAPI { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dtProjFimAPI { get; set; }
        [XmlIgnore]
        public bool dtProjFimAPISpecified { get; set; }
        public sbyte pensAlim { get; set; }
        /// <summary>
        /// pensAlim, percAliment and vrAlim each have a separate flag. Nothing in these classes
        /// links one to another.
        /// </summary>
        [XmlIgnore]
        public bool pensAlimSpecified { get; set; }
        public decimal percAliment { get; set; }
        [XmlIgnore]
        public bool percAlimentSpecified { get; set; }
        public decimal vrAlim { get; set; }
        [XmlIgnore]
        public bool vrAlimSpecified { get; set; }
        public string nrProcTrab { get; set; }
        /// <summary>
        /// TS_sim has only S, so the value is fixed; whether indPDV appears depends entirely on
        /// indPDVSpecified.
        /// </summary>
        public TS_sim indPDV { get; set; }
        [XmlIgnore]
        public bool indPDVSpecified { get; set; }
        /// <summary>
        /// Written as repeated infoInterm elements directly under infoDeslig.
        /// </summary>
        [XmlElement("infoInterm")]
        public T_infoInterm[] infoInterm { get; set; }
        [XmlElement("observacoes")]
        public eSocialEvtDesligInfoDesligObservacoes[] observacoes { get; set; }
        public eSocialEvtDesligInfoDesligSucessaoVinc sucessaoVinc { get; set; }
        public eSocialEvtDesligInfoDesligTransfTit transfTit { get; set; }
        public eSocialEvtDesligInfoDesligMudancaCPF mudancaCPF { get; set; }
        public eSocialEvtDesligInfoDesligVerbasResc verbasResc { get; set; }
        public eSocialEvtDesligInfoDesligRemunAposDeslig remunAposDeslig { get; set; }
        [XmlElement("consigFGTS")]
        public eSocialEvtDesligInfoDesligConsigFGTS[] consigFGTS { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_infoInterm
    {
        /// <summary>
        /// An sbyte holds only -128 to 127.
        /// </summary>
        public sbyte dia { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligObservacoes
    {
        public string observacao { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligSucessaoVinc
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligTransfTit
    {
        public string cpfSubstituto { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dtNascto { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligMudancaCPF
    {
        public string novoCPF { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligVerbasResc
    {
        [XmlElement("dmDev")]
        public eSocialEvtDesligInfoDesligVerbasRescDmDev[] dmDev { get; set; }
        [XmlElement("procJudTrab")]
        public T_procJudTrab[] procJudTrab { get; set; }
        public T_infoMV infoMV { get; set; }
        public eSocialEvtDesligInfoDesligVerbasRescProcCS procCS { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligVerbasRescDmDev
    {
        public string ideDmDev { get; set; }
        /// <summary>
        /// Same single-value pattern as indPDV: indRRASpecified alone decides whether S appears.
        /// </summary>
        public TS_sim indRRA { get; set; }
        [XmlIgnore]
        public bool indRRASpecified { get; set; }
        public string notAFT { get; set; }
        public T_infoRRA infoRRA { get; set; }
        /// <summary>
        /// With XmlArrayItem and no XmlElement, the array is written inside an infoPerApur wrapper,
        /// each item as an ideEstabLot child. A null array omits the wrapper, and an empty array
        /// writes an empty wrapper. IsNullable false means null items are not written as nil
        /// elements.
        /// </summary>
        [XmlArrayItem("ideEstabLot", IsNullable = false)]
        public T_ideEstabLot[] infoPerApur { get; set; }
        /// <summary>
        /// Same wrapper mapping: an infoPerAnt element containing ideADC children.
        /// </summary>
        [XmlArrayItem("ideADC", IsNullable = false)]
        public eSocialEvtDesligInfoDesligVerbasRescDmDevIdeADC[] infoPerAnt { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_infoRRA
    {
        public sbyte tpProcRRA { get; set; }
        public string nrProcRRA { get; set; }
        public string descRRA { get; set; }
        /// <summary>
        /// An sbyte limits this count to 127.
        /// </summary>
        public sbyte qtdMesesRRA { get; set; }
        public T_infoRRADespProcJud despProcJud { get; set; }
        [XmlElement("ideAdv")]
        public T_infoRRAIdeAdv[] ideAdv { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_infoRRADespProcJud
    {
        public decimal vlrDespCustas { get; set; }
        public decimal vlrDespAdvogados { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_infoRRAIdeAdv
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
        public decimal vlrAdv { get; set; }
        /// <summary>
        /// vlrAdv is written only while this flag is true.
        /// </summary>
        [XmlIgnore]
        public bool vlrAdvSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_ideEstabLot
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
        public string codLotacao { get; set; }
        /// <summary>
        /// Items use the type that adds descFolha. The past-period lists under infoPerAnt use
        /// T_detVerbas, which has the same fields but no descFolha.
        /// </summary>
        [XmlElement("detVerbas")]
        public T_detVerbas_descFolha[] detVerbas { get; set; }
        public T_infoAgNocivo infoAgNocivo { get; set; }
        public T_infoSimples_S2299 infoSimples { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_detVerbas_descFolha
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
        /// <summary>
        /// indApurIR is optional. vrRubr has no flag and is always written.
        /// </summary>
        [XmlIgnore]
        public bool indApurIRSpecified { get; set; }
        public T_detVerbas_descFolhaDescFolha descFolha { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_detVerbas_descFolhaDescFolha
    {
        public sbyte tpDesc { get; set; }
        public string instFinanc { get; set; }
        public string nrDoc { get; set; }
        public string observacao { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_infoAgNocivo
    {
        public sbyte grauExp { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_infoSimples_S2299
    {
        public sbyte indSimples { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligVerbasRescDmDevIdeADC
    {
        [XmlElement(DataType = "date")]
        public DateTime dtAcConv { get; set; }
        /// <summary>
        /// dtAcConv is written only while this flag is true.
        /// </summary>
        [XmlIgnore]
        public bool dtAcConvSpecified { get; set; }
        /// <summary>
        /// Has no flag, so it is written whenever its ideADC is present; unset gives A, the first
        /// member.
        /// </summary>
        public eSocialEvtDesligInfoDesligVerbasRescDmDevIdeADCTpAcConv tpAcConv { get; set; }
        public string dsc { get; set; }
        [XmlElement("idePeriodo")]
        public eSocialEvtDesligInfoDesligVerbasRescDmDevIdeADCIdePeriodo[] idePeriodo { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligVerbasRescDmDevIdeADCIdePeriodo
    {
        public string perRef { get; set; }
        /// <summary>
        /// Written as repeated ideEstabLot elements directly under idePeriodo, without a wrapper.
        /// </summary>
        [XmlElement("ideEstabLot")]
        public T_ideEstabLot_infoPerAnt[] ideEstabLot { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_ideEstabLot_infoPerAnt
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
        public string codLotacao { get; set; }
        [XmlElement("detVerbas")]
        public T_detVerbas[] detVerbas { get; set; }
        public T_infoAgNocivo infoAgNocivo { get; set; }
        public T_infoSimples_S2299 infoSimples { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_detVerbas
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

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_procJudTrab
    {
        public sbyte tpTrib { get; set; }
        public string nrProcJud { get; set; }
        public string codSusp { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_infoMV
    {
        /// <summary>
        /// Always written. remunOutrEmpr entries repeat directly under infoMV.
        /// </summary>
        public sbyte indMV { get; set; }
        [XmlElement("remunOutrEmpr")]
        public T_infoMVRemunOutrEmpr[] remunOutrEmpr { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class T_infoMVRemunOutrEmpr
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
        public string codCateg { get; set; }
        public decimal vlrRemunOE { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligVerbasRescProcCS
    {
        public string nrProcJud { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligRemunAposDeslig
    {
        public sbyte indRemun { get; set; }
        [XmlIgnore]
        public bool indRemunSpecified { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dtFimRemun { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public class eSocialEvtDesligInfoDesligConsigFGTS
    {
        public string insConsig { get; set; }
        public string nrContr { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public enum TS_sim_nao
    {
        S,
        N,
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public enum TS_sim
    {
        /// <summary>
        /// Its only member is S, so a TS_sim field can only say S; absence is expressed through its
        /// Specified flag.
        /// </summary>
        S,
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtDeslig/v_S_01_03_00")]
    public enum eSocialEvtDesligInfoDesligVerbasRescDmDevIdeADCTpAcConv
    {
        /// <summary>
        /// Members are written as their single letter, and A is the default value.
        /// </summary>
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
