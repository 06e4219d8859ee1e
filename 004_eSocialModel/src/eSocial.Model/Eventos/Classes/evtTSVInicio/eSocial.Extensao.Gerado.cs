/*
 * XML serialization model for one event schema namespace, rooted at eSocialEvtTSVInicio, whose
 * four child nodes and Id attribute fan out into the nested classes below. XmlSerializer walks the
 * tree from the root. A null reference omits its element, an array flagged with XmlElement becomes
 * repeated sibling elements, and a value-type member is written unless it has an XmlIgnore partner
 * ending in Specified that is false. Several member types (sexo, grauInstr and the defFisica-typed
 * flags) come from the evtAdmissao namespace, so editing those enums changes this event's XML too.
 * Types that share names with the other event files are distinct copies bound to this namespace.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtTSVInicio
{
    /// <summary>
    /// Root of the event tree; each child reference left null drops that branch from the output.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicio
    {
        public T_ideEvento_trab ideEvento { get; set; }

        public T_ideEmpregador ideEmpregador { get; set; }

        public eSocialEvtTSVInicioTrabalhador trabalhador { get; set; }

        public eSocialEvtTSVInicioInfoTSVInicio infoTSVInicio { get; set; }

        /// <summary>
        /// Written as an XML attribute of type ID rather than a child element; when null, the
        /// attribute is left out.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class T_ideEvento_trab
    {
        /// <summary>
        /// indRetif, tpAmb and procEmi have no Specified partners and are always written, so an
        /// unset one appears as 0. The string members are omitted when null.
        /// </summary>
        public sbyte indRetif { get; set; }

        public string nrRecibo { get; set; }

        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioTrabalhador
    {
        public string cpfTrab { get; set; }

        public string nmTrab { get; set; }

        /// <summary>
        /// Typed from the evtAdmissao namespace; its text form follows that enum's member names or
        /// XmlEnum mappings.
        /// </summary>
        public evtAdmissao.TS_sexoTrab sexo { get; set; }

        public sbyte racaCor { get; set; }

        public sbyte estCiv { get; set; }

        /// <summary>
        /// Gates estCiv: only when true is the element written, and on read it becomes true when
        /// the element was present.
        /// </summary>
        [XmlIgnore]
        public bool estCivSpecified { get; set; }

        public evtAdmissao.TS_grauInstr grauInstr { get; set; }

        public string nmSoc { get; set; }

        public T_nascimento nascimento { get; set; }

        public eSocialEvtTSVInicioTrabalhadorEndereco endereco { get; set; }

        public eSocialEvtTSVInicioTrabalhadorTrabImig trabImig { get; set; }

        public eSocialEvtTSVInicioTrabalhadorInfoDeficiencia infoDeficiencia { get; set; }

        /// <summary>
        /// XmlElement on the array writes one "dependente" element per item with no wrapper
        /// element. A null or empty array writes none, and on read the repeated elements are
        /// collected back into this array.
        /// </summary>
        [XmlElement("dependente")]
        public eSocialEvtTSVInicioTrabalhadorDependente[] dependente { get; set; }

        public T_contato contato { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class T_nascimento
    {
        /// <summary>
        /// Only the date part is written; with no Specified partner an unset value still produces
        /// DateTime.MinValue's date.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtNascto { get; set; }

        public string paisNascto { get; set; }

        public string paisNac { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioTrabalhadorEndereco
    {
        /// <summary>
        /// Choice between two element names, picked from the runtime type of Item. A
        /// T_endereco_brasil writes "brasil", a T_endereco_exterior writes "exterior", and on read
        /// the element name picks the class. Any other type fails serialization, and null writes
        /// neither.
        /// </summary>
        [XmlElement("brasil", typeof(T_endereco_brasil))]
        [XmlElement("exterior", typeof(T_endereco_exterior))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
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
        /// No Specified partner here, unlike in T_infoEstagiarioInstEnsino, so an unset uf is
        /// written as "AC".
        /// </summary>
        public TS_uf uf { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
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
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioTrabalhadorTrabImig
    {
        public sbyte tmpResid { get; set; }

        /// <summary>
        /// tmpResid is written only when this is true, while condIng below is always written.
        /// </summary>
        [XmlIgnore]
        public bool tmpResidSpecified { get; set; }

        public sbyte condIng { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioTrabalhadorInfoDeficiencia
    {
        /// <summary>
        /// All six flags share the evtAdmissao.TS_defFisica enum type and none has a Specified
        /// partner, so each is always written, with the enum's default member when unset.
        /// </summary>
        public evtAdmissao.TS_defFisica defFisica { get; set; }

        public evtAdmissao.TS_defFisica defVisual { get; set; }

        public evtAdmissao.TS_defFisica defAuditiva { get; set; }

        public evtAdmissao.TS_defFisica defMental { get; set; }

        public evtAdmissao.TS_defFisica defIntelectual { get; set; }

        public evtAdmissao.TS_defFisica reabReadap { get; set; }

        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioTrabalhadorDependente
    {
        public string tpDep { get; set; }

        public string nmDep { get; set; }

        /// <summary>
        /// Date-only, always written for every dependente item, DateTime.MinValue's date if unset.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtNascto { get; set; }

        public string cpfDep { get; set; }

        /// <summary>
        /// depIRRF, depSF and incTrab reuse the same evtAdmissao enum type as the infoDeficiencia
        /// flags.
        /// </summary>
        public evtAdmissao.TS_defFisica depIRRF { get; set; }

        public evtAdmissao.TS_defFisica depSF { get; set; }

        public evtAdmissao.TS_defFisica incTrab { get; set; }

        public string descrDep { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class T_contato
    {
        public string fonePrinc { get; set; }

        public string emailPrinc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioInfoTSVInicio
    {
        /// <summary>
        /// Always written; an unset instance writes "S", the first member of the enum.
        /// </summary>
        public eSocialEvtTSVInicioInfoTSVInicioCadIni cadIni { get; set; }

        public string matricula { get; set; }

        public string codCateg { get; set; }

        /// <summary>
        /// Only the date part is written, and it is always written because there is no Specified
        /// partner.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtInicio { get; set; }

        public string nrProcTrab { get; set; }

        public sbyte natAtividade { get; set; }

        /// <summary>
        /// Without setting this to true, natAtividade never reaches the XML whatever its value.
        /// </summary>
        [XmlIgnore]
        public bool natAtividadeSpecified { get; set; }

        /// <summary>
        /// The last four members are independent optional branches; each one left null is omitted.
        /// </summary>
        public eSocialEvtTSVInicioInfoTSVInicioInfoComplementares infoComplementares { get; set; }

        public eSocialEvtTSVInicioInfoTSVInicioMudancaCPF mudancaCPF { get; set; }

        public eSocialEvtTSVInicioInfoTSVInicioAfastamento afastamento { get; set; }

        public eSocialEvtTSVInicioInfoTSVInicioTermino termino { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioInfoTSVInicioInfoComplementares
    {
        public eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresCargoFuncao cargoFuncao { get; set; }

        public T_remuneracao remuneracao { get; set; }

        public eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresFGTS FGTS { get; set; }

        public eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresInfoDirigenteSindical infoDirigenteSindical { get; set; }

        public eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresInfoTrabCedido infoTrabCedido { get; set; }

        public T_infoEstagiario infoEstagiario { get; set; }

        public T_localTrabGeral localTrabGeral { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresCargoFuncao
    {
        public string nmCargo { get; set; }

        public string CBOCargo { get; set; }

        public string nmFuncao { get; set; }

        public string CBOFuncao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class T_remuneracao
    {
        /// <summary>
        /// Always written in invariant decimal format with its scale kept; undSalFixo is always
        /// written as well, while dscSalVar is dropped when null.
        /// </summary>
        public decimal vrSalFx { get; set; }

        public sbyte undSalFixo { get; set; }

        public string dscSalVar { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresFGTS
    {
        /// <summary>
        /// The only member of the FGTS node, so an FGTS instance without this set writes
        /// DateTime.MinValue's date.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtOpcFGTS { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresInfoDirigenteSindical
    {
        public string categOrig { get; set; }

        public sbyte tpInsc { get; set; }

        /// <summary>
        /// tpInsc, dtAdmOrig and tpRegTrab each need their Specified flag set to be written, while
        /// tpRegPrev below has no flag and is always written.
        /// </summary>
        [XmlIgnore]
        public bool tpInscSpecified { get; set; }

        public string nrInsc { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime dtAdmOrig { get; set; }

        [XmlIgnore]
        public bool dtAdmOrigSpecified { get; set; }

        public string matricOrig { get; set; }

        public sbyte tpRegTrab { get; set; }

        [XmlIgnore]
        public bool tpRegTrabSpecified { get; set; }

        public sbyte tpRegPrev { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioInfoTSVInicioInfoComplementaresInfoTrabCedido
    {
        public string categOrig { get; set; }

        public string cnpjCednt { get; set; }

        public string matricCed { get; set; }

        /// <summary>
        /// Date-only and always written; tpRegTrab and tpRegPrev in this class are likewise always
        /// written.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtAdmCed { get; set; }

        public sbyte tpRegTrab { get; set; }

        public sbyte tpRegPrev { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class T_infoEstagiario
    {
        /// <summary>
        /// Always written; defaults to "O" when unset.
        /// </summary>
        public T_infoEstagiarioNatEstagio natEstagio { get; set; }

        public sbyte nivEstagio { get; set; }

        [XmlIgnore]
        public bool nivEstagioSpecified { get; set; }

        public string areaAtuacao { get; set; }

        public string nrApol { get; set; }

        /// <summary>
        /// Date-only, always written because there is no Specified partner.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtPrevTerm { get; set; }

        public T_infoEstagiarioInstEnsino instEnsino { get; set; }

        public T_infoEstagiarioAgeIntegracao ageIntegracao { get; set; }

        public T_infoEstagiarioSupervisorEstagio supervisorEstagio { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class T_infoEstagiarioInstEnsino
    {
        public string cnpjInstEnsino { get; set; }

        public string nmRazao { get; set; }

        public string dscLograd { get; set; }

        public string nrLograd { get; set; }

        public string bairro { get; set; }

        public string cep { get; set; }

        public string codMunic { get; set; }

        public TS_uf uf { get; set; }

        /// <summary>
        /// Controls whether uf is written; keep it false when no state value applies, since the
        /// enum has no empty member.
        /// </summary>
        [XmlIgnore]
        public bool ufSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class T_infoEstagiarioAgeIntegracao
    {
        public string cnpjAgntInteg { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class T_infoEstagiarioSupervisorEstagio
    {
        public string cpfSupervisor { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class T_localTrabGeral
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }

        public string descComp { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioInfoTSVInicioMudancaCPF
    {
        public string cpfAnt { get; set; }

        public string matricAnt { get; set; }

        /// <summary>
        /// Only the date part is written, always, since no Specified partner exists.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtAltCPF { get; set; }

        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioInfoTSVInicioAfastamento
    {
        /// <summary>
        /// Date-only and always written when an afastamento node exists; codMotAfast is dropped
        /// when null.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtIniAfast { get; set; }

        public string codMotAfast { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public class eSocialEvtTSVInicioInfoTSVInicioTermino
    {
        /// <summary>
        /// The termino node writes this date whenever the node itself is non-null.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime dtTerm { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public enum eSocialEvtTSVInicioInfoTSVInicioCadIni
    {
        /// <summary>
        /// Written as "S" or "N" by member name.
        /// </summary>
        S,
        N,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public enum T_infoEstagiarioNatEstagio
    {
        O,
        N,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVInicio/v_S_01_03_00")]
    public enum TS_uf
    {
        /// <summary>
        /// A separate type from the TS_uf of the other event namespaces even though the members
        /// match; written by name, defaulting to AC.
        /// </summary>
        AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO,
    }
}
