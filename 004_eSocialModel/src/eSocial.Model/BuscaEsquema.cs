/*
 * Builds, compiles and caches one XmlSchemaSet per event name, joining the XML signature schema
 * with the event's own schema, both read from assembly resources. The lock keeps concurrent first
 * calls from building the same entry twice. A build that throws is not cached, so the next call
 * tries again.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Schema;

namespace eSocial.Model
{
    public static class BuscaEsquema
    {
        private static readonly Dictionary<string, XmlSchemaSet> Esquemas = new Dictionary<string, XmlSchemaSet>();

        /// <summary>Esquema do evento (recurso eSocial.Model.Esquemas.{evento}.xsd) junto ao da assinatura XML.</summary>
        public static XmlSchemaSet BuscarEsquema(string inEvento)
        {
            lock (Esquemas)
            {
                if (!Esquemas.TryGetValue(inEvento, out XmlSchemaSet esquema))
                {
                    // With no resolver, referenced schemas are not fetched from outside, so each
                    // one must be added from resources, as the signature schema is.
                    esquema = new XmlSchemaSet { XmlResolver = null };
                    esquema.Add(LerEsquema("xmldsig-core-schema"));
                    esquema.Add(LerEsquema(inEvento));
                    esquema.Compile();
                    Esquemas[inEvento] = esquema;
                }

                return esquema;
            }
        }

        private static XmlSchema LerEsquema(string inNome)
        {
            using (Stream fluxo = typeof(BuscaEsquema).Assembly.GetManifestResourceStream($"eSocial.Model.Esquemas.{inNome}.xsd"))
            {
                return XmlSchema.Read(fluxo, null);
            }
        }
    }
}
