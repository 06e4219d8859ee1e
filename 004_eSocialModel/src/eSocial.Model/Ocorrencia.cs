/*
 * One validation finding. It holds severity, code, message and where in an XML event the invalid
 * node sits, in both eSocial terms and Ixsatro terms. IdentificarCampoInvalido has the
 * ValidationEventHandler signature used by LINQ to XML schema validation, and it fills severity,
 * message and path from the failing node. PreencherCampos later copies the eSocial field and
 * location into any blank Ixsatro fields. The Buddywin properties are aliases over the Ixsatro
 * ones.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;

namespace eSocial.Model
{
    public class Ocorrencia
    {
        #region Atributos

        public string Tipo { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool FalhaEstrutura { get; set; }

        public string CampoInvalidoEsocial { get; set; }
        public string PrimeiroPaiCampoInvalidoEsocial { get; set; }
        public string SegundoPaiCampoInvalidoEsocial { get; set; }
        public string LocalizacaoCampoInvalidoEsocial { get; set; }

        public string CampoInvalidoIxsatro { get; set; }
        public string LocalizacaoCampoInvalidoIxsatro { get; set; }

        /// <summary>
        /// The Buddywin properties read and write the same storage as the Ixsatro properties, so
        /// setting either changes both.
        /// </summary>
        public string CampoInvalidoBuddywin { get => CampoInvalidoIxsatro; set => CampoInvalidoIxsatro = value; }
        public string LocalizacaoCampoInvalidoBuddywin { get => LocalizacaoCampoInvalidoIxsatro; set => LocalizacaoCampoInvalidoIxsatro = value; }

        public string CodigoEvento { get; set; }
        public string DescricaoChaveEvento { get; set; }
        public string ValorChaveEvento { get; set; }
        public string DescricaoChaveComplementarEvento { get; set; }
        public string ValorChaveComplementarEvento { get; set; }

        #endregion

        #region Métodos

        public void IdentificarCampoInvalido(object inSender, ValidationEventArgs inArgumentos)
        {
            // Error maps to 1 and Warning maps to 2. FalhaEstrutura is set even when the sender
            // cannot be located.
            Tipo = inArgumentos.Severity == XmlSeverityType.Error ? "1" : "2";
            Descricao = inArgumentos.Message;
            FalhaEstrutura = true;

            // For an attribute, the path is built from its parent element and @name is appended. A
            // sender that is neither an element nor an attribute leaves all four location fields
            // untouched.
            XElement elemento = inSender as XElement;
            string campo = null;
            if (inSender is XAttribute atributo)
            {
                elemento = atributo.Parent;
                campo = "@" + atributo.Name.LocalName;
            }

            if (elemento == null)
                return;

            // The path runs from the root down to the element and uses local names only, so
            // namespaces are dropped.
            List<string> caminho = elemento.AncestorsAndSelf().Reverse().Select(p => NomeComIndice(p)).ToList();
            if (campo != null)
                caminho.Add(campo);

            LocalizacaoCampoInvalidoEsocial = "/" + string.Join("/", caminho);
            // Example: for attribute Id on evtTabRubrica under eSocial, the location is
            // /eSocial/evtTabRubrica/@Id, the field is Id, the first parent is evtTabRubrica and
            // the second parent is eSocial. An index such as ideProcessoCP[2] is stripped from the
            // names.
            CampoInvalidoEsocial = caminho[caminho.Count - 1].Split('[').First().Replace("@", string.Empty);
            PrimeiroPaiCampoInvalidoEsocial = caminho.Count > 1 ? caminho[caminho.Count - 2].Split('[').First() : null;
            SegundoPaiCampoInvalidoEsocial = caminho.Count > 2 ? caminho[caminho.Count - 3].Split('[').First() : null;
        }

        private static string NomeComIndice(XElement inElemento)
        {
            // The root, which has no parent, and any element with no same-named sibling get no
            // index. With two ideProcessoCP siblings, the first is ideProcessoCP[1].
            if (inElemento.Parent == null || inElemento.Parent.Elements(inElemento.Name).Count() == 1)
                return inElemento.Name.LocalName;

            // The index is the 1-based position among same-named siblings, counted as the
            // preceding ones plus one.
            return inElemento.Name.LocalName + "[" + (inElemento.ElementsBeforeSelf(inElemento.Name).Count() + 1) + "]";
        }

        /// <summary>
        /// A null list is a no-op. This should run after validation, so that the eSocial fields are
        /// already filled.
        /// </summary>
        public static void PreencherCampos(List<Ocorrencia> inOcorrencias)
        {
            if (inOcorrencias == null)
                return;

            foreach (Ocorrencia ocorrencia in inOcorrencias)
            {
                // Only blank values are filled, so an Ixsatro field set earlier is kept.
                if (string.IsNullOrEmpty(ocorrencia.CampoInvalidoIxsatro))
                    ocorrencia.CampoInvalidoIxsatro = ocorrencia.CampoInvalidoEsocial;

                if (string.IsNullOrEmpty(ocorrencia.LocalizacaoCampoInvalidoIxsatro))
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = ocorrencia.LocalizacaoCampoInvalidoEsocial;
            }
        }

        #endregion
    }
}
