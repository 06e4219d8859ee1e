/*
 * Holds the data of an exclusion event as plain classes for XmlSerializer. eSocialEvtExclusao is
 * the event element: it carries an event header, the employer identity and an infoExclusao block,
 * which may hold ideTrabalhador and ideFolhaPagto sub-blocks. Every type uses the same schema
 * namespace, so child elements are qualified alike and written in declaration order. Nothing here
 * checks values.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtExclusao
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtExclusao/v_S_01_03_00")]
    public class eSocialEvtExclusao
    {
        public T_ideEvento_exclusao ideEvento { get; set; }

        public T_ideEmpregador_exclusao ideEmpregador { get; set; }

        public eSocialEvtExclusaoInfoExclusao infoExclusao { get; set; }

        /// <summary>
        /// Id is serialized as an xs:ID attribute on the event element, not as a child element, and
        /// a null Id leaves the attribute out.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtExclusao/v_S_01_03_00")]
    public class T_ideEvento_exclusao
    {
        /// <summary>
        /// tpAmb and procEmi have no Specified flag, so they are always written, as 0 when never
        /// set.
        /// </summary>
        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtExclusao/v_S_01_03_00")]
    public class T_ideEmpregador_exclusao
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtExclusao/v_S_01_03_00")]
    public class eSocialEvtExclusaoInfoExclusao
    {
        public string tpEvento { get; set; }

        public string nrRecEvt { get; set; }

        public eSocialEvtExclusaoInfoExclusaoIdeTrabalhador ideTrabalhador { get; set; }

        public eSocialEvtExclusaoInfoExclusaoIdeFolhaPagto ideFolhaPagto { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtExclusao/v_S_01_03_00")]
    public class eSocialEvtExclusaoInfoExclusaoIdeTrabalhador
    {
        public string cpfTrab { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtExclusao/v_S_01_03_00")]
    public class eSocialEvtExclusaoInfoExclusaoIdeFolhaPagto
    {
        public sbyte indApuracao { get; set; }

        /// <summary>
        /// indApuracao is written only while this flag is true, and reading sets the flag when the
        /// element is present. Because the flag defaults to false, assigning indApuracao alone does
        /// not make it appear.
        /// </summary>
        [XmlIgnore]
        public bool indApuracaoSpecified { get; set; }

        public string perApur { get; set; }
    }
}
