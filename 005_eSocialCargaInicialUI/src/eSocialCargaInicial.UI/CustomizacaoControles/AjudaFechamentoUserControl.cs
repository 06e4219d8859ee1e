using DevExpress.XtraEditors;

namespace eSocialCargaInicial.UI.CustomizacaoControles
{
    /// <summary>
    /// Ajuda da tela de manutenção do evento de fechamento (S-1299): o que é o evento e o que significa cada campo.
    /// Mostrada pelo botão de ajuda de ManutencaoFechamentoXtraForm com XtraDialog.Show.
    /// </summary>
    public partial class AjudaFechamentoUserControl : XtraUserControl
    {
        public AjudaFechamentoUserControl()
        {
            InitializeComponent();
        }
    }
}
