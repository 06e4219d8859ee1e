/*
 * Maps the XML envelope of an event batch for XmlSerializer. The eSocial root holds
 * envioLoteEventos, which carries the employer and transmitter identification, a grupo attribute
 * and the list of events. Each event travels as a ready-made XmlElement with an Id attribute, so
 * already built event XML goes into the batch without needing a typed class for each event.
 */
namespace eSocial.Model.Comunicacao.EnvioLoteEventos
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/lote/eventos/envio/v1_1_1")]
    [XmlRoot(Namespace = "http://www.esocial.gov.br/schema/lote/eventos/envio/v1_1_1", IsNullable = false)]
    public class eSocial
    {
        public eSocialEnvioLoteEventos envioLoteEventos { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/lote/eventos/envio/v1_1_1")]
    public class eSocialEnvioLoteEventos
    {
        public TIdeEmpregador ideEmpregador { get; set; }

        public TIdeTransmissor ideTransmissor { get; set; }

        public eSocialEnvioLoteEventosEventos eventos { get; set; }

        [XmlAttribute]
        public int grupo { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/lote/eventos/envio/v1_1_1")]
    public class eSocialEnvioLoteEventosEventos
    {
        /// <summary>
        /// XmlElement makes each array item a repeated evento element directly under eventos; a
        /// null array writes no evento at all.
        /// </summary>
        [XmlElement("evento")]
        public TArquivoEsocial[] evento { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/lote/eventos/envio/v1_1_1")]
    public class TIdeEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/lote/eventos/envio/v1_1_1")]
    public class TIdeTransmissor
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/lote/eventos/envio/v1_1_1")]
    public class TArquivoEsocial
    {
        /// <summary>
        /// XmlAnyElement writes this element as it stands inside evento, with its own name and
        /// namespace.
        /// </summary>
        [XmlAnyElement]
        public XmlElement Any { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
