/*
 * The form's constructor only lays out its designer-made controls and runs no other code.
 */
using System.Windows.Forms;

namespace zalvazo
{
    /// <summary>
    /// 刷新全部排名的进度窗口：宝贝数、关键词数、进度与用时由主窗口填写，完成时主窗口以 OK 关闭它。
    /// </summary>
    public partial class frmRefreshTotalRank : Form
    {
        public frmRefreshTotalRank()
        {
            InitializeComponent();
        }
    }
}
