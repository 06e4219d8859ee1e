// Substituto da biblioteca DevExpress (editores): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Busca em lista: uma lista suspensa com as linhas de Properties.DataSource (texto de cada linha: as colunas visíveis de
    /// PopupView, ou DisplayMember). EditValue é o ValueMember da linha escolhida.
    /// </summary>
    public class SearchLookUpEdit : PopupBaseEdit, IPopupControl
    {
        private object fonteAssinada;
        private Control janelaSuspensa;

        public SearchLookUpEdit()
        {
            ComboInterno.SelectedIndexChanged += ComboInterno_SelectedIndexChanged;
        }

        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;

        /// <summary>
        /// A janela da busca como o programa a percorre: Controls[3] é o painel de busca (DevExpress.XtraGrid.Editors.SearchEditLookUpPopup),
        /// cujo Controls[0] é um LayoutControl com o botão de busca em Root.Items[1].Items[1].
        /// </summary>
        public Control PopupWindow => janelaSuspensa ?? (janelaSuspensa = CriarJanelaSuspensa());

        internal override RepositoryItem CriarPropriedades()
        {
            return new RepositoryItemSearchLookUpEdit();
        }

        internal override string TextoExibido()
        {
            return Properties.GetDisplayText(EditValue);
        }

        internal override void AplicarPropriedades()
        {
            base.AplicarPropriedades();
            // The list here is a plain drop-down of whole rows with no search, whereas DevExpress
            // shows a grid in the popup whose find panel filters the rows as the user types.
            ComboInterno.DropDownStyle = ComboBoxStyle.DropDownList;
            if (!ReferenceEquals(fonteAssinada, Properties.DataSource))
            {
                if (fonteAssinada is IBindingList antiga)
                {
                    antiga.ListChanged -= Fonte_ListChanged;
                }
                fonteAssinada = Properties.DataSource;
                if (fonteAssinada is IBindingList nova)
                {
                    nova.ListChanged += Fonte_ListChanged;
                }
            }
            CarregarLinhas();
        }

        internal override void MostrarValor()
        {
            Atualizando++;
            try
            {
                int indice = -1;
                for (int i = 0; i < ComboInterno.Items.Count && indice < 0; i++)
                {
                    if (ValoresIguais(LerCampo(((LinhaLista)ComboInterno.Items[i]).Linha, Properties.ValueMember), EditValue))
                    {
                        indice = i;
                    }
                }
                if (ComboInterno.SelectedIndex != indice)
                {
                    ComboInterno.SelectedIndex = indice;
                }
            }
            finally
            {
                Atualizando--;
            }
        }

        internal override void DispararPopup()
        {
            CarregarLinhas();
            base.DispararPopup();
        }

        internal override void ControleInterno_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>As linhas de uma fonte de dados (lista, BindingSource, IListSource ou qualquer IEnumerable).</summary>
        internal static IEnumerable<object> Linhas(object inFonte)
        {
            if (inFonte is IListSource fonteLista)
            {
                inFonte = fonteLista.GetList();
            }
            return inFonte is IEnumerable linhas && !(inFonte is string) ? linhas.Cast<object>() : Enumerable.Empty<object>();
        }

        /// <summary>Valor de um campo (propriedade) da linha; campo vazio devolve a própria linha.</summary>
        internal static object LerCampo(object inLinha, string inCampo)
        {
            if (inLinha == null || string.IsNullOrEmpty(inCampo))
            {
                return inLinha;
            }
            PropertyDescriptor propriedade = TypeDescriptor.GetProperties(inLinha).Find(inCampo, true);
            return propriedade?.GetValue(inLinha);
        }

        internal static object LinhaDoValor(RepositoryItemSearchLookUpEdit inPropriedades, object inValor)
        {
            return Linhas(inPropriedades.DataSource).FirstOrDefault(p => ValoresIguais(LerCampo(p, inPropriedades.ValueMember), inValor));
        }

        private static bool ValoresIguais(object inValor1, object inValor2)
        {
            if (Equals(inValor1, inValor2))
            {
                return true;
            }
            return inValor1 != null && inValor2 != null && Convert.ToString(inValor1, CultureInfo.InvariantCulture) == Convert.ToString(inValor2, CultureInfo.InvariantCulture);
        }

        private void CarregarLinhas()
        {
            List<string> campos = CamposDaLista();
            List<LinhaLista> linhas = Linhas(Properties.DataSource).Select(p => new LinhaLista(p, campos)).ToList();
            Atualizando++;
            try
            {
                ComboInterno.BeginUpdate();
                ComboInterno.Items.Clear();
                ComboInterno.Items.AddRange(linhas.ToArray());
                ComboInterno.EndUpdate();
            }
            finally
            {
                Atualizando--;
            }
            MostrarValor();
        }

        /// <summary>Campos exibidos em cada linha da lista: as colunas visíveis da PopupView, na ordem delas, ou o DisplayMember.</summary>
        private List<string> CamposDaLista()
        {
            List<KeyValuePair<int, string>> colunas = new List<KeyValuePair<int, string>>();
            object visao = Properties.PopupView;
            if (visao?.GetType().GetProperty("Columns")?.GetValue(visao) is IEnumerable listaColunas)
            {
                foreach (object coluna in listaColunas)
                {
                    Type tipo = coluna.GetType();
                    string campo = tipo.GetProperty("FieldName")?.GetValue(coluna) as string;
                    bool visivel = !(tipo.GetProperty("Visible")?.GetValue(coluna) is bool v) || v;
                    int ordem = tipo.GetProperty("VisibleIndex")?.GetValue(coluna) is int o ? o : colunas.Count;
                    if (!string.IsNullOrEmpty(campo) && visivel)
                    {
                        colunas.Add(new KeyValuePair<int, string>(ordem, campo));
                    }
                }
            }
            List<string> campos = colunas.OrderBy(p => p.Key).Select(p => p.Value).ToList();
            if (campos.Count == 0)
            {
                campos.Add(Properties.DisplayMember);
            }
            return campos;
        }

        /// <summary>
        /// The search box and the Localizar and Limpar buttons built here are not connected to the
        /// list, so they filter nothing, unlike the DevExpress find panel, which filters the popup
        /// grid's rows.
        /// </summary>
        private Control CriarJanelaSuspensa()
        {
            Form janela = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false };
            for (int i = 0; i < 3; i++)
            {
                janela.Controls.Add(new Panel { Visible = false });
            }
            Type tipoPainel = typeof(SearchLookUpEdit).Assembly.GetType("DevExpress.XtraGrid.Editors.SearchEditLookUpPopup");
            Control painel = tipoPainel != null && typeof(Control).IsAssignableFrom(tipoPainel)
                ? (Control)Activator.CreateInstance(tipoPainel, true)
                : new Panel();
            janela.Controls.Add(painel);

            TextEdit textoBusca = new TextEdit();
            SimpleButton botaoBusca = new SimpleButton { Text = "Localizar" };
            SimpleButton botaoLimpar = new SimpleButton { Text = "Limpar" };
            LayoutControl layout = new LayoutControl();
            LayoutControlGroup raiz = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            LayoutControlGroup grupoBusca = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            layout.Root = raiz;
            raiz.Items.AddRange(new BaseLayoutItem[] { new EmptySpaceItem { Size = new System.Drawing.Size(10, 10) }, grupoBusca });
            grupoBusca.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = textoBusca, TextVisible = false, Size = new System.Drawing.Size(200, 26) },
                new LayoutControlItem { Control = botaoBusca, TextVisible = false, Location = new System.Drawing.Point(200, 0), Size = new System.Drawing.Size(80, 26) },
                new LayoutControlItem { Control = botaoLimpar, TextVisible = false, Location = new System.Drawing.Point(280, 0), Size = new System.Drawing.Size(80, 26) }
            });
            painel.Controls.Add(layout);
            painel.Controls.SetChildIndex(layout, 0);
            return janela;
        }

        private void Fonte_ListChanged(object sender, ListChangedEventArgs e)
        {
            CarregarLinhas();
        }

        private void ComboInterno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Atualizando == 0 && ComboInterno.SelectedItem is LinhaLista linha)
            {
                DefinirValor(LerCampo(linha.Linha, Properties.ValueMember), false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (fonteAssinada is IBindingList fonte)
                {
                    fonte.ListChanged -= Fonte_ListChanged;
                }
                janelaSuspensa?.Dispose();
            }
            base.Dispose(disposing);
        }

        private sealed class LinhaLista
        {
            private readonly string texto;

            public LinhaLista(object inLinha, List<string> inCampos)
            {
                Linha = inLinha;
                texto = string.Join(" - ", inCampos.Select(p => Convert.ToString(LerCampo(inLinha, p), CultureInfo.CurrentCulture)));
            }

            public object Linha { get; }

            public override string ToString()
            {
                return texto;
            }
        }
    }
}
