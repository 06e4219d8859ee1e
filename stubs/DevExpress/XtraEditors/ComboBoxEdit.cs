// Substituto da biblioteca DevExpress (editores): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>Combo: EditValue é o item escolhido (ou o texto digitado, no estilo Standard).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int indiceAnterior = -1;

        public ComboBoxEdit()
        {
            ComboInterno.SelectedIndexChanged += ComboInterno_SelectedIndexChanged;
        }

        public event EventHandler SelectedIndexChanged
        {
            add => Properties.SelectedIndexChanged += value;
            remove => Properties.SelectedIndexChanged -= value;
        }

        public event EventHandler SelectedValueChanged
        {
            add => Properties.SelectedValueChanged += value;
            remove => Properties.SelectedValueChanged -= value;
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public int SelectedIndex
        {
            get => IndiceDoValor(EditValue);
            set => EditValue = value >= 0 && value < Properties.ItensCombo.Count ? ValorDoItem(Properties.ItensCombo[value]) : null;
        }

        public object SelectedItem
        {
            get
            {
                int indice = SelectedIndex;
                return indice >= 0 ? Properties.ItensCombo[indice] : null;
            }
            set => EditValue = value == null ? null : ValorDoItem(value);
        }

        internal override RepositoryItem CriarPropriedades()
        {
            return new RepositoryItemComboBox();
        }

        internal virtual object ValorDoItem(object inItem)
        {
            return inItem;
        }

        internal virtual int IndiceDoValor(object inValor)
        {
            var itens = Properties.ItensCombo;
            int indice = itens.IndexOf(inValor);
            if (indice < 0 && inValor is string texto && texto.Length > 0)
            {
                for (int i = 0; i < itens.Count && indice < 0; i++)
                {
                    if (Convert.ToString(itens[i]) == texto)
                    {
                        indice = i;
                    }
                }
            }
            return indice;
        }

        internal override string TextoExibido()
        {
            int indice = IndiceDoValor(EditValue);
            return indice >= 0 ? Convert.ToString(Properties.ItensCombo[indice]) : Properties.GetDisplayText(EditValue);
        }

        internal override void MostrarValor()
        {
            Atualizando++;
            try
            {
                int indice = IndiceDoValor(EditValue);
                if (ComboInterno.SelectedIndex != indice)
                {
                    ComboInterno.SelectedIndex = indice;
                }
                if (indice < 0 && ComboInterno.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    ComboInterno.Text = Properties.GetDisplayText(EditValue);
                }
            }
            finally
            {
                Atualizando--;
            }
        }

        internal override void AplicarPropriedades()
        {
            base.AplicarPropriedades();
            var itens = Properties.ItensCombo;
            bool iguais = ComboInterno.Items.Count == itens.Count;
            for (int i = 0; iguais && i < itens.Count; i++)
            {
                iguais = ReferenceEquals(ComboInterno.Items[i], itens[i]);
            }
            if (!iguais)
            {
                Atualizando++;
                try
                {
                    ComboInterno.BeginUpdate();
                    ComboInterno.Items.Clear();
                    foreach (object item in itens)
                    {
                        ComboInterno.Items.Add(item);
                    }
                    ComboInterno.EndUpdate();
                }
                finally
                {
                    Atualizando--;
                }
                MostrarValor();
            }
        }

        internal override void AoMudarValor()
        {
            int indice = SelectedIndex;
            if (indice != indiceAnterior)
            {
                indiceAnterior = indice;
                Properties.DispararSelecao(this);
            }
        }

        internal override void ControleInterno_TextChanged(object sender, EventArgs e)
        {
            if (Atualizando == 0 && ComboInterno.DropDownStyle == ComboBoxStyle.DropDown && ComboInterno.SelectedIndex < 0)
            {
                DefinirValor(ComboInterno.Text, false);
            }
        }

        private void ComboInterno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Atualizando == 0 && ComboInterno.SelectedIndex >= 0)
            {
                DefinirValor(ValorDoItem(ComboInterno.SelectedItem), false);
            }
        }
    }

    /// <summary>Combo de imagens: a lista mostra as descrições; EditValue é o Value do item escolhido.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        internal override RepositoryItem CriarPropriedades()
        {
            return new RepositoryItemImageComboBox();
        }

        internal override object ValorDoItem(object inItem)
        {
            return inItem is ImageComboBoxItem item ? item.Value : inItem;
        }

        internal override int IndiceDoValor(object inValor)
        {
            ImageComboBoxItem item = Properties.Items.GetItem(inValor);
            return item == null ? -1 : Properties.Items.IndexOf(item);
        }
    }
}
