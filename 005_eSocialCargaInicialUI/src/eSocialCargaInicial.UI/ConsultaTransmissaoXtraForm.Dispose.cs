/*
 * Builds the arguments for a masked password input box owned by this form, and releases the form's
 * component container when the form is disposed.
 */
using eSocial.Model;

namespace eSocialCargaInicial.UI
{
    public partial class ConsultaTransmissaoXtraForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Each call creates new arguments with the caption Parametro.VersaoIxsatro, the prompt
        /// inMensagem and an empty default answer.
        /// </summary>
        DevExpress.XtraEditors.XtraInputBoxArgs ConfigurarInputBoxSenha(string inMensagem, char inCaractereSenha)
        {
            var args = new DevExpress.XtraEditors.XtraInputBoxArgs();
            //parametros gerais
            args.Caption = Parametro.VersaoIxsatro;
            args.Owner = this;
            args.Prompt = inMensagem;
            args.DefaultResponse = string.Empty;

            //parametros adicionais
            var editor = new CustomizacaoControles.ValidateTextEdit();
            // Input is capped at 20 characters, and each typed character is shown as
            // inCaractereSenha.
            editor.Properties.MaxLength = 20;
            editor.Properties.PasswordChar = inCaractereSenha;
            editor.Tag = string.Empty;
            args.Editor = editor;
            return args;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base cleanup runs in every case.
            base.Dispose(disposing);
        }
    }
}
