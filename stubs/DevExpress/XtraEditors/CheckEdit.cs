// Substituto da biblioteca DevExpress (editores): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>Caixa de marcação: EditValue é ValueChecked/ValueUnchecked (true/false).</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            IniciarValor(false);
            MostrarValor();
        }

        public event EventHandler CheckedChanged
        {
            add => Properties.CheckedChanged += value;
            remove => Properties.CheckedChanged -= value;
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get => Equals(EditValue, Properties.ValueChecked) || EditValue is bool marcado && marcado;
            set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public override string Text
        {
            get => base.Properties == null ? string.Empty : Properties.Caption;
            set
            {
                if (base.Properties != null)
                {
                    Properties.Caption = value;
                }
            }
        }

        public void Toggle()
        {
            Checked = !Checked;
        }

        internal override RepositoryItem CriarPropriedades()
        {
            return new RepositoryItemCheckEdit();
        }

        internal override Control CriarControleInterno()
        {
            CheckBox caixa = new CheckBox { AutoCheck = false };
            caixa.Click += ControleInterno_Click;
            return caixa;
        }

        internal override void MostrarValor()
        {
            if (ControleInterno is CheckBox caixa)
            {
                caixa.Checked = Checked;
            }
            else if (ControleInterno is RadioButton opcao)
            {
                opcao.Checked = Checked;
            }
        }

        internal override void AplicarPropriedades()
        {
            bool querOpcao = Properties.CheckStyle == CheckStyles.Radio;
            if (querOpcao != ControleInterno is RadioButton)
            {
                TrocarControleInterno(querOpcao);
            }
            base.AplicarPropriedades();
            ButtonBase botao = (ButtonBase)ControleInterno;
            botao.Text = Properties.Caption;
            botao.TextAlign = Properties.Appearance.TextOptions.Alinhamento(ContentAlignment.MiddleLeft);
            int linhaMarca = Properties.GlyphVerticalAlignment == VertAlignment.Top ? 0 : Properties.GlyphVerticalAlignment == VertAlignment.Bottom ? 2 : 1;
            // Only Center moves the glyph to the middle column, and any other value gives column
            // 0, so Far puts the glyph on the left here, unlike DevExpress, which puts it on the
            // right. For example, vertical Center with horizontal Far gives row 1 and column 0, so
            // 1 << 4 = 16, which is MiddleLeft.
            int colunaMarca = Properties.GlyphAlignment == HorzAlignment.Center ? 1 : 0;
            ContentAlignment alinhamentoMarca = (ContentAlignment)(1 << (linhaMarca * 4 + colunaMarca));
            if (botao is CheckBox caixa)
            {
                caixa.CheckAlign = alinhamentoMarca;
            }
            else if (botao is RadioButton opcao)
            {
                opcao.CheckAlign = alinhamentoMarca;
            }
            MostrarValor();
        }

        internal override void AoMudarValor()
        {
            Properties.DispararCheckedChanged(this);
            if (Checked && Properties.CheckStyle == CheckStyles.Radio && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control irmao in Parent.Controls)
                {
                    if (irmao != this && irmao is CheckEdit outro && outro.Properties.CheckStyle == CheckStyles.Radio
                        && outro.Properties.RadioGroupIndex == Properties.RadioGroupIndex && outro.Checked)
                    {
                        outro.Checked = false;
                    }
                }
            }
        }

        private void TrocarControleInterno(bool inOpcao)
        {
            // A marca redonda (CheckStyles.Radio) usa um RadioButton no lugar do CheckBox.
            ButtonBase antigo = (ButtonBase)ControleInterno;
            ButtonBase novo = inOpcao ? (ButtonBase)new RadioButton { AutoCheck = false } : new CheckBox { AutoCheck = false };
            novo.Dock = DockStyle.Fill;
            novo.Click += ControleInterno_Click;
            novo.KeyDown += (s, e) => OnKeyDown(e);
            novo.MouseDown += (s, e) => OnMouseDown(e);
            novo.TabStop = antigo.TabStop;
            Controls.Remove(antigo);
            Controls.Add(novo);
            antigo.Dispose();
            TrocarInterno(novo);
            if (SuperTip != null)
            {
                ToolTipController.DefaultController.DefinirDica(this, SuperTip);
            }
        }

        private void ControleInterno_Click(object sender, EventArgs e)
        {
            if (Properties.ReadOnly || !Enabled)
            {
                return;
            }
            if (Properties.CheckStyle == CheckStyles.Radio && Properties.RadioGroupIndex >= 0 && Checked)
            {
                return;
            }
            Toggle();
        }
    }
}
