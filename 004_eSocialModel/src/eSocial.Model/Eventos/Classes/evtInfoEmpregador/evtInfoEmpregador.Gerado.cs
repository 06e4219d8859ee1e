/*
 * Holds the evtInfoEmpregador event as XmlSerializer types. eSocialEvtInfoEmpregador wraps an
 * event header, the employer identity and infoEmpregador, whose single Item is one of the
 * alteracao, exclusao or inclusao blocks. All three blocks use T_idePeriodo for validity bounds,
 * and inclusao and alteracao also carry T_infoCadastro. T_infoCadastro is a flat record in which
 * each optional value-type field pairs with a Specified flag that decides whether its element
 * appears.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtInfoEmpregador
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class eSocialEvtInfoEmpregador
    {
        /// <summary>
        /// This resolves to the T_ideEvento_exclusao declared in this namespace, not the one in
        /// evtExclusao; the two are distinct types with different XML namespaces.
        /// </summary>
        public T_ideEvento_exclusao ideEvento { get; set; }

        public eSocialEvtInfoEmpregadorIdeEmpregador ideEmpregador { get; set; }

        public eSocialEvtInfoEmpregadorInfoEmpregador infoEmpregador { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class T_ideEvento_exclusao
    {
        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class eSocialEvtInfoEmpregadorIdeEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class eSocialEvtInfoEmpregadorInfoEmpregador
    {
        /// <summary>
        /// Item is a choice. On writing, the runtime type of Item picks the element name, and any
        /// other type makes serialization throw. On reading, the element name picks which class
        /// fills Item. A null Item writes none of the three.
        /// </summary>
        [XmlElement("alteracao", typeof(eSocialEvtInfoEmpregadorInfoEmpregadorAlteracao))]
        [XmlElement("exclusao", typeof(eSocialEvtInfoEmpregadorInfoEmpregadorExclusao))]
        [XmlElement("inclusao", typeof(eSocialEvtInfoEmpregadorInfoEmpregadorInclusao))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class eSocialEvtInfoEmpregadorInfoEmpregadorInclusao
    {
        public T_idePeriodo idePeriodo { get; set; }

        public T_infoCadastro infoCadastro { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class eSocialEvtInfoEmpregadorInfoEmpregadorAlteracao
    {
        public T_idePeriodo idePeriodo { get; set; }

        public T_infoCadastro infoCadastro { get; set; }

        /// <summary>
        /// novaValidade reuses T_idePeriodo under another element name. When it is null it is
        /// omitted, leaving only idePeriodo and infoCadastro.
        /// </summary>
        public T_idePeriodo novaValidade { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class eSocialEvtInfoEmpregadorInfoEmpregadorExclusao
    {
        public T_idePeriodo idePeriodo { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class T_idePeriodo
    {
        /// <summary>
        /// The validity bounds are kept as strings, so no period format is checked here, and a null
        /// fimValid is left out.
        /// </summary>
        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class T_infoCadastro
    {
        public string classTrib { get; set; }

        public sbyte indCoop { get; set; }

        /// <summary>
        /// Every Specified flag in this class works the same way: its value field is written only
        /// while the flag is true, and reading sets the flag when the element is present. Fields
        /// without a flag, such as indDesFolha and indOptRegEletron, are always written, as 0 when
        /// unset.
        /// </summary>
        [XmlIgnore]
        public bool indCoopSpecified { get; set; }

        public sbyte indConstr { get; set; }

        [XmlIgnore]
        public bool indConstrSpecified { get; set; }

        public sbyte indDesFolha { get; set; }

        public sbyte indOpcCP { get; set; }

        [XmlIgnore]
        public bool indOpcCPSpecified { get; set; }

        /// <summary>
        /// indPorte's enum has a single member, S, which is also the default, so indPorteSpecified
        /// alone decides whether S appears.
        /// </summary>
        public T_infoCadastroIndPorte indPorte { get; set; }

        [XmlIgnore]
        public bool indPorteSpecified { get; set; }

        public sbyte indOptRegEletron { get; set; }

        public string cnpjEFR { get; set; }

        /// <summary>
        /// The date DataType writes only the yyyy-MM-dd part and drops the time of day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtTrans11096 { get; set; }

        [XmlIgnore]
        public bool dtTrans11096Specified { get; set; }

        public T_infoCadastroIndTribFolhaPisPasep indTribFolhaPisPasep { get; set; }

        [XmlIgnore]
        public bool indTribFolhaPisPasepSpecified { get; set; }

        public T_infoCadastroIndPertIRRF indPertIRRF { get; set; }

        [XmlIgnore]
        public bool indPertIRRFSpecified { get; set; }

        /// <summary>
        /// dadosIsencao and infoOrgInternacional are omitted from the output when null.
        /// </summary>
        public T_infoCadastroDadosIsencao dadosIsencao { get; set; }

        public T_infoCadastroInfoOrgInternacional infoOrgInternacional { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class T_infoCadastroDadosIsencao
    {
        public string ideMinLei { get; set; }

        public string nrCertif { get; set; }

        /// <summary>
        /// dtEmisCertif and dtVencCertif have no flag, so an unset value is written as the date of
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtEmisCertif { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtVencCertif { get; set; }

        public string nrProtRenov { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtProtRenov { get; set; }

        [XmlIgnore]
        public bool dtProtRenovSpecified { get; set; }

        /// <summary>
        /// dtDou is written only when dtDouSpecified is set, independently of pagDou, which as a
        /// string is omitted only when null.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtDou { get; set; }

        [XmlIgnore]
        public bool dtDouSpecified { get; set; }

        public string pagDou { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public class T_infoCadastroInfoOrgInternacional
    {
        public sbyte indAcordoIsenMulta { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public enum T_infoCadastroIndPorte
    {
        S
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public enum T_infoCadastroIndTribFolhaPisPasep
    {
        S
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtInfoEmpregador/v_S_01_03_00")]
    public enum T_infoCadastroIndPertIRRF
    {
        S
    }
}
