using System;
using System.Xml.Serialization;

namespace eSocial.Model
{
    /// <summary>Assinatura XML do evento; é acrescentada ao documento na assinatura, não pelo serializador.</summary>
    [Serializable, XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType
    {
    }
}
