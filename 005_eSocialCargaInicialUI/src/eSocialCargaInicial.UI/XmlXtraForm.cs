/*
 * Shows an XML text in a read-only window. The constructor that takes text indents it through
 * FormatarXml before the form is shown. Load clears the selection. Because KeyPreview is set in
 * the designer, the form's KeyDown sees keys before the text box does: Escape closes the form and
 * Ctrl+A selects all of the text.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraEditors;

namespace eSocialCargaInicial.UI
{
    public partial class XmlXtraForm : XtraForm
    {
        #region Construtores

        public XmlXtraForm()
        {
            InitializeComponent();
        }

        public XmlXtraForm(string inXml)
            : this()
        {
            XmlTextBox.Text = FormatarXml(inXml);
        }

        #endregion Construtores

        #region Rotinas

        /// <summary>
        /// Devolve o XML indentado (com a declaração, quando houver). Texto que não é XML válido é exibido como veio.
        /// </summary>
        private static string FormatarXml(string inXml)
        {
            if (string.IsNullOrWhiteSpace(inXml))
            {
                return string.Empty;
            }

            try
            {
                // Trim drops leading whitespace, which XDocument.Parse rejects ahead of an XML
                // declaration; any parse failure raises the XmlException caught below.
                XDocument documento = XDocument.Parse(inXml.Trim());
                string xml = documento.ToString(SaveOptions.None);

                // XDocument.ToString leaves out the declaration, so it is put back by hand on its
                // own line above the root element.
                if (documento.Declaration != null)
                {
                    xml = documento.Declaration + Environment.NewLine + xml;
                }

                // Line breaks become \n first and then Environment.NewLine, so mixed breaks do not
                // double up and bare \n still break lines in the Windows TextBox.
                return xml.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            }
            catch (XmlException)
            {
                // Gives back the caller's untrimmed text as it came.
                return inXml;
            }
        }

        #endregion Rotinas

        #region Eventos

        private void XmlXtraForm_Load(object sender, EventArgs e)
        {
            // Puts the caret at the start with no selection; because HideSelection is false, any
            // selection would stay highlighted.
            XmlTextBox.Select(0, 0);
        }

        private void XmlXtraForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.Control && e.KeyCode == Keys.A)
            {
                XmlTextBox.SelectAll();
                // Stops the key from going on to the text box once everything is selected.
                e.SuppressKeyPress = true;
            }
        }

        #endregion Eventos
    }
}
