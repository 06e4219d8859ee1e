// Substituto da biblioteca DevExpress (tela de espera): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// Shows a wait form of the given type as a modeless child of the owner on the calling thread,
    /// pumping pending messages after each change so it repaints.
    /// </summary>
    public class WaitForm : XtraForm
    {
        public virtual void SetCaption(string inTitulo) { Text = inTitulo; }

        public virtual void SetDescription(string inDescricao) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private readonly Form dono;
        private readonly Type tipoTelaEspera;
        private WaitForm telaEspera;

        /// <summary>
        /// The two fade flags are ignored, so the form appears and closes at once, unlike
        /// DevExpress, which fades it in and out when they are set.
        /// </summary>
        public SplashScreenManager(Form inDono, Type inTipoTelaEspera, bool inUsarFadeIn, bool inUsarFadeOut)
        {
            dono = inDono;
            tipoTelaEspera = inTipoTelaEspera;
        }

        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible => telaEspera != null && telaEspera.Visible;

        public void ShowWaitForm()
        {
            telaEspera = (WaitForm)Activator.CreateInstance(tipoTelaEspera);
            telaEspera.StartPosition = FormStartPosition.CenterParent;
            telaEspera.Show(dono);
            Application.DoEvents();
        }

        public void CloseWaitForm()
        {
            telaEspera?.Close();
            telaEspera = null;
        }

        public void SetWaitFormCaption(string inTitulo)
        {
            telaEspera?.SetCaption(inTitulo);
            Application.DoEvents();
        }

        public void SetWaitFormDescription(string inDescricao)
        {
            telaEspera?.SetDescription(inDescricao);
            Application.DoEvents();
        }
    }
}
