/*
 * Defines an event in the evtContratAvNP namespace as XmlSerializer classes. The root holds event
 * identification, employer, and any number of remunAvNP entries, each with an establishment, a
 * lotação code and decimal bases.
 */
namespace eSocial.Model.Eventos.Classes.evtContratAvNP
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContratAvNP/v_S_01_03_00")]
    public class eSocialEvtContratAvNP
    {
        public T_ideEvento_folha_mensal ideEvento { get; set; }

        public T_ideEmpregador ideEmpregador { get; set; }

        /// <summary>
        /// Items are written as repeated remunAvNP elements with no wrapper. A null array writes
        /// none.
        /// </summary>
        [XmlElement("remunAvNP")]
        public eSocialEvtContratAvNPRemunAvNP[] remunAvNP { get; set; }

        /// <summary>
        /// Written as an attribute of the root element, with XML Schema type ID.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtContratAvNP/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtContratAvNP/v_S_01_03_00")]
    public class eSocialEvtContratAvNPRemunAvNP
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public string codLotacao { get; set; }

        /// <summary>
        /// Every decimal here is always written, even when 0. No property derives one base from
        /// another.
        /// </summary>
        public decimal vrBcCp00 { get; set; }

        public decimal vrBcCp15 { get; set; }

        public decimal vrBcCp20 { get; set; }

        public decimal vrBcCp25 { get; set; }

        public decimal vrBcCp13 { get; set; }

        public decimal vrBcFgts { get; set; }

        public decimal vrDescCP { get; set; }
    }
}
