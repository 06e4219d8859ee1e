// Substituto da biblioteca DevExpress (editores): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base dos editores: um Control que hospeda o controle WinForms que faz o trabalho (TextBox, ComboBox, CheckBox...).
    /// EditValue é o valor; mudar o valor (pelo usuário ou pelo código) dispara EditValueChanged.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        private static ErrorProvider provedorErro;
        private RepositoryItem propriedades;
        private object valor;
        private string textoErro;
        private SuperToolTip superDica;

        protected BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            ControleInterno = CriarControleInterno();
            ControleInterno.Dock = DockStyle.Fill;
            ControleInterno.KeyDown += (s, e) => OnKeyDown(e);
            ControleInterno.KeyUp += (s, e) => OnKeyUp(e);
            ControleInterno.KeyPress += (s, e) => OnKeyPress(e);
            ControleInterno.Click += (s, e) => OnClick(e);
            ControleInterno.DoubleClick += (s, e) => OnDoubleClick(e);
            ControleInterno.MouseDown += (s, e) => OnMouseDown(e);
            ControleInterno.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(ControleInterno);
            AtribuirPropriedades(CriarPropriedades());
        }

        public event EventHandler EditValueChanged
        {
            add => propriedades.EditValueChanged += value;
            remove => propriedades.EditValueChanged -= value;
        }

        public RepositoryItem Properties => propriedades;

        [Bindable(true)]
        public virtual object EditValue
        {
            get => valor;
            set => DefinirValor(value, true);
        }

        public virtual bool ReadOnly
        {
            get => propriedades.ReadOnly;
            set => propriedades.ReadOnly = value;
        }

        public new bool TabStop
        {
            get => ControleInterno.TabStop;
            set => ControleInterno.TabStop = value;
        }

        /// <summary>Texto de erro mostrado ao lado do editor (some quando o valor muda).</summary>
        public string ErrorText
        {
            get => textoErro ?? string.Empty;
            set
            {
                textoErro = value;
                if (provedorErro == null)
                {
                    provedorErro = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                }
                // The error appears as an icon from one ErrorProvider shared by every editor. The
                // icon is drawn beside the editor and never blinks, unlike DevExpress, which draws
                // the error icon inside the editor's own box.
                provedorErro.SetError(this, value ?? string.Empty);
            }
        }

        /// <summary>
        /// This value is only stored and nothing here reads it, so no style is applied. In
        /// DevExpress, the style controller supplies appearance settings to the editors bound to
        /// it.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public SuperToolTip SuperTip
        {
            get => superDica;
            set
            {
                superDica = value;
                ToolTipController.DefaultController.DefinirDica(this, value);
            }
        }

        /// <summary>
        /// This value is only stored and has no effect on size, unlike DevExpress, where it lets
        /// the editor be sized to its content inside a LayoutControl.
        /// </summary>
        public bool AutoSizeInLayoutControl { get; set; }

        internal Control ControleInterno { get; private set; }

        /// <summary>Evita que eventos do controle interno voltem como mudança do usuário durante uma atualização pelo código.</summary>
        internal int Atualizando { get; set; }

        public new bool Focus()
        {
            return ControleInterno.Focus();
        }

        /// <summary>Liga o editor a um item de repositório (o Properties; os eventos do editor passam a ser os do item).</summary>
        internal void AtribuirPropriedades(RepositoryItem inPropriedades)
        {
            if (propriedades != null)
            {
                propriedades.Alterado -= Propriedades_Alterado;
            }
            propriedades = inPropriedades;
            propriedades.OwnerEdit = this;
            propriedades.Alterado += Propriedades_Alterado;
            AplicarPropriedades();
            MostrarValor();
        }

        internal abstract RepositoryItem CriarPropriedades();

        internal abstract Control CriarControleInterno();

        /// <summary>Mostra o valor atual no controle interno.</summary>
        internal abstract void MostrarValor();

        /// <summary>Fonte, cores e somente leitura do Properties no controle interno.</summary>
        internal virtual void AplicarPropriedades()
        {
            AppearanceObject aparencia = propriedades.ReadOnly && propriedades.AppearanceReadOnly.Options.UseFont ? propriedades.AppearanceReadOnly : propriedades.Appearance;
            ControleInterno.Font = aparencia.GetFont(Font);
            if (propriedades.Appearance.Options.UseForeColor)
            {
                ControleInterno.ForeColor = propriedades.Appearance.ForeColor;
            }
            if (propriedades.Appearance.Options.UseBackColor && propriedades.Appearance.BackColor.A == 255)
            {
                ControleInterno.BackColor = propriedades.Appearance.BackColor;
            }
        }

        /// <summary>Troca o valor; sem mudança real nada é disparado.</summary>
        internal void DefinirValor(object inValor, bool inAtualizarTela)
        {
            if (Equals(valor, inValor))
            {
                if (inAtualizarTela)
                {
                    MostrarValor();
                }
                return;
            }
            valor = inValor;
            if (!string.IsNullOrEmpty(textoErro))
            {
                ErrorText = string.Empty;
            }
            if (inAtualizarTela)
            {
                MostrarValor();
            }
            AoMudarValor();
            propriedades.DispararEditValueChanged(this);
        }

        /// <summary>Eventos próprios de cada editor, antes de EditValueChanged.</summary>
        internal virtual void AoMudarValor()
        {
        }

        /// <summary>Valor guardado sem disparar eventos (estado inicial dos editores).</summary>
        internal void IniciarValor(object inValor)
        {
            valor = inValor;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            AplicarPropriedades();
        }

        internal void TrocarInterno(Control inNovo)
        {
            ControleInterno = inNovo;
        }

        private void Propriedades_Alterado(object sender, EventArgs e)
        {
            AplicarPropriedades();
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            ControleInterno.TextChanged += ControleInterno_TextChanged;
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public override string Text
        {
            get => ControleInterno == null || base.Properties == null ? base.Text : TextoExibido();
            set => EditValue = value;
        }

        internal override RepositoryItem CriarPropriedades()
        {
            return new RepositoryItemTextEdit();
        }

        internal override Control CriarControleInterno()
        {
            return new TextBox { AutoSize = false, BorderStyle = BorderStyle.FixedSingle };
        }

        internal virtual string TextoExibido()
        {
            return ControleInterno.Text;
        }

        internal override void MostrarValor()
        {
            string texto = Properties.GetDisplayText(EditValue);
            if (ControleInterno.Text != texto)
            {
                Atualizando++;
                try
                {
                    ControleInterno.Text = texto;
                }
                finally
                {
                    Atualizando--;
                }
            }
        }

        internal override void AplicarPropriedades()
        {
            base.AplicarPropriedades();
            if (ControleInterno is TextBox caixa)
            {
                caixa.ReadOnly = Properties.ReadOnly;
                // A MaxLength of 0 or less becomes 32767, the TextBox default, so text is still
                // capped at that length, unlike DevExpress, where 0 means no length limit.
                caixa.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                caixa.PasswordChar = Properties.PasswordChar;
                caixa.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            }
        }

        internal virtual void ControleInterno_TextChanged(object sender, EventArgs e)
        {
            if (Atualizando == 0)
            {
                DefinirValor(ControleInterno.Text, false);
            }
        }
    }

    /// <summary>Editor com lista suspensa (dispara Popup ao abrir a lista).</summary>
    public abstract class PopupBaseEdit : TextEdit
    {
        protected PopupBaseEdit()
        {
            ComboInterno.DropDown += (s, e) => DispararPopup();
        }

        public event EventHandler Popup
        {
            add => Properties.Popup += value;
            remove => Properties.Popup -= value;
        }

        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        internal ComboBox ComboInterno => (ComboBox)ControleInterno;

        internal override Control CriarControleInterno()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false, MaxDropDownItems = 12 };
        }

        internal virtual void DispararPopup()
        {
            Properties.DispararPopup(this);
        }

        internal override void AplicarPropriedades()
        {
            base.AplicarPropriedades();
            ComboInterno.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // A read-only combo is disabled here, so it greys out and cannot take focus, unlike
            // DevExpress, where a read-only editor stays enabled and focusable and only blocks
            // changes.
            ComboInterno.Enabled = !Properties.ReadOnly;
        }
    }
}
