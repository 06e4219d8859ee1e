/*
 * Serializes any object to an XML file, writing inNamespace as the default (unprefixed) namespace,
 * and throws ArgumentException with diagnostic text when the object or target file is null.
 */
using eSocial.Model;
using System;
using System.IO;
using System.Xml.Serialization;

namespace eSocial.DAL
{
    public static class EscreverArquivoFisico
    {
        public static void EscreverArquivoXml<T>(T inObjetoSerializavel, FileInfo inDiretorioArquivo, string inNamespace, FileMode inModoArquivo = FileMode.Create)
        {
            if (inObjetoSerializavel == null)
            {
                throw new ArgumentException("Objeto serializável nulo.\r\nNamespace: " + inNamespace + ".", "inObjetoSerializavel");
            }

            if (inDiretorioArquivo == null)
            {
                // For an Evento, the message also lists its contingency key, event type and every
                // ValorPorChave entry, so the failing event can be identified.
                System.Text.StringBuilder mensagemErroDiretorioNulo = new System.Text.StringBuilder("Diretório do arquivo nulo.\r\n");

                if (inObjetoSerializavel is Evento)
                {
                    // A generic T cannot be cast straight to a class type in C#, so the value is
                    // boxed to object first.
                    Evento evento = (Evento)((object)inObjetoSerializavel);
                    mensagemErroDiretorioNulo.AppendLine("CHAVE: " + evento.ChaveContingencia);
                    mensagemErroDiretorioNulo.AppendLine("TIPO: " + evento.TipoEvento);
                    foreach (System.Collections.Generic.KeyValuePair<string, string> item in evento.ValorPorChave)
                    {
                        mensagemErroDiretorioNulo.AppendLine(item.Key.ToUpper() + ": " + item.Value);
                    }
                }
                mensagemErroDiretorioNulo.AppendLine("NAMESPACE: " + inNamespace + ".");

                throw new ArgumentException(mensagemErroDiretorioNulo.ToString(), "inDiretorioArquivo");
            }

            // The runtime type is used instead of T, so a derived object serializes with all of
            // its own members.
            var xmlserializer = new XmlSerializer(inObjetoSerializavel.GetType());
            var ns = new XmlSerializerNamespaces();
            ns.Add("", inNamespace);
            // With the default FileMode.Create an existing file is overwritten, while
            // FileMode.CreateNew would throw if the file exists.
            using (var fileStream = new FileStream(inDiretorioArquivo.FullName, inModoArquivo))
            {
                // The writer is disposed inside the stream's using block, so its buffered output
                // is flushed before the file is closed.
                using (var writer = System.Xml.XmlWriter.Create(fileStream))
                {
                    xmlserializer.Serialize(writer, inObjetoSerializavel, ns);
                }
            }
        }
    }
}
