/*
 * Maps the evtReabreEvPer event for XmlSerializer; the root holds only the event identification,
 * the employer and the Id attribute. In the identification, indGuia is written only when
 * indGuiaSpecified is true, and the other value-type codes are always written, as 0 when left
 * unset.
 */
namespace eSocial.Model.Eventos.Classes.evtReabreEvPer
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtReabreEvPer/v_S_01_03_00")]
    public class eSocialEvtReabreEvPer
    {
        public T_ideEvento_folha_sem_retificacao ideEvento { get; set; }

        public T_ideEmpregador ideEmpregador { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtReabreEvPer/v_S_01_03_00")]
    public class T_ideEvento_folha_sem_retificacao
    {
        public sbyte indApuracao { get; set; }

        public string perApur { get; set; }

        public sbyte indGuia { get; set; }

        [XmlIgnore]
        public bool indGuiaSpecified { get; set; }

        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    /// <summary>
    /// This class is bound by XmlType to the evtReabreEvPer namespace, so it serializes there and
    /// nowhere else.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtReabreEvPer/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }
}
