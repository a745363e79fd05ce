/*
 * The entry point runs the message loop on the login window. The application ends when that window
 * closes, not when it is hidden.
 */
using System;
using System.Windows.Forms;

namespace zalvazo
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：打开登录窗口。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmLogin());
        }
    }
}
