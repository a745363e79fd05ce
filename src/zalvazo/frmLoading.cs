/*
 * A wait dialog whose DialogResult may be set from another thread. The setter stores the value
 * and, once a handle exists, posts the real assignment to the UI thread, which closes the form
 * when it is shown modally. A value set before the form is shown is applied in OnShown. Because
 * the property is declared with new, only assignments made through a frmLoading reference reach
 * this setter.
 */
using System;
using System.Windows.Forms;
using zalvazo.UtilsHelper;

namespace zalvazo
{
    /// <summary>
    /// 等待窗口：退出时上传用户数据期间显示，上传线程设置 DialogResult 后关闭。
    /// </summary>
    public partial class frmLoading : Form
    {
        private DialogResult result = DialogResult.None;

        /// <param name="user">正在保存数据的用户</param>
        /// <param name="cancelable">是否允许用户关闭等待窗口</param>
        public frmLoading(UserInfo user, bool cancelable)
        {
            InitializeComponent();
            // Without a control box, the user cannot close the dialog, so it waits for the upload
            // result.
            ControlBox = cancelable;
            labMessage.Text = user.UserName + "，正在保存数据，请稍候……";
        }

        /// <summary>
        /// 上传线程结束时设置；窗口在界面线程上以此结果关闭，上传先于窗口显示完成时窗口一显示就关闭
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set
            {
                // The value is stored first, so a result that arrives before the handle exists is
                // not lost.
                result = value;
                if (IsHandleCreated)
                {
                    // BeginInvoke marshals the assignment to the UI thread without blocking the
                    // caller.
                    BeginInvoke((MethodInvoker)delegate { base.DialogResult = value; });
                }
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // This applies a result that was stored before the handle existed.
            if (result != DialogResult.None)
            {
                base.DialogResult = result;
            }
        }
    }
}
