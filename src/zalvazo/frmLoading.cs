using System.Windows.Forms;
using zalvazo.UtilsHelper;

namespace zalvazo
{
    /// <summary>
    /// 等待窗口：退出时上传用户数据期间显示，上传线程设置 DialogResult 后关闭。
    /// </summary>
    public partial class frmLoading : Form
    {
        private readonly UserInfo user;

        /// <param name="user">正在保存数据的用户</param>
        /// <param name="cancelable">是否允许用户关闭等待窗口</param>
        public frmLoading(UserInfo user, bool cancelable)
        {
            InitializeComponent();
            this.user = user;
            ControlBox = cancelable;
            labMessage.Text = user.UserName + "，正在保存数据，请稍候……";
        }
    }
}
