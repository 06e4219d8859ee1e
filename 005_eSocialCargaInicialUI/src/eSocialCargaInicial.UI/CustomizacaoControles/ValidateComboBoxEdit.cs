/*
 * Combo box that sets an error when it is validated without a value.
 */
using System.ComponentModel;

namespace eSocialCargaInicial.UI.CustomizacaoControles {
	public class ValidateComboBoxEdit : DevExpress.XtraEditors.ComboBoxEdit {
		public ValidateComboBoxEdit() {
		}

		protected override void OnValidating(CancelEventArgs e) {
			base.OnValidating(e);
			if(this.EditValue != null)
				if(!string.IsNullOrEmpty(this.EditValue.ToString()))
					return;

			// The error text is taken from Tag, which must be set.
			this.ErrorText = this.Tag.ToString();
		}
	}
}
