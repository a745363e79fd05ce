/*
 * Login panel whose hint label shows the given text and is hidden when that text is null or empty,
 * so the null that frmLogin.SignIn returns on success clears it.
 */
using System.Windows.Forms;

namespace zalvazo.CustomControl
{
    /// <summary>
    /// 登录面板：用户名、密码、记住密码与登录按钮，由 frmLogin 处理登录。
    /// </summary>
    public partial class LoginControl : UserControl
    {
        public LoginControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        public void ShowHint(string text)
        {
            labHint.Text = text;
            labHint.Visible = !string.IsNullOrEmpty(text);
        }
    }
}
