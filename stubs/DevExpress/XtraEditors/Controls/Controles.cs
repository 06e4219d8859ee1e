// Substituto da biblioteca DevExpress (editores): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Combo
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    public enum BorderStyles
    {
        Default,
        NoBorder
    }

    public enum CheckStyles
    {
        Standard,
        Radio
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines inTipo)
        {
            Kind = inTipo;
        }

        /// <summary>
        /// Only the kind, caption, enabled and visible flags, image options and tag are kept. The
        /// width, side, shortcut, four appearances, hint, super tip and anchor arguments are
        /// ignored, unlike DevExpress, which sets each of them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines inTipo, string inTitulo, int inLargura, bool inHabilitado, bool inVisivel, bool inEsquerda,
                            EditorButtonImageOptions inOpcoesImagem, KeyShortcut inAtalho, SerializableAppearanceObject inAparencia,
                            SerializableAppearanceObject inAparenciaSobre, SerializableAppearanceObject inAparenciaPressionado,
                            SerializableAppearanceObject inAparenciaDesabilitado, string inDica, object inTag, SuperToolTip inSuperDica,
                            ToolTipAnchor inAncoraDica)
        {
            Kind = inTipo;
            Caption = inTitulo;
            Enabled = inHabilitado;
            Visible = inVisivel;
            ImageOptions = inOpcoesImagem ?? new EditorButtonImageOptions();
            Tag = inTag;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; } = string.Empty;

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();

        public object Tag { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] inBotoes)
        {
            foreach (EditorButton botao in inBotoes)
            {
                Add(botao);
            }
        }
    }

    /// <summary>Coleção que avisa o editor dono quando muda (itens de combos e grupos de opções).</summary>
    public class ColecaoNotificada<T> : Collection<T>
    {
        private int suspensao;

        internal event EventHandler Alterada;

        public void AddRange(IEnumerable<T> inItens)
        {
            suspensao++;
            try
            {
                foreach (T item in inItens)
                {
                    Add(item);
                }
            }
            finally
            {
                suspensao--;
            }
            Notificar();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Notificar();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Notificar();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Notificar();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Notificar();
        }

        private void Notificar()
        {
            if (suspensao == 0)
            {
                Alterada?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class ComboBoxItemCollection : ColecaoNotificada<object>
    {
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
        {
        }

        public ImageComboBoxItem(string inDescricao, object inValor, int inIndiceImagem)
        {
            Description = inDescricao;
            Value = inValor;
            ImageIndex = inIndiceImagem;
        }

        public string Description { get; set; }

        public object Value { get; set; }

        /// <summary>
        /// ImageIndex is only stored and no image is drawn in the list, unlike DevExpress, where it
        /// picks a picture from the editor's image list.
        /// </summary>
        public int ImageIndex { get; set; } = -1;

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value);
        }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int inIndice] => (ImageComboBoxItem)base[inIndice];

        public void Add(ImageComboBoxItem inItem)
        {
            base.Add(inItem);
        }

        /// <summary>Um item por valor do enum; a descrição vem de [Display(Name)] ou [Description], senão do nome.</summary>
        public void AddEnum(Type inTipoEnum)
        {
            List<object> itens = new List<object>();
            foreach (FieldInfo campo in inTipoEnum.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                itens.Add(new ImageComboBoxItem(DescricaoEnum(campo), campo.GetValue(null), -1));
            }
            AddRange(itens);
        }

        /// <summary>O item cujo valor é inValor (comparado por Equals ou pelo texto).</summary>
        public ImageComboBoxItem GetItem(object inValor)
        {
            return this.OfType<ImageComboBoxItem>().FirstOrDefault(p => Equals(p.Value, inValor))
                ?? this.OfType<ImageComboBoxItem>().FirstOrDefault(p => p.Value != null && inValor != null && p.Value.ToString() == inValor.ToString());
        }

        private static string DescricaoEnum(FieldInfo inCampo)
        {
            foreach (object atributo in inCampo.GetCustomAttributes(false))
            {
                Type tipo = atributo.GetType();
                if (tipo.Name == "DisplayAttribute")
                {
                    string nome = tipo.GetProperty("Name")?.GetValue(atributo) as string;
                    if (nome != null)
                    {
                        return nome;
                    }
                }
                if (atributo is DescriptionAttribute descricao)
                {
                    return descricao.Description;
                }
            }
            return inCampo.Name;
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object inValor, string inDescricao, bool inHabilitado, object inTag)
        {
            Value = inValor;
            Description = inDescricao;
            Enabled = inHabilitado;
            Tag = inTag;
        }

        public object Value { get; set; }

        public string Description { get; set; }

        public bool Enabled { get; set; } = true;

        public object Tag { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class RadioGroupItemCollection : ColecaoNotificada<RadioGroupItem>
    {
        public int GetItemIndexByValue(object inValor)
        {
            for (int i = 0; i < Count; i++)
            {
                if (Equals(this[i].Value, inValor))
                {
                    return i;
                }
            }
            return -1;
        }
    }

    public class ImageUri
    {
        private string uri;

        internal event EventHandler Alterado;

        public string Uri { get => uri; set { uri = value; Alterado?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>Imagem de um botão: Image, ou a imagem padrão de ImageUri, na posição Location.</summary>
    public class SimpleButtonImageOptions
    {
        private Image imagem;
        private ImageLocation posicao;

        public SimpleButtonImageOptions()
        {
            ImageUri = new ImageUri();
            ImageUri.Alterado += (s, e) => Notificar();
        }

        internal event EventHandler Alterado;

        public Image Image { get => imagem; set { imagem = value; Notificar(); } }

        public ImageUri ImageUri { get; }

        public ImageLocation Location { get => posicao; set { posicao = value; Notificar(); } }

        internal Image ImagemEfetiva => imagem ?? DevExpress.Images.ImageResourceCache.ImagemDoUri(ImageUri.Uri);

        internal void Notificar()
        {
            Alterado?.Invoke(this, EventArgs.Empty);
        }
    }

    public class CheckEditImageOptions
    {
        /// <summary>
        /// Both images are only stored and nothing here draws them, unlike DevExpress, where they
        /// replace the check glyph in the checked and unchecked states.
        /// </summary>
        public Image ImageChecked { get; set; }

        public Image ImageUnchecked { get; set; }
    }
}
