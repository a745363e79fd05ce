/*
 * Dialog showing the public rank-change panel, which the caller fills. Its button closes the
 * dialog with DialogResult OK.
 */
using System;
using System.Windows.Forms;

namespace zalvazo
{
    /// <summary>
    /// 排名变化提醒：刷新全部排名后列出排名有变化的关键词。
    /// </summary>
    public partial class frmAlert : Form
    {
        public frmAlert()
        {
            InitializeComponent();
        }

        private void btnOK_ImageButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
