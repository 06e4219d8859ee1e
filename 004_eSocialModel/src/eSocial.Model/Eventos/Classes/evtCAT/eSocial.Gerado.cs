/*
 * Defines an event in the evtCAT namespace as classes for XmlSerializer. The root holds event
 * identification, employer, worker link and the cat block. The cat block carries dates, times and
 * flags, plus nested blocks for a location, an affected part, a causing agent, an attestation with
 * its issuer, and an origin receipt. The shared identification types and the two enums are
 * declared again here, so they are separate C# types from same-named ones in other event
 * namespaces, and they serialize under this namespace. Properties map to child elements in
 * declaration order; null objects are omitted, value types are always written, and ...Specified
 * flags control the optional value fields.
 */
namespace eSocial.Model.Eventos.Classes.evtCAT
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class eSocialEvtCAT
    {
        public T_ideEvento_trab ideEvento { get; set; }
        public T_ideEmpregador ideEmpregador { get; set; }
        /// <summary>
        /// This link type also carries codCateg.
        /// </summary>
        public T_ideVinculo_sst ideVinculo { get; set; }
        public eSocialEvtCATCat cat { get; set; }
        /// <summary>
        /// Written as an attribute of the root element, with XML Schema type ID.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class T_ideEvento_trab
    {
        public sbyte indRetif { get; set; }
        public string nrRecibo { get; set; }
        public sbyte tpAmb { get; set; }
        public sbyte procEmi { get; set; }
        public string verProc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class T_ideVinculo_sst
    {
        public string cpfTrab { get; set; }
        public string matricula { get; set; }
        public string codCateg { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class eSocialEvtCATCat
    {
        [XmlElement(DataType = "date")]
        public DateTime dtAcid { get; set; }
        public sbyte tpAcid { get; set; }
        /// <summary>
        /// Time values are plain strings and are written exactly as assigned; the serializer
        /// applies no format.
        /// </summary>
        public string hrAcid { get; set; }
        public string hrsTrabAntesAcid { get; set; }
        public sbyte tpCat { get; set; }
        /// <summary>
        /// Always written, as S when unset. Nothing in these classes ties it to dtObito, whose
        /// presence depends only on dtObitoSpecified.
        /// </summary>
        public TS_sim_nao indCatObito { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime dtObito { get; set; }
        [XmlIgnore]
        public bool dtObitoSpecified { get; set; }
        public TS_sim_nao indComunPolicia { get; set; }
        public string codSitGeradora { get; set; }
        public sbyte iniciatCAT { get; set; }
        public string obsCAT { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime ultDiaTrab { get; set; }
        [XmlIgnore]
        public bool ultDiaTrabSpecified { get; set; }
        public TS_sim_nao houveAfast { get; set; }
        [XmlIgnore]
        public bool houveAfastSpecified { get; set; }
        public eSocialEvtCATCatLocalAcidente localAcidente { get; set; }
        public eSocialEvtCATCatParteAtingida parteAtingida { get; set; }
        public eSocialEvtCATCatAgenteCausador agenteCausador { get; set; }
        public eSocialEvtCATCatAtestado atestado { get; set; }
        public eSocialEvtCATCatCatOrigem catOrigem { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class eSocialEvtCATCatLocalAcidente
    {
        public sbyte tpLocal { get; set; }
        public string dscLocal { get; set; }
        public string tpLograd { get; set; }
        public string dscLograd { get; set; }
        public string nrLograd { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string cep { get; set; }
        public string codMunic { get; set; }
        public TS_uf uf { get; set; }
        [XmlIgnore]
        public bool ufSpecified { get; set; }
        public string pais { get; set; }
        public string codPostal { get; set; }
        public eSocialEvtCATCatLocalAcidenteIdeLocalAcid ideLocalAcid { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class eSocialEvtCATCatLocalAcidenteIdeLocalAcid
    {
        public sbyte tpInsc { get; set; }
        public string nrInsc { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class eSocialEvtCATCatParteAtingida
    {
        public string codParteAting { get; set; }
        public sbyte lateralidade { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class eSocialEvtCATCatAgenteCausador
    {
        public string codAgntCausador { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class eSocialEvtCATCatAtestado
    {
        [XmlElement(DataType = "date")]
        public DateTime dtAtendimento { get; set; }
        public string hrAtendimento { get; set; }
        public TS_sim_nao indInternacao { get; set; }
        /// <summary>
        /// Held as a string but declared with the XML Schema integer type. The number is not
        /// limited by a C# integer range.
        /// </summary>
        [XmlElement(DataType = "integer")]
        public string durTrat { get; set; }
        /// <summary>
        /// indInternacao and indAfast have no flags and are always written.
        /// </summary>
        public TS_sim_nao indAfast { get; set; }
        public string dscLesao { get; set; }
        public string dscCompLesao { get; set; }
        public string diagProvavel { get; set; }
        public string codCID { get; set; }
        public string observacao { get; set; }
        public eSocialEvtCATCatAtestadoEmitente emitente { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class eSocialEvtCATCatAtestadoEmitente
    {
        public string nmEmit { get; set; }
        public sbyte ideOC { get; set; }
        public string nrOC { get; set; }
        public TS_uf ufOC { get; set; }
        [XmlIgnore]
        public bool ufOCSpecified { get; set; }
    }

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public class eSocialEvtCATCatCatOrigem
    {
        public string nrRecCatOrig { get; set; }
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public enum TS_sim_nao
    {
        /// <summary>
        /// As the first member, S is the default value of TS_sim_nao.
        /// </summary>
        S,
        N,
    }

    [Serializable, XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
    public enum TS_uf
    {
        AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO
    }
}
