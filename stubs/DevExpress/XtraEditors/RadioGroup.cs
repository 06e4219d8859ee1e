// Substituto da biblioteca DevExpress (editores): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>Grupo de opções: um painel de RadioButtons, um por item; EditValue é o Value do item escolhido.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> opcoes = new List<RadioButton>();
        private int indiceSelecionado = -1;

        public RadioGroup()
        {
            ControleInterno.Layout += (s, e) => PosicionarOpcoes();
        }

        public event EventHandler SelectedIndexChanged
        {
            add => Properties.SelectedIndexChanged += value;
            remove => Properties.SelectedIndexChanged -= value;
        }

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                // O índice guardado prevalece quando o item dele já tem esse valor (itens podem repetir valores).
                int indice = indiceSelecionado >= 0 && indiceSelecionado < Properties.Items.Count && Equals(Properties.Items[indiceSelecionado].Value, value)
                    ? indiceSelecionado : Properties.Items.GetItemIndexByValue(value);
                Selecionar(indice, value);
            }
        }

        public int SelectedIndex
        {
            get => indiceSelecionado;
            set
            {
                int indice = value >= 0 && value < Properties.Items.Count ? value : -1;
                Selecionar(indice, indice >= 0 ? Properties.Items[indice].Value : null);
            }
        }

        public override string Text
        {
            get => base.Properties != null && indiceSelecionado >= 0 && indiceSelecionado < Properties.Items.Count ? Properties.Items[indiceSelecionado].Description : string.Empty;
            set
            {
            }
        }

        internal override RepositoryItem CriarPropriedades()
        {
            return new RepositoryItemRadioGroup();
        }

        internal override Control CriarControleInterno()
        {
            return new Panel { BackColor = Color.Transparent };
        }

        internal override void MostrarValor()
        {
            for (int i = 0; i < opcoes.Count; i++)
            {
                opcoes[i].Checked = i == indiceSelecionado;
            }
        }

        internal override void AplicarPropriedades()
        {
            base.AplicarPropriedades();
            RadioGroupItemCollection itens = Properties.Items;
            if (opcoes.Count != itens.Count)
            {
                foreach (RadioButton opcao in opcoes)
                {
                    ControleInterno.Controls.Remove(opcao);
                    opcao.Dispose();
                }
                opcoes.Clear();
                for (int i = 0; i < itens.Count; i++)
                {
                    int indice = i;
                    RadioButton opcao = new RadioButton { AutoCheck = false, TextAlign = ContentAlignment.MiddleLeft };
                    opcao.Click += (s, e) => Opcao_Click(indice);
                    opcao.KeyDown += (s, e) => OnKeyDown(e);
                    opcoes.Add(opcao);
                    ControleInterno.Controls.Add(opcao);
                }
                if (indiceSelecionado >= itens.Count)
                {
                    indiceSelecionado = -1;
                }
                if (indiceSelecionado < 0)
                {
                    indiceSelecionado = itens.GetItemIndexByValue(EditValue);
                }
            }
            for (int i = 0; i < itens.Count; i++)
            {
                opcoes[i].Text = itens[i].Description;
                opcoes[i].Enabled = itens[i].Enabled && !Properties.ReadOnly;
            }
            PosicionarOpcoes();
            MostrarValor();
        }

        private void Selecionar(int inIndice, object inValor)
        {
            bool mudouIndice = inIndice != indiceSelecionado;
            indiceSelecionado = inIndice;
            DefinirValor(inValor, false);
            MostrarValor();
            if (mudouIndice)
            {
                Properties.DispararSelectedIndexChanged(this);
            }
        }

        private void Opcao_Click(int inIndice)
        {
            if (!Properties.ReadOnly && Enabled)
            {
                SelectedIndex = inIndice;
            }
        }

        private void PosicionarOpcoes()
        {
            int quantidade = opcoes.Count;
            if (quantidade == 0)
            {
                return;
            }
            Size area = ControleInterno.ClientSize;
            int colunas = Properties.Columns > 0 ? Properties.Columns : area.Height >= quantidade * 20 ? 1 : quantidade;
            int linhas = (quantidade + colunas - 1) / colunas;
            int largura = Math.Max(1, area.Width / colunas);
            int altura = Math.Max(1, area.Height / linhas);
            for (int i = 0; i < quantidade; i++)
            {
                opcoes[i].Bounds = new Rectangle((i % colunas) * largura + 2, (i / colunas) * altura, largura - 2, altura);
            }
        }
    }
}
