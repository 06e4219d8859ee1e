/*
 * Maps an event element with no content; any child elements found in input are skipped as unknown.
 */
namespace eSocial.Model.Eventos.Classes.evtMonit
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtMonit/v_S_01_03_00")]
    public class eSocialEvtMonit
    {
    }
}
