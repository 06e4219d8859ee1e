// Parte do substituto dos serviços de lote do eSocial do governo: leitura e escrita dos elementos XML
// dos pedidos e das respostas.

using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eSocialWebService
{
    public static class Xml
    {
        public static XmlElement Filho(this XmlElement inPai, string inNome)
        {
            return inPai?.ChildNodes.OfType<XmlElement>().FirstOrDefault(p => p.LocalName == inNome);
        }

        public static IEnumerable<XmlElement> Filhos(this XmlElement inPai, string inNome)
        {
            return inPai == null
                ? Enumerable.Empty<XmlElement>()
                : inPai.ChildNodes.OfType<XmlElement>().Where(p => p.LocalName == inNome);
        }

        public static XmlElement PrimeiroFilho(this XmlElement inPai)
        {
            return inPai?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
        }

        /// <summary>Texto do elemento no caminho de nomes locais a partir de inPai; null se não houver.</summary>
        public static string Texto(this XmlElement inPai, params string[] inCaminho)
        {
            XmlElement elemento = inPai;
            foreach (string nome in inCaminho)
                elemento = elemento.Filho(nome);

            return elemento?.InnerText.Trim();
        }

        /// <summary>Acrescenta um elemento no namespace do pai (ou no namespace dado) e devolve-o.</summary>
        public static XmlElement Novo(this XmlNode inPai, string inNome, string inNamespace = null)
        {
            XmlDocument documento = inPai as XmlDocument ?? inPai.OwnerDocument;
            string ns = inNamespace ?? (inPai as XmlElement)?.NamespaceURI ?? string.Empty;
            return (XmlElement)inPai.AppendChild(documento.CreateElement(inNome, ns));
        }

        /// <summary>Acrescenta um elemento com texto (nada quando o texto é nulo ou vazio) e devolve o pai.</summary>
        public static XmlElement Com(this XmlElement inPai, string inNome, string inTexto)
        {
            if (!string.IsNullOrEmpty(inTexto))
                inPai.Novo(inNome).InnerText = inTexto;

            return inPai;
        }

        public static void Ocorrencias(this XmlElement inPai, IEnumerable<Ocorrencia> inOcorrencias, bool inTipoPrimeiro)
        {
            List<Ocorrencia> lista = inOcorrencias.ToList();
            if (lista.Count == 0)
                return;

            XmlElement ocorrencias = inPai.Novo("ocorrencias");
            foreach (Ocorrencia ocorrencia in lista)
            {
                // retornoEnvio: codigo, descricao, tipo, localizacao; retornoEvento: tipo, codigo, descricao, localizacao
                XmlElement elemento = ocorrencias.Novo("ocorrencia");
                if (inTipoPrimeiro)
                    elemento.Com("tipo", ocorrencia.Tipo.ToString());
                elemento.Com("codigo", ocorrencia.Codigo).Com("descricao", ocorrencia.Descricao);
                if (!inTipoPrimeiro)
                    elemento.Com("tipo", ocorrencia.Tipo.ToString());
                elemento.Com("localizacao", ocorrencia.Localizacao);
            }
        }
    }
}
