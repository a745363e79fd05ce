using System.Drawing;
using System.Windows.Forms;

namespace zalvazo
{
    partial class frmprirolinMain
    {
        private LinkLabel linklablePay;
    }
}
