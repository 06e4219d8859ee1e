/*
 * XML serialization model for one event schema namespace, rooted at eSocialEvtTSVTermino. Its
 * ideEvento, ideEmpregador, ideTrabSemVinculo and infoTSVTermino branches feed the nested classes
 * below, down to per-item lines under verbasResc. XmlSerializer writes the tree top down. Null
 * references are omitted, arrays marked with XmlElement become unwrapped repeated elements, and
 * value-type members are written unless an XmlIgnore Specified partner set to false holds them
 * back. mtvDesligTSV is the one enum mapped to two-digit text codes through XmlEnum, and TS_indRRA
 * has a single member.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtTSVTermino
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class eSocialEvtTSVTermino
    {
        /// <summary>
        /// Differs from the T_ideEvento_trab of the evtTSVInicio namespace by the optional indGuia
        /// member and by a byte-typed procEmi.
        /// </summary>
        public T_ideEvento_trab_indGuia ideEvento { get; set; }

        public T_ideEmpregador ideEmpregador { get; set; }

        public T_ideTrabSemVinculo ideTrabSemVinculo { get; set; }

        public eSocialEvtTSVTerminoInfoTSVTermino infoTSVTermino { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class T_ideEvento_trab_indGuia
    {
        public sbyte indRetif { get; set; }

        public string nrRecibo { get; set; }

        public sbyte indGuia { get; set; }

        /// <summary>
        /// indGuia is written only when this is true; the other numeric members of the class are
        /// always written.
        /// </summary>
        [XmlIgnore]
        public bool indGuiaSpecified { get; set; }

        public sbyte tpAmb { get; set; }

        /// <summary>
        /// Declared as an unsigned byte here, holding 0 to 255, where the sibling event types use
        /// sbyte.
        /// </summary>
        public byte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class T_ideTrabSemVinculo
    {
        public string cpfTrab { get; set; }

        public string matricula { get; set; }

        public string codCateg { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class eSocialEvtTSVTerminoInfoTSVTermino
    {
        [XmlElement(DataType = "date")]
        public DateTime dtTerm { get; set; }

        /// <summary>
        /// Written only when mtvDesligTSVSpecified is true; for example, Item05 then serializes as
        /// the text "05".
        /// </summary>
        public eSocialEvtTSVTerminoInfoTSVTerminoMtvDesligTSV mtvDesligTSV { get; set; }

        [XmlIgnore]
        public bool mtvDesligTSVSpecified { get; set; }

        public sbyte pensAlim { get; set; }

        /// <summary>
        /// pensAlim, percAliment and vrAlim each have their own Specified flag, so any combination
        /// of the three can be emitted; setting a value without its flag leaves it out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool pensAlimSpecified { get; set; }

        public decimal percAliment { get; set; }

        [XmlIgnore]
        public bool percAlimentSpecified { get; set; }

        public decimal vrAlim { get; set; }

        [XmlIgnore]
        public bool vrAlimSpecified { get; set; }

        /// <summary>
        /// Dropped when null, as are the three optional child nodes that follow.
        /// </summary>
        public string nrProcTrab { get; set; }

        public eSocialEvtTSVTerminoInfoTSVTerminoMudancaCPF mudancaCPF { get; set; }

        public eSocialEvtTSVTerminoInfoTSVTerminoVerbasResc verbasResc { get; set; }

        public eSocialEvtTSVTerminoInfoTSVTerminoRemunAposTerm remunAposTerm { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class eSocialEvtTSVTerminoInfoTSVTerminoMudancaCPF
    {
        public string novoCPF { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class eSocialEvtTSVTerminoInfoTSVTerminoVerbasResc
    {
        /// <summary>
        /// One "dmDev" element per array item, directly inside verbasResc with no wrapper;
        /// procJudTrab below works the same way.
        /// </summary>
        [XmlElement("dmDev")]
        public eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDev[] dmDev { get; set; }

        [XmlElement("procJudTrab")]
        public T_procJudTrab[] procJudTrab { get; set; }

        public T_infoMV infoMV { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDev
    {
        public string ideDmDev { get; set; }

        public TS_indRRA indRRA { get; set; }

        /// <summary>
        /// indRRA has only the member S, so when this flag is true the element always reads "S".
        /// </summary>
        [XmlIgnore]
        public bool indRRASpecified { get; set; }

        public string notAFT { get; set; }

        public T_infoRRA infoRRA { get; set; }

        /// <summary>
        /// Repeated "ideEstabLot" elements, one per item; each item in turn repeats detVerbas
        /// lines.
        /// </summary>
        [XmlElement("ideEstabLot")]
        public eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLot[] ideEstabLot { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class T_infoRRA
    {
        public sbyte tpProcRRA { get; set; }

        public string nrProcRRA { get; set; }

        public string descRRA { get; set; }

        /// <summary>
        /// Always written in invariant decimal format, 0 if unset; the despProcJud and ideAdv
        /// branches are optional.
        /// </summary>
        public decimal qtdMesesRRA { get; set; }

        public T_infoRRADespProcJud despProcJud { get; set; }

        /// <summary>
        /// Each array item becomes one "ideAdv" element; a null array writes nothing.
        /// </summary>
        [XmlElement("ideAdv")]
        public T_infoRRAIdeAdv[] ideAdv { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class T_infoRRADespProcJud
    {
        public decimal vlrDespCustas { get; set; }

        public decimal vlrDespAdvogados { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class T_infoRRAIdeAdv
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public decimal vlrAdv { get; set; }

        /// <summary>
        /// vlrAdv is written only when this is true, while tpInsc and nrInsc are always written for
        /// each item.
        /// </summary>
        [XmlIgnore]
        public bool vlrAdvSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLot
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public string codLotacao { get; set; }

        /// <summary>
        /// Each item yields one "detVerbas" element; infoSimples after it is omitted when null.
        /// </summary>
        [XmlElement("detVerbas")]
        public eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLotDetVerbas[] detVerbas { get; set; }

        public T_infoSimples_S2399 infoSimples { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLotDetVerbas
    {
        public string codRubr { get; set; }

        public string ideTabRubr { get; set; }

        public decimal qtdRubr { get; set; }

        /// <summary>
        /// qtdRubr, fatorRubr and indApurIR are each gated by their own flag, while vrRubr between
        /// them has no flag and is always written, as 0 if unset.
        /// </summary>
        [XmlIgnore]
        public bool qtdRubrSpecified { get; set; }

        public decimal fatorRubr { get; set; }

        [XmlIgnore]
        public bool fatorRubrSpecified { get; set; }

        public decimal vrRubr { get; set; }

        public sbyte indApurIR { get; set; }

        [XmlIgnore]
        public bool indApurIRSpecified { get; set; }

        /// <summary>
        /// Omitted when null; when present, tpDesc is always written and the three strings only
        /// when non-null.
        /// </summary>
        public eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLotDetVerbasDescFolha descFolha { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class eSocialEvtTSVTerminoInfoTSVTerminoVerbasRescDmDevIdeEstabLotDetVerbasDescFolha
    {
        public sbyte tpDesc { get; set; }

        public string instFinanc { get; set; }

        public string nrDoc { get; set; }

        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class T_infoSimples_S2399
    {
        public sbyte indSimples { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class T_procJudTrab
    {
        public sbyte tpTrib { get; set; }

        public string nrProcJud { get; set; }

        public string codSusp { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class T_infoMV
    {
        public sbyte indMV { get; set; }

        /// <summary>
        /// One "remunOutrEmpr" element per item after indMV, which is always written.
        /// </summary>
        [XmlElement("remunOutrEmpr")]
        public T_infoMVRemunOutrEmpr[] remunOutrEmpr { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class T_infoMVRemunOutrEmpr
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public string codCateg { get; set; }

        public decimal vlrRemunOE { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public class eSocialEvtTSVTerminoInfoTSVTerminoRemunAposTerm
    {
        public sbyte indRemun { get; set; }

        /// <summary>
        /// Gates indRemun only; dtFimRemun below has no flag and is written whenever this node
        /// exists, even with indRemun left out.
        /// </summary>
        [XmlIgnore]
        public bool indRemunSpecified { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtFimRemun { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public enum eSocialEvtTSVTerminoInfoTSVTerminoMtvDesligTSV
    {
        /// <summary>
        /// XmlEnum maps each member to its two-digit text, so the XML carries "01" through "07" or
        /// "99" rather than the member names; an unset value is Item01.
        /// </summary>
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

        [XmlEnum("06")]
        Item06,

        [XmlEnum("07")]
        Item07,

        [XmlEnum("99")]
        Item99,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVTermino/v_S_01_03_00")]
    public enum TS_indRRA
    {
        /// <summary>
        /// With a single member the value is always S; whether it appears at all depends on
        /// indRRASpecified.
        /// </summary>
        S,
    }
}
