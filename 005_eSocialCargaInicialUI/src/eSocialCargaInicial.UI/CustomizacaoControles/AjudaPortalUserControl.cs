using DevExpress.XtraEditors;

namespace eSocialCargaInicial.UI.CustomizacaoControles
{
    /// <summary>
    /// Ajuda da tela de manutenção de eventos (Informar recibo / Incluir): onde encontrar o número do recibo de um evento no portal web do eSocial.
    /// Mostrada pelo botão de ajuda de ManutencaoEventoXtraForm com XtraDialog.Show.
    /// </summary>
    public partial class AjudaPortalUserControl : XtraUserControl
    {
        public AjudaPortalUserControl()
        {
            InitializeComponent();
        }
    }
}
