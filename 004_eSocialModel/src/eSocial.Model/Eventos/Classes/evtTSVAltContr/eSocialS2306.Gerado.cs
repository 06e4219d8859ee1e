/*
 * Plain property classes and enums that XmlSerializer maps onto the elements of one event schema
 * namespace, which every type declares through its XmlType attribute.
 * eSocialEvtTSVAltContrInfoTSVAlteracao carries a date, an optional natAtividade and an
 * infoComplementares node, which nests the cargoFuncao, remuneracao, infoTrabCedido,
 * infoEstagiario and localTrabGeral classes below it, and T_infoEstagiario nests three more. No
 * member holds logic, so the serializer's rules decide the XML. A null reference omits its
 * element, and a value-type member without a partner is always written. A value-type member with a
 * partner bool marked XmlIgnore and ending in Specified is written only when that bool is true.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtTSVAltContr
{
    /// <summary>
    /// Same shape as the classes of the same name in the other event namespaces, but a separate
    /// type bound to this namespace, so instances cannot be assigned across them.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class T_ideTrabSemVinculo
    {
        public string cpfTrab { get; set; }

        public string matricula { get; set; }

        public string codCateg { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class eSocialEvtTSVAltContrInfoTSVAlteracao
    {
        /// <summary>
        /// With DataType "date" the serializer writes only the year-month-day part and drops the
        /// time of day. A value left unset is still written as DateTime.MinValue's date because no
        /// Specified partner exists.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtAlteracao { get; set; }

        public sbyte natAtividade { get; set; }

        /// <summary>
        /// Must be set true for natAtividade to be emitted; the serializer also sets it true on
        /// read when the element is present, so a read-back 0 can be told apart from an absent
        /// element.
        /// </summary>
        [XmlIgnore]
        public bool natAtividadeSpecified { get; set; }

        /// <summary>
        /// Left null, the whole infoComplementares subtree is omitted from the output.
        /// </summary>
        public eSocialEvtTSVAltContrInfoTSVAlteracaoInfoComplementares infoComplementares { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class eSocialEvtTSVAltContrInfoTSVAlteracaoInfoComplementares
    {
        public eSocialEvtTSVAltContrInfoTSVAlteracaoInfoComplementaresCargoFuncao cargoFuncao { get; set; }

        public T_remuneracao remuneracao { get; set; }

        public eSocialEvtTSVAltContrInfoTSVAlteracaoInfoComplementaresInfoTrabCedido infoTrabCedido { get; set; }

        public T_infoEstagiario infoEstagiario { get; set; }

        public T_localTrabGeral localTrabGeral { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class eSocialEvtTSVAltContrInfoTSVAlteracaoInfoComplementaresCargoFuncao
    {
        public string nmCargo { get; set; }

        public string CBOCargo { get; set; }

        public string nmFuncao { get; set; }

        public string CBOFuncao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class T_remuneracao
    {
        /// <summary>
        /// The decimal is written in invariant format with its own scale kept, so 1500.50m is
        /// written as "1500.50" and 1500.5m as "1500.5". An unset value writes 0.
        /// </summary>
        public decimal vrSalFx { get; set; }

        public sbyte undSalFixo { get; set; }

        public string dscSalVar { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class eSocialEvtTSVAltContrInfoTSVAlteracaoInfoComplementaresInfoTrabCedido
    {
        public sbyte tpRegPrev { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class T_infoEstagiario
    {
        /// <summary>
        /// Without a Specified partner this enum is always written; an unset instance writes "O",
        /// the first member and the enum's default.
        /// </summary>
        public T_infoEstagiarioNatEstagio natEstagio { get; set; }

        public sbyte nivEstagio { get; set; }

        [XmlIgnore]
        public bool nivEstagioSpecified { get; set; }

        public string areaAtuacao { get; set; }

        public string nrApol { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtPrevTerm { get; set; }

        public T_infoEstagiarioInstEnsino instEnsino { get; set; }

        public T_infoEstagiarioAgeIntegracao ageIntegracao { get; set; }

        public T_infoEstagiarioSupervisorEstagio supervisorEstagio { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class T_infoEstagiarioInstEnsino
    {
        public string cnpjInstEnsino { get; set; }

        public string nmRazao { get; set; }

        public string dscLograd { get; set; }

        public string nrLograd { get; set; }

        public string bairro { get; set; }

        public string cep { get; set; }

        public string codMunic { get; set; }

        /// <summary>
        /// The serializer emits uf only when ufSpecified is true; otherwise the default AC stays
        /// out of the XML.
        /// </summary>
        public TS_uf uf { get; set; }

        [XmlIgnore]
        public bool ufSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class T_infoEstagiarioAgeIntegracao
    {
        public string cnpjAgntInteg { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class T_infoEstagiarioSupervisorEstagio
    {
        public string cpfSupervisor { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class T_localTrabGeral
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public string descComp { get; set; }
    }

    /// <summary>
    /// Serialized by member name, so the element text is "O" or "N".
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public enum T_infoEstagiarioNatEstagio
    {
        O,
        N,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public enum TS_uf
    {
        /// <summary>
        /// Members are written by name; the default value is AC, the first member.
        /// </summary>
        AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO,
    }
}
