/*
 * XML serialization model for one table-style event schema namespace, rooted at
 * eSocialEvtTabAmbiente. infoAmbiente holds exactly one of three operation nodes, chosen by the
 * runtime type stored in its Item property. The inclusion node carries an identity block and a
 * data block, the change node adds a new validity block, and the exclusion node carries only the
 * identity block. The validity members are plain strings, so the serializer writes them exactly as
 * given, with no date formatting.
 */
using System;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtTabAmbiente
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    public class eSocialEvtTabAmbiente
    {
        public T_ideEvento_evtTab ideEvento { get; set; }

        public T_ideEmpregador ideEmpregador { get; set; }

        public eSocialEvtTabAmbienteInfoAmbiente infoAmbiente { get; set; }

        /// <summary>
        /// Written as an attribute of type ID; a null Id leaves the attribute off.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    public class T_ideEvento_evtTab
    {
        /// <summary>
        /// All three are written on every event; tpAmb and procEmi appear as 0 if unset.
        /// </summary>
        public sbyte tpAmb { get; set; }

        public sbyte procEmi { get; set; }

        public string verProc { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    public class T_ideEmpregador
    {
        public sbyte tpInsc { get; set; }

        public string nrInsc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    public class eSocialEvtTabAmbienteInfoAmbiente
    {
        /// <summary>
        /// Choice element: the runtime type of Item selects "alteracao", "exclusao" or "inclusao",
        /// and on read the element name selects the class. Null writes none of them, and any other
        /// type fails serialization.
        /// </summary>
        [XmlElement("alteracao", typeof(eSocialEvtTabAmbienteInfoAmbienteAlteracao))]
        [XmlElement("exclusao", typeof(eSocialEvtTabAmbienteInfoAmbienteExclusao))]
        [XmlElement("inclusao", typeof(eSocialEvtTabAmbienteInfoAmbienteInclusao))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    public class eSocialEvtTabAmbienteInfoAmbienteInclusao
    {
        public T_ideAmbiente ideAmbiente { get; set; }

        public T_dadosAmbiente dadosAmbiente { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    public class eSocialEvtTabAmbienteInfoAmbienteAlteracao
    {
        public T_ideAmbiente ideAmbiente { get; set; }

        public T_dadosAmbiente dadosAmbiente { get; set; }

        /// <summary>
        /// Omitted when null, so a change can be sent without a new validity block.
        /// </summary>
        public T_novaValidade novaValidade { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    public class eSocialEvtTabAmbienteInfoAmbienteExclusao
    {
        public T_ideAmbiente ideAmbiente { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    public class T_ideAmbiente
    {
        public string codAmb { get; set; }

        /// <summary>
        /// Plain strings, copied verbatim into the XML; a null fimValid drops that element.
        /// </summary>
        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    public class T_dadosAmbiente
    {
        public string nmAmb { get; set; }

        public string dscAmb { get; set; }

        /// <summary>
        /// Always written; tpInsc after it is written only when tpInscSpecified is true, while
        /// nrInsc and codLotacao appear only when non-null.
        /// </summary>
        public sbyte localAmb { get; set; }

        public sbyte tpInsc { get; set; }

        [XmlIgnore]
        public bool tpInscSpecified { get; set; }

        public string nrInsc { get; set; }

        public string codLotacao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabAmbiente/v_S_01_03_00")]
    public class T_novaValidade
    {
        /// <summary>
        /// Same string handling as in T_ideAmbiente: text goes out unchanged and null omits the
        /// element.
        /// </summary>
        public string iniValid { get; set; }

        public string fimValid { get; set; }
    }
}
