/*
 * Turns key/value string pairs into a list of combo box items, one per pair in source order, built
 * from each Key and Value.
 */
using System.Linq;
using System.Collections.Generic;

namespace eSocialCargaInicial.UI.CustomizacaoControles {
	public static class ExtensaoItemComboBoxEdit {
		public static List<ItemComboBoxEdit> ToListaItemComboBoxEdit(this IEnumerable<KeyValuePair<string, string>> inLista) {
			return inLista.Select(l => new ItemComboBoxEdit(l.Key, l.Value)).ToList();
		}
	}
}
