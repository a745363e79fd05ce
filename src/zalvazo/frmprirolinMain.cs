/*
 * Runs the main window after login. The left list holds the tracked babies, the middle list holds
 * the search keys of the selected baby, and the right pane shows PC and phone rank changes, all
 * read from and written back to per-user files through LoadBabyFile. Fetches run on background
 * threads that call TaobaoServices and then hand UI work back with BeginInvoke. CheckBabyControl
 * and CheckKeyControl hold the selection most handlers read, IsRefresh blocks edits during a full
 * refresh, and IsChange plus LocationChange decide when the user's files are zipped and uploaded.
 * InitMain must run after construction, because it publishes the account to the static
 * TaobaoServices.userInfo that nearly every file path is built from.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using zalvazo;
using BabyInfoHelper;
using BabyInfoHelper.Domain;
using CsharpHttpHelper;
using zalvazo.CustomControl;
using zalvazo.services;
using zalvazo.UtilsHelper;
using HtmlParsing;
using src;
using UtilsHelper;
using 销量与排名;
using 销量与排名.BabyInfoHelper;

namespace zalvazo
{
    public partial class frmprirolinMain : Form
    {
        /// <summary>
        /// This is the only service instance used for rank and baby fetches. Its cookie, progress,
        /// isRuning and count fields are shared between the background threads started here and
        /// timer1, which polls them on the UI thread.
        /// </summary>
        private TaobaoServices taobaoServices = new TaobaoServices();

        /// <summary>
        /// Account handed over by the login form. InitMain copies it into the static
        /// TaobaoServices.userInfo, and its Kid, Key and UserName build the signed query strings.
        /// </summary>
        private UserInfo userInfo;
        /// <summary>
        /// These request bases for the account service are completed with getloginParameter before
        /// use.
        /// </summary>
        private string loginUrl = Utility.urlPath + "/common_api/login.jhtml?";
        HttpConnection httpConnection = new HttpConnection();
        private string isLoginUrl = Utility.urlPath + "/common_api/isLogin.jhtml?";
        private string logoutUrl = Utility.urlPath + "/common_api/logout.jhtml?";
        /// <summary>
        /// Login form to show again after logout or an expired session. Its ListFrmMain, user and
        /// loginCon text boxes are reset on the way back.
        /// </summary>
        private frmLogin login;

        public Point point;
        /// <summary>
        /// The currently selected baby, set by babyCon_ControlClick and when a baby is added. Add
        /// key, delete key, history, open link and the price box all dereference it, so those
        /// actions need a baby to be selected.
        /// </summary>
        public BabyControl CheckBabyControl;
        /// <summary>
        /// The currently selected key row. Its Tag is a two-item list with the PC key at index 0
        /// and the phone key at index 1, and Thread_RefreshPaiMing depends on that order.
        /// </summary>
        public KeyControl CheckKeyControl;
        /// <summary>
        /// True while a full refresh of all ranks runs. During that time the add actions reopen the
        /// progress dialog instead of acting and the deletes return early;
        /// keyControl_KeyControlClick sets it back to false.
        /// </summary>
        public bool IsRefresh;
        /// <summary>
        /// Set when two babies are swapped by drag and drop. On logout or exit it makes
        /// BabyLocationSave write the new order and forces an upload even if nothing else changed.
        /// </summary>
        public bool LocationChange;

        /// <summary>
        /// Modal loading dialog shown while ThreadUpLoad runs; ThreadUpLoad closes it by setting
        /// its DialogResult.
        /// </summary>
        private frmLoading load;
        private Point MousePoint;
        private BabyControl _DragPanelControl;
        /// <summary>
        /// Makes timer5 start its startup AutoSearch only once.
        /// </summary>
        private bool isRun;

        public frmprirolinMain(frmLogin login, UserInfo name)
        {
            // Lets the form take part in drag and drop; the swaps themselves happen in
            // panel_DragDrop on each baby panel.
            this.AllowDrop = true;
            InitializeComponent();
            userInfo = name;
            this.login = login;
            // Resolves assemblies the runtime cannot find by loading a matching embedded resource.
            // For a request named Foo, the first manifest resource whose name ends with Foo.dll is
            // read into memory and loaded. Returning null leaves the normal load failure in place.
            AppDomain.CurrentDomain.AssemblyResolve += delegate(object sender, ResolveEventArgs args)
                                                           {
                                                               string resourceName =
                                                                   new AssemblyName(args.Name).Name +
                                                                   ".dll";
                                                               string resource =
                                                                   Array.Find(
                                                                       GetType().Assembly.
                                                                           GetManifestResourceNames(),
                                                                       element =>
                                                                       element.
                                                                           EndsWith(
                                                                               resourceName));
                                                               if (resource == null)
                                                               {
                                                                   return null;
                                                               }
                                                               using (Stream stream =
                                                                   Assembly.
                                                                       GetExecutingAssembly().
                                                                       GetManifestResourceStream
                                                                       (resource))
                                                               {
                                                                   // The whole resource is read into one array sized
                                                                   // from the stream length and loaded from bytes, so
                                                                   // no file is written for it.
                                                                   Byte[] assemblyData =
                                                                       new Byte[stream.Length];
                                                                   stream.Read(
                                                                       assemblyData, 0,
                                                                       assemblyData.Length);
                                                                   return Assembly.Load(
                                                                       assemblyData);
                                                               }
                                                           };
            // The price change event is wired to a handler with an empty body. The tray price
            // alerts shown to the user come from ShowMess and RefreshMessahge instead.
            taobaoServices.HintPriceChangeEvent += new TaobaoServices.HintPriceChange(taobaoServices_HintPriceChangeEvent);
        }

        void taobaoServices_HintPriceChangeEvent(BabyDetail message)
        {
        }


        #region 窗体移动事件

        /// <summary>
        /// Drag state for reordering babies. MouseState tracks whether the mouse is down on a baby,
        /// _dragPanel is the panel the drag started from, and ClickMousePoint is the press point in
        /// the baby list's client coordinates.
        /// </summary>
        Boolean MouseState;
        Panel _dragPanel;
        Point ClickMousePoint;
        /// <summary>
        /// Progress dialog of the running full refresh. timer1 writes progress and elapsed time
        /// into it and closes it at 100.00%.
        /// </summary>
        private frmRefreshTotalRank _frmRefreshTotalRank;


        #endregion

        /// <summary>
        /// 标记是否强行退出
        /// </summary>
        bool isExit;
        #region 移动

        /// <summary>
        /// Stored in paneltitle coordinates, which stay fixed relative to the form while the form
        /// moves.
        /// </summary>
        Point downPoint;//标题栏拖动image控件

        /// <summary>
        ///鼠标按下时获取鼠标的位置 
        /// </summary>
        private void paneltitle_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        ///拖动鼠标 
        ///</summary>
        private void paneltitle_MouseMove(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                // Moves the form by how far the pointer has travelled from the press point inside
                // the title panel. Example: pressed at (100, 20) with the pointer now at (130, 25)
                // shifts the form 30 right and 5 down. Because the panel moves with the form, the
                // next move event again measures from the same press point.
                Location = new Point(Location.X + (e.X - downPoint.X), Location.Y + (e.Y - downPoint.Y));
            }
        }

        #endregion

        #region 关闭，最小化

        /// <summary>
        /// The close button hides the window to the tray instead of closing it. Settings are read
        /// fresh from the user's file. The tray balloon appears only the first time, because
        /// BackGrounde is then saved as true together with the current account.
        /// </summary>
        public void brnClose_ImageButtonClick(object sender, EventArgs e)
        {

            SettingHelper setting = LoadBabyFile.loadUserSetting(TaobaoServices.userInfo.UserName);
            if (!setting.BackGrounde)
            {
                notifyIcon1.ShowBalloonTip(30, "注意", "点点盯梢后台运行！", ToolTipIcon.Info);
                notifyIcon1.Tag = true;
                setting.BackGrounde = true;
                setting.UserDetailInfo = userInfo;
                string sname = HttpHelper.ObjectToJson(setting);
                LoadBabyFile.setFile(TaobaoServices.userInfo.UserName + ".txt", sname, TaobaoServices.userInfo.UserName);
            }
            // Hides the window, keeps the tray icon visible and marks the window minimized, so the
            // Minimized branch of notifyIcon1_DoubleClick brings it back.
            this.Hide();
            notifyIcon1.Visible = true;
            this.WindowState = FormWindowState.Minimized;
            WriteLog.writeLog("最小化到托盘！");
        }

        /// <summary>
        /// The minimize button only minimizes; unlike the close button, it does not hide the
        /// window.
        /// </summary>
        private void myButtons1_ImageButtonClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            WriteLog.writeLog("最小化");
        }

        #endregion

        /// <summary>
        /// Add baby button. It asks for an id and link in frmAddBaby and rejects an id that a panel
        /// in the list already shows. It then fetches the baby on a background thread, and
        /// Thread_ZhuaQuTaobaoBaseInfoData builds the panel when the data arrives.
        /// </summary>
        private void btnAddBaby_ImageButtonClick(object sender, EventArgs e)
        {
            WriteLog.writeLog("点击添加宝贝！");
            try
            {
                // During a full refresh the click reopens the refresh progress dialog instead of
                // adding, so the list does not change while the background job walks it.
                if (IsRefresh)
                {
                    myButtons3_ImageButtonClick(sender, e);
                    return;
                }
                //记录宝贝id
                string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt", TaobaoServices.userInfo.UserName);
                // ShowDialog blocks until the add dialog closes, and only an OK result continues.
                frmAddBaby frm = new frmAddBaby();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // Both the id and the link must be non-empty; otherwise the dialog result is
                    // ignored.
                    if (string.IsNullOrEmpty(frm.babyID)
                        || string.IsNullOrEmpty(frm.url))
                    {
                        return;
                    }
                    else
                    {
                        // Each host panel carries its BabyControl in Tag, so comparing Tag ids
                        // finds a duplicate without reading any file.
                        foreach (Control c in panelbabybList.Controls)
                        {
                            if (c is Panel)
                            {
                                var control = (BabyControl) c.Tag;
                                if (control.BabyID.Equals(frm.babyID))
                                {
                                    MessageBox.Show("不能添加相同的宝贝！");
                                    return;
                                }
                            }
                        }

                        // The id and link travel to the thread as one two-item array, id first,
                        // which the thread unpacks by index.
                        var babyIDAndUrl = new string[] {frm.babyID, frm.url};
                        // The thread's UI callback hides this label again once the panel is added
                        // or the baby is reported missing.
                        labThreadLoadBaby.Visible = true;
                        // IsBackground lets the process end even while a fetch is still in
                        // progress.
                        var t = new Thread(Thread_ZhuaQuTaobaoBaseInfoData);
                        t.SetApartmentState(ApartmentState.MTA);
                        t.IsBackground = true;
                        t.Start(babyIDAndUrl);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-------" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Downloads an image; the response is closed once its bytes are read.
        /// </summary>
        private static Image LoadImage(string url)
        {
            using (WebResponse response = WebRequest.Create(url).GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                // The image is decoded from an in-memory copy that is not disposed, because GDI+
                // needs the source stream to stay readable as long as the Image is used. The
                // network stream itself closes with the response.
                MemoryStream memory = new MemoryStream();
                stream.CopyTo(memory);
                return Image.FromStream(memory);
            }
        }

        /// <summary>
        /// 抓取淘宝宝贝信息
        /// </summary>
        /// <param name="babyIDAndUrlObject"></param>
        private void Thread_ZhuaQuTaobaoBaseInfoData(object babyIDAndUrlObject)
        {
            // Runs on a background thread. It fetches the baby details with the service cookie,
            // then does every file write and control change in a delegate that BeginInvoke runs on
            // the UI thread. An exception thrown before BeginInvoke is logged, and nothing is
            // added.
            try
            {
                MethodInvoker mi = null;
                {
                    string[] iDAndUrlArray = (string[]) babyIDAndUrlObject;
                    string babyID = iDAndUrlArray[0];
                    string url = iDAndUrlArray[1];
                    var newBabyDetail = BabyHelper.getBabyInfo(url, taobaoServices.cookie);
                    newBabyDetail.babyID = babyID;
                    newBabyDetail.babyUrl = url;
                    if (newBabyDetail != null)
                    {
                        if (mi == null)
                        {
                            mi = delegate
                                     {
                                         // An empty title counts as "baby not found". The user is
                                         // told, the busy label is hidden, and nothing is saved.
                                         if (string.IsNullOrEmpty(newBabyDetail.title))
                                         {
                                             MessageBox.Show("没有找到该宝贝！");
                                             labThreadLoadBaby.Visible = false;
                                             WriteLog.writeLog("没有找到该宝贝，宝贝ID:" + babyID);
                                             return;
                                         }

                                         // A new baby starts its title history with one entry: the
                                         // fetched title, stamped with the current time, with
                                         // status "1".
                                         TitleHistory title = new TitleHistory();
                                         title.title = newBabyDetail.title;
                                         title.titleDate = DateTime.Now;
                                         title.status = "1";
                                         List<TitleHistory> titles = new List<TitleHistory>();
                                         titles.Add(title);
                                         newBabyDetail.titles = titles;
                                         string sname = HttpHelper.ObjectToJson(newBabyDetail);
                                         // Details are saved under the baby id before the id joins
                                         // the list, so a later lookup of a listed id finds its
                                         // file.
                                         LoadBabyFile.setFile(babyID + ".txt", sname,TaobaoServices.userInfo.UserName);
                                         // addBabys returns the updated list. The new baby is
                                         // last, at index babys.Length - 1, which the layout below
                                         // uses.
                                         // The list is read here, on the UI thread, so an id
                                         // saved by another fetch meanwhile is kept.
                                         string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt",TaobaoServices.userInfo.UserName);
                                         babys = LoadBabyFile.addBabys(TaobaoServices.userInfo.UserName + "_babys.txt",babys, babyID, false,TaobaoServices.userInfo.UserName);

                                         var temp = new BabyControl();

                                         // The list thumbnail and the poster are each downloaded
                                         // from mainImage. Without an image link the control keeps
                                         // its own picture.
                                         if (!string.IsNullOrEmpty(newBabyDetail.mainImage))
                                         {
                                             temp.PosterImage =
                                                 LoadImage(newBabyDetail.mainImage);
                                             temp.pictureBox1.BackgroundImage =
                                                 LoadImage(newBabyDetail.mainImage);
                                         }
                                         temp.labTitle.Text = newBabyDetail.title;
                                         temp.BabyID = newBabyDetail.babyID;
                                         Panel panel = new Panel();
                                         panel.Size = new Size(217, 82);
                                         panel.Controls.Add(temp);
                                         panel.DragEnter += new DragEventHandler(panel_DragEnter);
                                         panel.DragDrop += new DragEventHandler(panel_DragDrop);
                                         panel.AllowDrop = true;
                                         // The slot is n = babys.Length - 1, with h the
                                         // BabyControl height and a 7-pixel gap, so the top is n *
                                         // h + (n + 1) * 7; the third baby (n = 2) goes to 2h +
                                         // 21. When that lies past the visible height, the current
                                         // scroll offset is subtracted, because child locations in
                                         // an AutoScroll panel are measured from the scrolled
                                         // view.
                                         if (((babys.Length - 1) * temp.Height + ((babys.Length - 1) + 1) * 7) >
                                             panelbabybList.Height)
                                         {
                                             panel.Location =
                                                 new Point(12,
                                                           ((babys.Length - 1) * temp.Height) +
                                                           (((babys.Length - 1) + 1) * 7) -
                                                           panelbabybList.VerticalScroll.Value);
                                         }
                                         else
                                         {
                                             panel.Location =
                                                 new Point(12,
                                                           ((babys.Length - 1) * temp.Height) +
                                                           (((babys.Length - 1) + 1) * 7));
                                         }

                                         temp.labPayCount.Text = newBabyDetail.rate + "";
                                         temp.searchKeys = newBabyDetail.searchKeys;
                                         temp.searchMobileKeys = newBabyDetail.searchMobileKeys;
                                         temp.babyDealLogs = newBabyDetail.babyDealLogs;
                                         // Time keeps only the clock part of dtEnd, for example
                                         // "14:05:09".
                                         temp.Time = Convert.ToDateTime(newBabyDetail.dtEnd).ToString("HH:mm:ss");
                                         temp.BabyUrl = newBabyDetail.babyUrl;


                                         // The BabyControl sits at (1, 1) inside its 217 x 82 host
                                         // panel. Drag and drop later swaps BabyControls between
                                         // host panels, while the panels keep their positions.
                                         temp.Location = new Point(1, 1);


                                         // The empty-list hint is hidden as soon as one panel
                                         // exists.
                                         labHint.Visible = false;
                                         temp.NormalImage =
                                             Properties.Resources.
                                                 选择宝贝默认背景215x80;
                                         temp.MoveImage =
                                             Properties.Resources.
                                                 选择宝贝悬停背景215x80;
                                         temp.ClickImage =
                                             Properties.Resources.
                                                 选择宝贝背景215x80;
                                         temp.BackgroundImage =
                                             Properties.Resources.
                                                 选择宝贝默认背景215x80;
                                         // Click selects the baby, delete removes it, and mouse
                                         // down starts a drag; panels built in InitMain get the
                                         // same handlers.
                                         temp.ControlClick += babyCon_ControlClick;
                                         temp.ControlDelete += babyCon_ControlDelete;
                                         temp.ControlMouseDown +=
                                             babyCon_ControlMouseDown;

                                         // The new baby becomes the selection and is clicked. That
                                         // marks it selected, unselects the others and loads its
                                         // key list, which decides whether the rank pane stays
                                         // covered.
                                         CheckBabyControl = temp;
                                         panel.Tag = temp;

                                         panelbabybList.Controls.Add(panel);
                                         labThreadLoadBaby.Visible = false;
                                         // Keys can be added now that a baby exists, but the rank
                                         // pane stays covered until the baby has a key.
                                         btnAddKey.Enabled = true;
                                         ChangePaiMingControlState(false);

                                         if (CheckBabyControl != null)
                                             babyCon_ControlClick(CheckBabyControl, new EventArgs());

                                         // Scrolls to the bottom so the new last panel is in view.
                                         panelbabybList.VerticalScroll.Value =
                                             panelbabybList.VerticalScroll.Maximum;

                                         panelbabybList.VerticalScroll.Value =
                                             panelbabybList.VerticalScroll.Maximum;
                                         // Marks the user's data as changed, which makes timer2
                                         // and the logout paths upload it.
                                         IsChange(true);
                                         WriteLog.writeLog("添加宝贝成功！，宝贝ID:" + babyID);
                                     };
                        }

                        this.BeginInvoke(mi);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog("添加宝贝异常！" + ex.Message + "-------" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs only when the allowed key count is lower than the count stored in the account. In
        /// that case every listed baby keeps its keys but loses all recorded PC and phone rank
        /// history, and is saved back. Example: allowed 3 with 10 recorded clears every key's
        /// babyOrders; allowed 10 with 3 recorded does nothing.
        /// </summary>
        public void CheckDoemLeve()
        {
            if (TaobaoServices.VIPKeyCount < userInfo.KeyWordCount)
            {
                WriteLog.writeLog("用户降级");
                string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt",TaobaoServices.userInfo.UserName);
                if (babys != null && babys.Length > 0)
                {
                    for (int i = 0; i < babys.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(babys[i]))
                        {
                            // Each baby is handled in its own try, so one unreadable file is
                            // logged and the rest are still processed.
                            try
                            {

                                var babydetail = LoadBabyFile.loadBabyDetail(babys[i],TaobaoServices.userInfo.UserName);
                                if (babydetail != null && babydetail.searchKeys != null)
                                {
                                    foreach (SearchKey key in babydetail.searchMobileKeys)
                                    {
                                        if (key.babyOrders.Count > 0)
                                        {
                                            key.babyOrders.Clear();
                                        }
                                    }

                                    foreach (SearchKey key in babydetail.searchKeys)
                                    {
                                        if (key.babyOrders.Count > 0)
                                        {
                                            key.babyOrders.Clear();
                                        }
                                    }
                                }
                                string sname = HttpHelper.ObjectToJson(babydetail);
                                LoadBabyFile.setFile(babydetail.babyID + ".txt", sname,TaobaoServices.userInfo.UserName);
                            }
                            catch (Exception ex)
                            {
                                WriteLog.writeLog(ex.Message + "-------" + ex.StackTrace);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the window for the logged-in account; it must be called once after construction.
        /// It publishes userInfo to TaobaoServices.userInfo first, because CheckDoemLeve and every
        /// file path below read the account name from there. It then rebuilds the baby list from
        /// the saved ids, selects the first baby, sets up the hourly timer and starts timer5.
        /// </summary>
        public void InitMain()
        {
            // The header shows the user name, the membership end date as yyyy-MM-dd, and the key
            // allowance.
            labddID.Text = userInfo.UserName;
            TaobaoServices.userInfo = userInfo;
            this.labEndTime.Text = TaobaoServices.VIPDateTime.ToString("yyyy-MM-dd");
            this.labMaxKeyCount.Text = TaobaoServices.VIPKeyCount + "";
            CheckDoemLeve();
            // The list is cleared first so that a second call does not duplicate panels.
            panelbabybList.Controls.Clear();
            string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt",TaobaoServices.userInfo.UserName);

            // Keys can be added only when at least one id is listed; the check further down
            // disables the button again if no panel was built.
            if (babys != null && babys.Length > 0)
                btnAddKey.Enabled = true;

            if (babys != null && babys.Length > 0)
            {
                for (int i = 0; i < babys.Length; i++)
                {
                    // Empty entries are skipped, but i still advances, so each panel's slot
                    // follows its index in the saved list.
                    if (!string.IsNullOrEmpty(babys[i]))
                    {
                        var babydetail = LoadBabyFile.loadBabyDetail(babys[i],TaobaoServices.userInfo.UserName);

                        try
                        {
                            if (babydetail != null)
                            {
                                var temp = new BabyControl();

                                if (!string.IsNullOrEmpty(babydetail.mainImage))
                                {
                                    temp.pictureBox1.BackgroundImage = LoadImage(babydetail.mainImage);
                                }

                                labHint.Visible = false;
                                temp.NormalImage =
                                    Properties.Resources.
                                        选择宝贝默认背景215x80;
                                temp.MoveImage =
                                    Properties.Resources.
                                        选择宝贝悬停背景215x80;
                                temp.ClickImage =
                                    Properties.Resources.
                                        选择宝贝背景215x80;
                                temp.labTitle.Text = babydetail.title;
                                temp.BabyID = babydetail.babyID;
                                temp.Location = new Point(1, 1);
                                temp.labPayCount.Text = babydetail.rate + "";

                                Panel panel = new Panel();

                                panel.Size = new Size(217, 82);
                                panel.Controls.Add(temp);
                                // Slot i sits at i * h + (i + 1) * 7, with h the BabyControl
                                // height, so the first panel is at y = 7 and the second at h + 14.
                                panel.Location =
                                    new Point(12,
                                              (i * temp.Height) +
                                              ((i + 1) * 7));
                                panel.DragEnter +=
                                    new DragEventHandler(
                                        panel_DragEnter);
                                panel.DragDrop +=
                                    new DragEventHandler(
                                        panel_DragDrop);
                                panel.AllowDrop = true;
                                panelbabybList.Controls.Add(
                                    panel);

                                temp.ControlClick += babyCon_ControlClick;
                                temp.ControlDelete +=
                                    babyCon_ControlDelete;
                                temp.ControlMouseDown +=
                                    babyCon_ControlMouseDown;
                                // Only panels built here get the mouse-up handler that clears
                                // MouseState.
                                temp.ControlMouseUp +=
                                    babyCon_ControlMouseUp;

                                // The control keeps copies of the key lists, deal logs, end time
                                // and link, but selecting a baby reloads its file anyway.
                                temp.searchKeys = babydetail.searchKeys;
                                temp.searchMobileKeys = babydetail.searchMobileKeys;
                                temp.babyDealLogs = babydetail.babyDealLogs;
                                temp.Time = Convert.ToDateTime(babydetail.dtEnd).ToString("HH:mm:ss");
                                temp.BabyUrl = babydetail.babyUrl;

                                // PosterImage is a second download of the same picture. It is what
                                // the rank pane and the history window show for the selected baby.
                                if (!string.IsNullOrEmpty(babydetail.mainImage))
                                {
                                    temp.PosterImage = LoadImage(babydetail.mainImage);
                                }

                                panel.Tag = temp;
                                // Only the first saved id starts selected; the click below then
                                // loads that baby's keys and ranks.
                                if (i == 0)
                                {
                                    temp.selected();
                                    CheckBabyControl = temp;
                                }
                                else
                                {
                                    temp.unSelected();
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            WriteLog.writeLog(e.Message + "-------" + e.StackTrace);
                        }
                    }
                }
                if (CheckBabyControl != null)
                    babyCon_ControlClick(CheckBabyControl, new EventArgs());
            }

            // When no panel was built, whether because the list is empty or every detail failed to
            // load, the hint shows, adding keys is blocked and the rank pane is covered.
            if (panelbabybList.Controls.Count == 0)
            {
                labHint.Visible = true;
                btnAddKey.Enabled = false;
                ChangePaiMingControlState(false);
            }


            // timer is static, so its one-hour Interval and the Tick handler added here are shared
            // by every instance of this form in the process; each call to InitMain adds one more
            // handler.
            timer.Interval = 3600000;
            timer.Tick += new EventHandler(timer_Tick);

            // With saved settings, the hourly refresh follows AutoSerach. Without them, defaults
            // are written: auto refresh on, start with the computer on (registered through
            // Utility.SetAutoRun), and BackGrounde false so the close button shows its balloon
            // once.
            SettingHelper lodSet = LoadBabyFile.loadUserSetting(TaobaoServices.userInfo.UserName);
            if (lodSet != null)
            {
                if (lodSet.AutoSerach)
                {
                    timer.Enabled = true;
                    timer.Start();
                }
            }
            else if (lodSet == null)
            {
                SettingHelper setting = new SettingHelper();
                setting.AutoSerach = true;
                setting.StartComputerOpen = true;
                setting.BackGrounde = false;
                Utility.SetAutoRun(Application.ExecutablePath, true);
                timer.Enabled = true;
                timer.Start();
                string sname = HttpHelper.ObjectToJson(setting);
                LoadBabyFile.setFile(TaobaoServices.userInfo.UserName + ".txt", sname,TaobaoServices.userInfo.UserName);
            }

            // timer5 fires one second later and starts the one-time startup refresh.
            timer5.Enabled = true;
            timer5.Start();
        }

        private void frmprirolinMain_Load(object sender, EventArgs e)
        {
        }

        private void babyCon_ControlMouseUp(object sender, MouseEventArgs e)
        {
            MouseState = false;
        }

        /// <summary>
        /// Starts dragging a baby. It records the source panel and the press point, then DoDragDrop
        /// blocks until the drop ends. panel_DragDrop does the actual swap using _dragPanel, not
        /// the data object passed here.
        /// </summary>
        private void babyCon_ControlMouseDown(object sender, MouseEventArgs e)
        {
            MouseState = true;
            Panel bc = (Panel)sender;
            _dragPanel = bc;

            ClickMousePoint = panelbabybList.PointToClient(Control.MousePosition);

            bc.DoDragDrop(CheckBabyControl, (DragDropEffects.Copy | DragDropEffects.Move));
        }

        /// <summary>
        /// Swaps the two BabyControls between the drop target panel and the drag source panel and
        /// updates each panel's Tag to match, so the slots stay put while their contents trade
        /// places. LocationChange records the new order for BabyLocationSave, and the dragged baby
        /// is then selected.
        /// </summary>
        private void panel_DragDrop(object sender, DragEventArgs e)
        {
            //放下
            Panel panel = (Panel)sender;
            BabyControl temp = (BabyControl)panel.Tag;
            BabyControl temp2 = (BabyControl)_dragPanel.Tag;


            panel.Controls.Clear();
            panel.Controls.Add(temp2);
            panel.Tag = temp2;
            _dragPanel.Controls.Clear();
            _dragPanel.Controls.Add(temp);
            _dragPanel.Tag = temp;
            LocationChange = true;
            babyCon_ControlClick(panel, e);

        }

        private void panel_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag over a baby panel is accepted as Copy, whatever the data format.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Hourly tick of the static timer. It shows the busy label, disables the refresh-all
        /// button and runs AutoSearch right here on the UI thread, so AutoSearch takes its direct
        /// branch to restore them.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            labThreadLoadBabyInfo.Text = "闲时自动更新宝贝信息......";
            btnRefreShTotal.Enabled = false;
            labThreadLoadBabyInfo.Visible = true;
            AutoSearch();
        }

        /// <summary>
        /// 时间间小时
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        private int DateDiff(DateTime DateTime1)
        {
            // Returns the whole hours since the given time, capped at 24 once a full day has
            // passed. Examples: 2 h 59 min ago gives 2, 3 h 5 min gives 3, and 1 day 2 h gives 24.
            // A time in the future gives zero or a negative number.
            var time = DateTime.Now - DateTime1;

            if (time.Days > 0)
            {
                return 24;
            }
            else
            {
                return time.Hours;
            }
        }

        /// <summary>
        /// Re-fetches the ranks of every key whose newest record is at least three hours old, phone
        /// keys first and then PC keys. timer5 calls it on a background thread and the hourly timer
        /// calls it on the UI thread, which is why the final UI reset checks InvokeRequired. Keys
        /// with no record yet are never fetched here.
        /// </summary>
        public void AutoSearch()
        {
            try
            {
                string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt",TaobaoServices.userInfo.UserName);
                if (babys != null && babys.Length > 0)
                {
                    for (int i = 0; i < babys.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(babys[i]))
                        {
                            try
                            {

                                var babydetail = LoadBabyFile.loadBabyDetail(babys[i], TaobaoServices.userInfo.UserName);

                                if (babydetail != null && babydetail.searchKeys != null)
                                {
                                    //刷新手机排名
                                    foreach (SearchKey key in babydetail.searchMobileKeys)
                                    {
                                        if (key.babyOrders.Count > 0)
                                        {
                                            // The newest record is the last one in babyOrders, and
                                            // its rankDate string is parsed each time. Example:
                                            // newest at 09:00 and now 12:10 gives DateDiff 3, so
                                            // the key is fetched; at 11:50 it gives 2 and the key
                                            // is skipped.
                                            if (DateDiff(DateTime.Parse(key.babyOrders[key.babyOrders.Count - 1].rankDate)) >= 3)
                                            {
                                                taobaoServices.Thread_ZhuaQuTaobaoPaiMingDataByPhone(key, true);
                                                // The 500 ms pause spaces out successive fetches. It
                                                // also blocks the calling thread, which is the UI
                                                // thread when the hourly timer is the caller.
                                                Thread.Sleep(500);
                                            }
                                        }
                                    }

                                    //刷新电脑排名
                                    foreach (SearchKey key in babydetail.searchKeys)
                                    {
                                        if (key.babyOrders.Count > 0)
                                        {
                                            if (DateDiff(DateTime.Parse(key.babyOrders[key.babyOrders.Count - 1].rankDate)) >= 3)
                                            {
                                                taobaoServices.Thread_ZhuaQuTaobaoPaiMingData(key, true);
                                                Thread.Sleep(500);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                WriteLog.writeLog(ex.Message + "-------" + ex.StackTrace);
                            }
                        }
                    }
                }

                MethodInvoker mi = null;
                // On a background thread the selection refresh and label reset are queued to the
                // UI thread; on the UI thread they run directly.
                if (this.InvokeRequired)
                {
                    if (mi == null)
                    {
                        mi = delegate
                                 {
                                     if (CheckBabyControl != null)
                                         babyCon_ControlClick(CheckBabyControl, new EventArgs());

                                     labThreadLoadBabyInfo.Visible = false;
                                     btnRefreShTotal.Enabled = true;
                                     labThreadLoadBabyInfo.Text = "正在抓取最新宝贝信息中.....";
                                 };
                    }
                    this.BeginInvoke(mi);
                }
                else
                {
                    if (CheckBabyControl != null)
                        babyCon_ControlClick(CheckBabyControl, new EventArgs());

                    labThreadLoadBabyInfo.Visible = false;
                    btnRefreShTotal.Enabled = true;
                    labThreadLoadBabyInfo.Text = "正在抓取最新宝贝信息中.....";
                }

                // Afterwards a tray balloon names any baby whose price is below its user-set alert
                // price.
                ShowMess(true);

            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-------" + ex.StackTrace);
            }

        }

        /// <summary>
        /// Builds one tray balloon naming every listed baby whose current price is below the alert
        /// price the user typed (isChangePrice); with isRs false nothing is collected. Example:
        /// price "89" with alert "100" is listed, price "120" is not. A value float.Parse rejects
        /// is logged and that baby skipped, and no balloon appears when nothing matches.
        /// </summary>
        public void ShowMess(bool isRs)
        {
            string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt", TaobaoServices.userInfo.UserName);
            if (babys != null && babys.Length > 0)
            {
                List<BabyDetail> MsgBabyList = new List<BabyDetail>();
                for (int i = 0; i < babys.Length; i++)
                {
                    if (!string.IsNullOrEmpty(babys[i]))
                    {
                        try
                        {

                            var babydetail = LoadBabyFile.loadBabyDetail(babys[i], TaobaoServices.userInfo.UserName);
                            if (babydetail != null)
                            {
                                if (isRs && !string.IsNullOrEmpty(babydetail.price) && !string.IsNullOrEmpty(babydetail.isChangePrice)
                                    && float.Parse(babydetail.price) < float.Parse(babydetail.isChangePrice))
                                {
                                    MsgBabyList.Add(babydetail);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            WriteLog.writeLog(ex.Message + "-------" + ex.StackTrace);
                        }
                    }
                }

                StringBuilder sb = new StringBuilder();
                if (MsgBabyList.Count > 0)
                {
                    foreach (BabyDetail detail in MsgBabyList)
                    {
                        // Each matching title becomes one line ending with the "price changed"
                        // text.
                        sb.AppendLine(detail.title + "--价格有变化 \r\n");
                    }
                    notifyIcon1.ShowBalloonTip(30, "价格变化提醒", sb.ToString(), ToolTipIcon.Info);
                }
            }
        }

        /// <summary>
        /// Reads total CPU use. The first sample of a new counter reads 0, so it samples once a
        /// second until the rounded value is above 0. It then returns a fresh sample rather than
        /// the one just tested, and it blocks the caller for at least one second.
        /// </summary>
        private float GetProccess()
        {
            PerformanceCounter pc = new PerformanceCounter("Processor", "% Processor Time", "_Total");
            float val;

            do
            {
                Thread.Sleep(1000);
                val = pc.NextValue();

            } while (Convert.ToInt32(val) <= 0);

            return pc.NextValue();
        }

        #region 删除宝贝链接

        /// <summary>
        /// Removes a baby after confirmation. It rewrites the id list without that id, deletes its
        /// detail file, and removes its panel while moving every later panel up one slot. It then
        /// selects the first remaining baby, or resets the window when none is left. During a full
        /// refresh it does nothing, but the confirmation is still asked first.
        /// </summary>
        private void babyCon_ControlDelete(object sender, EventArgs e)
        {
            if (DialogResult.OK != MessageBox.Show("确认到删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
            {
                return;
            }

            if (IsRefresh)
            {
                return;//正在刷新，禁用
            }

            // A null sender leaves everything unchanged.
            if (sender == null)
            {
                return;
            }
            BabyControl baby = (BabyControl)sender;

            string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt",TaobaoServices.userInfo.UserName);
            try
            {
                if (babys != null && babys.Length > 0)
                {
                    // The list is rebuilt from ",id" pieces and the leading comma is cut off.
                    // Example: list a, b, c with b deleted gives ",a,c" and then "a,c". Deleting
                    // the only id saves an empty string.
                    string newbabys = "";
                    foreach (string str in babys)
                    {
                        if (!string.IsNullOrEmpty(str))
                        {
                            if (!str.Equals(baby.BabyID))
                            {
                                newbabys = newbabys + "," + str;
                            }
                        }

                    }

                    if (!string.IsNullOrEmpty(newbabys))
                    {
                        newbabys = newbabys.Substring(1, newbabys.Length - 1);
                    }
                    // The shortened list is saved before the detail file is deleted.
                    LoadBabyFile.setFile(TaobaoServices.userInfo.UserName + "_babys.txt", newbabys,TaobaoServices.userInfo.UserName);
                    LoadBabyFile.DeleteBabyDetail(baby.BabyID, TaobaoServices.userInfo.UserName);
                    Point preLoc = new Point();

                    bool isChange = false;
                    // Slot shifting: the deleted panel is hidden and its location kept, and each
                    // later panel takes the previous location and passes its own on. Example: with
                    // panels at 7, h + 14 and 2h + 21 and the first one deleted, the second moves
                    // to 7 and the third to h + 14.
                    foreach (Control c in panelbabybList.Controls)
                    {
                        if (c is Panel)
                        {
                            var control = (BabyControl) c.Tag;
                            if (control.BabyID.Equals(baby.BabyID))
                            {
                                c.Visible = false;
                                preLoc = c.Location;
                                isChange = true;
                            }
                            else
                            {
                                if (isChange)
                                {
                                    Point loc = c.Location;
                                    c.Location = preLoc;
                                    preLoc = loc;
                                }
                            }
                        }
                    }

                    // Hidden panels are then taken out of the list; being hidden is what marks a
                    // panel for removal.
                    foreach (Control c in panelbabybList.Controls)
                    {
                        if (c is Panel && !c.Visible)
                        {
                            panelbabybList.Controls.Remove(c);
                            IsChange(true);
                        }
                    }

                    bool hasbaby = false;
                    foreach (Control c in panelbabybList.Controls)
                    {
                        if (c is Panel && c.Visible)
                        {
                            hasbaby = true;
                            babyCon_ControlClick(c, new EventArgs());
                            break;
                        }
                    }

                    if (!hasbaby)
                    {
                        labHint.Visible = true;
                        btnAddKey.Enabled = false;
                        panelkeyList.Controls.Clear();
                        labKeyHint.Visible = true;
                        ChangePaiMingControlState(false);
                    }

                    // The baby list scrolls back to the top after it shrinks.
                    panelbabybList.VerticalScroll.Value =
                        panelbabybList.VerticalScroll.Minimum;

                    panelbabybList.VerticalScroll.Value =
                        panelbabybList.VerticalScroll.Minimum;
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-------" + ex.StackTrace);
            }
        }

        #endregion

        #region 宝贝左边列表单击，获取关键词列表

        /// <summary>
        /// 左边宝贝列表单击，查看对应的关键词列表
        /// </summary>
        private void babyCon_ControlClick(object sender, EventArgs e)
        {
            // Saved here and written back as the last step, so selecting a baby leaves the baby
            // list's scroll where it was.
            int location = panelbabybList.VerticalScroll.Value;
            BabyControl bc = null;
            // Accepts either the BabyControl itself or a host panel whose Tag holds the
            // BabyControl; both set the selection.
            if (sender is BabyControl)
            {
                bc = (BabyControl)sender;
                CheckBabyControl = bc;
            }
            else if (sender is Panel)
            {
                Panel panel = (Panel)sender;
                bc = (BabyControl)panel.Tag;
                CheckBabyControl = bc;
            }
            try
            {
                foreach (Control control in (panelbabybList.Controls))
                {

                    // Every child of the list is treated as a host panel whose first child is its
                    // BabyControl. A panel with no child returns from the whole method, so no key
                    // list is loaded in that case.
                    Panel controlPanel = (Panel)control;
                    if (controlPanel.Controls.Count == 0)
                    {
                        return;
                    }

                    BabyControl baby = (BabyControl)(controlPanel).Controls[0];
                    if (bc.BabyID.Equals(baby.BabyID))
                    {
                        LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt",
                                              TaobaoServices.userInfo.UserName);
                        bc.selected();
                    }
                    else
                    {
                        baby.unSelected();
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-------" + ex.StackTrace);
            }
            // Details are read from the file on every click, so the key list reflects the last
            // save rather than the lists copied into the BabyControl.
            BabyDetail babydetail = LoadBabyFile.loadBabyDetail(bc.BabyID, TaobaoServices.userInfo.UserName);
            panelkeyList.Controls.Clear();


            // Key rows are rebuilt from scratch. Without keys, the hint shows and the rank pane is
            // covered.
            if (babydetail.searchKeys != null && babydetail.searchKeys.Count > 0)
            {
                labThreadLoadKey.Visible = true;
                try
                {
                    for (int i = 0; i < babydetail.searchKeys.Count; i++)
                    {

                        KeyControl key = new KeyControl();
                        key.labNumber.Text = (i + 1) + "";
                        key.labKeyContent.Text = babydetail.searchKeys[i].name;
                        // Row i sits at (12, i * h + (i + 1) * 10), with h the KeyControl height,
                        // so the first row is at y = 10 and the second at h + 20.
                        key.Location = new Point(12,
                                                 (((i) * key.Height)) +
                                                 (i + 1) * 10);
                        labKeyHint.Visible = false;

                        panelkeyList.Controls.Add(key);

                        key.NormalImage =
                            Properties.Resources.
                                选择关键词默认背景215x80;
                        key.ClickImage =
                            Properties.Resources.
                                选择关键词背景215x80;
                        key.MoveImage =
                            Properties.Resources.
                                选择关键词悬停背景215x80;
                        // Click selects the row and shows its ranks; delete removes the selected
                        // key.
                        key.KeyControlClick += keyControl_KeyControlClick;
                        key.KeyControlDelete += keyControl_KeyControlDelete;

                        // Each row's Tag pairs the PC key and the phone key at the same index, so
                        // searchKeys and searchMobileKeys must stay index-aligned. If the phone
                        // list is shorter, the exception is logged and no further rows are built.
                        List<SearchKey> list =
                            new List<SearchKey>();
                        list.Add(babydetail.searchKeys[i]);
                        list.Add(babydetail.searchMobileKeys[i]);
                        key.Tag = list;

                        // The first key is selected and then clicked below, which fills the rank
                        // pane.
                        if (i == 0)
                        {
                            key.selected();
                            CheckKeyControl = key;
                        }
                        else
                        {
                            key.unSelected();
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteLog.writeLog(ex.Message + "-------" + ex.StackTrace);
                }
                if (CheckKeyControl != null)
                    keyControl_KeyControlClick(CheckKeyControl, new EventArgs());
            }
            else
            {
                labKeyHint.Visible = true;
                ChangePaiMingControlState(false);
            }

            panelbabybList.VerticalScroll.Value = location;
        }

        #endregion

        /// <summary>
        /// 改变排名操作控件的状态
        /// </summary>
        /// <param name="show"></param>
        public void ChangePaiMingControlState(bool show)
        {
            // The three rank buttons follow show.
            btnLoadNewRank.Enabled = show;
            btnLookRankChange.Enabled = show;
            btnOpenBaby.Enabled = show;
            // panelMain lies above the rank labels in z-order because it is added near the front
            // of the form's controls. With show false it grows to 592 x 316 over the right pane,
            // with the "no related baby information" label above it. With show true it shrinks to
            // 10 x 10, out of the way.
            if (show)
            {
                panelMain.Size = new Size(10, 10);
                labRankInfo.Visible = false;
            }
            else
            {
                panelMain.Size = new Size(592, 316);
                labRankInfo.Visible = true;
            }
        }

        #region 自定义边框

        private void frmprirolinMain_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel black frame on all four sides of the borderless form; DrawBorder
            // takes the left, top, right and bottom edges in that order.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid);
        }
        #endregion
        #region 自定义边框

        private void paneltitle_Paint(object sender, PaintEventArgs e)
        {
            // Title panel frame: 1-pixel left, top and right edges and no bottom line, measured on
            // the form's client rectangle.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid);
        }
        #endregion
        #region 宝贝列表自定义边框

        private void panelbabybList_Paint(object sender, PaintEventArgs e)
        {
            // Only a 1-pixel left edge is drawn on the baby list; the other widths are 0.
            ControlPaint.DrawBorder(e.Graphics, panelbabybList.ClientRectangle, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid);
        }

        private void panBottom_Paint(object sender, PaintEventArgs e)
        {
            // Bottom bar: left, right and bottom edges, with no top line.
            ControlPaint.DrawBorder(e.Graphics, panBottom.ClientRectangle, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid);

        }

        private void panMenu_Paint(object sender, PaintEventArgs e)
        {

            // Left and right edges only, which carry the form's frame through the menu strip; the
            // two separator lines use the same pattern.
            ControlPaint.DrawBorder(e.Graphics, panMenu.ClientRectangle, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid);
        }

        private void panTopLine_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panTopLine.ClientRectangle, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid);
        }

        private void panBottomLine_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panBottomLine.ClientRectangle, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 1, ButtonBorderStyle.Solid, System.Drawing.Color.Black, 0, ButtonBorderStyle.Solid);
        }
        #endregion

        #region 添加关键词链接

        /// <summary>
        /// 添加关键词，并抓取对应名次数量
        /// </summary>
        private void btnAddKey_ImageButtonClick(object sender, EventArgs e)
        {
            // During a full refresh the click reopens the progress dialog instead of adding.
            if (IsRefresh)
            {
                myButtons3_ImageButtonClick(sender, e);
                return;
            }
            WriteLog.writeLog("点击添加关键词");
            // The limit compares the number of keys across all babies with the allowed
            // VIPKeyCount. At the limit, a prompt offers the pay link instead: worded as an
            // upgrade when the allowance is above 3, otherwise as a purchase. Example: limit 3
            // with 3 keys gives the purchase prompt.
            if (Utility.GetTotalKeyWordCount() >= TaobaoServices.VIPKeyCount)
            {
                string message = "";
                if (TaobaoServices.VIPKeyCount > 3)
                    message = "您最多可添加" + TaobaoServices.VIPKeyCount + "个关键词,是否升级？";
                else { message = "您最多可添加" + TaobaoServices.VIPKeyCount + "个关键词,是否购买？"; }
                if (DialogResult.OK ==
                    MessageBox.Show(message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                {
                    Process.Start(GetPeyLink());
                }
                return;

            }
            // The selected baby's details are read before the dialog opens, for the duplicate
            // check. This needs a selected baby, and the button's enabled state follows whether
            // babies exist.
            BabyDetail checkBabyDetail = LoadBabyFile.loadBabyDetail(CheckBabyControl.BabyID,TaobaoServices.userInfo.UserName);

            frmAddKey frm = new frmAddKey();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // An empty key ends without changes.
                if (string.IsNullOrEmpty(frm.Key))
                {
                    return;
                }
                else
                {
                    string str = frm.Key;

                    if (checkBabyDetail.searchKeys != null)
                    {
                        foreach (SearchKey key in checkBabyDetail.searchKeys)
                        {
                            // Names are compared after trimming both sides, so " shoes" and "shoes
                            // " count as the same key.
                            if (key.name.Trim().Equals(str.Trim()))
                            {
                                MessageBox.Show("不能添加相同的关键词！", "提示");
                                WriteLog.writeLog("不能添加相同的关键词！" + key.name.Trim());
                                return;
                            }
                        }
                    }

                    string babyid = CheckBabyControl.BabyID;
                    // A fresh key with default sort goes to Thread_ZhuaQuTaobaoPaiMing, which
                    // fetches both ranks and then adds the row.
                    SearchKey searchKey = new SearchKey();
                    searchKey.babyID = babyid;
                    searchKey.name = str;
                    searchKey.sort = SearchKey.Sort.sortDefault;
                    // The busy label stays visible until the new row is clicked.
                    labThreadLoadKey.Visible = true;
                    Thread t = new Thread(Thread_ZhuaQuTaobaoPaiMing);
                    t.SetApartmentState(ApartmentState.MTA);
                    t.IsBackground = true;
                    t.Start(searchKey);
                }
            }
        }

        #endregion

        #region 删除关键词链接

        /// <summary>
        /// 删除关键词
        /// </summary>
        private void keyControl_KeyControlDelete(object sender, EventArgs e)
        {
            try
            {
                // Deleting is ignored during a full refresh.
                if (IsRefresh)
                {
                    return;//正在刷新,禁用
                }

                // The key deleted is the selected one, read from CheckKeyControl's text, not from
                // sender. The first matching name is removed from the PC list and, separately,
                // from the phone list, and the baby is saved before any row changes.
                string babyID = CheckBabyControl.BabyID;
                string key = CheckKeyControl.labKeyContent.Text;
                BabyDetail checkBabyDetail = LoadBabyFile.loadBabyDetail(babyID,TaobaoServices.userInfo.UserName);

                for (int i = 0; i < checkBabyDetail.searchKeys.Count; i++)
                {
                    if (checkBabyDetail.searchKeys[i].name.Equals(key))
                    {
                        checkBabyDetail.searchKeys.Remove(checkBabyDetail.searchKeys[i]);
                        break;
                    }
                }

                for (int i = 0; i < checkBabyDetail.searchMobileKeys.Count; i++)
                {
                    if (checkBabyDetail.searchMobileKeys[i].name.Equals(key))
                    {
                        checkBabyDetail.searchMobileKeys.Remove(checkBabyDetail.searchMobileKeys[i]);
                        break;
                    }
                }

                string sname = HttpHelper.ObjectToJson(checkBabyDetail);
                   LoadBabyFile.setFile(babyID + ".txt", sname, TaobaoServices.userInfo.UserName);

                Point preLoc = new Point();
                bool isChange = false;
                // Same slot shifting as for babies: the deleted row is hidden and each later row
                // moves up into the freed position.
                foreach (Control controlItem in panelkeyList.Controls)
                {
                    if (controlItem is KeyControl)
                    {
                        if (((KeyControl)controlItem).labKeyContent.Text.Equals(key))
                        {
                            controlItem.Visible = false;
                            preLoc = controlItem.Location;
                            isChange = true;
                        }
                        else
                        {
                            if (isChange)
                            {
                                Point loc = controlItem.Location;
                                controlItem.Location = preLoc;
                                preLoc = loc;
                            }
                        }
                    }
                }

                foreach (Control controlItem in panelkeyList.Controls)
                {
                    if (controlItem is KeyControl && !controlItem.Visible)
                    {
                        panelkeyList.Controls.Remove(controlItem);
                    }
                }


                // Visible rows are renumbered 1, 2, 3 in control order, so deleting row 2 of 3
                // turns the old row 3 into row 2.
                int num = 0;
                foreach (Control controlItem in panelkeyList.Controls)
                {
                    if (controlItem is KeyControl && controlItem.Visible)
                    {
                        num++;
                        ((KeyControl)controlItem).labNumber.Text = num + "";
                    }
                }

                // The first remaining row is clicked to refresh the rank pane. With none left, the
                // hint shows and ChangePaiMingControlState(false) covers the pane.
                bool haskey = false;
                foreach (Control controlItem in panelkeyList.Controls)
                {
                    if (controlItem is KeyControl && controlItem.Visible)
                    {
                        haskey = true;
                        keyControl_KeyControlClick(((KeyControl)controlItem), new EventArgs());
                        break;
                    }
                }

                if (!haskey)
                {
                    labKeyHint.Visible = true;
                }

                ChangePaiMingControlState(haskey);

                // The key list scrolls back to the top.
                panelkeyList.VerticalScroll.Value =
                    panelkeyList.VerticalScroll.Minimum;

                panelkeyList.VerticalScroll.Value =
                    panelkeyList.VerticalScroll.Minimum;
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
            }
        }

        #endregion

        #region 查看一个关键词下得搜索排名

        /// <summary>
        /// Selects a key row and fills the rank pane from the saved baby file: price, sales, the
        /// alert price box, and for PC and phone the newest rank with its change against the
        /// previous record. It also ends any busy state: loading labels are hidden, IsRefresh is
        /// cleared, the logout link returns and the data is marked changed. A null sender, as when
        /// timer1 passes a null CheckKeyControl, returns at once.
        /// </summary>
        public void keyControl_KeyControlClick(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            try
            {
                // The clicked row becomes CheckKeyControl before anything else, so the rank pane
                // and later refreshes follow it.
                KeyControl checkKeyControl = (KeyControl)sender;
                CheckKeyControl = checkKeyControl;
                foreach (Control c in panelkeyList.Controls)
                {
                    // Children that are not KeyControl are skipped through the failed cast.
                    KeyControl key;
                    try
                    {
                        key = (KeyControl)c;
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                    if (checkKeyControl.labKeyContent.Text.Equals(key.labKeyContent.Text))
                    {
                        checkKeyControl.selected();
                    }
                    else
                    {
                        key.unSelected();
                    }
                }

                // Ranks come from the selected baby's file, reloaded on each click.
                var babydetail = LoadBabyFile.loadBabyDetail(CheckBabyControl.BabyID,TaobaoServices.userInfo.UserName);

                if (babydetail.searchKeys != null)
                {
                    // The rank pane is uncovered only when the baby has a key list. The picture,
                    // price and sales belong to the baby, not the key.
                    ChangePaiMingControlState(true);
                    pictureBox1.BackgroundImage = CheckBabyControl.PosterImage;
                    labPrice.Text = babydetail.price;
                    labSales.Text = babydetail.quanity + "";
                    // Writing the alert price into the box raises its TextChanged, which saves the
                    // same value back for CheckBabyControl.
                    skinTextBox_Pay.SkinTxt.Text=babydetail.isChangePrice;
                    #region
                    //电脑排名
                    foreach (SearchKey key in babydetail.searchKeys)
                    {
                        if (checkKeyControl.labKeyContent.Text.Equals(key.name))
                        {
                            // Ranking 0 is handled as "no placement", and a lower nonzero number
                            // is a better place. The branches are tried in this order: placed now
                            // but 0 before, better than before, equal, 0 now but placed before,
                            // worse. Examples: 0 then 5 is raised, 12 then 5 raised, 5 then 5
                            // unchanged, 5 then 0 lowered, 5 then 12 lowered.
                            if (key.babyOrders.Count >= 2)
                            {
                                labRank.Text = key.babyOrders[key.babyOrders.Count - 1].rankInfo;
                                // With two or more records, a zero ranking shows "0" in labRank;
                                // with one record it shows an empty string.
                                if (key.babyOrders[key.babyOrders.Count - 1].ranking == 0)
                                {
                                    labRank.Text = "0";
                                }
                                // labPCRank shows the stored rankString of the newest record, not
                                // the number.
                                labPCRank.Text = key.babyOrders[key.babyOrders.Count - 1].rankString;
                                if (key.babyOrders[key.babyOrders.Count - 1].ranking != 0 && key.babyOrders[key.babyOrders.Count - 2].ranking == 0)
                                {
                                    labPCCompare.Text = "提高";
                                    labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                    labLastTime.Text = key.babyOrders[key.babyOrders.Count - 2].rankDate;
                                    picPCState.BackgroundImage = Properties.Resources.提高图标8x8;
                                }
                                else if (key.babyOrders[key.babyOrders.Count - 1].ranking != 0 && key.babyOrders[key.babyOrders.Count - 1].ranking < key.babyOrders[key.babyOrders.Count - 2].ranking)
                                {
                                    labPCCompare.Text = "提高";
                                    labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                    labLastTime.Text = key.babyOrders[key.babyOrders.Count - 2].rankDate;
                                    picPCState.BackgroundImage = Properties.Resources.提高图标8x8;
                                }
                                else if (key.babyOrders[key.babyOrders.Count - 1].ranking == key.babyOrders[key.babyOrders.Count - 2].ranking)
                                {
                                    labPCCompare.Text = "不变";
                                    labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                    labLastTime.Text = key.babyOrders[key.babyOrders.Count - 2].rankDate;
                                    picPCState.BackgroundImage = null;
                                }
                                else if (key.babyOrders[key.babyOrders.Count - 1].ranking == 0 && key.babyOrders[key.babyOrders.Count - 2].ranking != 0)
                                {
                                    labPCCompare.Text = "降低";
                                    labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                    labLastTime.Text = key.babyOrders[key.babyOrders.Count - 2].rankDate;
                                    picPCState.BackgroundImage = Properties.Resources.降低图标8x8;
                                }
                                else if (key.babyOrders[key.babyOrders.Count - 1].ranking > key.babyOrders[key.babyOrders.Count - 2].ranking)
                                {
                                    labPCCompare.Text = "降低";
                                    labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                    labLastTime.Text = key.babyOrders[key.babyOrders.Count - 2].rankDate;
                                    picPCState.BackgroundImage = Properties.Resources.降低图标8x8;
                                }
                            }
                            else if (key.babyOrders.Count == 1)
                            {
                                // With one record there is nothing to compare. The record's time
                                // is shown, and the compare and last-time labels show "--" for
                                // both PC and phone.
                                labRank.Text = key.babyOrders[key.babyOrders.Count - 1].rankInfo;
                                if (key.babyOrders[key.babyOrders.Count - 1].ranking == 0)
                                {
                                    labRank.Text = "";
                                }
                                labPCRank.Text = key.babyOrders[key.babyOrders.Count - 1].rankString;
                                labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                labPCCompare.Text = "--";
                                labLastTime.Text = "--";
                                labPhoneCompare.Text = "--";
                                picPCState.BackgroundImage = null;
                            }
                        }
                    }
                    

                    //移动排名
                    foreach (SearchKey key in babydetail.searchMobileKeys)
                    {
                        // Phone keys without a history object are skipped. The rules and branch
                        // order are the same as for PC, and labNewTime and labLastTime are shared,
                        // so the phone values written last win.
                        if (key != null && key.babyOrders != null)
                            if (checkKeyControl.labKeyContent.Text.Equals(key.name))
                            {
                                if (key.babyOrders.Count >= 2)
                                {
                                    labPhoneRank.Text = key.babyOrders[key.babyOrders.Count - 1].rankString;
                                    if (key.babyOrders[key.babyOrders.Count - 1].ranking != 0 && key.babyOrders[key.babyOrders.Count - 2].ranking == 0)
                                    {
                                        labPhoneCompare.Text = "提高";
                                        labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                        labLastTime.Text = key.babyOrders[key.babyOrders.Count - 2].rankDate;
                                        picPhoneState.BackgroundImage = Properties.Resources.提高图标8x8;
                                    }
                                    else if (key.babyOrders[key.babyOrders.Count - 1].ranking != 0 && key.babyOrders[key.babyOrders.Count - 1].ranking < key.babyOrders[key.babyOrders.Count - 2].ranking)
                                    {
                                        labPhoneCompare.Text = "提高";
                                        labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                        labLastTime.Text = key.babyOrders[key.babyOrders.Count - 2].rankDate;
                                        picPhoneState.BackgroundImage = Properties.Resources.提高图标8x8;
                                    }
                                    else if (key.babyOrders[key.babyOrders.Count - 1].ranking == key.babyOrders[key.babyOrders.Count - 2].ranking)
                                    {
                                        labPhoneCompare.Text = "不变";
                                        labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                        labLastTime.Text = key.babyOrders[key.babyOrders.Count - 2].rankDate;
                                        picPhoneState.BackgroundImage = null;
                                    }
                                    else if (key.babyOrders[key.babyOrders.Count - 1].ranking == 0 && key.babyOrders[key.babyOrders.Count - 2].ranking != 0)
                                    {
                                        labPhoneCompare.Text = "降低";
                                        labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                        labLastTime.Text = key.babyOrders[key.babyOrders.Count - 2].rankDate;
                                        picPhoneState.BackgroundImage = Properties.Resources.降低图标8x8;
                                    }
                                    else if (key.babyOrders[key.babyOrders.Count - 1].ranking > key.babyOrders[key.babyOrders.Count - 2].ranking)
                                    {
                                        labPhoneCompare.Text = "降低";
                                        labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                        labLastTime.Text = key.babyOrders[key.babyOrders.Count - 2].rankDate;
                                        picPhoneState.BackgroundImage = Properties.Resources.降低图标8x8;
                                    }

                                }
                                else if (key.babyOrders.Count == 1)
                                {
                                    labPhoneRank.Text = key.babyOrders[key.babyOrders.Count - 1].rankString;
                                    labNewTime.Text = key.babyOrders[key.babyOrders.Count - 1].rankDate;
                                    labPCCompare.Text = "--";
                                    labLastTime.Text = "--";
                                    labPhoneCompare.Text = "--";
                                    picPhoneState.BackgroundImage = null;
                                }
                            }
                    }
                    #endregion
                    // Reaching this point ends any busy state, including a full refresh started by
                    // the refresh-all button.
                    labThreadLoadKey.Visible = false;
                    labThreadLoadBabyInfo.Visible = false;
                    IsRefresh = false;
                    linkLabExit.Visible = true;
                    IsChange(true);
                }

            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
            }
        }

        /// <summary>
        /// 抓取排名数据
        /// </summary>
        /// <param name="searchKeyObject"></param>
        private void Thread_ZhuaQuTaobaoPaiMing(object searchKeyObject)
        {
            try
            {
                // Runs on a background thread. The phone fetch uses the incoming key and the PC
                // fetch a separate copy with the same baby, name and default sort, so the two
                // fetches fill two distinct SearchKey objects.
                SearchKey searchKey = (SearchKey)searchKeyObject;
                //电脑抓取器
                SearchKey searchKeyPC = new SearchKey();
                searchKeyPC.babyID = searchKey.babyID;
                searchKeyPC.name = searchKey.name;
                searchKeyPC.sort = SearchKey.Sort.sortDefault;
                taobaoServices.Thread_ZhuaQuTaobaoPaiMingDataByPhone(searchKey, false);
                taobaoServices.Thread_ZhuaQuTaobaoPaiMingData(searchKeyPC, false);

                // On the UI thread the details are reloaded, and the new key is taken to be the
                // last PC key, with the phone key at the same index. Both fetches must have
                // appended their key for the pair to match.
                this.BeginInvoke((MethodInvoker)delegate
                                     {
                                         var babydetail = LoadBabyFile.loadBabyDetail(searchKeyPC.babyID, TaobaoServices.userInfo.UserName);
                                         KeyControl key = new KeyControl();
                                         key.labNumber.Text = (babydetail.searchKeys.Count) + "";
                                         key.labKeyContent.Text = babydetail.searchKeys[babydetail.searchKeys.Count - 1].name;

                                         // The row index is n = count - 1, so the top is n * h +
                                         // (n + 1) * 10, minus the scroll offset when that lies
                                         // below the visible height. Example: the fourth key (n =
                                         // 3) goes to 3h + 40.
                                         if (((babydetail.searchKeys.Count - 1) * key.Height) + ((babydetail.searchKeys.Count - 1 + 1) * 10) >
                                             panelkeyList.Height)
                                         {
                                             key.Location = new Point(12,
                                                                      ((babydetail.searchKeys.Count - 1) * key.Height) +
                                                                      (((babydetail.searchKeys.Count - 1) + 1) * 10) -
                                                                      panelkeyList.VerticalScroll.Value);
                                         }
                                         else
                                         {
                                             key.Location = new Point(12,
                                                                      ((babydetail.searchKeys.Count - 1) * key.Height) +
                                                                      (((babydetail.searchKeys.Count - 1) + 1) * 10));
                                         }

                                         key.BackgroundImage =
                                             Properties.Resources.
                                                 选择关键词默认背景215x80;
                                         labKeyHint.Visible = false;
                                         panelkeyList.Controls.Add(key);

                                         key.NormalImage =
                                             Properties.Resources.
                                                 选择关键词默认背景215x80;
                                         key.ClickImage =
                                             Properties.Resources.
                                                 选择关键词背景215x80;
                                         key.MoveImage =
                                             Properties.Resources.
                                                 选择关键词悬停背景215x80;
                                         key.KeyControlClick += keyControl_KeyControlClick;
                                         key.KeyControlDelete += keyControl_KeyControlDelete;
                                         key.selected();


                                         List<SearchKey> list =
                                             new List<SearchKey>();
                                         list.Add(babydetail.searchKeys[babydetail.searchKeys.Count - 1]);
                                         // The phone key is looked up with the PC count, so the
                                         // two lists must have the same length.
                                         list.Add(babydetail.searchMobileKeys[babydetail.searchKeys.Count - 1]);
                                         key.Tag = list;

                                         // The new row becomes the selection and is clicked, which
                                         // also clears the busy state.
                                         CheckKeyControl = key;



                                         keyControl_KeyControlClick(CheckKeyControl, new EventArgs());
                                         labThreadLoadKey.Visible = false;
                                         panelkeyList.VerticalScroll.Value =
                                             panelkeyList.VerticalScroll.Maximum;

                                         panelkeyList.VerticalScroll.Value =
                                             panelkeyList.VerticalScroll.Maximum;

                                     });

            }
            catch (Exception ex)
            {
                WriteLog.writeLog("抓取排名异常" + ex.Message + "-------" + ex.StackTrace, this.Name);
            }
        }

        /// <summary>
        /// 刷新新排名
        /// </summary>
        private void btnLoadNewRank_ImageButtonClick(object sender, EventArgs e)
        {
            WriteLog.writeLog("点击查看新排名！");
            try
            {
                if (IsRefresh)
                {
                    myButtons3_ImageButtonClick(sender, e);
                    return;
                }
                // Without a selected key the click does nothing.
                if (CheckKeyControl != null)
                {

                     
                    // Shows the baby-info busy label; keyControl_KeyControlClick, which runs after
                    // the fetch, hides it again.
                    labThreadLoadBabyInfo.Visible = true;
                    Thread t = new Thread(Thread_RefreshPaiMing);
                    t.SetApartmentState(ApartmentState.MTA);
                    t.IsBackground = true;
                    // The Tag list of the selected row goes to Thread_RefreshPaiMing, with the PC
                    // key first and the phone key second.
                    List<SearchKey> list = (List<SearchKey>)CheckKeyControl.Tag;
                    t.Start(list);
                    // The data is marked as changed when the button is clicked, before the fetch
                    // finishes.
                    IsChange(true);
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog("刷新新排名异常！" + ex.Message + "-----" + ex.StackTrace);
            }
        }

        /// <summary>
        /// 刷新排名线程
        /// </summary>
        /// <param name="searchKeyObject"></param>
        private void Thread_RefreshPaiMing(object searchKeyObject)
        {
            try
            {
                List<SearchKey> searchlist = (List<SearchKey>)searchKeyObject;

                // The phone rank from index 1 is fetched before the PC rank from index 0. The
                // selected row is then clicked again to show the new records, and the price alert
                // is checked for this baby.
                taobaoServices.Thread_ZhuaQuTaobaoPaiMingDataByPhone(searchlist[1], true);
                taobaoServices.Thread_ZhuaQuTaobaoPaiMingData(searchlist[0], true);


                MethodInvoker mi = delegate
                                       {
                                           keyControl_KeyControlClick(CheckKeyControl, new EventArgs());
                                           labThreadLoadKey.Visible = false;
                                           RefreshMessahge(searchKeyObject);
                                       };
                this.BeginInvoke(mi);
            }
            catch (Exception ex)
            {
                WriteLog.writeLog("刷新新排名异常！" + ex.Message + "-----" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows a tray balloon when this baby's current price is below the user's alert price.
        /// Both values must be non-empty; a value that will not parse as a float is logged and no
        /// balloon is shown.
        /// </summary>
        public void RefreshMessahge(object searchKeyObject)
        {
            try
            {
                List<SearchKey> searchlist = (List<SearchKey>)searchKeyObject;
                BabyDetail detail = LoadBabyFile.loadBabyDetail(searchlist[0].babyID,TaobaoServices.userInfo.UserName);
                if (detail != null && !string.IsNullOrEmpty(detail.price) && !string.IsNullOrEmpty(detail.isChangePrice)
                    && float.Parse(detail.price) < float.Parse(detail.isChangePrice))
                {
                    notifyIcon1.ShowBalloonTip(30, "价格变化提醒", detail.title + "---价格有变化", ToolTipIcon.Info);
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
            }
        }

        #endregion


        #region 刷新全部关键词排名

        /// <summary>
        /// 刷新宝贝所有关键词的排名
        /// </summary>
        private void myButtons3_ImageButtonClick(object sender, EventArgs e)
        {
            // The designer binds this handler to btnRefreShTotal. myButtons3 itself opens the pay
            // link through myButtons3_ImageButtonClick_1.
            WriteLog.writeLog("点击刷新全部排名");
            int done = 0;//保存宝贝总数量
            int totalCount = 0; //保存关键词总数量
            try
            {

                string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt",TaobaoServices.userInfo.UserName);
                if (babys != null && babys.Length > 0)
                {
                    //设置是否修改
                    IsChange(true);
                    // done counts every entry of the id list, empty ones included, while
                    // totalCount sums PC keys only.
                    done = babys.Length;
                    for (int i = 0; i < babys.Length; i++)
                    {
                        //判断宝贝id不为null
                        if (!string.IsNullOrEmpty(babys[i]))
                        {
                            try
                            {

                                var babydetail = LoadBabyFile.loadBabyDetail(babys[i],TaobaoServices.userInfo.UserName);

                                //宝贝关键词不为null
                                if (babydetail != null && babydetail.searchKeys != null)
                                {
                                    totalCount += babydetail.searchKeys.Count;
                                }
                            }
                            catch (Exception ex)
                            {
                                WriteLog.writeLog("点击刷新全部排名异常" + ex.Message + "-----" + ex.StackTrace);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog("点击刷新全部排名异常" + ex.Message + "-----" + ex.StackTrace);
            }
            // This runs only when there is at least one key. The service gets the totals and a new
            // progress dialog opens. Progress is reset only when no refresh is already running, so
            // clicking again during a refresh shows the live progress of the same job.
            if (totalCount > 0)
            {
                labThreadLoadBabyInfo.Visible = true;
                // IsRefresh and the hidden logout link block edits and logout until
                // keyControl_KeyControlClick clears them.
                IsRefresh = true;
                linkLabExit.Visible = false;
                taobaoServices.BabyCount = done;//保存宝贝总数量
                taobaoServices.KeyCount = totalCount;//保存所有宝贝总关键词数量

                _frmRefreshTotalRank = new frmRefreshTotalRank();
                _frmRefreshTotalRank.labBabyCount.Text = done + "";//刷新窗口的宝贝总数量
                _frmRefreshTotalRank.labKeyCount.Text = totalCount + ""; //刷新窗口的关键词总数量
                if (!taobaoServices.isRuning)
                {
                    taobaoServices.Progress = "0%";
                    taobaoServices.TripTime = 0;
                    _frmRefreshTotalRank.labProgress.Text = "0%";
                    _frmRefreshTotalRank.labTime.Text = "0";
                }
                // The worker starts before ShowDialog, which blocks until timer1 sets DialogResult
                // OK at 100.00%. Any other close, such as the user shutting the dialog, opens the
                // global settings window while the worker keeps running.
                startThread();
                DialogResult result = _frmRefreshTotalRank.ShowDialog();//显示刷新宝贝关键词排名窗口
                //如果允许后台挂起，关闭窗口
                if (result != DialogResult.OK)
                {
                    WriteLog.writeLog("全局设置");
                    frmTotalSetting frm = new frmTotalSetting();//显示设置窗口
                    frm.ShowDialog();
                    return;
                }
            }
            else
            {
                MessageBox.Show("请添加宝贝和关键词！");
            }
        }

        /// <summary>
        ///   启动线程抓取排名数据
        /// </summary>
        void startThread()
        {
            try
            {
                // A missing service is recreated, so the refresh can start.
                if (taobaoServices == null)
                {
                    taobaoServices = new TaobaoServices();
                }
                // isRuning is set before the thread starts, so a second click cannot start a
                // second worker; timer1 clears it at completion.
                if (!taobaoServices.isRuning)
                {
                    Thread t = new Thread(taobaoServices.thread_GetALLBabyAtTaoBaoData);
                    // Unlike the other worker threads, this one is left as a foreground thread.
                    t.SetApartmentState(ApartmentState.MTA);
                    taobaoServices.Progress = "0%";
                    taobaoServices.TripTime = 0;
                    taobaoServices.isRuning = true;
                    t.Start();
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
            }
        }

        #endregion

        /// <summary>
        /// 查看历史变化
        /// </summary>
        private void btnLookRankChange_ImageButtonClick(object sender, EventArgs e)
        {
            WriteLog.writeLog("点击查看历史记录！");
            try
            {
                string babyid = CheckBabyControl.BabyID;
                BabyDetail babydetail = LoadBabyFile.loadBabyDetail(babyid, TaobaoServices.userInfo.UserName);
                // History window for this baby id; its picture and title come from the selected
                // BabyControl.
                frmHistoryChange frmHistory = new frmHistoryChange(babyid);

                frmHistory.picBabyImage.BackgroundImage = CheckBabyControl.PosterImage;
                frmHistory.labTitle.Text = CheckBabyControl.labTitle.Text;
                // Centers the picture and title as one block: left = (form width - (picture width
                // + title width)) / 2. Example: a 600-wide form with a 100 picture and a 300 title
                // gives 100, and the title then starts at 200.
                int width = frmHistory.picBabyImage.Width + frmHistory.labTitle.Width;
                int labX2 = Convert.ToInt32((frmHistory.Width - width) / 2);
                frmHistory.picBabyImage.Location = new Point(labX2, frmHistory.picBabyImage.Location.Y);
                frmHistory.labTitle.Location = new Point(labX2 + frmHistory.picBabyImage.Width, frmHistory.labTitle.Location.Y);

                #region 排名历史记录
                // One RankInfo for each PC record of the selected key, paired by index j with the
                // phone record at the same position; a missing phone record shows "0名". Date and
                // Time both hold the record's rankDate.
                List<RankInfo> rankInfoList = new List<RankInfo>();
                for (int i = 0; i < babydetail.searchKeys.Count; i++)
                {
                    // Only the key whose name equals the selected row's text is used.
                    if (babydetail.searchKeys[i].name.Equals(CheckKeyControl.labKeyContent.Text))
                    {

                        for (int j = 0; j < babydetail.searchKeys[i].babyOrders.Count; j++)
                        {
                            RankInfo info = new RankInfo();
                            info.Date = babydetail.searchKeys[i].babyOrders[j].rankDate;
                            info.Time = babydetail.searchKeys[i].babyOrders[j].rankDate;
                            info.PCRank = babydetail.searchKeys[i].babyOrders[j].rankString;
                            info.BabyId = babydetail.babyID;
                            info.KeyWord = babydetail.searchKeys[i].name;
                            try
                            {
                                info.PhoneRank =
                                    babydetail.searchMobileKeys[i].babyOrders[j].rankString;
                            }
                            catch (Exception)
                            {
                                //bug处理，有可能手机排名数据没有抓到
                                info.PhoneRank = "0名";
                            }
                            // Every row shows the baby's current quanity as sales, not a value
                            // from that record's time.
                            info.Sale = babydetail.quanity + "件";
                            rankInfoList.Add(info);
                        }
                    }
                }

                // The full list goes to the history window, while the rows built below show only
                // recent days.
                frmHistory.rankInfo = rankInfoList;


                int height = 0;
                int z = 0;
                bool isToday = false;
                bool isYestoday = false;
                bool isTheDayBeforYestoday = false;
                bool is3 = false;
                bool is4 = false;
                bool is5 = false;
                bool is6 = false;
                // Looks at up to the seven newest records, newest first; ten records give j = 9
                // down to 3. For each of today, yesterday, the day before and 3 to 6 days ago,
                // only the first record met, which is the newest of that day, adds a row. Older
                // records add nothing.
                for (int j = rankInfoList.Count - 1; j > rankInfoList.Count - 8; j--)
                {
                    if (j >= 0)
                    {

                        DateTime dateTime = DateTime.Parse(rankInfoList[j].Date);
                        if (dateTime.ToString("yyyy-MM-dd").Equals(DateTime.Now.ToString("yyyy-MM-dd")))
                        {
                            if (!isToday)
                            {
                                // Rows stack 55 pixels apart in the order their days are first
                                // met, so the newest day is on top.
                                height = z * 55;
                                RankInfoItem rankItem = new RankInfoItem();
                                rankItem.labDate.Text = "今天";
                                rankItem.labTime.Text = DateTime.Parse(rankInfoList[j].Date).ToString("HH:mm:ss");
                                rankItem.labPCRank.Text = rankInfoList[j].PCRank;
                                rankItem.labPhoneRank.Text = rankInfoList[j].PhoneRank;
                                rankItem.labSales.Text = rankInfoList[j].Sale;
                                rankItem.Location = new Point(0, height);
                                frmHistory.panRankItemList.Controls.Add(rankItem);
                                isToday = true;
                                z++;
                            }
                        }
                        else if (DateTime.Parse(rankInfoList[j].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")))
                        {
                            if (!isYestoday)
                            {
                                height = z * 55;
                                RankInfoItem rankItem = new RankInfoItem();
                                rankItem.labDate.Text = "昨天";
                                rankItem.labTime.Text = DateTime.Parse(rankInfoList[j].Date).ToString("HH:mm:ss");
                                rankItem.labPCRank.Text = rankInfoList[j].PCRank;
                                rankItem.labPhoneRank.Text = rankInfoList[j].PhoneRank;
                                rankItem.labSales.Text = rankInfoList[j].Sale;
                                rankItem.Location = new Point(0, height);
                                frmHistory.panRankItemList.Controls.Add(rankItem);
                                isYestoday = true;
                                z++;
                            }
                        }
                        else if (DateTime.Parse(rankInfoList[j].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd")))
                        {
                            if (!isTheDayBeforYestoday)
                            {
                                height = z * 55;
                                RankInfoItem rankItem = new RankInfoItem();
                                rankItem.labDate.Text = "前天";
                                rankItem.labTime.Text = DateTime.Parse(rankInfoList[j].Date).ToString("HH:mm:ss");
                                rankItem.labPCRank.Text = rankInfoList[j].PCRank;
                                rankItem.labPhoneRank.Text = rankInfoList[j].PhoneRank;
                                rankItem.labSales.Text = rankInfoList[j].Sale;
                                rankItem.Location = new Point(0, height);
                                frmHistory.panRankItemList.Controls.Add(rankItem);
                                isTheDayBeforYestoday = true;
                                z++;
                            }
                        }
                        else if (DateTime.Parse(rankInfoList[j].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd")))
                        {
                            if (!is3)
                            {
                                height = z * 55;
                                RankInfoItem rankItem = new RankInfoItem();
                                // From three days back, the date itself in yyyy-MM-dd replaces the
                                // word label used for the nearer days.
                                rankItem.labDate.Text = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd");
                                rankItem.labTime.Text = DateTime.Parse(rankInfoList[j].Date).ToString("HH:mm:ss");
                                rankItem.labPCRank.Text = rankInfoList[j].PCRank;
                                rankItem.labPhoneRank.Text = rankInfoList[j].PhoneRank;
                                rankItem.labSales.Text = rankInfoList[j].Sale;
                                rankItem.Location = new Point(0, height);
                                frmHistory.panRankItemList.Controls.Add(rankItem);
                                is3 = true;
                                z++;
                            }
                        }
                        else if (DateTime.Parse(rankInfoList[j].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-4).ToString("yyyy-MM-dd")))
                        {
                            if (!is4)
                            {
                                height = z * 55;
                                RankInfoItem rankItem = new RankInfoItem();
                                rankItem.labDate.Text = DateTime.Now.AddDays(-4).ToString("yyyy-MM-dd");
                                rankItem.labTime.Text = DateTime.Parse(rankInfoList[j].Date).ToString("HH:mm:ss");
                                rankItem.labPCRank.Text = rankInfoList[j].PCRank;
                                rankItem.labPhoneRank.Text = rankInfoList[j].PhoneRank;
                                rankItem.labSales.Text = rankInfoList[j].Sale;
                                rankItem.Location = new Point(0, height);
                                frmHistory.panRankItemList.Controls.Add(rankItem);
                                is4 = true;
                                z++;
                            }
                        }
                        else if (DateTime.Parse(rankInfoList[j].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd")))
                        {
                            if (!is5)
                            {
                                height = z * 55;
                                RankInfoItem rankItem = new RankInfoItem();
                                rankItem.labDate.Text = DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd");
                                rankItem.labTime.Text = DateTime.Parse(rankInfoList[j].Date).ToString("HH:mm:ss");
                                rankItem.labPCRank.Text = rankInfoList[j].PCRank;
                                rankItem.labPhoneRank.Text = rankInfoList[j].PhoneRank;
                                rankItem.labSales.Text = rankInfoList[j].Sale;
                                rankItem.Location = new Point(0, height);
                                frmHistory.panRankItemList.Controls.Add(rankItem);
                                is5 = true;
                                z++;
                            }
                        }
                        else if (DateTime.Parse(rankInfoList[j].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd")))
                        {
                            if (!is6)
                            {
                                height = z * 55;
                                RankInfoItem rankItem = new RankInfoItem();
                                rankItem.labDate.Text = DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd");
                                rankItem.labTime.Text = DateTime.Parse(rankInfoList[j].Date).ToString("HH:mm:ss");
                                rankItem.labPCRank.Text = rankInfoList[j].PCRank;
                                rankItem.labPhoneRank.Text = rankInfoList[j].PhoneRank;
                                rankItem.labSales.Text = rankInfoList[j].Sale;
                                rankItem.Location = new Point(0, height);
                                frmHistory.panRankItemList.Controls.Add(rankItem);
                                is6 = true;
                                z++;
                            }
                        }
                    }
                }
                #endregion
                //显示总排名变化历史记录
                frmHistory.labRankInfoCount.Text = rankInfoList.Count + "";
                frmHistory.ShowDialog();
            }
            catch (Exception ex)
            {
                WriteLog.writeLog("查看历史记录异常" + ex.Message + "-----" + ex.StackTrace);
            }
        }

        /// <summary>
        /// 打开宝贝链接
        /// </summary>
        private void btnOpenBaby_ImageButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the baby's saved link with the default handler; a missing selection or a
                // link that fails to open is logged.
                string babyid = CheckBabyControl.BabyID;

                BabyDetail babydetail = LoadBabyFile.loadBabyDetail(babyid,TaobaoServices.userInfo.UserName);
                Process.Start(babydetail.babyUrl);
                WriteLog.writeLog("点击打开宝贝，用默认浏览器打开！");
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
            }
        }

        private void picRankTip_MouseHover(object sender, EventArgs e)
        {
            // Explains the rank label: the first 8 places of a page are the first screen, the last
            // 8 are the page bottom, and the rest are the middle.
            this.toolTip1.SetToolTip(this.picRankTip, "每页前8名为第一屏，倒数8名为页尾，其余为页中");
        }

        private void picOpenBabyTip_MouseHover(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.picOpenBabyTip, "用默认浏览器打开");
        }

        private void myButtons2_ImageButtonClick(object sender, EventArgs e)
        {
            // Opens the global settings dialog modally.
            WriteLog.writeLog("全局设置");
            frmTotalSetting frm = new frmTotalSetting();
            frm.ShowDialog();
        }

        private void frmprirolinMain_SizeChanged(object sender, EventArgs e)
        {

        }

        #region 托盘双击事件
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A tray double-click toggles the window: a normal window is minimized and hidden,
                // and a minimized one is shown, restored and activated. A maximized window is left
                // as it is.
                if (WindowState == FormWindowState.Normal)
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.Hide();
                    WriteLog.writeLog("最小化托盘");
                }
                else if (WindowState == FormWindowState.Minimized)
                {
                    this.Show();
                    this.WindowState = FormWindowState.Normal;
                    this.Activate();
                    WriteLog.writeLog("最小化托盘————》显示主窗体");
                }
            }
            catch (Exception exc)
            {
                WriteLog.writeLog(exc.Message + "-----" + exc.StackTrace);
            }
        }
        #endregion

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The tray menu's "open main panel" item restores and activates the window.
            this.Show();
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Activate();
        }


        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Tray exit is the only path that sets isExit, which lets FormClosing actually close
            // the window. After confirmation it saves the baby order if it changed, uploads the
            // files when anything changed, sends the logout request and ends the process.
            // Declining at either prompt clears isExit, so later closes hide the window again.
            isExit = true;
            if (isExit)
            {
                if (MessageBox.Show("您确实要退出吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (LocationChange)
                    {
                        BabyLocationSave();
                    }
                    // Settings are reread so that the change flag reflects the latest writes.
                    SettingHelper setting = LoadBabyFile.loadUserSetting(userInfo.UserName);
                    if (setting.UserDetailInfo.IsChange || LocationChange)
                    {
                        // The window is hidden while the upload runs behind the modal loading
                        // dialog; ThreadUpLoad closes that dialog when it finishes, and the exit
                        // continues.
                        this.Visible = false;
                        load = new frmLoading(userInfo, false);
                        Thread t = new Thread(ThreadUpLoad);
                        t.Start();
                        load.ShowDialog();
                    }

                    try
                    {
                        // The logout request is sent after any upload. Environment.Exit then ends
                        // the process even if foreground threads are still running.
                        string url = logoutUrl + getloginParameter();
                        httpConnection.HttpGet(url, "");

                        WriteLog.writeLog("退出盯梢！");
                        Close();
                        System.Environment.Exit(0);
                    }
                    catch (Exception ex)
                    {
                        WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
                        if (MessageBox.Show("退出过程中出现异常，如果强行退出的话可能在最近1小时之内无法登录！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            WriteLog.writeLog("退出盯梢！");
                            Close();
                            System.Environment.Exit(0);
                        }
                        else
                        {
                            isExit = false;
                        }
                    }
                }
                else
                {
                    isExit = false;
                }
            }
        }

        //保存宝贝位置
        public void BabyLocationSave()
        {
            // Writes the id list in the order the host panels hold their BabyControls. Panels keep
            // their slots and drag and drop only swaps contents, so control order matches screen
            // order. Example: after swapping the first two of a, b, c, the file gets "b,a,c". With
            // no panels nothing is written.
            try
            {
                List<string> newlist = new List<string>();
                foreach (Control control in panelbabybList.Controls)
                {
                    if (control is Panel && control.Tag != null)
                    {
                        var baby = (BabyControl)control.Tag;
                        newlist.Add(baby.BabyID);
                    }
                }
                if (newlist.Count != 0)
                {
                    string newbabys = "";
                    for (int i = 0; i < newlist.Count; i++)
                    {

                        // Ids are joined with commas, without a leading or trailing comma.
                        if (i == 0)
                            newbabys = newbabys + newlist[i];
                        else newbabys = newbabys + "," + newlist[i];
                    }
                    LoadBabyFile.setFile(TaobaoServices.userInfo.UserName + "_babys.txt", newbabys,TaobaoServices.userInfo.UserName);
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
            }

        }

        /// <summary>
        /// 跳转登录界面
        /// </summary>
        private void linkLabExit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same save and upload steps as the tray exit, followed by logout and a return to the
            // login form.
            if (LocationChange)
            {
                BabyLocationSave();
            }
            SettingHelper setting = LoadBabyFile.loadUserSetting(userInfo.UserName);
            if (setting.UserDetailInfo.IsChange || LocationChange)
            {
                this.Visible = false;
                load = new frmLoading(userInfo, false);
                Thread t = new Thread(ThreadUpLoad);
                t.Start();
                load.ShowDialog();
            }
            try
            {
                string url = logoutUrl + getloginParameter();
                httpConnection.HttpGet(url, "");

                // isExit is false here, so FormClosing cancels Close and only hides the window,
                // and Dispose then releases it. The login form is shown with the user name filled
                // in, its main-form list and user cleared, and the password cleared unless the
                // account remembers it.
                this.Close();
                this.Dispose(true);
                login.Visible = true;
                login.ListFrmMain.Clear();
                login.user = null;
                login.loginCon.skinTextBox_name.SkinTxt.Text = TaobaoServices.userInfo.UserName;
                if (!userInfo.RemembPass)
                { login.loginCon.skinTextBox1Pass.SkinTxt.Clear(); }
                login.loginCon.skinTextBox1Pass.SkinTxt.Focus();
                login.Activate();
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
                if (MessageBox.Show("退出过程中出现异常，如果强行退出的话可能在最近1小时之内无法登录！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.Close();
                    this.Dispose(true);
                    login.Visible = true;
                    login.loginCon.skinTextBox_name.SkinTxt.Text = TaobaoServices.userInfo.UserName;
                    if (!userInfo.RemembPass)
                    { login.loginCon.skinTextBox1Pass.SkinTxt.Clear(); }
                    login.loginCon.skinTextBox1Pass.SkinTxt.Focus();
                    login.Activate();
                }
            }
        }

        public void IsChange(bool change)
        {
            // Stores the change flag in the user's settings file as UserDetailInfo.IsChange. True
            // is written after data edits and refreshes, and ThreadUpLoad writes false after its
            // upload call. timer2 and the logout paths read the flag to decide whether to upload.
            try
            {
                SettingHelper setting = LoadBabyFile.loadUserSetting(userInfo.UserName);
                setting.UserDetailInfo.IsChange = change;
                string sname = HttpHelper.ObjectToJson(setting);
                LoadBabyFile.setFile(userInfo.UserName + ".txt", sname, userInfo.UserName);
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
            }
        }

        /// <summary>
        /// 判断主窗体是否关闭，默认关闭主窗体
        /// </summary>
        private void frmprirolinMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless the tray exit set isExit, closing only minimizes and hides the window, so the
            // tray icon and timers stay alive.
            if (!isExit)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
                this.Visible = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Polls the full refresh on the UI thread every 100 ms, the timer's default interval.
            // Elapsed seconds are shown as hours：minutes：seconds without zero padding; for
            // example, 3725 seconds gives 1：2：5. Completion is detected only by the exact progress
            // text "100.00%": the flag is cleared, the dialog closes through DialogResult OK, the
            // view is refreshed and the change report follows.
            try
            {
                if (taobaoServices.isRuning)
                {
                    TimeSpan ts = new TimeSpan(0, 0, taobaoServices.TripTime);
                    _frmRefreshTotalRank.labProgress.Text = taobaoServices.Progress;
                    _frmRefreshTotalRank.labTime.Text = (int)ts.TotalHours + "：" + ts.Minutes + "：" + ts.Seconds;
                    if (_frmRefreshTotalRank.labProgress.Text.Equals("100.00%"))
                    {
                        taobaoServices.isRuning = false;
                        _frmRefreshTotalRank.DialogResult = DialogResult.OK;
                        _frmRefreshTotalRank.labProgress.Text = "0%";
                        keyControl_KeyControlClick(CheckKeyControl, null);
                        // A 500 ms pause on the UI thread comes before the report.
                        Thread.Sleep(500);
                        AlertFrm();
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
            }
        }

        public void AlertFrm()
        {
            // Builds the rank change report after a full refresh: one row for each PC key and each
            // phone key with at least two records, comparing the last two. Equal rankings keep the
            // row's default colours, improvements are green and drops are red. The work is queued
            // with BeginInvoke, so it runs after the current timer tick returns.
            List<AlertBabyItem> AlertBabyItemList = new List<AlertBabyItem>();
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // The id list is reread when the queued work runs on the UI thread.
                string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt",TaobaoServices.userInfo.UserName);
                foreach (string baby in babys)
                {
                    BabyDetail detail = LoadBabyFile.loadBabyDetail(baby,TaobaoServices.userInfo.UserName);
                    if (detail != null && detail.searchKeys != null && detail.searchKeys.Count > 0)
                    {
                        for (int i = 0; i < detail.searchKeys.Count; i++)
                        {
                            if (detail.searchKeys[i].babyOrders.Count > 1)
                            {
                                // For non-negative rankings, every key with two or more records
                                // falls into exactly one branch, so each such key yields one row.
                                // Examples: 5 then 5 is equal, 12 then 5 green, 0 then 5 green, 5
                                // then 12 red, 5 then 0 red.
                                int count = detail.searchKeys[i].babyOrders.Count;
                                //电脑排名  相等 显示蓝色
                                if (detail.searchKeys[i].babyOrders[count - 1].ranking == detail.searchKeys[i].babyOrders[count - 2].ranking)
                                {

                                    AlertBabyItem item = new AlertBabyItem();
                                    item.labCommentCount.Text = detail.rate + "";
                                    item.labKey.Text = detail.searchKeys[i].name;
                                    item.labShopName.Text = detail.title;
                                    // Each row downloads the baby's main image again through
                                    // LoadImage.
                                    item.picBabyImage.BackgroundImage = LoadImage(detail.mainImage);
                                    item.labOldRank.Text = detail.searchKeys[i].babyOrders[count - 2].rankString;
                                    item.labNewRank.Text = detail.searchKeys[i].babyOrders[count - 1].rankString;
                                    item.labTime.Text = detail.searchKeys[i].babyOrders[count - 1].rankDate;
                                    item.labType.Text = "电脑";
                                    AlertBabyItemList.Add(item);
                                }
                                else if (detail.searchKeys[i].babyOrders[count - 1].ranking != 0 && detail.searchKeys[i].babyOrders[count - 1].ranking < detail.searchKeys[i].babyOrders[count - 2].ranking)
                                {
                                    AlertBabyItem item = new AlertBabyItem();
                                    item.labCommentCount.Text = detail.rate + ""; item.labKey.Text = detail.searchKeys[i].name;
                                    item.labShopName.Text = detail.title;
                                    item.picBabyImage.BackgroundImage = LoadImage(detail.mainImage);
                                    item.labOldRank.Text = detail.searchKeys[i].babyOrders[count - 2].rankString;
                                    item.labNewRank.Text = detail.searchKeys[i].babyOrders[count - 1].rankString;
                                    item.labTime.Text = detail.searchKeys[i].babyOrders[count - 1].rankDate;
                                    item.labType.Text = "电脑";
                                    item.labCommentCount.ForeColor = System.Drawing.Color.Green;
                                    item.labShopName.ForeColor = System.Drawing.Color.Green;
                                    item.labKey.ForeColor = System.Drawing.Color.Green;
                                    item.labOldRank.ForeColor = System.Drawing.Color.Green;
                                    item.labNewRank.ForeColor = System.Drawing.Color.Green;
                                    item.labTime.ForeColor = System.Drawing.Color.Green;
                                    item.labType.ForeColor = System.Drawing.Color.Green;
                                    item.label2.ForeColor = System.Drawing.Color.Green;
                                    AlertBabyItemList.Add(item);
                                }
                                else if (detail.searchKeys[i].babyOrders[count - 1].ranking != 0 && detail.searchKeys[i].babyOrders[count - 2].ranking == 0)
                                {
                                    AlertBabyItem item = new AlertBabyItem();
                                    item.labCommentCount.Text = detail.rate + ""; item.labKey.Text = detail.searchKeys[i].name;
                                    item.labShopName.Text = detail.title;
                                    item.picBabyImage.BackgroundImage = LoadImage(detail.mainImage);
                                    item.labOldRank.Text = detail.searchKeys[i].babyOrders[count - 2].rankString;
                                    item.labNewRank.Text = detail.searchKeys[i].babyOrders[count - 1].rankString;
                                    item.labTime.Text = detail.searchKeys[i].babyOrders[count - 1].rankDate;
                                    item.labType.Text = "电脑";
                                    item.labCommentCount.ForeColor = System.Drawing.Color.Green;
                                    item.labShopName.ForeColor = System.Drawing.Color.Green;
                                    item.labKey.ForeColor = System.Drawing.Color.Green;
                                    item.labOldRank.ForeColor = System.Drawing.Color.Green;
                                    item.labNewRank.ForeColor = System.Drawing.Color.Green;
                                    item.labTime.ForeColor = System.Drawing.Color.Green;
                                    item.labType.ForeColor = System.Drawing.Color.Green;
                                    item.label2.ForeColor = System.Drawing.Color.Green;
                                    AlertBabyItemList.Add(item);
                                }
                                else if (detail.searchKeys[i].babyOrders[count - 1].ranking > detail.searchKeys[i].babyOrders[count - 2].ranking)
                                // else 变小，显示红色
                                {
                                    AlertBabyItem item = new AlertBabyItem();
                                    item.labCommentCount.Text = detail.rate + ""; item.labCommentCount.ForeColor = System.Drawing.Color.Red;
                                    item.labShopName.ForeColor = System.Drawing.Color.Red;
                                    item.labKey.ForeColor = System.Drawing.Color.Red;
                                    item.labOldRank.ForeColor = System.Drawing.Color.Red;
                                    item.labNewRank.ForeColor = System.Drawing.Color.Red;
                                    item.labTime.ForeColor = System.Drawing.Color.Red;
                                    item.labType.ForeColor = System.Drawing.Color.Red;
                                    item.label2.ForeColor = System.Drawing.Color.Red;
                                    item.labKey.Text = detail.searchKeys[i].name;
                                    item.labShopName.Text = detail.title;
                                    item.picBabyImage.BackgroundImage = LoadImage(detail.mainImage);
                                    item.labOldRank.Text = detail.searchKeys[i].babyOrders[count - 2].rankString;
                                    item.labNewRank.Text = detail.searchKeys[i].babyOrders[count - 1].rankString;
                                    item.labTime.Text = detail.searchKeys[i].babyOrders[count - 1].rankDate;
                                    item.labType.Text = "电脑";
                                    AlertBabyItemList.Add(item);
                                }
                                else if (detail.searchKeys[i].babyOrders[count - 1].ranking == 0 && detail.searchKeys[i].babyOrders[count - 2].ranking != 0)
                                {
                                    AlertBabyItem item = new AlertBabyItem();
                                    item.labCommentCount.Text = detail.rate + ""; item.labCommentCount.ForeColor = System.Drawing.Color.Red;
                                    item.labShopName.ForeColor = System.Drawing.Color.Red;
                                    item.labKey.ForeColor = System.Drawing.Color.Red;
                                    item.labOldRank.ForeColor = System.Drawing.Color.Red;
                                    item.labNewRank.ForeColor = System.Drawing.Color.Red;
                                    item.labTime.ForeColor = System.Drawing.Color.Red;
                                    item.labType.ForeColor = System.Drawing.Color.Red;
                                    item.label2.ForeColor = System.Drawing.Color.Red;
                                    item.labKey.Text = detail.searchKeys[i].name;
                                    item.labShopName.Text = detail.title;
                                    item.picBabyImage.BackgroundImage = LoadImage(detail.mainImage);
                                    item.labOldRank.Text = detail.searchKeys[i].babyOrders[count - 2].rankString;
                                    item.labNewRank.Text = detail.searchKeys[i].babyOrders[count - 1].rankString;
                                    item.labTime.Text = detail.searchKeys[i].babyOrders[count - 1].rankDate;
                                    item.labType.Text = "电脑";
                                    AlertBabyItemList.Add(item);
                                }
                            }
                        }
                    }
                    // Phone keys go through the same five cases and are labelled as phone.
                    if (detail != null && detail.searchMobileKeys != null && detail.searchMobileKeys.Count > 0)
                    {
                        for (int i = 0; i < detail.searchMobileKeys.Count; i++)
                        {
                            if (detail.searchMobileKeys[i].babyOrders.Count > 1)
                            {
                                int count = detail.searchMobileKeys[i].babyOrders.Count;
                                //手机排名  相等 显示蓝色
                                if (detail.searchMobileKeys[i].babyOrders[count - 1].ranking == detail.searchMobileKeys[i].babyOrders[count - 2].ranking)
                                {

                                    AlertBabyItem item = new AlertBabyItem();
                                    item.labCommentCount.Text = detail.rate + "";
                                    item.labKey.Text = detail.searchMobileKeys[i].name;
                                    item.labShopName.Text = detail.title;
                                    item.picBabyImage.BackgroundImage = LoadImage(detail.mainImage);
                                    item.labOldRank.Text = detail.searchMobileKeys[i].babyOrders[count - 2].rankString;
                                    item.labNewRank.Text = detail.searchMobileKeys[i].babyOrders[count - 1].rankString;
                                    item.labTime.Text = detail.searchMobileKeys[i].babyOrders[count - 1].rankDate;
                                    item.labType.Text = "手机";
                                    AlertBabyItemList.Add(item);
                                }
                                else if (detail.searchMobileKeys[i].babyOrders[count - 1].ranking != 0 && detail.searchMobileKeys[i].babyOrders[count - 1].ranking < detail.searchMobileKeys[i].babyOrders[count - 2].ranking)
                                {
                                    AlertBabyItem item = new AlertBabyItem();
                                    item.labCommentCount.Text = detail.rate + "";
                                    item.labKey.Text = detail.searchMobileKeys[i].name;
                                    item.labShopName.Text = detail.title;
                                    item.picBabyImage.BackgroundImage = LoadImage(detail.mainImage);
                                    item.labOldRank.Text = detail.searchMobileKeys[i].babyOrders[count - 2].rankString;
                                    item.labNewRank.Text = detail.searchMobileKeys[i].babyOrders[count - 1].rankString;
                                    item.labTime.Text = detail.searchMobileKeys[i].babyOrders[count - 1].rankDate;
                                    item.labType.Text = "手机";
                                    item.labCommentCount.ForeColor = System.Drawing.Color.Green;
                                    item.labShopName.ForeColor = System.Drawing.Color.Green;
                                    item.labKey.ForeColor = System.Drawing.Color.Green;
                                    item.labOldRank.ForeColor = System.Drawing.Color.Green;
                                    item.labNewRank.ForeColor = System.Drawing.Color.Green;
                                    item.labTime.ForeColor = System.Drawing.Color.Green;
                                    item.labType.ForeColor = System.Drawing.Color.Green;
                                    item.label2.ForeColor = System.Drawing.Color.Green;
                                    AlertBabyItemList.Add(item);
                                }
                                else if (detail.searchMobileKeys[i].babyOrders[count - 1].ranking != 0 && detail.searchMobileKeys[i].babyOrders[count - 2].ranking == 0)
                                {
                                    AlertBabyItem item = new AlertBabyItem();
                                    item.labCommentCount.Text = detail.rate + "";
                                    item.labKey.Text = detail.searchMobileKeys[i].name;
                                    item.labShopName.Text = detail.title;
                                    item.picBabyImage.BackgroundImage = LoadImage(detail.mainImage);
                                    item.labOldRank.Text = detail.searchMobileKeys[i].babyOrders[count - 2].rankString;
                                    item.labNewRank.Text = detail.searchMobileKeys[i].babyOrders[count - 1].rankString;
                                    item.labTime.Text = detail.searchMobileKeys[i].babyOrders[count - 1].rankDate;
                                    item.labType.Text = "手机";
                                    item.labCommentCount.ForeColor = System.Drawing.Color.Green;
                                    item.labShopName.ForeColor = System.Drawing.Color.Green;
                                    item.labKey.ForeColor = System.Drawing.Color.Green;
                                    item.labOldRank.ForeColor = System.Drawing.Color.Green;
                                    item.labNewRank.ForeColor = System.Drawing.Color.Green;
                                    item.labTime.ForeColor = System.Drawing.Color.Green;
                                    item.labType.ForeColor = System.Drawing.Color.Green;
                                    item.label2.ForeColor = System.Drawing.Color.Green;
                                    AlertBabyItemList.Add(item);
                                }
                                else if (detail.searchMobileKeys[i].babyOrders[count - 1].ranking > detail.searchMobileKeys[i].babyOrders[count - 2].ranking)
                                // else 变小，显示红色
                                {
                                    AlertBabyItem item = new AlertBabyItem();
                                    item.labCommentCount.Text = detail.rate + "";
                                    item.labCommentCount.ForeColor = System.Drawing.Color.Red;
                                    item.labShopName.ForeColor = System.Drawing.Color.Red;
                                    item.labKey.ForeColor = System.Drawing.Color.Red;
                                    item.labOldRank.ForeColor = System.Drawing.Color.Red;
                                    item.labNewRank.ForeColor = System.Drawing.Color.Red;
                                    item.labTime.ForeColor = System.Drawing.Color.Red;
                                    item.labType.ForeColor = System.Drawing.Color.Red;
                                    item.label2.ForeColor = System.Drawing.Color.Red;
                                    item.labKey.Text = detail.searchMobileKeys[i].name;
                                    item.labShopName.Text = detail.title;
                                    item.picBabyImage.BackgroundImage = LoadImage(detail.mainImage);
                                    item.labOldRank.Text = detail.searchMobileKeys[i].babyOrders[count - 2].rankString;
                                    item.labNewRank.Text = detail.searchMobileKeys[i].babyOrders[count - 1].rankString;
                                    item.labTime.Text = detail.searchMobileKeys[i].babyOrders[count - 1].rankDate;
                                    item.labType.Text = "手机";
                                    AlertBabyItemList.Add(item);
                                }
                                else if (detail.searchMobileKeys[i].babyOrders[count - 1].ranking == 0 && detail.searchMobileKeys[i].babyOrders[count - 2].ranking != 0)
                                {
                                    AlertBabyItem item = new AlertBabyItem();
                                    item.labCommentCount.Text = detail.rate + "";
                                    item.labCommentCount.ForeColor = System.Drawing.Color.Red;
                                    item.labShopName.ForeColor = System.Drawing.Color.Red;
                                    item.labKey.ForeColor = System.Drawing.Color.Red;
                                    item.labOldRank.ForeColor = System.Drawing.Color.Red;
                                    item.labNewRank.ForeColor = System.Drawing.Color.Red;
                                    item.labTime.ForeColor = System.Drawing.Color.Red;
                                    item.labType.ForeColor = System.Drawing.Color.Red;
                                    item.label2.ForeColor = System.Drawing.Color.Red;
                                    item.labKey.Text = detail.searchMobileKeys[i].name;
                                    item.labShopName.Text = detail.title;
                                    item.picBabyImage.BackgroundImage = LoadImage(detail.mainImage);
                                    item.labOldRank.Text = detail.searchMobileKeys[i].babyOrders[count - 2].rankString;
                                    item.labNewRank.Text = detail.searchMobileKeys[i].babyOrders[count - 1].rankString;
                                    item.labTime.Text = detail.searchMobileKeys[i].babyOrders[count - 1].rankDate;
                                    item.labType.Text = "手机";
                                    AlertBabyItemList.Add(item);
                                }
                            }
                        }
                    }
                }
                // The dialog opens only when at least one row exists. Rows are stacked 60 pixels
                // apart, and ShowMess runs after the dialog closes.
                if (AlertBabyItemList.Count > 0)
                {
                    frmAlert frm = new frmAlert();
                    for (int i = 0; i < AlertBabyItemList.Count; i++)
                    {
                        AlertBabyItemList[i].Location = new Point(0, (i * 60));
                        frm.alertConentPanel1.panelBabyInfos.Controls.Add(AlertBabyItemList[i]);
                    }
                    frm.ShowDialog();
                    ShowMess(true);
                }
            }));
        }

        public void ThreadUpLoad()
        {
            // Calls ZipHelpClass.DirectoryToZip with the two personal paths and uploads the
            // resulting <user>.zip through QiNiuFileHelper.CoverUpload under the user name, then
            // clears the change flag. When a loading dialog is open, setting its DialogResult
            // closes it, so the waiting exit or logout can go on.
            string frompath = Utility.getPersonalZipPath();
            string topath = Utility.getPersonalToZipPath(userInfo.UserName);
            ZipHelpClass.DirectoryToZip(topath, frompath);
            string localFilePath = Utility.getPersonalZipPath() + userInfo.UserName + ".zip";
            QiNiuFileHelper.CoverUpload(localFilePath, userInfo.UserName);
            IsChange(false);
            if (load != null)
            {
                load.DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
        }

        /// <summary>
        /// 上传用户文件
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Every 30 minutes this uploads on a new thread, but only when the settings file says
            // data changed.
            SettingHelper set = LoadBabyFile.loadUserSetting(userInfo.UserName);

            //判断软件是否有宝贝关键词变化
            if (set.UserDetailInfo.IsChange)
            {
                Thread t = new Thread(ThreadUpLoad);
                t.Start();
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // Ticks every 10 minutes but acts only during the hour after midnight, so it checks
            // about six times a night. It asks the server whether the session is still valid and
            // returns to the login form if not. Otherwise it refreshes the allowed key count,
            // offers renewal when the membership has ended, and reapplies CheckDoemLeve.
            try
            {
                if (DateTime.Now.Hour == 0)
                {
                    string url = isLoginUrl + getloginParameter();
                    string s = httpConnection.HttpGet(url, "");
                    JSONConvert con = new JSONConvert();
                    JSONObject obj = con.DeserializeObject(s);
                    if (obj != null)
                    {
                        // A result of "error" ends the session; the window is closed, which here
                        // hides it because isExit is false, and is then disposed.
                        if (obj["result"].ToString() == "error")
                        {
                            if (MessageBox.Show("您登录状态已经失效，请重新登录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                            {
                                WriteLog.writeLog("您登录状态已经失效，请重新登录！");
                                this.Close();
                                this.Dispose(true);
                                login.Visible = true;
                                login.loginCon.skinTextBox_name.SkinTxt.Text = TaobaoServices.userInfo.UserName;
                                if (!userInfo.RemembPass)
                                {//判断记住密码，如果记住密码不执行清空操作
                                    login.loginCon.skinTextBox1Pass.SkinTxt.Clear();
                                }
                                login.loginCon.skinTextBox1Pass.SkinTxt.Focus();
                                login.Activate();
                                login.user = null;
                                return;
                            }
                        }
                        // Expiry is judged against the server's time, not the local clock. The
                        // test reads the Hours part of endDate - curDate; for example, 5 hours
                        // past the end gives -5 and counts as ended.
                        DateTime endDate = DateTime.Parse(obj["endDate"].ToString());//到期时间
                        DateTime curDate = DateTime.Parse(obj["curDate"].ToString());//服务器时间
                        // The key allowance from the server replaces the stored one before the
                        // downgrade check.
                        TaobaoServices.VIPKeyCount = Convert.ToInt32(obj["maxNum"]);
                        TimeSpan ts = endDate - curDate;
                        if (ts.Hours < 0)
                        {
                            WriteLog.writeLog("会员已到期");
                            if (DialogResult.OK == MessageBox.Show("您的会员已到期，是否续费？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                            {

                                // The renewal link is signed with the kid and key from this
                                // response rather than from userInfo, and the window is closed
                                // whichever answer is given.
                                string linkStr = TaobaoServices.linkPay + "kid=" + obj["kid"] + "&username=" + userInfo.UserName + "&sign=" + Utility.UserMd5(obj["kid"].ToString() + obj["key"].ToString() + userInfo.UserName);
                                Process.Start(linkStr);
                                this.Close();
                                this.Dispose(true);
                            }
                            else
                            {
                                this.Close();
                                this.Dispose(true);
                            }
                        }
                        // The downgrade check runs after the expiry branch as well.
                        CheckDoemLeve();
                    }
                }

            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
            }
        }

        private void panelbabybList_DragEnter(object sender, DragEventArgs e)
        {
            // The list area accepts a drag only when it carries a Button.
            if (e.Data.GetDataPresent(typeof(Button)))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void panelbabybList_DragDrop(object sender, DragEventArgs e)
        {
            BabyControl bc = (BabyControl)sender;
        }

        //闲时更新宝贝信息，如果宝贝发生了变化
        public void UpdateBabyInfo()
        {
            // Runs on a background thread every 30 minutes. It refetches each listed baby and
            // saves and shows a new title or rating only when both the old and new values are set
            // and differ. Example: a rating of 120 becoming 135 is saved, while 120 becoming 0
            // stays 120. A single exception ends the whole pass and goes to the console, not the
            // log.
            try
            {
                string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt", TaobaoServices.userInfo.UserName);
                if (babys != null && babys.Length > 0)
                {
                    for (int i = 0; i < babys.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(babys[i]))
                        {
                            var oldBabyDetail = LoadBabyFile.loadBabyDetail(babys[i],TaobaoServices.userInfo.UserName);
                            // A baby whose file cannot be read is not fetched.
                            var newBabyDetail = oldBabyDetail == null ? null : BabyHelper.getBabyInfo(oldBabyDetail.babyUrl, taobaoServices.cookie);
                            if (oldBabyDetail != null && newBabyDetail != null)
                            {
                                bool IsChange = false;
                                //如果宝贝名称发生了变化
                                if (!string.IsNullOrEmpty(oldBabyDetail.title) && !string.IsNullOrEmpty(newBabyDetail.title) && !oldBabyDetail.title.Equals(newBabyDetail.title))
                                {
                                    IsChange = true;
                                    oldBabyDetail.title = newBabyDetail.title;
                                }
                                if (oldBabyDetail.rate != newBabyDetail.rate && oldBabyDetail.rate != 0 && newBabyDetail.rate != 0)
                                {
                                    IsChange = true;
                                    oldBabyDetail.rate = newBabyDetail.rate;
                                }
                                if (IsChange)
                                {
                                    string sname = HttpHelper.ObjectToJson(oldBabyDetail);
                                    // The updated detail is saved under its id before the UI is
                                    // touched.
                                    LoadBabyFile.setFile(oldBabyDetail.babyID + ".txt", sname, userInfo.UserName);
                                    MethodInvoker mi = null;
                                    if (mi == null)
                                    {
                                        mi = delegate
                                        {
                                            // On the UI thread, the matching panel's title and
                                            // rating are updated, and the price and sales labels
                                            // too when it is the selected baby.
                                            foreach (Control c in panelbabybList.Controls)
                                            {
                                                if (c is Panel)
                                                {
                                                    var control = (BabyControl)c.Tag;
                                                    if (control.BabyID.Equals(oldBabyDetail.babyID))
                                                    {
                                                        control.labTitle.Text = oldBabyDetail.title;
                                                        control.labPayCount.Text = oldBabyDetail.rate + "";
                                                        if (CheckBabyControl.BabyID.Equals(control.BabyID))
                                                        {
                                                            labPrice.Text = oldBabyDetail.price;
                                                            labSales.Text = oldBabyDetail.quanity + "";
                                                        }
                                                    }
                                                }
                                            }
                                        };
                                    }
                                    this.BeginInvoke(mi);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void updateBabyInfoTimer_Tick(object sender, EventArgs e)
        {
            // Each tick starts a new foreground thread for UpdateBabyInfo, without checking
            // whether a previous pass is still running.
            System.Threading.Thread t = new System.Threading.Thread(UpdateBabyInfo);
            t.Start();
        }

        private void timer5_Tick(object sender, EventArgs e)
        {
            // Starts the one-time startup refresh one second after InitMain; the timer is stopped
            // and isRun set, so it never repeats. The tick runs on the UI thread, so the direct
            // branch shows the busy label when a baby is selected. AutoSearch then runs on a new
            // thread and restores the label when it finishes.
            try
            {
                if (!isRun)
                {
                    this.timer5.Stop();
                    string[] babys = LoadBabyFile.getBabys(TaobaoServices.userInfo.UserName + "_babys.txt",TaobaoServices.userInfo.UserName);
                    if (babys != null && babys.Length > 0)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker mi = null;
                            if (mi == null)
                            {
                                mi = delegate
                                         {
                                             if (CheckBabyControl != null)
                                             {
                                                 labThreadLoadBabyInfo.Text = "正在为您更新宝贝信息......";
                                                 labThreadLoadBabyInfo.Visible = true;
                                                 btnRefreShTotal.Enabled = false;
                                             }
                                         }
                                   ;
                            }
                            this.BeginInvoke(mi);
                        }
                        else
                        {
                            if (CheckBabyControl != null)
                            {
                                labThreadLoadBabyInfo.Text = "正在为您更新宝贝信息......";
                                labThreadLoadBabyInfo.Visible = true;
                                btnRefreShTotal.Enabled = false;
                            }
                        }
                    }
                    Thread t = new Thread(AutoSearch);
                    t.Start();
                    isRun = true;
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog(ex.Message + "-----" + ex.StackTrace);
            }
        }

        private void checkLoginTimer_Tick(object sender, EventArgs e)
        {
            // Checks the session with the same request timer3 uses, at any hour, and returns to
            // the login form when the server reports "error"; every failure is ignored silently.
            try
            {
                string url = isLoginUrl + getloginParameter();
                string s = httpConnection.HttpGet(url, "");
                JSONConvert con = new JSONConvert();
                JSONObject obj = con.DeserializeObject(s);
                if (obj != null)
                {
                    if (obj["result"].ToString() == "error")
                    {
                        if (MessageBox.Show("您登录状态已经失效，请重新登录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            this.Close();
                            this.Dispose(true);
                            login.Visible = true;
                            login.loginCon.skinTextBox_name.SkinTxt.Text = TaobaoServices.userInfo.UserName;
                            if (!userInfo.RemembPass)
                            {//判断记住密码，如果记住密码不执行清空操作
                                login.loginCon.skinTextBox1Pass.SkinTxt.Clear();
                            }
                            login.loginCon.skinTextBox1Pass.SkinTxt.Focus();
                            login.Activate();
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private string getloginParameter()
        {
            // Query string for the account service: kid, a sign computed by Utility.UserMd5 over
            // Kid, Key and UserName concatenated, username, and TaobaoServices.Uuid.
            return "kid=" + userInfo.Kid + "&sign=" + Utility.UserMd5(userInfo.Kid + userInfo.Key + userInfo.UserName) + "&username=" + userInfo.UserName + "&uuid=" + TaobaoServices.Uuid;
        }

        /// <summary>
        /// 退出
        /// </summary>
        public void Exit()
        {
            try
            {
                // Sends the logout request and ignores any failure.
                string url = logoutUrl + getloginParameter();
                httpConnection.HttpGet(url, "");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 获取购买链接
        /// </summary>
        /// <returns></returns>
        public string GetPeyLink()
        {
            // Uses the same signature as getloginParameter, with kid, username and sign in that
            // order and no uuid, appended to TaobaoServices.linkPay.
            return TaobaoServices.linkPay + "kid=" + userInfo.Kid + "&username=" + userInfo.UserName + "&sign=" + Utility.UserMd5(userInfo.Kid + userInfo.Key + userInfo.UserName);
        }

        private void skinTextBox_Pay_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            // Saves the alert price as the user types. A parseable number is stored in float form,
            // so "12.50" becomes "12.5", and an empty box stores "", which turns the alert off.
            // Anything else, or any failure while saving such as no selected baby, shows the
            // format error label and leaves the file unchanged.
            string s = skinTextBox_Pay.SkinTxt.Text;
            try
            {
                if (!string.IsNullOrEmpty(s))
                {
                    float price = float.Parse(s);
                    UserSetBabyPrice(price.ToString());
                }
                else
                {
                    UserSetBabyPrice("");
                }
                labPayFoment.Visible = false;
            }
            catch (Exception)
            {
                labPayFoment.Visible = true;
            }
        }

        public void UserSetBabyPrice(string price)
        {
            // Reads, updates and rewrites the selected baby's file so the threshold survives
            // restarts; ShowMess and RefreshMessahge compare it with the current price.
            string babyid = CheckBabyControl.BabyID;
            BabyDetail babydetail = LoadBabyFile.loadBabyDetail(babyid,TaobaoServices.userInfo.UserName);
            babydetail.isChangePrice = price;
            string sname = HttpHelper.ObjectToJson(babydetail);
            LoadBabyFile.setFile(babyid + ".txt", sname, TaobaoServices.userInfo.UserName);
        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        private void myButtons3_ImageButtonClick_1(object sender, EventArgs e)
        {
            // Upgrade button handler: opens the signed pay link.
            Process.Start(GetPeyLink());
        }

        private void myButtons3_ImageMouseHover(object sender, EventArgs e)
        {
            // These hover handlers set each title-bar button's tooltip text when the pointer rests
            // on it.
            this.toolTip1.SetToolTip(this.myButtons3, "升级购买");
        }

        private void myButtons2_ImageMouseHover(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.myButtons2, "设置");
        }

        private void myButtons1_ImageMouseHover(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.myButtons1, "最小化");
        }

        private void brnClose_ImageMouseHover(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.brnClose, "关闭");
        }

        private void myButtons2_MouseHover(object sender, EventArgs e)
        {

        }

        private void myButtons1_MouseHover(object sender, EventArgs e)
        {

        }

        private void brnClose_MouseHover(object sender, EventArgs e)
        {

        }
    }
}
