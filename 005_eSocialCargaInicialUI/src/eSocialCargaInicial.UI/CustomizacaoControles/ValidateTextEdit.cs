/*
 * Text editor that sets an error when it is validated while null or empty.
 */
using System.ComponentModel;

namespace eSocialCargaInicial.UI.CustomizacaoControles {
	public class ValidateTextEdit : DevExpress.XtraEditors.TextEdit {
		public ValidateTextEdit() {
		}

		protected override void OnValidating(CancelEventArgs e) {
			base.OnValidating(e);
			// Any value whose string form is not empty passes.
			if (this.EditValue != null)
				if (!string.IsNullOrEmpty(this.EditValue.ToString()))
					return;

			this.ErrorText = this.Tag.ToString();
		}
	}
}
