// Substituto da biblioteca DevExpress (controles): só os membros que o programa chama, sobre o System.Windows.Forms.
using DevExpress.Utils;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.AplicarEm(this);
        }

        /// <summary>Fundo, cor e fonte da janela (valem quando a opção Use* correspondente está ligada).</summary>
        public AppearanceObject Appearance { get; }

        /// <summary>Efeito da borda (sombra/brilho) do tema: só guardado, a borda é a do sistema.</summary>
        public FormBorderEffect FormBorderEffect { get; set; }
    }
}
