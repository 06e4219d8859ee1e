/*
 * Defines the contract-change event as classes that XmlSerializer maps to and from XML in the
 * evtAltContratual namespace. The root holds four child blocks and an Id attribute. Each nested
 * class mirrors one level of element nesting. Each property becomes a child element in declaration
 * order; null references are left out and value-typed members are always written. Optional value
 * fields are paired with an XmlIgnore'd ...Specified flag, which XmlSerializer checks when writing
 * and sets to true when it reads the element. The alteration block is the one non-mechanical part:
 * two properties route sibling XML elements into members that live on vinculo.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtAltContratual
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class eSocialEvtAltContratual
    {
        public T_ideEvento_trab ideEvento { get; set; }
        public T_ideEmpregador ideEmpregador { get; set; }
        public T_ideVinculo ideVinculo { get; set; }
        public eSocialEvtAltContratualAltContratual altContratual { get; set; }
        /// <summary>
        /// Written as an attribute of the root element with XML Schema type ID, not as a child
        /// element.
        /// </summary>
        [XmlAttribute(DataType = "ID")] public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class T_ideEvento_trab
    {
        /// <summary>
        /// Value types are always written, so an unset indRetif appears as 0, while a null nrRecibo
        /// is simply omitted.
        /// </summary>
        public sbyte indRetif { get; set; }
        public string nrRecibo { get; set; }
        public sbyte tpAmb { get; set; }
        public sbyte procEmi { get; set; }
        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class T_ideVinculo
    {
        public string cpfTrab { get; set; }
        public string matricula { get; set; }
    }

    /// <summary>No leiaute, infoRegimeTrab e infoContrato são irmãos de vinculo (que só tem tpRegPrev); o código os preenche em vinculo.</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class eSocialEvtAltContratualAltContratual
    {
        /// <summary>
        /// The date DataType writes only year-month-day and drops the time part. With no Specified
        /// flag, an unset value is written as the date of DateTime.MinValue.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime dtAlteracao { get; set; }
        [XmlElement(DataType = "date")] public DateTime dtEf { get; set; }
        /// <summary>
        /// dtEf is written only while this flag is true, so assigning dtEf alone leaves it out of
        /// the XML. Reading an XML document that contains dtEf sets the flag.
        /// </summary>
        [XmlIgnore] public bool dtEfSpecified { get; set; }
        public string dscAlt { get; set; }
        /// <summary>
        /// Because both of vinculo's object members are XmlIgnore, its XML content is just
        /// tpRegPrev.
        /// </summary>
        public eSocialEvtAltContratualAltContratualVinculo vinculo { get; set; }

        /// <summary>
        /// Serialized as an element named infoRegimeTrab, placed after vinculo as its sibling.
        /// </summary>
        [XmlElement("infoRegimeTrab")]
        public eSocialEvtAltContratualAltContratualVinculoInfoRegimeTrab infoRegimeTrabLeiaute
        {
            // Returns null when vinculo or its infoRegimeTrab is null, which makes XmlSerializer
            // omit the element.
            get { return vinculo?.infoRegimeTrab; }
            // Creates vinculo on demand. If the XML has infoRegimeTrab but no vinculo element,
            // reading it leaves a vinculo with tpRegPrev 0, and that vinculo is written back on
            // the next serialization. Assigning vinculo afterwards replaces the object and drops
            // what was stored here, so vinculo must be set first.
            set { (vinculo ?? (vinculo = new eSocialEvtAltContratualAltContratualVinculo())).infoRegimeTrab = value; }
        }

        /// <summary>
        /// Serialized as an element named infoContrato, after infoRegimeTrab.
        /// </summary>
        [XmlElement("infoContrato")]
        public eSocialEvtAltContratualAltContratualVinculoInfoContrato infoContratoLeiaute
        {
            get { return vinculo?.infoContrato; }
            // Shares the vinculo created on demand: whichever of the two setters runs first
            // creates it, and the other reuses it.
            set { (vinculo ?? (vinculo = new eSocialEvtAltContratualAltContratualVinculo())).infoContrato = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class eSocialEvtAltContratualAltContratualVinculo
    {
        /// <summary>
        /// Always written, as 0 when unset.
        /// </summary>
        public sbyte tpRegPrev { get; set; }
        /// <summary>
        /// Excluded from XML here; it is read and written only through the parent's
        /// infoRegimeTrabLeiaute.
        /// </summary>
        [XmlIgnore] public eSocialEvtAltContratualAltContratualVinculoInfoRegimeTrab infoRegimeTrab { get; set; }
        /// <summary>
        /// Excluded from XML here; it is read and written only through the parent's
        /// infoContratoLeiaute.
        /// </summary>
        [XmlIgnore] public eSocialEvtAltContratualAltContratualVinculoInfoContrato infoContrato { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class eSocialEvtAltContratualAltContratualVinculoInfoRegimeTrab
    {
        public eSocialEvtAltContratualAltContratualVinculoInfoRegimeTrabInfoCeletista infoCeletista { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class eSocialEvtAltContratualAltContratualVinculoInfoRegimeTrabInfoCeletista
    {
        public sbyte tpRegJor { get; set; }
        public sbyte natAtividade { get; set; }
        /// <summary>
        /// An sbyte holds only -128 to 127.
        /// </summary>
        public sbyte dtBase { get; set; }
        /// <summary>
        /// dtBase is written only while this flag is true.
        /// </summary>
        [XmlIgnore] public bool dtBaseSpecified { get; set; }
        public string cnpjSindCategProf { get; set; }
        public eSocialEvtAltContratualAltContratualVinculoInfoRegimeTrabInfoCeletistaTrabTemporario trabTemporario { get; set; }
        public T_aprend aprend { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class eSocialEvtAltContratualAltContratualVinculoInfoRegimeTrabInfoCeletistaTrabTemporario
    {
        public string justProrr { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class T_aprend
    {
        public sbyte indAprend { get; set; }
        public string cnpjEntQual { get; set; }
        public sbyte tpInsc { get; set; }
        /// <summary>
        /// tpInsc is optional through this flag. nrInsc, a string, is omitted when null.
        /// </summary>
        [XmlIgnore] public bool tpInscSpecified { get; set; }
        public string nrInsc { get; set; }
        public string cnpjPrat { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class eSocialEvtAltContratualAltContratualVinculoInfoContrato
    {
        public string nmCargo { get; set; }
        public string CBOCargo { get; set; }
        public string nmFuncao { get; set; }
        public string CBOFuncao { get; set; }
        /// <summary>
        /// Enum values are written as the member name, S or N.
        /// </summary>
        public TS_sim_nao acumCargo { get; set; }
        /// <summary>
        /// acumCargo is written only while this flag is true.
        /// </summary>
        [XmlIgnore] public bool acumCargoSpecified { get; set; }
        public string codCateg { get; set; }
        public T_remuneracao remuneracao { get; set; }
        public eSocialEvtAltContratualAltContratualVinculoInfoContratoDuracao duracao { get; set; }
        public eSocialEvtAltContratualAltContratualVinculoInfoContratoLocalTrabalho localTrabalho { get; set; }
        public T_horContratual horContratual { get; set; }
        public T_alvaraJudicial alvaraJudicial { get; set; }
        /// <summary>
        /// XmlElement on an array writes each item as a repeated observacoes element directly under
        /// infoContrato, with no wrapper element. A null array writes nothing.
        /// </summary>
        [XmlElement("observacoes")] public eSocialEvtAltContratualAltContratualVinculoInfoContratoObservacoes[] observacoes { get; set; }
        /// <summary>
        /// Same repeated-element mapping as observacoes.
        /// </summary>
        [XmlElement("treiCap")] public T_treiCap[] treiCap { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class T_remuneracao
    {
        /// <summary>
        /// Always written, in invariant format with a dot as the decimal separator.
        /// </summary>
        public decimal vrSalFx { get; set; }
        public sbyte undSalFixo { get; set; }
        public string dscSalVar { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class eSocialEvtAltContratualAltContratualVinculoInfoContratoDuracao
    {
        public sbyte tpContr { get; set; }
        [XmlElement(DataType = "date")] public DateTime dtTerm { get; set; }
        /// <summary>
        /// dtTerm is written only while this flag is true. tpContr has no flag and is always
        /// written.
        /// </summary>
        [XmlIgnore] public bool dtTermSpecified { get; set; }
        public string objDet { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class eSocialEvtAltContratualAltContratualVinculoInfoContratoLocalTrabalho
    {
        public T_localTrabGeral localTrabGeral { get; set; }
        public T_endereco_brasil localTempDom { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class T_localTrabGeral
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
        public string descComp { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class T_endereco_brasil
    {
        public string tpLograd { get; set; }
        public string dscLograd { get; set; }
        public string nrLograd { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string cep { get; set; }
        public string codMunic { get; set; }
        /// <summary>
        /// uf has no Specified flag, so an unset value is written as AC, the first member of TS_uf
        /// (value 0).
        /// </summary>
        public TS_uf uf { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class T_horContratual
    {
        public decimal qtdHrsSem { get; set; }
        /// <summary>
        /// qtdHrsSem is optional. tpJornada and tmpParc, which follow, are always written.
        /// </summary>
        [XmlIgnore] public bool qtdHrsSemSpecified { get; set; }
        public sbyte tpJornada { get; set; }
        public sbyte tmpParc { get; set; }
        public TS_sim_nao horNoturno { get; set; }
        /// <summary>
        /// horNoturno is written only while this flag is true.
        /// </summary>
        [XmlIgnore] public bool horNoturnoSpecified { get; set; }
        public string dscJorn { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class T_alvaraJudicial
    {
        public string nrProcJud { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class eSocialEvtAltContratualAltContratualVinculoInfoContratoObservacoes
    {
        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public class T_treiCap
    {
        public string codTreiCap { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public enum TS_sim_nao { S, N }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltContratual/v_S_01_03_00")]
    public enum TS_uf { AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO }
}
