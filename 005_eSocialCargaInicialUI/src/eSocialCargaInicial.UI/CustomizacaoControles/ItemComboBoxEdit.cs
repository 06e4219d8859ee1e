/*
 * Pairs a Value with its display Text; ToString returns Text, so a combo box listing the item
 * shows the text.
 */
namespace eSocialCargaInicial.UI.CustomizacaoControles
{
    public class ItemComboBoxEdit
    {
        public ItemComboBoxEdit() { }

        public ItemComboBoxEdit(string inValue, string inText)
        {
            Value = inValue;
            Text = inText;
        }

        public string Text { get; set; }

        public string Value { get; set; }

        public override string ToString() => Text;
    }
}
