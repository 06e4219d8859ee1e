/*
 * XmlSerializer classes for the lotação-table event. The top-level eSocialEvtTabLotacao pairs
 * event and employer identification with an infoLotacao, and carries the event identifier as an
 * XML attribute. infoLotacao holds one of inclusão, alteração or exclusão, each keyed by
 * T_ideLotacao; the first two add T_dadosLotacao, and alteração can add a T_novaValidade.
 * T_dadosLotacao branches into FPAS, partial-employer and port-operation blocks. Optional numeric
 * members use XmlIgnore'd Specified flags, and null reference members are omitted from the XML.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtTabLotacao
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class eSocialEvtTabLotacao
    {
        public T_ideEvento_evtTab ideEvento { get; set; }

        public T_ideEmpregador ideEmpregador { get; set; }

        public eSocialEvtTabLotacaoInfoLotacao infoLotacao { get; set; }

        /// <summary>
        /// Id is written as an attribute typed xs:ID rather than as a child element; null leaves
        /// the attribute out.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class T_ideEvento_evtTab
    {
        /// <summary>
        /// tpAmb and procEmi have no Specified flags, so both are always written, as 0 when unset.
        /// </summary>
        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class eSocialEvtTabLotacaoInfoLotacao
    {
        /// <summary>
        /// Same choice pattern as infoEstab: the runtime type selects &lt;alteracao&gt;,
        /// &lt;exclusao&gt; or &lt;inclusao&gt;, a type outside these three makes serialization
        /// throw, and null writes nothing.
        /// </summary>
        [XmlElement("alteracao", typeof(eSocialEvtTabLotacaoInfoLotacaoAlteracao))]
        [XmlElement("exclusao", typeof(eSocialEvtTabLotacaoInfoLotacaoExclusao))]
        [XmlElement("inclusao", typeof(eSocialEvtTabLotacaoInfoLotacaoInclusao))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class eSocialEvtTabLotacaoInfoLotacaoInclusao
    {
        public T_ideLotacao ideLotacao { get; set; }

        public T_dadosLotacao dadosLotacao { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class eSocialEvtTabLotacaoInfoLotacaoAlteracao
    {
        public T_ideLotacao ideLotacao { get; set; }

        public T_dadosLotacao dadosLotacao { get; set; }

        /// <summary>
        /// Only alteração can carry novaValidade; null omits it.
        /// </summary>
        public T_novaValidade novaValidade { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class eSocialEvtTabLotacaoInfoLotacaoExclusao
    {
        public T_ideLotacao ideLotacao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class T_ideLotacao
    {
        public string codLotacao { get; set; }

        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class T_dadosLotacao
    {
        /// <summary>
        /// tpLotacao is text while tpInsc is numeric; tpInsc is written only when tpInscSpecified
        /// is true.
        /// </summary>
        public string tpLotacao { get; set; }

        public sbyte tpInsc { get; set; }

        /// <summary>
        /// On reading, XmlSerializer sets this flag to true when &lt;tpInsc&gt; is present, which
        /// lets callers tell a real 0 from an absent element.
        /// </summary>
        [XmlIgnore]
        public bool tpInscSpecified { get; set; }

        public string nrInsc { get; set; }

        public T_dadosLotacaoFpasLotacao fpasLotacao { get; set; }

        public T_dadosLotacaoInfoEmprParcial infoEmprParcial { get; set; }

        public T_dadosLotacaoDadosOpPort dadosOpPort { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class T_dadosLotacaoFpasLotacao
    {
        public string fpas { get; set; }

        public string codTercs { get; set; }

        public string codTercsSusp { get; set; }

        /// <summary>
        /// XmlArrayItem wraps the array in an &lt;infoProcJudTerceiros&gt; element holding one
        /// &lt;procJudTerceiro&gt; per entry; a null array omits the wrapper entirely.
        /// </summary>
        [XmlArrayItem("procJudTerceiro", IsNullable = false)]
        public T_dadosLotacaoFpasLotacaoProcJudTerceiro[] infoProcJudTerceiros { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class T_dadosLotacaoFpasLotacaoProcJudTerceiro
    {
        public string codTerc { get; set; }

        public string nrProcJud { get; set; }

        public string codSusp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class T_dadosLotacaoInfoEmprParcial
    {
        /// <summary>
        /// tpInscContrat has no flag and is always written; only the owner's tpInscProp is
        /// optional, through tpInscPropSpecified.
        /// </summary>
        public sbyte tpInscContrat { get; set; }

        public string nrInscContrat { get; set; }

        public sbyte tpInscProp { get; set; }

        [XmlIgnore]
        public bool tpInscPropSpecified { get; set; }

        public string nrInscProp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class T_dadosLotacaoDadosOpPort
    {
        /// <summary>
        /// Unlike aliqGilrat in the establishment event, aliqRat and fap here have no Specified
        /// flags, so whenever dadosOpPort is present both are written, as 0 if unset.
        /// </summary>
        public sbyte aliqRat { get; set; }

        public decimal fap { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    public class T_novaValidade
    {
        /// <summary>
        /// Plain strings, written unformatted; a null fimValid is omitted.
        /// </summary>
        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }
}
