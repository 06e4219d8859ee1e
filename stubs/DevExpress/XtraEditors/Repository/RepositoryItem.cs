// Substituto da biblioteca DevExpress (editores): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Propriedades de um editor (o Properties de cada editor e o ColumnEdit das colunas de grade). Os eventos dos editores
    /// ficam aqui, como no DevExpress: um editor criado por CreateEditor dispara os eventos deste item.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool somenteLeitura;
        private BorderStyles estiloBorda;

        public RepositoryItem()
        {
            Appearance = CriarAparencia();
            AppearanceReadOnly = CriarAparencia();
            AppearanceFocused = CriarAparencia();
            AppearanceDisabled = CriarAparencia();
        }

        public event EventHandler EditValueChanged;

        /// <summary>Avisa os editores que usam este item que alguma propriedade mudou.</summary>
        internal event EventHandler Alterado;

        public string Name { get; set; }

        public bool AutoHeight { get; set; } = true;

        public bool ReadOnly { get => somenteLeitura; set { somenteLeitura = value; NotificarAlteracao(); } }

        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        public string AccessibleName { get; set; }

        public BorderStyles BorderStyle { get => estiloBorda; set { estiloBorda = value; NotificarAlteracao(); } }

        public AppearanceObject Appearance { get; }

        public AppearanceObject AppearanceReadOnly { get; }

        public AppearanceObject AppearanceFocused { get; }

        public AppearanceObject AppearanceDisabled { get; }

        /// <summary>O editor que usa este item (o último criado ou atribuído).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        /// <summary>
        /// Empty in this stub, so each property setter called between BeginInit and EndInit raises
        /// Alterado at once; DevExpress holds change notifications from BeginInit until EndInit.
        /// </summary>
        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        /// <summary>Cria um editor ligado a este item (os eventos do editor disparam os deste item); a base não tem editor próprio.</summary>
        public virtual BaseEdit CreateEditor()
        {
            return null;
        }

        /// <summary>Texto exibido para um valor.</summary>
        public virtual string GetDisplayText(object inValor)
        {
            // No DisplayFormat is applied in this stub: null or DBNull gives an empty string, and
            // any other value goes through Convert.ToString with the current culture. DevExpress
            // formats the value with the item's DisplayFormat.
            if (inValor == null || inValor == DBNull.Value)
            {
                return string.Empty;
            }
            return Convert.ToString(inValor, CultureInfo.CurrentCulture);
        }

        internal void NotificarAlteracao()
        {
            Alterado?.Invoke(this, EventArgs.Empty);
        }

        internal void DispararEditValueChanged(object inEditor)
        {
            EditValueChanged?.Invoke(inEditor, EventArgs.Empty);
        }

        private AppearanceObject CriarAparencia()
        {
            AppearanceObject aparencia = new AppearanceObject();
            aparencia.Changed += (s, e) => NotificarAlteracao();
            return aparencia;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int tamanhoMaximo;
        private char caractereSenha;

        public MaskProperties Mask { get; } = new MaskProperties();

        public int MaxLength { get => tamanhoMaximo; set { tamanhoMaximo = value; NotificarAlteracao(); } }

        public char PasswordChar { get => caractereSenha; set { caractereSenha = value; NotificarAlteracao(); } }

        public override BaseEdit CreateEditor()
        {
            TextEdit editor = new TextEdit();
            editor.AtribuirPropriedades(this);
            return editor;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles estiloTexto;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle { get => estiloTexto; set { estiloTexto = value; NotificarAlteracao(); } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event EventHandler Popup;

        internal void DispararPopup(object inEditor)
        {
            Popup?.Invoke(inEditor, EventArgs.Empty);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            ItensCombo = CriarItens();
            ItensCombo.Alterada += (s, e) => NotificarAlteracao();
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public ComboBoxItemCollection Items => ItensCombo;

        internal ComboBoxItemCollection ItensCombo { get; }

        public override BaseEdit CreateEditor()
        {
            ComboBoxEdit editor = new ComboBoxEdit();
            editor.AtribuirPropriedades(this);
            return editor;
        }

        internal virtual ComboBoxItemCollection CriarItens()
        {
            return new ComboBoxItemCollection();
        }

        internal void DispararSelecao(object inEditor)
        {
            SelectedIndexChanged?.Invoke(inEditor, EventArgs.Empty);
            SelectedValueChanged?.Invoke(inEditor, EventArgs.Empty);
        }
    }

    /// <summary>Combo de imagens: itens com descrição, valor e índice de imagem em SmallImages.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)ItensCombo;

        /// <summary>Um ImageCollection (ou lista de imagens) com as imagens dos itens.</summary>
        public object SmallImages { get; set; }

        public HorzAlignment GlyphAlignment { get; set; } = HorzAlignment.Default;

        public DefaultBoolean ShowToolTipForTrimmedText { get; set; } = DefaultBoolean.Default;

        public void AddEnum<T>()
        {
            Items.AddEnum(typeof(T));
        }

        public void AddEnum(Type inTipoEnum)
        {
            Items.AddEnum(inTipoEnum);
        }

        public override BaseEdit CreateEditor()
        {
            ImageComboBoxEdit editor = new ImageComboBoxEdit();
            editor.AtribuirPropriedades(this);
            return editor;
        }

        public override string GetDisplayText(object inValor)
        {
            ImageComboBoxItem item = Items.GetItem(inValor);
            return item != null ? item.Description ?? string.Empty : base.GetDisplayText(inValor);
        }

        /// <summary>Imagem do item cujo valor é inValor, ou nulo.</summary>
        internal System.Drawing.Image ObterImagem(object inValor)
        {
            ImageComboBoxItem item = Items.GetItem(inValor);
            IList imagens = SmallImages is ImageCollection colecao ? colecao.Images : SmallImages as IList;
            if (item == null || imagens == null || item.ImageIndex < 0 || item.ImageIndex >= imagens.Count)
            {
                return null;
            }
            return imagens[item.ImageIndex] as System.Drawing.Image;
        }

        internal override ComboBoxItemCollection CriarItens()
        {
            return new ImageComboBoxItemCollection();
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string titulo = string.Empty;
        private CheckStyles estiloMarca;
        private HorzAlignment alinhamentoMarca;
        private VertAlignment alinhamentoVerticalMarca;

        public event EventHandler CheckedChanged;

        public string Caption { get => titulo; set { titulo = value; NotificarAlteracao(); } }

        public CheckStyles CheckStyle { get => estiloMarca; set { estiloMarca = value; NotificarAlteracao(); } }

        public HorzAlignment GlyphAlignment { get => alinhamentoMarca; set { alinhamentoMarca = value; NotificarAlteracao(); } }

        public VertAlignment GlyphVerticalAlignment { get => alinhamentoVerticalMarca; set { alinhamentoVerticalMarca = value; NotificarAlteracao(); } }

        /// <summary>CheckEdits do mesmo contêiner com o mesmo índice (maior ou igual a zero) se comportam como botões de opção.</summary>
        public int RadioGroupIndex { get; set; } = -1;

        public object ValueChecked { get; set; } = true;

        public object ValueUnchecked { get; set; } = false;

        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();

        public override BaseEdit CreateEditor()
        {
            CheckEdit editor = new CheckEdit();
            editor.AtribuirPropriedades(this);
            return editor;
        }

        public override string GetDisplayText(object inValor)
        {
            return Equals(inValor, ValueChecked) ? "Checked" : "Unchecked";
        }

        internal void DispararCheckedChanged(object inEditor)
        {
            CheckedChanged?.Invoke(inEditor, EventArgs.Empty);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int colunas;

        public RepositoryItemRadioGroup()
        {
            Items.Alterada += (s, e) => NotificarAlteracao();
        }

        public event EventHandler SelectedIndexChanged;

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        /// <summary>Número de colunas; 0 distribui os itens conforme a altura disponível.</summary>
        public int Columns { get => colunas; set { colunas = value; NotificarAlteracao(); } }

        public override BaseEdit CreateEditor()
        {
            RadioGroup editor = new RadioGroup();
            editor.AtribuirPropriedades(this);
            return editor;
        }

        public override string GetDisplayText(object inValor)
        {
            int indice = Items.GetItemIndexByValue(inValor);
            return indice >= 0 ? Items[indice].Description : base.GetDisplayText(inValor);
        }

        internal void DispararSelectedIndexChanged(object inEditor)
        {
            SelectedIndexChanged?.Invoke(inEditor, EventArgs.Empty);
        }
    }

    /// <summary>Busca em lista: linhas de DataSource, valor em ValueMember, texto em DisplayMember.</summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemPopupBase
    {
        private object fonteDados;
        private string membroExibicao = string.Empty;
        private string membroValor = string.Empty;

        public object DataSource { get => fonteDados; set { fonteDados = value; NotificarAlteracao(); } }

        public string DisplayMember { get => membroExibicao; set { membroExibicao = value ?? string.Empty; NotificarAlteracao(); } }

        public string ValueMember { get => membroValor; set { membroValor = value ?? string.Empty; NotificarAlteracao(); } }

        /// <summary>A grade exibida na janela de busca (as colunas visíveis compõem o texto de cada linha da lista).</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; }

        public bool ShowClearButton { get; set; } = true;

        public bool ShowFooter { get; set; } = true;

        public override BaseEdit CreateEditor()
        {
            SearchLookUpEdit editor = new SearchLookUpEdit();
            editor.AtribuirPropriedades(this);
            return editor;
        }

        public override string GetDisplayText(object inValor)
        {
            object linha = SearchLookUpEdit.LinhaDoValor(this, inValor);
            return linha != null ? Convert.ToString(SearchLookUpEdit.LerCampo(linha, DisplayMember), CultureInfo.CurrentCulture) : base.GetDisplayText(inValor);
        }
    }
}
