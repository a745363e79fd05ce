/*
 * Login window that talks to the account service. SignIn and Register each build a GET URL, send
 * it through Request, and turn the JSON reply into null for success or a message to show. A
 * successful sign-in sets the shared TaobaoServices state (user, uuid, VIP end date and keyword
 * quota), creates and initializes a main window, saves the user into the settings file, and then
 * hides this form. Because this form is the Run window, it stays alive while hidden; linkSwitch
 * swaps the login and register panels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CsharpHttpHelper;
using HtmlParsing;
using UtilsHelper;
using zalvazo.services;
using zalvazo.UtilsHelper;
using 销量与排名;
using 销量与排名.BabyInfoHelper;

namespace zalvazo
{
    /// <summary>
    /// 登录窗口：登录与注册，登录成功后打开主窗口。
    /// </summary>
    public partial class frmLogin : Form
    {
        /// <summary>
        /// 当前登录用户，退出登录后为 null
        /// </summary>
        public UserInfo user;
        /// <summary>
        /// Every main window opened by a successful sign-in is added here.
        /// </summary>
        public List<frmprirolinMain> ListFrmMain = new List<frmprirolinMain>();

        private readonly HttpConnection httpConnection = new HttpConnection();
        /// <summary>
        /// Both URLs end with "?", so query parameters are appended directly.
        /// </summary>
        private readonly string loginUrl = Utility.urlPath + "/common_api/login.jhtml?";
        private readonly string registerUrl = Utility.urlPath + "/common_api/register.jhtml?";

        public frmLogin()
        {
            InitializeComponent();
            // The handlers are wired to controls inside the two panels because the panels only
            // expose those controls.
            loginCon.btnLogin.ImageButtonClick += btnLogin_ImageButtonClick;
            loginCon.skinTextBox1Pass.SkinTxt.KeyDown += skinTextBox1Pass_KeyDown;
            registerCon.RegisterClick += registerCon_RegisterClick;
        }

        private void btnLogin_ImageButtonClick(object sender, EventArgs e)
        {
            // The user name is trimmed but the password is not. A null result from SignIn hides
            // the hint.
            loginCon.ShowHint(SignIn(loginCon.skinTextBox_name.SkinTxt.Text.Trim(), loginCon.skinTextBox1Pass.SkinTxt.Text, loginCon.checkBoxRemember.Checked));
        }

        private void skinTextBox1Pass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnLogin_ImageButtonClick(sender, e);
            }
        }

        /// <summary>
        /// 登录账号服务；成功时打开主窗口并返回 null，否则返回提示信息
        /// </summary>
        public string SignIn(string userName, string password, bool rememberPassword)
        {
            // Empty input is rejected before any network call.
            if (userName.Length == 0 || password.Length == 0)
            {
                return "用户名和密码不可以为空！";
            }
            // An existing uuid is reused. Otherwise, a new 32-hex-digit GUID is generated and
            // written with setFile.
            TaobaoServices.Uuid = LoadBabyFile.GetUuid("uuid");
            if (string.IsNullOrEmpty(TaobaoServices.Uuid))
            {
                TaobaoServices.Uuid = Guid.NewGuid().ToString("N");
                LoadBabyFile.setFile("uuid.txt", TaobaoServices.Uuid);
            }
            // The name is URL-escaped, and the password is sent as the Utility.UserMd5 value
            // rather than plain text.
            JSONObject obj = Request(loginUrl + "username=" + Uri.EscapeDataString(userName) + "&password=" + Utility.UserMd5(password) + "&uuid=" + TaobaoServices.Uuid);
            // A null here means the GET or the JSON parsing threw; Request has already logged the
            // exception.
            if (obj == null)
            {
                return "无法连接服务器，请稍后再试！";
            }
            if (obj["result"].ToString() != "ok")
            {
                return obj["msg"].ToString();
            }
            // maxNum is the keyword quota from the current reply.
            int maxNum = Convert.ToInt32(obj["maxNum"]);
            user = new UserInfo { UserName = userName, Kid = obj["kid"].ToString(), Key = obj["key"].ToString(), RemembPass = rememberPassword };
            // KeyWordCount 保存上次登录时的关键词额度，主窗口据此判断是否降级
            SettingHelper setting = LoadBabyFile.loadUserSetting(userName);
            // The quota saved at the last login is kept for now, so InitMain sees the old value
            // alongside the new VIPKeyCount.
            if (setting != null && setting.UserDetailInfo != null)
            {
                user.KeyWordCount = setting.UserDetailInfo.KeyWordCount;
                user.IsChange = setting.UserDetailInfo.IsChange;
            }
            else
            {
                // With no saved settings, the old quota is taken to be the current one.
                user.KeyWordCount = maxNum;
            }
            TaobaoServices.userInfo = user;
            // If endDate cannot be parsed, the exception propagates out of SignIn.
            TaobaoServices.VIPDateTime = DateTime.Parse(obj["endDate"].ToString());
            TaobaoServices.VIPKeyCount = maxNum;
            frmprirolinMain main = new frmprirolinMain(this, user);
            ListFrmMain.Add(main);
            // InitMain runs before the quota update below. For example, with 20 saved and maxNum
            // 10, InitMain sees KeyWordCount 20 and VIPKeyCount 10.
            main.InitMain();
            // After InitMain, the new quota replaces the old one, so the next login compares
            // against 10 in that example.
            user.KeyWordCount = maxNum;
            // Settings are read again after InitMain, and only UserDetailInfo is replaced before
            // the JSON is written to <userName>.txt.
            setting = LoadBabyFile.loadUserSetting(userName);
            setting.UserDetailInfo = user;
            LoadBabyFile.setFile(userName + ".txt", HttpHelper.ObjectToJson(setting), userName);
            main.Show();
            // This form is hidden rather than closed, because closing the Run window would end the
            // application.
            Visible = false;
            return null;
        }

        private void registerCon_RegisterClick(object sender, EventArgs e)
        {
            string userName = registerCon.skinTextBox_name.SkinTxt.Text.Trim();
            string message = Register(userName, registerCon.skinTextBoxEmaill.SkinTxt.Text.Trim(), registerCon.skinTextBoxPass.SkinTxt.Text.Trim());
            if (message == null)
            {
                // On success, the view switches to the login panel with the new name filled in.
                ShowLogin(true);
                loginCon.skinTextBox_name.SkinTxt.Text = userName;
                loginCon.ShowHint("注册成功，请登录！");
            }
            else
            {
                // On failure, the server message or connection message is shown in the register
                // panel.
                registerCon.labHint.Text = message;
                registerCon.labHint.Visible = true;
            }
        }

        /// <summary>
        /// 注册账号；成功返回 null，否则返回提示信息
        /// </summary>
        public string Register(string userName, string email, string password)
        {
            JSONObject obj = Request(registerUrl + "username=" + Uri.EscapeDataString(userName) + "&email=" + Uri.EscapeDataString(email) + "&password=" + Utility.UserMd5(password));
            if (obj == null)
            {
                return "无法连接服务器，请稍后再试！";
            }
            // Only a result of "ok" counts as success; any other result returns the server's msg.
            return obj["result"].ToString() == "ok" ? null : obj["msg"].ToString();
        }

        /// <summary>
        /// Any exception from the GET or from parsing is logged and turned into null, so callers
        /// only need to check for null.
        /// </summary>
        private JSONObject Request(string url)
        {
            try
            {
                return new JSONConvert().DeserializeObject(httpConnection.HttpGet(url, ""));
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
                return null;
            }
        }

        private void linkSwitch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This toggles between the panels based on which one is currently visible.
            ShowLogin(!loginCon.Visible);
        }

        /// <summary>
        /// 切换登录与注册面板
        /// </summary>
        private void ShowLogin(bool login)
        {
            // Exactly one panel is visible at a time, and the link text names the other one.
            loginCon.Visible = login;
            registerCon.Visible = !login;
            linkSwitch.Text = login ? "注册账号" : "返回登录";
        }
    }
}
