/*
 * Classes that XmlSerializer maps to and from the establishment-table event's XML, all in one
 * target namespace. An infoEstab carries at most one of inclusão, alteração or exclusão in its
 * Item. Each of those is keyed by a T_ideEstab; inclusão and alteração add a T_dadosEstab payload,
 * and alteração can also add a T_novaValidade. T_dadosEstab branches into optional blocks for
 * rates, CAEPF, obra and worker information. Optional numeric members pair with XmlIgnore'd
 * Specified flags, while reference-typed members left null are simply omitted from the output.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtTabEstab
{
    /// <summary>
    /// The evtTabLotacao namespace declares its own T_ideEmpregador with the same members; the two
    /// are distinct types bound to different XML namespaces.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        /// <summary>
        /// sbyte is a value type with no Specified flag here, so tpInsc is always written, as 0
        /// when never set.
        /// </summary>
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class eSocialEvtTabEstabInfoEstab
    {
        /// <summary>
        /// The runtime type of Item picks the element name: an Alteracao instance is written as
        /// &lt;alteracao&gt;, and reading an &lt;exclusao&gt; element yields an Exclusao instance.
        /// Assigning any type outside these three makes serialization throw; null writes no child.
        /// </summary>
        [XmlElement("alteracao", typeof(eSocialEvtTabEstabInfoEstabAlteracao))]
        [XmlElement("exclusao", typeof(eSocialEvtTabEstabInfoEstabExclusao))]
        [XmlElement("inclusao", typeof(eSocialEvtTabEstabInfoEstabInclusao))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class eSocialEvtTabEstabInfoEstabInclusao
    {
        public T_ideEstab ideEstab { get; set; }

        public T_dadosEstab dadosEstab { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class eSocialEvtTabEstabInfoEstabAlteracao
    {
        public T_ideEstab ideEstab { get; set; }

        public T_dadosEstab dadosEstab { get; set; }

        /// <summary>
        /// novaValidade is what sets alteração apart from inclusão; leaving it null omits the
        /// element.
        /// </summary>
        public T_novaValidade novaValidade { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class eSocialEvtTabEstabInfoEstabExclusao
    {
        public T_ideEstab ideEstab { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_ideEstab
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        /// <summary>
        /// Validity bounds are plain strings, so they are written exactly as given with no date
        /// formatting; a null fimValid is left out.
        /// </summary>
        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_dadosEstab
    {
        public string cnaePrep { get; set; }

        public string cnpjResp { get; set; }

        public T_dadosEstabAliqGilrat aliqGilrat { get; set; }

        public T_dadosEstabInfoCaepf infoCaepf { get; set; }

        public T_dadosEstabInfoObra infoObra { get; set; }

        public T_dadosEstabInfoTrab infoTrab { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_dadosEstabAliqGilrat
    {
        public sbyte aliqRat { get; set; }

        /// <summary>
        /// XmlSerializer writes aliqRat only when aliqRatSpecified is true, so with the default
        /// false the element is dropped even if aliqRat holds a value; on reading, the flag is set
        /// to true when the element is present.
        /// </summary>
        [XmlIgnore]
        public bool aliqRatSpecified { get; set; }

        /// <summary>
        /// fap follows the same rule through fapSpecified.
        /// </summary>
        public decimal fap { get; set; }

        [XmlIgnore]
        public bool fapSpecified { get; set; }

        /// <summary>
        /// Each process block is optional and appears only when non-null; the two classes share a
        /// shape but are separate types.
        /// </summary>
        public T_dadosEstabAliqGilratProcAdmJudRat procAdmJudRat { get; set; }

        public T_dadosEstabAliqGilratProcAdmJudFap procAdmJudFap { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_dadosEstabAliqGilratProcAdmJudRat
    {
        public sbyte tpProc { get; set; }

        public string nrProc { get; set; }

        public string codSusp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_dadosEstabAliqGilratProcAdmJudFap
    {
        public sbyte tpProc { get; set; }

        public string nrProc { get; set; }

        public string codSusp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_dadosEstabInfoCaepf
    {
        public sbyte tpCaepf { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_dadosEstabInfoObra
    {
        public sbyte indSubstPatrObra { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_dadosEstabInfoTrab
    {
        public T_dadosEstabInfoTrabInfoApr infoApr { get; set; }

        public T_dadosEstabInfoTrabInfoPCD infoPCD { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_dadosEstabInfoTrabInfoApr
    {
        public string nrProcJud { get; set; }

        /// <summary>
        /// XmlElement on an array writes one &lt;infoEntEduc&gt; per entry directly inside infoApr,
        /// with no wrapping list element; a null or empty array writes nothing.
        /// </summary>
        [XmlElement("infoEntEduc")]
        public T_dadosEstabInfoTrabInfoAprInfoEntEduc[] infoEntEduc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_dadosEstabInfoTrabInfoAprInfoEntEduc
    {
        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_dadosEstabInfoTrabInfoPCD
    {
        public string nrProcJud { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_novaValidade
    {
        /// <summary>
        /// Same two string members as the validity fields of T_ideEstab, but serialized as its own
        /// element under alteração.
        /// </summary>
        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }
}
