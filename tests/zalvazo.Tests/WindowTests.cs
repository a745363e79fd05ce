/*
 * Drives the sign-in form and the main window by setting their controls and invoking their
 * handlers through Ui. It then checks both what is on screen and what was saved to the user's
 * folder or the account server. Most tests start from Ui.SignIn, which registers a fresh account
 * and returns its main window, and end with Ui.Close so the next test starts with no windows open.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using HtmlParsing;
using UtilsHelper;
using Xunit;
using zalvazo.services;
using zalvazo.UtilsHelper;
using 销量与排名;
using 销量与排名.BabyInfoHelper;

namespace zalvazo.Tests
{
    /// <summary>
    /// Sign-in and the main window's own buttons, against the account and storage stand-ins.
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void RegisterThenSignInOpensTheMainWindowWithTheMembership()
        {
            UserFolder.Use("register");
            frmLogin login = new frmLogin();
            login.registerCon.skinTextBox_name.SkinTxt.Text = "someone";
            // With every field filled but the address malformed, IsCheckNull returns true and puts
            // the address error in labHint.
            login.registerCon.skinTextBoxEmaill.SkinTxt.Text = "someone@bad";
            login.registerCon.skinTextBoxPass.SkinTxt.Text = "secret1";
            login.registerCon.skinTextBoxPassOK.SkinTxt.Text = "secret1";
            Assert.True(login.registerCon.IsCheckNull());
            Assert.Equal("邮箱格式不正确！", login.registerCon.labHint.Text);

            string name = "r" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Register and SignIn give null on success and the error text otherwise, and a second
            // registration of the same name is refused.
            Assert.Null(login.Register(name, name + "@example.com", "secret1"));
            Assert.Equal("用户名已存在！", login.Register(name, name + "@example.com", "secret1"));
            // A failed sign-in opens no main window.
            Assert.Equal("用户名或密码错误！", login.SignIn(name, "wrong12", false));
            Assert.Empty(login.ListFrmMain);

            Assert.Null(login.SignIn(name, "secret1", false));
            frmprirolinMain main = login.ListFrmMain[0];
            Assert.True(main.Visible);
            Assert.False(login.Visible);
            Assert.Equal(name, Ui.Get<Label>(main, "labddID").Text);
            // An account given no allowance shows today as its end date and 0 as its keyword
            // limit.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Ui.Get<Label>(main, "labEndTime").Text);
            Assert.Equal("0", Ui.Get<Label>(main, "labMaxKeyCount").Text);
            Assert.Equal(name, TaobaoServices.userInfo.UserName);
            Ui.Close(login);
        }

        [Fact]
        public void WindowMovesByItsTitleAndHidesToTheTray()
        {
            frmLogin login;
            frmprirolinMain main = Ui.SignIn(out login);

            System.Drawing.Point start = main.Location;
            // Pressing at (100, 10) and moving to (130, 30) must shift the window by the same (30,
            // 20).
            Ui.Call(main, "paneltitle_MouseDown", main, new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
            Ui.Call(main, "paneltitle_MouseMove", main, new MouseEventArgs(MouseButtons.Left, 0, 130, 30, 0));
            Assert.Equal(new System.Drawing.Point(start.X + 30, start.Y + 20), main.Location);

            // Balloons is static and collects across tests, so it is emptied before the close.
            Ui.Balloons.Clear();
            // The close button hides the window rather than closing it, shows one tray balloon and
            // saves BackGrounde as true.
            main.brnClose_ImageButtonClick(main, EventArgs.Empty);
            Ui.Pump(() => Ui.Balloons.Count > 0, 3000);
            Assert.False(main.Visible);
            Assert.Equal(new[] { "注意|点点盯梢后台运行！" }, Ui.Balloons);
            Assert.True(LoadBabyFile.loadUserSetting(TaobaoServices.userInfo.UserName).BackGrounde);
            main.Show();
            // A second close, with background running already saved, shows no further balloon.
            main.brnClose_ImageButtonClick(main, EventArgs.Empty);
            Ui.Pump(() => Ui.Balloons.Count > 1, 1000);
            Assert.Single(Ui.Balloons);
            // The tray menu item brings the hidden window back.
            Ui.Call(main, "toolStripMenuItem1_Click", main, EventArgs.Empty);
            Assert.True(main.Visible);
            Ui.Close(login);
        }

        [Fact]
        public void LogoutReturnsToSignInWithTheNameFilled()
        {
            frmLogin login;
            frmprirolinMain main = Ui.SignIn(out login);
            UserInfo user = TaobaoServices.userInfo;
            // The sign-in check is signed with Utility.UserMd5 of kid, key and user name joined in
            // that order, and it answers ok while the session is open.
            string isLogin = Utility.urlPath + "/common_api/isLogin.jhtml?kid=" + user.Kid + "&sign=" + Utility.UserMd5(user.Kid + user.Key + user.UserName) + "&username=" + user.UserName;
            Assert.Equal("ok", new JSONConvert().DeserializeObject(new HttpConnection().HttpGet(isLogin, ""))["result"]);

            Ui.Call(main, "linkLabExit_LinkClicked", main, null);

            Assert.True(login.Visible);
            // Logging out clears the user and the window list but keeps the name in the sign-in
            // box.
            Assert.Null(login.user);
            Assert.Empty(login.ListFrmMain);
            Assert.Equal(user.UserName, login.loginCon.skinTextBox_name.SkinTxt.Text);
            // After logout the same check answers error, so the session also ended on the server.
            Assert.Equal("error", new JSONConvert().DeserializeObject(new HttpConnection().HttpGet(isLogin, ""))["result"]);
            login.Dispose();
        }

        [Fact]
        public void SettingsAreSavedAndUsedAtTheNextSignIn()
        {
            frmLogin login;
            Ui.SignIn(out login);
            string name = TaobaoServices.userInfo.UserName;
            Assert.True(LoadBabyFile.loadUserSetting(name).AutoSerach);

            frmTotalSetting settings = new frmTotalSetting();
            Assert.True(settings.checkBoxAutoSearch.Checked);
            settings.checkBoxAutoSearch.Checked = false;
            settings.checkBoxStartOpen.Checked = false;
            Ui.Call(settings, "btnOK_ImageButtonClick", settings, EventArgs.Empty);
            Assert.False(LoadBabyFile.loadUserSetting(name).AutoSerach);
            Assert.False(LoadBabyFile.loadUserSetting(name).StartComputerOpen);
            Ui.Close(login);

            // The static timer is disabled before signing in again, so its state afterwards shows
            // that sign-in did not start it for a user whose automatic search is off.
            frmprirolinMain.timer.Enabled = false;
            login = new frmLogin();
            Assert.Null(login.SignIn(name, "secret1", false));
            Assert.False(frmprirolinMain.timer.Enabled);
            Assert.False(new frmTotalSetting().checkBoxAutoSearch.Checked);
            Ui.Close(login);
        }

        [Fact]
        public void BackupUploadsTheUsersFolder()
        {
            frmLogin login;
            frmprirolinMain main = Ui.SignIn(out login);
            string name = TaobaoServices.userInfo.UserName;
            // Writing the item list gives the folder at least one file of the user's own to
            // upload.
            LoadBabyFile.setFile(name + "_babys.txt", "520000000001", name);

            // ThreadUpLoad is called directly, so the upload has finished when it returns.
            main.ThreadUpLoad();

            string[] files = Directory.GetFiles(Utility.getPersonalPath(name)).Select(Path.GetFileName).OrderBy(f => f).ToArray();
            using (ZipArchive zip = new ZipArchive(new MemoryStream(new WebClient().DownloadData("http://upload.qiniu.com/" + name + ".zip"))))
            {
                // The archive, fetched back under the user's name, must hold exactly the folder's
                // file names, compared after sorting.
                Assert.Equal(files, zip.Entries.Select(e => e.FullName).OrderBy(f => f).ToArray());
            }
            Assert.Contains(name + "_babys.txt", files);
            // A finished upload clears IsChange in the saved user details.
            Assert.False(LoadBabyFile.loadUserSetting(name).UserDetailInfo.IsChange);
            Ui.Close(login);
        }
    }
}
