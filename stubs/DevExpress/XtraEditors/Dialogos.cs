// Substituto da biblioteca DevExpress (editores): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Plain UserControl with nothing added, so it has no LookAndFeel property and takes no skin.
    /// The DevExpress XtraUserControl paints itself from the active skin.
    /// </summary>
    public class XtraUserControl : UserControl
    {
    }

    /// <summary>Caixa de mensagem sobre o MessageBox do WinForms; com AllowHtmlText as marcações simples (&lt;b&gt;, &lt;br&gt;...) saem do texto.</summary>
    public static class XtraMessageBox
    {
        private static readonly Regex RgxQuebra = new Regex(@"<br\s*/?>", RegexOptions.IgnoreCase);
        private static readonly Regex RgxMarcacao = new Regex(@"</?(b|i|u|s|color|backcolor|size|href|font|image|nbsp)\b[^>]*>", RegexOptions.IgnoreCase);

        public static bool AllowHtmlText { get; set; }

        public static DialogResult Show(string inTexto)
        {
            return Show(null, inTexto, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string inTexto, string inTitulo)
        {
            return Show(null, inTexto, inTitulo, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string inTexto, string inTitulo, MessageBoxButtons inBotoes)
        {
            return Show(null, inTexto, inTitulo, inBotoes, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string inTexto, string inTitulo, MessageBoxButtons inBotoes, MessageBoxIcon inIcone)
        {
            return Show(null, inTexto, inTitulo, inBotoes, inIcone, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string inTexto, string inTitulo, MessageBoxButtons inBotoes, MessageBoxIcon inIcone, MessageBoxDefaultButton inBotaoPadrao)
        {
            return Show(null, inTexto, inTitulo, inBotoes, inIcone, inBotaoPadrao);
        }

        public static DialogResult Show(IWin32Window inDono, string inTexto, string inTitulo, MessageBoxButtons inBotoes, MessageBoxIcon inIcone)
        {
            return Show(inDono, inTexto, inTitulo, inBotoes, inIcone, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window inDono, string inTexto, string inTitulo, MessageBoxButtons inBotoes, MessageBoxIcon inIcone, MessageBoxDefaultButton inBotaoPadrao)
        {
            // With AllowHtmlText on, the DevExpress XtraMessageBox shows the supported tags as
            // formatting, such as bold, colour and links. Here the tags are only stripped, with
            // each br turned into a line break, and the plain WinForms MessageBox shows the text,
            // so that formatting is lost.
            string texto = AllowHtmlText ? RemoverMarcacao(inTexto) : inTexto;
            return inDono == null
                ? MessageBox.Show(texto, inTitulo, inBotoes, inIcone, inBotaoPadrao)
                : MessageBox.Show(inDono, texto, inTitulo, inBotoes, inIcone, inBotaoPadrao);
        }

        internal static string RemoverMarcacao(string inTexto)
        {
            return inTexto == null ? null : RgxMarcacao.Replace(RgxQuebra.Replace(inTexto, Environment.NewLine), string.Empty);
        }
    }

    public class XtraInputBoxArgs
    {
        public string Caption { get; set; } = string.Empty;

        public string Prompt { get; set; } = string.Empty;

        public object DefaultResponse { get; set; }

        /// <summary>O editor do valor; sem ele, uma caixa de texto.</summary>
        public BaseEdit Editor { get; set; }

        public IWin32Window Owner { get; set; }
    }

    /// <summary>Janela modal que pede um valor: o texto de Prompt, o Editor e os botões OK/Cancelar.</summary>
    public static class XtraInputBox
    {
        /// <summary>O EditValue do editor, ou nulo se cancelado.</summary>
        public static object Show(XtraInputBoxArgs inArgumentos)
        {
            BaseEdit editor = inArgumentos.Editor ?? new TextEdit();
            editor.EditValue = inArgumentos.DefaultResponse;
            using (Form janela = new Form())
            {
                janela.Text = inArgumentos.Caption ?? string.Empty;
                janela.FormBorderStyle = FormBorderStyle.FixedDialog;
                janela.MinimizeBox = false;
                janela.MaximizeBox = false;
                janela.ShowInTaskbar = false;
                janela.StartPosition = inArgumentos.Owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                janela.ClientSize = new Size(360, 130);

                Label rotulo = new Label { Text = XtraMessageBox.RemoverMarcacao(inArgumentos.Prompt), Location = new Point(12, 12), Size = new Size(336, 36) };
                editor.Location = new Point(12, 52);
                editor.Size = new Size(336, 22);
                editor.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                Button botaoOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 92), Size = new Size(75, 26) };
                Button botaoCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(273, 92), Size = new Size(75, 26), CausesValidation = false };
                janela.Controls.AddRange(new Control[] { rotulo, editor, botaoOk, botaoCancelar });
                janela.AcceptButton = botaoOk;
                janela.CancelButton = botaoCancelar;
                janela.Shown += (s, e) => editor.Focus();

                DialogResult resultado = inArgumentos.Owner == null ? janela.ShowDialog() : janela.ShowDialog(inArgumentos.Owner);
                janela.Controls.Remove(editor);
                return resultado == DialogResult.OK ? editor.EditValue ?? string.Empty : null;
            }
        }
    }

    /// <summary>Janela modal que hospeda um controle, com os botões pedidos.</summary>
    public static class XtraDialog
    {
        public static DialogResult Show(Control inConteudo, string inTitulo, MessageBoxButtons inBotoes, DefaultBoolean inPermitirHtml = DefaultBoolean.Default)
        {
            using (Form janela = new Form())
            {
                janela.Text = inTitulo ?? string.Empty;
                janela.FormBorderStyle = FormBorderStyle.FixedDialog;
                janela.MinimizeBox = false;
                janela.MaximizeBox = false;
                janela.ShowInTaskbar = false;
                janela.StartPosition = FormStartPosition.CenterParent;

                FlowLayoutPanel painelBotoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
                List<Button> botoes = new List<Button>();
                foreach (DialogResult resultadoBotao in ResultadosDosBotoes(inBotoes))
                {
                    botoes.Add(new Button { Text = TextoDoBotao(resultadoBotao), DialogResult = resultadoBotao, Size = new Size(80, 26) });
                }
                for (int i = botoes.Count - 1; i >= 0; i--)
                {
                    painelBotoes.Controls.Add(botoes[i]);
                }
                Size tamanhoConteudo = inConteudo.Size;
                inConteudo.Dock = DockStyle.Fill;
                janela.ClientSize = new Size(Math.Max(tamanhoConteudo.Width, 200), tamanhoConteudo.Height + painelBotoes.Height);
                janela.Controls.Add(inConteudo);
                janela.Controls.Add(painelBotoes);
                janela.AcceptButton = botoes[0];
                janela.CancelButton = botoes[botoes.Count - 1];

                DialogResult resultado = janela.ShowDialog();
                janela.Controls.Remove(inConteudo);
                return resultado;
            }
        }

        private static IEnumerable<DialogResult> ResultadosDosBotoes(MessageBoxButtons inBotoes)
        {
            switch (inBotoes)
            {
                case MessageBoxButtons.OKCancel:
                    return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo:
                    return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel:
                    return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel:
                    return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore:
                    return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default:
                    return new[] { DialogResult.OK };
            }
        }

        private static string TextoDoBotao(DialogResult inResultado)
        {
            switch (inResultado)
            {
                case DialogResult.Cancel:
                    return "Cancelar";
                case DialogResult.Yes:
                    return "Sim";
                case DialogResult.No:
                    return "Não";
                case DialogResult.Abort:
                    return "Anular";
                case DialogResult.Retry:
                    return "Repetir";
                case DialogResult.Ignore:
                    return "Ignorar";
                default:
                    return "OK";
            }
        }
    }
}
