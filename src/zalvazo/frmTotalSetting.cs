/*
 * Lets the signed-in user switch hourly auto-search and start-at-boot on or off. The constructor
 * loads that user's saved settings into the boxes, which stay unchecked when none are saved. OK
 * writes the boxes back, applies the boot choice through Utility.SetAutoRun, logs and closes with
 * OK.
 */
using System;
using System.Windows.Forms;
using CsharpHttpHelper;
using zalvazo.services;
using zalvazo.UtilsHelper;
using 销量与排名;
using 销量与排名.BabyInfoHelper;

namespace zalvazo
{
    /// <summary>
    /// 全局设置：自动搜索与开机启动，保存在用户设置文件中，下次登录时生效。
    /// </summary>
    public partial class frmTotalSetting : Form
    {
        public frmTotalSetting()
        {
            InitializeComponent();
            SettingHelper setting = LoadBabyFile.loadUserSetting(TaobaoServices.userInfo.UserName);
            if (setting != null)
            {
                checkBoxAutoSearch.Checked = setting.AutoSerach;
                checkBoxStartOpen.Checked = setting.StartComputerOpen;
            }
        }

        private void btnOK_ImageButtonClick(object sender, EventArgs e)
        {
            string userName = TaobaoServices.userInfo.UserName;
            // Reloading the stored settings rather than building a new object keeps whatever else
            // they hold, and a user with nothing saved starts from a fresh SettingHelper.
            SettingHelper setting = LoadBabyFile.loadUserSetting(userName) ?? new SettingHelper();
            setting.AutoSerach = checkBoxAutoSearch.Checked;
            setting.StartComputerOpen = checkBoxStartOpen.Checked;
            Utility.SetAutoRun(Application.ExecutablePath, setting.StartComputerOpen);
            LoadBabyFile.setFile(userName + ".txt", HttpHelper.ObjectToJson(setting), userName);
            WriteLog.writeLog("保存设置");
            DialogResult = DialogResult.OK;
        }
    }
}
