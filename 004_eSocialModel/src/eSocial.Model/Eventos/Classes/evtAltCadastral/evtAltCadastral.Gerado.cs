/*
 * Serializes the registration-change event with XmlSerializer. The root carries event and employer
 * identification, the worker's CPF and an alteracao block dated by dtAlteracao with the changed
 * worker data, including an address choice, immigration, deficiency flags, dependents and contact.
 * This namespace also defines the sexo, instruction-level, yes/no and UF enums that these classes
 * use. As in the other event files, an optional value-type element is written only when its
 * ...Specified flag is true, and a null reference is omitted.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtAltCadastral
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class eSocialEvtAltCadastral
    {
        public T_ideEvento_trab ideEvento { get; set; }
        public T_ideEmpregador ideEmpregador { get; set; }
        public eSocialEvtAltCadastralIdeTrabalhador ideTrabalhador { get; set; }
        public eSocialEvtAltCadastralAlteracao alteracao { get; set; }
        /// <summary>
        /// This value is written as an xs:ID attribute, so it must be a valid XML name.
        /// </summary>
        [XmlAttribute(DataType = "ID")] public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class T_ideEvento_trab
    {
        /// <summary>
        /// These sbyte members have no Specified flag and are always written, defaulting to 0.
        /// </summary>
        public sbyte indRetif { get; set; }
        public string nrRecibo { get; set; }
        public sbyte tpAmb { get; set; }
        public sbyte procEmi { get; set; }
        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class eSocialEvtAltCadastralIdeTrabalhador
    {
        public string cpfTrab { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class eSocialEvtAltCadastralAlteracao
    {
        /// <summary>
        /// Only the calendar date is written.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime dtAlteracao { get; set; }
        public eSocialEvtAltCadastralAlteracaoDadosTrabalhador dadosTrabalhador { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class eSocialEvtAltCadastralAlteracaoDadosTrabalhador
    {
        public string nmTrab { get; set; }
        /// <summary>
        /// Always written. An untouched instance writes "M", the enum's first member.
        /// </summary>
        public TS_sexoTrab sexo { get; set; }
        public sbyte racaCor { get; set; }
        public sbyte estCiv { get; set; }
        /// <summary>
        /// estCiv goes into the XML only when this is true.
        /// </summary>
        [XmlIgnore] public bool estCivSpecified { get; set; }
        public TS_grauInstr grauInstr { get; set; }
        public string nmSoc { get; set; }
        public string paisNac { get; set; }
        public eSocialEvtAltCadastralAlteracaoDadosTrabalhadorEndereco endereco { get; set; }
        public eSocialEvtAltCadastralAlteracaoDadosTrabalhadorTrabImig trabImig { get; set; }
        public eSocialEvtAltCadastralAlteracaoDadosTrabalhadorInfoDeficiencia infoDeficiencia { get; set; }
        /// <summary>
        /// Each dependent becomes a separate dependente element; a null array writes nothing.
        /// </summary>
        [XmlElement("dependente")] public eSocialEvtAltCadastralAlteracaoDadosTrabalhadorDependente[] dependente { get; set; }
        public T_contato contato { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class eSocialEvtAltCadastralAlteracaoDadosTrabalhadorEndereco
    {
        /// <summary>
        /// The runtime type of Item selects brasil or exterior. An object of any other type makes
        /// serialization throw.
        /// </summary>
        [XmlElement("brasil", typeof(T_endereco_brasil))]
        [XmlElement("exterior", typeof(T_endereco_exterior))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class T_endereco_brasil
    {
        public string tpLograd { get; set; }
        public string dscLograd { get; set; }
        public string nrLograd { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string cep { get; set; }
        public string codMunic { get; set; }
        /// <summary>
        /// The element carries the member name as its text, such as "RJ".
        /// </summary>
        public TS_uf uf { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class T_endereco_exterior
    {
        public string paisResid { get; set; }
        public string dscLograd { get; set; }
        public string nrLograd { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string nmCid { get; set; }
        public string codPostal { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class eSocialEvtAltCadastralAlteracaoDadosTrabalhadorTrabImig
    {
        public sbyte tmpResid { get; set; }
        [XmlIgnore] public bool tmpResidSpecified { get; set; }
        public sbyte condIng { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class eSocialEvtAltCadastralAlteracaoDadosTrabalhadorInfoDeficiencia
    {
        public TS_defFisica defFisica { get; set; }
        public TS_defFisica defVisual { get; set; }
        public TS_defFisica defAuditiva { get; set; }
        public TS_defFisica defMental { get; set; }
        public TS_defFisica defIntelectual { get; set; }
        public TS_defFisica reabReadap { get; set; }
        public TS_defFisica infoCota { get; set; }
        /// <summary>
        /// infoCota is the only optional flag in this class; it is written only when this is true.
        /// </summary>
        [XmlIgnore] public bool infoCotaSpecified { get; set; }
        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class eSocialEvtAltCadastralAlteracaoDadosTrabalhadorDependente
    {
        public string tpDep { get; set; }
        public string nmDep { get; set; }
        [XmlElement(DataType = "date")] public DateTime dtNascto { get; set; }
        public string cpfDep { get; set; }
        public TS_sexoTrab sexoDep { get; set; }
        /// <summary>
        /// sexoDep and incTrab each depend on their own flag, while depIRRF and depSF are always
        /// written.
        /// </summary>
        [XmlIgnore] public bool sexoDepSpecified { get; set; }
        public TS_defFisica depIRRF { get; set; }
        public TS_defFisica depSF { get; set; }
        public TS_defFisica incTrab { get; set; }
        [XmlIgnore] public bool incTrabSpecified { get; set; }
        public string descrDep { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public class T_contato
    {
        public string fonePrinc { get; set; }
        public string emailPrinc { get; set; }
    }

    /// <summary>
    /// The members M and F serialize under those names, and the default is M.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public enum TS_sexoTrab { M, F }

    /// <summary>
    /// XmlEnum maps each member to two-digit text, so Item01 is written as "01" and reading "10"
    /// yields Item10. Text not in the list fails deserialization.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public enum TS_grauInstr
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        [XmlEnum("09")] Item09,
        [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11,
        [XmlEnum("12")] Item12
    }

    /// <summary>
    /// This S/N enum is used well beyond deficiency fields, for example for depIRRF, acumCargo and
    /// horNoturno. Its default is S.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public enum TS_defFisica { S, N }

    /// <summary>
    /// The member order matches the sigla array in ConversorUF, so positions line up, e.g. "AC" is
    /// 0 and "TO" is 26.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAltCadastral/v_S_01_03_00")]
    public enum TS_uf { AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO }
}
