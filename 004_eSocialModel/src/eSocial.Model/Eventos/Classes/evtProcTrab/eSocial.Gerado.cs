/*
 * Holds the evtProcTrab event as XmlSerializer types. eSocialEvtProcTrab carries an event header,
 * the employer identity with an optional ideResp, infoProcesso and ideTrab. infoProcesso's
 * dadosCompl holds one of two alternative blocks, and ideTrab holds repeated infoContr entries.
 * Each infoContr nests infoCompl, the mudCategAtiv and unicContr repetitions, and ideEstab, whose
 * infoVlr splits values into repeated idePeriodo entries. Optional value fields pair with
 * XmlIgnore'd Specified flags, enums fix their element text, and all types share one schema
 * namespace, so child elements are written in declaration order.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtProcTrab
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrab
    {
        /// <summary>
        /// T_ideEvento_trab adds indRetif and nrRecibo to the header. Its three sbyte fields are
        /// always written, and its two strings whenever they are non-null.
        /// </summary>
        public T_ideEvento_trab ideEvento { get; set; }

        public eSocialEvtProcTrabIdeEmpregador ideEmpregador { get; set; }

        public eSocialEvtProcTrabInfoProcesso infoProcesso { get; set; }

        public eSocialEvtProcTrabIdeTrab ideTrab { get; set; }

        /// <summary>
        /// Id is written as an xs:ID attribute of the event element, and a null Id leaves it out.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class T_ideEvento_trab
    {
        public sbyte indRetif { get; set; }

        public string nrRecibo { get; set; }

        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        /// <summary>
        /// ideResp repeats the tpInsc and nrInsc names in its own class, and a null ideResp omits
        /// the whole block.
        /// </summary>
        public eSocialEvtProcTrabIdeEmpregadorIdeResp ideResp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeEmpregadorIdeResp
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtAdmRespDir { get; set; }

        /// <summary>
        /// dtAdmRespDir is written, as a date only, just while this flag is true.
        /// </summary>
        [XmlIgnore]
        public bool dtAdmRespDirSpecified { get; set; }

        public string matRespDir { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabInfoProcesso
    {
        /// <summary>
        /// origem is always written, while nrProcTrab, obsProcTrab and dadosCompl are each omitted
        /// when null.
        /// </summary>
        public sbyte origem { get; set; }

        public string nrProcTrab { get; set; }

        public string obsProcTrab { get; set; }

        public eSocialEvtProcTrabInfoProcessoDadosCompl dadosCompl { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabInfoProcessoDadosCompl
    {
        /// <summary>
        /// Item is a choice between infoCCP and infoProcJud. When writing, the runtime type of Item
        /// picks the element name, another type makes serialization throw, and a null Item writes
        /// neither.
        /// </summary>
        [XmlElement("infoCCP", typeof(eSocialEvtProcTrabInfoProcessoDadosComplInfoCCP))]
        [XmlElement("infoProcJud", typeof(eSocialEvtProcTrabInfoProcessoDadosComplInfoProcJud))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabInfoProcessoDadosComplInfoProcJud
    {
        [XmlElement(DataType = "date")]
        public DateTime dtSent { get; set; }

        /// <summary>
        /// ufVara has no flag, so it is always written; left unset it holds ordinal 0, which is AC.
        /// </summary>
        public TS_uf ufVara { get; set; }

        public string codMunic { get; set; }

        public string idVara { get; set; }

        /// <summary>
        /// infoPatPrec is a decimal written only while infoPatPrecSpecified is true.
        /// </summary>
        public decimal infoPatPrec { get; set; }

        [XmlIgnore]
        public bool infoPatPrecSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabInfoProcessoDadosComplInfoCCP
    {
        /// <summary>
        /// dtCCP and tpCCP have no flags and are always written, while cnpjCCP is omitted when
        /// null.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtCCP { get; set; }

        public sbyte tpCCP { get; set; }

        public string cnpjCCP { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrab
    {
        /// <summary>
        /// cpfTrab, nmTrab and ideSeqTrab are omitted only when null, whereas dtNascto also needs
        /// dtNasctoSpecified.
        /// </summary>
        public string cpfTrab { get; set; }

        public string nmTrab { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtNascto { get; set; }

        [XmlIgnore]
        public bool dtNasctoSpecified { get; set; }

        public string ideSeqTrab { get; set; }

        /// <summary>
        /// Each infoContr becomes its own sibling element after ideSeqTrab, and a null or empty
        /// array writes none.
        /// </summary>
        [XmlElement("infoContr")]
        public eSocialEvtProcTrabIdeTrabInfoContr[] infoContr { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContr
    {
        public sbyte tpContr { get; set; }

        /// <summary>
        /// indContr, indCateg, indNatAtiv and indMotDeslig have no flag, so each is always written;
        /// left unset, they hold ordinal 0 and come out as S.
        /// </summary>
        public TS_sim_nao indContr { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtAdmOrig { get; set; }

        [XmlIgnore]
        public bool dtAdmOrigSpecified { get; set; }

        /// <summary>
        /// Unlike the four flagless TS_sim_nao fields, indReint is written only while
        /// indReintSpecified is true.
        /// </summary>
        public TS_sim_nao indReint { get; set; }

        [XmlIgnore]
        public bool indReintSpecified { get; set; }

        public TS_sim_nao indCateg { get; set; }

        public TS_sim_nao indNatAtiv { get; set; }

        public TS_sim_nao indMotDeslig { get; set; }

        public string matricula { get; set; }

        public string codCateg { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtInicio { get; set; }

        [XmlIgnore]
        public bool dtInicioSpecified { get; set; }

        /// <summary>
        /// Null nested blocks are omitted. The two arrays between infoCompl and ideEstab write
        /// their entries as repeated mudCategAtiv and unicContr siblings, in that order.
        /// </summary>
        public eSocialEvtProcTrabIdeTrabInfoContrInfoCompl infoCompl { get; set; }

        [XmlElement("mudCategAtiv")]
        public eSocialEvtProcTrabIdeTrabInfoContrMudCategAtiv[] mudCategAtiv { get; set; }

        [XmlElement("unicContr")]
        public eSocialEvtProcTrabIdeTrabInfoContrUnicContr[] unicContr { get; set; }

        public eSocialEvtProcTrabIdeTrabInfoContrIdeEstab ideEstab { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrInfoCompl
    {
        public string codCBO { get; set; }

        /// <summary>
        /// natAtividade is optional through its flag, while codCBO is omitted only when null.
        /// </summary>
        public sbyte natAtividade { get; set; }

        [XmlIgnore]
        public bool natAtividadeSpecified { get; set; }

        [XmlElement("remuneracao")]
        public eSocialEvtProcTrabIdeTrabInfoContrInfoComplRemuneracao[] remuneracao { get; set; }

        public eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVinc infoVinc { get; set; }

        public eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoTerm infoTerm { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrInfoComplRemuneracao
    {
        [XmlElement(DataType = "date")]
        public DateTime dtRemun { get; set; }

        /// <summary>
        /// vrSalFx and undSalFixo are always written; dtRemun comes first, as a date with no time
        /// of day.
        /// </summary>
        public decimal vrSalFx { get; set; }

        public sbyte undSalFixo { get; set; }

        public string dscSalVar { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVinc
    {
        public sbyte tpRegTrab { get; set; }

        public sbyte tpRegPrev { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtAdm { get; set; }

        /// <summary>
        /// tmpParc is optional through its flag, while tpRegTrab, tpRegPrev and dtAdm are always
        /// written.
        /// </summary>
        public sbyte tmpParc { get; set; }

        [XmlIgnore]
        public bool tmpParcSpecified { get; set; }

        public eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincDuracao duracao { get; set; }

        /// <summary>
        /// The array is written as repeated observacoes elements, each wrapping one observacao
        /// string.
        /// </summary>
        [XmlElement("observacoes")]
        public eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincObservacoes[] observacoes { get; set; }

        public eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincSucessaoVinc sucessaoVinc { get; set; }

        public eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincInfoDeslig infoDeslig { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincDuracao
    {
        public sbyte tpContr { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtTerm { get; set; }

        [XmlIgnore]
        public bool dtTermSpecified { get; set; }

        /// <summary>
        /// clauAssec is written, as S or N, only while clauAssecSpecified is true; dtTerm has its
        /// own separate flag.
        /// </summary>
        public TS_sim_nao clauAssec { get; set; }

        [XmlIgnore]
        public bool clauAssecSpecified { get; set; }

        public string objDet { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincObservacoes
    {
        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincSucessaoVinc
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public string matricAnt { get; set; }

        /// <summary>
        /// dtTransf has no flag, so an unset value is written as the date of DateTime.MinValue.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtTransf { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoVincInfoDeslig
    {
        [XmlElement(DataType = "date")]
        public DateTime dtDeslig { get; set; }

        /// <summary>
        /// dtDeslig is always written, while dtProjFimAPI and pensAlim each need their own flag.
        /// </summary>
        public string mtvDeslig { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtProjFimAPI { get; set; }

        [XmlIgnore]
        public bool dtProjFimAPISpecified { get; set; }

        public sbyte pensAlim { get; set; }

        [XmlIgnore]
        public bool pensAlimSpecified { get; set; }

        /// <summary>
        /// percAliment and vrAlim are flagged separately, so either, both or neither can be written
        /// alongside pensAlim.
        /// </summary>
        public decimal percAliment { get; set; }

        [XmlIgnore]
        public bool percAlimentSpecified { get; set; }

        public decimal vrAlim { get; set; }

        [XmlIgnore]
        public bool vrAlimSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoTerm
    {
        [XmlElement(DataType = "date")]
        public DateTime dtTerm { get; set; }

        /// <summary>
        /// The enum's members start at 1, so the default 0 matches none of them. Assign a member
        /// before setting mtvDesligTSVSpecified, or serialization fails.
        /// </summary>
        public eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoTermMtvDesligTSV mtvDesligTSV { get; set; }

        [XmlIgnore]
        public bool mtvDesligTSVSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrMudCategAtiv
    {
        /// <summary>
        /// In each mudCategAtiv, natAtividade is optional through its flag, while dtMudCategAtiv is
        /// always written.
        /// </summary>
        public string codCateg { get; set; }

        public sbyte natAtividade { get; set; }

        [XmlIgnore]
        public bool natAtividadeSpecified { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtMudCategAtiv { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrUnicContr
    {
        public string matUnic { get; set; }

        public string codCateg { get; set; }

        /// <summary>
        /// dtInicio here is optional through its flag, while matUnic and codCateg are omitted only
        /// when null.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtInicio { get; set; }

        [XmlIgnore]
        public bool dtInicioSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrIdeEstab
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        /// <summary>
        /// A null infoVlr omits the value block, leaving only tpInsc and nrInsc.
        /// </summary>
        public eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlr infoVlr { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlr
    {
        /// <summary>
        /// compIni and compFim are strings with no format check, and indReperc is always written.
        /// </summary>
        public string compIni { get; set; }

        public string compFim { get; set; }

        public sbyte indReperc { get; set; }

        /// <summary>
        /// TS_sim has only S, so indenSD and indenAbono carry meaning only through their Specified
        /// flags.
        /// </summary>
        public TS_sim indenSD { get; set; }

        [XmlIgnore]
        public bool indenSDSpecified { get; set; }

        public TS_sim indenAbono { get; set; }

        [XmlIgnore]
        public bool indenAbonoSpecified { get; set; }

        [XmlElement("abono")]
        public eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrAbono[] abono { get; set; }

        /// <summary>
        /// Repeated idePeriodo elements follow all abono elements. Each one holds a perRef with its
        /// optional sub-blocks and infoInterm entries.
        /// </summary>
        [XmlElement("idePeriodo")]
        public eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodo[] idePeriodo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrAbono
    {
        /// <summary>
        /// Each abono entry wraps one anoBase string.
        /// </summary>
        public string anoBase { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodo
    {
        public string perRef { get; set; }

        public eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoBaseCalculo baseCalculo { get; set; }

        public eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoInfoFGTS infoFGTS { get; set; }

        /// <summary>
        /// baseCalculo, infoFGTS and baseMudCateg are each omitted when null, and infoInterm
        /// entries follow as repeated siblings.
        /// </summary>
        public eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoBaseMudCateg baseMudCateg { get; set; }

        [XmlElement("infoInterm")]
        public T_infoIntermProcTrab[] infoInterm { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoBaseCalculo
    {
        public decimal vrBcCpMensal { get; set; }

        /// <summary>
        /// vrBcCpMensal is always written, and vrBcCp13 only while its flag is true.
        /// </summary>
        public decimal vrBcCp13 { get; set; }

        [XmlIgnore]
        public bool vrBcCp13Specified { get; set; }

        public eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoBaseCalculoInfoAgNocivo infoAgNocivo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoBaseCalculoInfoAgNocivo
    {
        /// <summary>
        /// grauExp is always written, as 0 when unset.
        /// </summary>
        public sbyte grauExp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoInfoFGTS
    {
        /// <summary>
        /// vrBcFGTSProcTrab is always written, while each of the other two values depends on its
        /// own flag.
        /// </summary>
        public decimal vrBcFGTSProcTrab { get; set; }

        public decimal vrBcFGTSSefip { get; set; }

        [XmlIgnore]
        public bool vrBcFGTSSefipSpecified { get; set; }

        public decimal vrBcFGTSDecAnt { get; set; }

        [XmlIgnore]
        public bool vrBcFGTSDecAntSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class eSocialEvtProcTrabIdeTrabInfoContrIdeEstabInfoVlrIdePeriodoBaseMudCateg
    {
        public string codCateg { get; set; }

        public decimal vrBcCPrev { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public class T_infoIntermProcTrab
    {
        /// <summary>
        /// Because dia is an sbyte, values up to 127 fit, and hrsTrab stays a string with no format
        /// check.
        /// </summary>
        public sbyte dia { get; set; }

        public string hrsTrab { get; set; }
    }

    /// <summary>
    /// Member names serve directly as the element text, so ufVara is written as, for example, SP;
    /// reading text outside these 27 names fails.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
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

    /// <summary>
    /// The default ordinal 0 is S, which is what flagless fields of this type write when left
    /// unset.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public enum TS_sim_nao
    {
        S,
        N
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public enum TS_sim
    {
        S
    }

    /// <summary>
    /// XmlEnum keeps the two-digit text while the explicit values match it numerically. So Item05
    /// is 5 and is written as 05, and Item99 is 99. Text such as 08 is not a member and fails to
    /// read.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtProcTrab/v_S_01_03_00")]
    public enum eSocialEvtProcTrabIdeTrabInfoContrInfoComplInfoTermMtvDesligTSV
    {
        [XmlEnum("01")]
        Item01 = 1,

        [XmlEnum("02")]
        Item02 = 2,

        [XmlEnum("03")]
        Item03 = 3,

        [XmlEnum("04")]
        Item04 = 4,

        [XmlEnum("05")]
        Item05 = 5,

        [XmlEnum("06")]
        Item06 = 6,

        [XmlEnum("07")]
        Item07 = 7,

        [XmlEnum("99")]
        Item99 = 99
    }
}
