// Substituto da biblioteca DevExpress (controles): só os membros que o programa chama, sobre o System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}
