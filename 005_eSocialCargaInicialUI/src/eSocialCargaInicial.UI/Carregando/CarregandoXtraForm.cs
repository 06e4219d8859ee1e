using DevExpress.XtraWaitForm;

namespace eSocialCargaInicial.UI
{
    /// <summary>
    /// Tela de espera das telas do programa (SplashScreenManager(this, typeof(CarregandoXtraForm), true, true)):
    /// mostra o título e a descrição passados por SetWaitFormCaption / SetWaitFormDescription.
    /// </summary>
    public partial class CarregandoXtraForm : WaitForm
    {
        public CarregandoXtraForm()
        {
            InitializeComponent();
        }

        public override void SetCaption(string inTitulo)
        {
            base.SetCaption(inTitulo);
            TituloLabelControl.Text = inTitulo;
        }

        public override void SetDescription(string inDescricao)
        {
            base.SetDescription(inDescricao);
            DescricaoLabelControl.Text = inDescricao;
        }
    }
}
