/*
 * XML serialization types for the toxicological exam event. The root holds event identification,
 * including the rectification indicator and receipt number, plus the employer, the worker link
 * (cpfTrab and matricula) and the exam data. All types carry this event's schema namespace, so
 * their same-named classes differ from those in other event namespaces.
 */
namespace eSocial.Model.Eventos.Classes.evtToxic
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtToxic/v_S_01_03_00")]
    public class eSocialEvtToxic
    {
        public T_ideEvento_trab_PJ_sem_simplificado ideEvento { get; set; }
        public T_ideEmpregador ideEmpregador { get; set; }
        public eSocialEvtToxicIdeVinculo ideVinculo { get; set; }
        public eSocialEvtToxicToxicologico toxicologico { get; set; }
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtToxic/v_S_01_03_00")]
    public class T_ideEvento_trab_PJ_sem_simplificado
    {
        /// <summary>
        /// indRetif is always written. nrRecibo is a string and is omitted when null.
        /// </summary>
        public sbyte indRetif { get; set; }
        public string nrRecibo { get; set; }
        public sbyte tpAmb { get; set; }
        public sbyte procEmi { get; set; }
        public string verProc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtToxic/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtToxic/v_S_01_03_00")]
    public class eSocialEvtToxicIdeVinculo
    {
        public string cpfTrab { get; set; }
        public string matricula { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtToxic/v_S_01_03_00")]
    public class eSocialEvtToxicToxicologico
    {
        /// <summary>
        /// Only the date part is written, and an unset exam date is written as 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtExame { get; set; }
        public string cnpjLab { get; set; }
        public string codSeqExame { get; set; }
        public string nmMed { get; set; }
        public string nrCRM { get; set; }
        public TS_uf ufCRM { get; set; }
        /// <summary>
        /// ufCRM is written only when this flag is true. Reading sets the flag when the element is
        /// present.
        /// </summary>
        [XmlIgnore]
        public bool ufCRMSpecified { get; set; }
    }

    /// <summary>
    /// This state enum is a separate type from the one in evtTabProcesso and is bound to this
    /// event's namespace.
    /// </summary>
    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtToxic/v_S_01_03_00")]
    public enum TS_uf
    {
        AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO
    }
}
