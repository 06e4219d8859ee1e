// Substituto da biblioteca DevExpress (impressão): só os membros que o programa chama.
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintControl : UserControl
    {
        public object DocumentSource { get; set; }
    }

    public class PrintPreviewFormEx : Form
    {
        public PrintPreviewFormEx()
        {
            PrintControl = new PrintControl { Dock = DockStyle.Fill };
            Controls.Add(PrintControl);
        }

        public PrintControl PrintControl { get; }
    }
}
