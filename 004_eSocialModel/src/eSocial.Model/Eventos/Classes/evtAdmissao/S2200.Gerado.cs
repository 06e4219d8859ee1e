/*
 * Describes the admission event as a tree of XmlSerializer classes rooted at eSocialEvtAdmissao:
 * event and employer identification, the worker's personal data (birth, address, immigration,
 * disability, dependents, contact) and the employment bond, whose contract block nests pay,
 * duration, workplace and hours. An optional value-type element is paired with an XmlIgnore'd
 * ...Specified flag and is written only when that flag is true. Null strings and null child
 * objects are left out. Where the schema offers a choice, an object Item's runtime type picks the
 * element name. Every type is in the evtAdmissao namespace, so same-named classes from other
 * events can't be mixed in.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtAdmissao
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissao
    {
        public T_ideEvento_trab_admissao ideEvento { get; set; }
        public T_ideEmpregador ideEmpregador { get; set; }
        public eSocialEvtAdmissaoTrabalhador trabalhador { get; set; }
        public eSocialEvtAdmissaoVinculo vinculo { get; set; }
        /// <summary>
        /// Becomes an xs:ID attribute on the event element, so it must be a valid XML name.
        /// </summary>
        [XmlAttribute(DataType = "ID")] public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class T_ideEvento_trab_admissao
    {
        /// <summary>
        /// An sbyte with no Specified flag is always emitted; an untouched instance writes
        /// indRetif, tpAmb and procEmi as "0".
        /// </summary>
        public sbyte indRetif { get; set; }
        /// <summary>
        /// A null string produces no element, so nrRecibo can be left null when the schema doesn't
        /// call for it.
        /// </summary>
        public string nrRecibo { get; set; }
        public sbyte tpAmb { get; set; }
        public sbyte procEmi { get; set; }
        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoTrabalhador
    {
        public string cpfTrab { get; set; }
        public string nmTrab { get; set; }
        /// <summary>
        /// Enums are written by member name, or by their XmlEnum text where one is given, and they
        /// are always emitted because they have no Specified flag.
        /// </summary>
        public TS_sexoTrab sexo { get; set; }
        public sbyte racaCor { get; set; }
        public sbyte estCiv { get; set; }
        /// <summary>
        /// estCiv is written only when this is true. Deserializing a document with an estCiv
        /// element turns it on.
        /// </summary>
        [XmlIgnore] public bool estCivSpecified { get; set; }
        public TS_grauInstr grauInstr { get; set; }
        public string nmSoc { get; set; }
        public T_nascimento nascimento { get; set; }
        public eSocialEvtAdmissaoTrabalhadorEndereco endereco { get; set; }
        public eSocialEvtAdmissaoTrabalhadorTrabImig trabImig { get; set; }
        public eSocialEvtAdmissaoTrabalhadorInfoDeficiencia infoDeficiencia { get; set; }
        /// <summary>
        /// Without a wrapper, each array item becomes a sibling dependente element; a null or empty
        /// array writes none.
        /// </summary>
        [XmlElement("dependente")] public eSocialEvtAdmissaoTrabalhadorDependente[] dependente { get; set; }
        public T_contato contato { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class T_nascimento
    {
        /// <summary>
        /// Only the date part is serialized, e.g. 1990-05-17.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime dtNascto { get; set; }
        public string paisNascto { get; set; }
        public string paisNac { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoTrabalhadorEndereco
    {
        /// <summary>
        /// Set Item to a T_endereco_brasil to get a brasil element or to a T_endereco_exterior to
        /// get exterior. Any other type makes serialization throw, and null writes an empty
        /// endereco.
        /// </summary>
        [XmlElement("brasil", typeof(T_endereco_brasil))]
        [XmlElement("exterior", typeof(T_endereco_exterior))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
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
        /// The element text is the enum member name, such as "SP". Member order matches the sigla
        /// array in ConversorUF, so ToCodigoUF("sp") returns 25, the position of SP here.
        /// </summary>
        public TS_uf uf { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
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
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoTrabalhadorTrabImig
    {
        public sbyte tmpResid { get; set; }
        [XmlIgnore] public bool tmpResidSpecified { get; set; }
        public sbyte condIng { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoTrabalhadorInfoDeficiencia
    {
        public TS_defFisica defFisica { get; set; }
        public TS_defFisica defVisual { get; set; }
        public TS_defFisica defAuditiva { get; set; }
        public TS_defFisica defMental { get; set; }
        public TS_defFisica defIntelectual { get; set; }
        public TS_defFisica reabReadap { get; set; }
        public TS_defFisica infoCota { get; set; }
        /// <summary>
        /// Only infoCota is optional here; the six deficiency flags above it are always written.
        /// </summary>
        [XmlIgnore] public bool infoCotaSpecified { get; set; }
        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoTrabalhadorDependente
    {
        public string tpDep { get; set; }
        public string nmDep { get; set; }
        [XmlElement(DataType = "date")] public DateTime dtNascto { get; set; }
        public string cpfDep { get; set; }
        public TS_sexoTrab sexoDep { get; set; }
        /// <summary>
        /// The two flags in this class are independent: sexoDep and incTrab are each written only
        /// when their own flag is true.
        /// </summary>
        [XmlIgnore] public bool sexoDepSpecified { get; set; }
        public TS_defFisica depIRRF { get; set; }
        public TS_defFisica depSF { get; set; }
        public TS_defFisica incTrab { get; set; }
        [XmlIgnore] public bool incTrabSpecified { get; set; }
        public string descrDep { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class T_contato
    {
        public string fonePrinc { get; set; }
        public string emailPrinc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculo
    {
        public string matricula { get; set; }
        /// <summary>
        /// Together with tpRegPrev, this is always serialized, even when it is 0.
        /// </summary>
        public sbyte tpRegTrab { get; set; }
        public sbyte tpRegPrev { get; set; }
        /// <summary>
        /// Being a non-nullable enum, cadIni defaults to S and is always written.
        /// </summary>
        public eSocialEvtAdmissaoVinculoCadIni cadIni { get; set; }
        public eSocialEvtAdmissaoVinculoInfoRegimeTrab infoRegimeTrab { get; set; }
        public eSocialEvtAdmissaoVinculoInfoContrato infoContrato { get; set; }
        public eSocialEvtAdmissaoVinculoSucessaoVinc sucessaoVinc { get; set; }
        public eSocialEvtAdmissaoVinculoMudancaCPF mudancaCPF { get; set; }
        public eSocialEvtAdmissaoVinculoAfastamento afastamento { get; set; }
        public eSocialEvtAdmissaoVinculoDesligamento desligamento { get; set; }
        public eSocialEvtAdmissaoVinculoCessao cessao { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoInfoRegimeTrab
    {
        /// <summary>
        /// Only infoCeletista is declared, so Item must hold an
        /// eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletista or be null.
        /// </summary>
        [XmlElement("infoCeletista", typeof(eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletista))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletista
    {
        [XmlElement(DataType = "date")] public DateTime dtAdm { get; set; }
        public sbyte tpAdmissao { get; set; }
        public sbyte indAdmissao { get; set; }
        public string nrProcTrab { get; set; }
        public sbyte tpRegJor { get; set; }
        public sbyte natAtividade { get; set; }
        /// <summary>
        /// Despite its name, dtBase holds a small number rather than a date, and it is emitted only
        /// when dtBaseSpecified is true.
        /// </summary>
        public sbyte dtBase { get; set; }
        [XmlIgnore] public bool dtBaseSpecified { get; set; }
        public string cnpjSindCategProf { get; set; }
        public string matAnotJud { get; set; }
        /// <summary>
        /// FGTS, trabTemporario and aprend are omitted when null.
        /// </summary>
        public eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaFGTS FGTS { get; set; }
        public eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporario trabTemporario { get; set; }
        public T_aprend aprend { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaFGTS
    {
        [XmlElement(DataType = "date")] public DateTime dtOpcFGTS { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporario
    {
        public sbyte hipLeg { get; set; }
        public string justContr { get; set; }
        public eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporarioIdeEstabVinc ideEstabVinc { get; set; }
        /// <summary>
        /// Each substituted worker becomes its own ideTrabSubstituido element, with no enclosing
        /// list element.
        /// </summary>
        [XmlElement("ideTrabSubstituido")] public eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporarioIdeTrabSubstituido[] ideTrabSubstituido { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporarioIdeEstabVinc
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoInfoRegimeTrabInfoCeletistaTrabTemporarioIdeTrabSubstituido
    {
        public string cpfTrabSubst { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class T_aprend
    {
        public sbyte indAprend { get; set; }
        public string cnpjEntQual { get; set; }
        public sbyte tpInsc { get; set; }
        /// <summary>
        /// Marks tpInsc as present. nrInsc, being a string, is left out simply by staying null.
        /// </summary>
        [XmlIgnore] public bool tpInscSpecified { get; set; }
        public string nrInsc { get; set; }
        public string cnpjPrat { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoInfoContrato
    {
        public string nmCargo { get; set; }
        public string CBOCargo { get; set; }
        [XmlElement(DataType = "date")] public DateTime dtIngrCargo { get; set; }
        /// <summary>
        /// Set this to true to write dtIngrCargo; otherwise the date is dropped even if it was
        /// assigned.
        /// </summary>
        [XmlIgnore] public bool dtIngrCargoSpecified { get; set; }
        public string nmFuncao { get; set; }
        public string CBOFuncao { get; set; }
        public TS_defFisica acumCargo { get; set; }
        /// <summary>
        /// acumCargo uses the shared S/N enum and is written only when this flag is set.
        /// </summary>
        [XmlIgnore] public bool acumCargoSpecified { get; set; }
        public string codCateg { get; set; }
        public T_remuneracao remuneracao { get; set; }
        public eSocialEvtAdmissaoVinculoInfoContratoDuracao duracao { get; set; }
        public eSocialEvtAdmissaoVinculoInfoContratoLocalTrabalho localTrabalho { get; set; }
        public T_horContratual horContratual { get; set; }
        public T_alvaraJudicial alvaraJudicial { get; set; }
        /// <summary>
        /// Observation and training entries are written as repeated elements named observacoes and
        /// treiCap.
        /// </summary>
        [XmlElement("observacoes")] public eSocialEvtAdmissaoVinculoInfoContratoObservacoes[] observacoes { get; set; }
        [XmlElement("treiCap")] public T_treiCap[] treiCap { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class T_remuneracao
    {
        /// <summary>
        /// The decimal is written in invariant culture with a dot separator, e.g. 1500.5 becomes
        /// "1500.5"; it is always present.
        /// </summary>
        public decimal vrSalFx { get; set; }
        public sbyte undSalFixo { get; set; }
        public string dscSalVar { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoInfoContratoDuracao
    {
        public sbyte tpContr { get; set; }
        [XmlElement(DataType = "date")] public DateTime dtTerm { get; set; }
        /// <summary>
        /// dtTerm is written only when this is true, and clauAssec depends on its own flag in the
        /// same way.
        /// </summary>
        [XmlIgnore] public bool dtTermSpecified { get; set; }
        public TS_defFisica clauAssec { get; set; }
        [XmlIgnore] public bool clauAssecSpecified { get; set; }
        public string objDet { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoInfoContratoLocalTrabalho
    {
        public T_localTrabGeral localTrabGeral { get; set; }
        /// <summary>
        /// localTempDom reuses the Brazilian address type, so it serializes with the same child
        /// elements as the brasil address choice.
        /// </summary>
        public T_endereco_brasil localTempDom { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class T_localTrabGeral
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
        public string descComp { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class T_horContratual
    {
        public decimal qtdHrsSem { get; set; }
        /// <summary>
        /// qtdHrsSem is written only when this is true, and the same applies to horNoturno with its
        /// flag. tpJornada and tmpParc are always written.
        /// </summary>
        [XmlIgnore] public bool qtdHrsSemSpecified { get; set; }
        public sbyte tpJornada { get; set; }
        public sbyte tmpParc { get; set; }
        public TS_defFisica horNoturno { get; set; }
        [XmlIgnore] public bool horNoturnoSpecified { get; set; }
        public string dscJorn { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class T_alvaraJudicial
    {
        public string nrProcJud { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoInfoContratoObservacoes
    {
        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class T_treiCap
    {
        public string codTreiCap { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoSucessaoVinc
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
        public string matricAnt { get; set; }
        [XmlElement(DataType = "date")] public DateTime dtTransf { get; set; }
        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoMudancaCPF
    {
        public string cpfAnt { get; set; }
        public string matricAnt { get; set; }
        [XmlElement(DataType = "date")] public DateTime dtAltCPF { get; set; }
        public string observacao { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoAfastamento
    {
        [XmlElement(DataType = "date")] public DateTime dtIniAfast { get; set; }
        public string codMotAfast { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoDesligamento
    {
        [XmlElement(DataType = "date")] public DateTime dtDeslig { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public class eSocialEvtAdmissaoVinculoCessao
    {
        [XmlElement(DataType = "date")] public DateTime dtIniCessao { get; set; }
    }

    /// <summary>
    /// The member names S and N are the XML text; the default value is S.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public enum eSocialEvtAdmissaoVinculoCadIni { S, N }

    /// <summary>
    /// The 27 members are written by name, and their order is the same as ConversorUF's array.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtAdmissao/v_S_01_03_00")]
    public enum TS_uf { AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO }
}
