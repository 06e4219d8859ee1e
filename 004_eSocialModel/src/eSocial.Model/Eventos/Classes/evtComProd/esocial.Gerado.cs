/*
 * Defines an event in the evtComProd namespace as XmlSerializer classes. The root holds event
 * identification, employer, and infoComProd, which wraps one ideEstabel. Under ideEstabel the data
 * fans out through repeated elements: each tpComerc holds a decimal total and repeated ideAdquir
 * entries, each with repeated nfs notes, plus repeated infoProcJud entries. Properties map to
 * elements in declaration order. Null arrays and objects are omitted, and only the three suspended
 * amounts have Specified flags.
 */
namespace eSocial.Model.Eventos.Classes.evtComProd
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtComProd/v_S_01_03_00")]
    public class eSocialEvtComProd
    {
        public T_ideEvento_folha_mensal_PF ideEvento { get; set; }

        /// <summary>
        /// This employer type is anonymous and specific to this event.
        /// </summary>
        public eSocialEvtComProdIdeEmpregador ideEmpregador { get; set; }

        public eSocialEvtComProdInfoComProd infoComProd { get; set; }

        /// <summary>
        /// Written as an attribute of the root element, with XML Schema type ID.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtComProd/v_S_01_03_00")]
    public class eSocialEvtComProdIdeEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtComProd/v_S_01_03_00")]
    public class eSocialEvtComProdInfoComProd
    {
        public eSocialEvtComProdInfoComProdIdeEstabel ideEstabel { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtComProd/v_S_01_03_00")]
    public class eSocialEvtComProdInfoComProdIdeEstabel
    {
        public string nrInscEstabRural { get; set; }

        /// <summary>
        /// Each array item becomes a repeated tpComerc element directly under ideEstabel, with no
        /// wrapper element.
        /// </summary>
        [XmlElement("tpComerc")]
        public eSocialEvtComProdInfoComProdIdeEstabelTpComerc[] tpComerc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtComProd/v_S_01_03_00")]
    public class eSocialEvtComProdInfoComProdIdeEstabelTpComerc
    {
        public sbyte indComerc { get; set; }

        /// <summary>
        /// Always written. No property computes it from the ideAdquir or nfs amounts; callers set
        /// it themselves.
        /// </summary>
        public decimal vrTotCom { get; set; }

        [XmlElement("ideAdquir")]
        public eSocialEvtComProdInfoComProdIdeEstabelTpComercIdeAdquir[] ideAdquir { get; set; }

        [XmlElement("infoProcJud")]
        public eSocialEvtComProdInfoComProdIdeEstabelTpComercInfoProcJud[] infoProcJud { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtComProd/v_S_01_03_00")]
    public class eSocialEvtComProdInfoComProdIdeEstabelTpComercIdeAdquir
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public decimal vrComerc { get; set; }

        [XmlElement("nfs")]
        public eSocialEvtComProdInfoComProdIdeEstabelTpComercIdeAdquirNfs[] nfs { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtComProd/v_S_01_03_00")]
    public class eSocialEvtComProdInfoComProdIdeEstabelTpComercIdeAdquirNfs
    {
        public string serie { get; set; }

        public string nrDocto { get; set; }

        /// <summary>
        /// Written as a date only; with no flag, it is always present.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtEmisNF { get; set; }

        /// <summary>
        /// These four decimals have no flags and are written even when 0.
        /// </summary>
        public decimal vlrBruto { get; set; }

        public decimal vrCPDescPR { get; set; }

        public decimal vrRatDescPR { get; set; }

        public decimal vrSenarDesc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtComProd/v_S_01_03_00")]
    public class eSocialEvtComProdInfoComProdIdeEstabelTpComercInfoProcJud
    {
        public sbyte tpProc { get; set; }

        public string nrProc { get; set; }

        public string codSusp { get; set; }

        public decimal vrCPSusp { get; set; }

        /// <summary>
        /// Each suspended amount has its own flag, so any of the three can be omitted
        /// independently.
        /// </summary>
        [XmlIgnore]
        public bool vrCPSuspSpecified { get; set; }

        public decimal vrRatSusp { get; set; }

        [XmlIgnore]
        public bool vrRatSuspSpecified { get; set; }

        public decimal vrSenarSusp { get; set; }

        [XmlIgnore]
        public bool vrSenarSuspSpecified { get; set; }
    }
}
