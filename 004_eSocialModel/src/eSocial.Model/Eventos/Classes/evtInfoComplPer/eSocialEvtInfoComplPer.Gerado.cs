/*
 * Holds parts of the evtInfoComplPer event as plain XmlSerializer types: an employer identity plus
 * small blocks of codes, decimals and percentages, all under one schema namespace.
 */
namespace eSocial.Model.Eventos.Classes.evtInfoComplPer
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// This is a separate type from the same-named class in evtPgtos; each carries its own XML
    /// namespace, so instances of one can't stand in for the other.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoComplPer/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoComplPer/v_S_01_03_00")]
    public class eSocialEvtInfoComplPerInfoSubstPatr
    {
        public sbyte indSubstPatr { get; set; }

        public decimal percRedContrib { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoComplPer/v_S_01_03_00")]
    public class eSocialEvtInfoComplPerInfoSubstPatrOpPort
    {
        public string codLotacao { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoComplPer/v_S_01_03_00")]
    public class eSocialEvtInfoComplPerInfoAtivConcom
    {
        /// <summary>
        /// Decimals serialize with invariant culture and keep their scale, so 1.50m is written as
        /// 1.50.
        /// </summary>
        public decimal fatorMes { get; set; }

        public decimal fator13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoComplPer/v_S_01_03_00")]
    public class eSocialEvtInfoComplPerInfoPercTransf11096
    {
        /// <summary>
        /// Because percTransf is an sbyte, it is capped at 127, and reading a larger number fails.
        /// </summary>
        public sbyte percTransf { get; set; }
    }
}
