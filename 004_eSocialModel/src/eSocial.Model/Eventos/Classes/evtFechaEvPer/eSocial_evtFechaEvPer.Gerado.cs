/*
 * Maps the evtFechaEvPer event root for XmlSerializer in its own v_S_01_03_00 namespace, with the
 * event identification, the employer, the closing information and an Id attribute. The
 * enumerations fix the allowed XML texts: TS_sim_nao allows S or N, and the two single-member ones
 * allow only S.
 */
namespace eSocial.Model.Eventos.Classes.evtFechaEvPer
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtFechaEvPer/v_S_01_03_00")]
    public class eSocialEvtFechaEvPer
    {
        public T_ideEvento_folha_sem_retificacao ideEvento { get; set; }

        public T_ideEmpregador ideEmpregador { get; set; }

        public eSocialEvtFechaEvPerInfoFech infoFech { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtFechaEvPer/v_S_01_03_00")]
    public enum TS_sim_nao
    {
        /// <summary>
        /// S is member 0, so a TS_sim_nao field left unset serializes as S.
        /// </summary>
        S,
        N,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtFechaEvPer/v_S_01_03_00")]
    public enum eSocialEvtFechaEvPerInfoFechIndExcApur1250
    {
        S,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtFechaEvPer/v_S_01_03_00")]
    public enum eSocialEvtFechaEvPerInfoFechTransDCTFWeb
    {
        S,
    }
}
