// Substituto da biblioteca DevExpress (utilitários): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public abstract class BaseToolTipItem
    {
        public int LeftIndent { get; set; }

        internal abstract string Texto { get; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }

        internal override string Texto => Text;
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
        internal override string Texto => string.Empty;
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    /// <summary>Dica com título e itens; aparece como a dica comum do WinForms, uma linha por item.</summary>
    public class SuperToolTip
    {
        private static readonly Regex RgxMarcacao = new Regex("<[^>]+>");

        public SuperToolTip()
        {
            Items = new ToolTipItemCollection();
        }

        public ToolTipItemCollection Items { get; }

        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;

        /// <summary>
        /// Unlike DevExpress, which draws a rich tip with a formatted title, separators, indents
        /// and HTML, this stub flattens the items into plain text with one line per item.
        /// Separators are dropped and LeftIndent is ignored. With AllowHtmlText set to True, any
        /// tag in angle brackets is removed rather than rendered.
        /// </summary>
        internal string Texto()
        {
            IEnumerable<string> linhas = Items.Where(p => !(p is ToolTipSeparatorItem)).Select(p => p.Texto ?? string.Empty);
            string texto = string.Join(Environment.NewLine, linhas);
            return AllowHtmlText == DefaultBoolean.True ? RgxMarcacao.Replace(texto, string.Empty) : texto;
        }
    }

    /// <summary>Controlador de dicas sobre o ToolTip do WinForms.</summary>
    public class ToolTipController : Component
    {
        private static ToolTipController controladorPadrao;
        private readonly ToolTip dica = new ToolTip { ShowAlways = true };

        public static ToolTipController DefaultController => controladorPadrao ?? (controladorPadrao = new ToolTipController());

        public int AutoPopDelay
        {
            get => dica.AutoPopDelay;
            set => dica.AutoPopDelay = value;
        }

        /// <summary>Mostra a dica sobre o controle e sobre os controles internos dele (editores compostos).</summary>
        internal void DefinirDica(Control inControle, SuperToolTip inDica)
        {
            if (inControle == null)
            {
                return;
            }
            string texto = inDica?.Texto();
            dica.SetToolTip(inControle, string.IsNullOrEmpty(texto) ? null : texto);
            foreach (Control filho in inControle.Controls)
            {
                DefinirDica(filho, inDica);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                dica.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController()
        {
        }

        public DefaultToolTipController(IContainer inContainer)
        {
            inContainer?.Add(this);
        }

        public ToolTipController DefaultController => ToolTipController.DefaultController;

        /// <summary>Só aceito: as dicas são texto simples (SuperToolTip.AllowHtmlText tira as marcações).</summary>
        public void SetAllowHtmlText(Control inControle, DefaultBoolean inValor)
        {
        }
    }
}
