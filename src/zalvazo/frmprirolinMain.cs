using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using zalvazo.CustomControl;
using zalvazo.Properties;
using zalvazo.UtilsHelper;
using BabyInfoHelper.Domain;
using BabyInfoHelper;
using zalvazo.services;
using UtilsHelper;
using CsharpHttpHelper;
using System.Net;
using System.Diagnostics;
using 销量与排名.BabyInfoHelper;
using System.Threading;
using System.Reflection;
using e.控件;
using System.IO;

namespace zalvazo
{
    public partial class frmprirolinMain : Form
    {

        #region 控件拖动
        private  Point MousePoint;

        private CustomControl.BabyControl _DragPanelControl;
        #endregion

        #region 拖动面板方法
        private bool MouseState = false;
        private Point ClickMousePoint;
        #endregion

        public frmprirolinMain(frmLogin login,UtilsHelper.UserInfo name)
            {
            this.AllowDrop = true;
            InitializeComponent();
            userInfo = name;
            this.login = login;
            AppDomain currentDomain = AppDomain.CurrentDomain;
            // Resolves referenced libraries that are embedded as manifest resources. A request for
            // "Newtonsoft.Json, Culture=neutral" looks for a resource named "Newtonsoft.Json.dll".
            currentDomain.AssemblyResolve += delegate(Object sender, ResolveEventArgs args)
            {
                //获取dll名称  
                String resourceName = new AssemblyName(args.Name).Name + ".dll";
                var resources = this.GetType().Assembly.GetManifestResourceNames();
                //查找已引用dll资源  
                string resource = Array.Find(resources, (element) => { return element.EndsWith(resourceName); });
                //获得数据流  
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    // Returning null lets the runtime go on and report the load failure in the
                    // usual way.
                    if (stream == null)
                    {
                        return null;
                    }
                    Byte[] assemblyData = new Byte[stream.Length];
                    //读取文件流信息  
                    stream.Read(assemblyData, 0, assemblyData.Length);
                    //返回由字节数组加载的程序集  
                    return System.Reflection.Assembly.Load(assemblyData);
                }
            };

            taobaoServices.HintPriceChangeEvent += new services.TaobaoServices.HintPriceChange(taobaoServices_HintPriceChangeEvent);
            }

        void taobaoServices_HintPriceChangeEvent(BabyInfoHelper.Domain.BabyDetail message)
        {
        }

        private void paneltitle_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = new Point(e.X, e.Y);
        }

        private void paneltitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The form has no border, so dragging the title panel moves the window. downPoint
                // is in panel coordinates, and the pointer's offset from it is added to the window
                // location.
                this.Location = new Point(Location.X + e.X - downPoint.X, this.Location.Y + e.Y - downPoint.Y);
            }
        }
        #region 最小化到托盘相关函数
        public void brnClose_ImageButtonClick(object sender, EventArgs e)
        {
           SettingHelper setting=销量与排名.BabyInfoHelper.LoadBabyFile.loadUserSetting(services.TaobaoServices.userInfo.UserName);
            // The balloon and the saved BackGrounde flag mean the tray notice appears only on the
            // first close to tray for this user.
            if (!setting.BackGrounde)
            {
                notifyIcon1.ShowBalloonTip(30, "注意", "点点盯梢后台运行！", ToolTipIcon.Info);
                notifyIcon1.Tag = true;
                setting.BackGrounde = true;
                setting.UserDetailInfo = userInfo;
                string json = HttpHelper.ObjectToJson(setting);
                销量与排名.BabyInfoHelper.LoadBabyFile.setFile(services.TaobaoServices.userInfo.UserName + ".txt", json, services.TaobaoServices.userInfo.UserName);
            }
            this.Hide();
            notifyIcon1.Visible = true;
            WindowState = FormWindowState.Minimized;
            WriteLog.writeLog("最小化到托盘！");
        }
        #endregion
        #region 最大化最小化
        private void myButtons1_ImageButtonClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            WriteLog.writeLog("最小化");
        }
        #endregion
        #region 添加宝贝
        private void btnAddBaby_ImageButtonClick(object sender, EventArgs e)
        {
            WriteLog.writeLog("点击添加宝贝！");
            // While a full refresh is running, the button reopens the progress dialog instead of
            // adding. IsRefresh is only cleared again in keyControl_KeyControlClick.
            if (IsRefresh)
            {
                myButtons3_ImageButtonClick(sender, e);
                return;
            }

            string[] olds = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
            frmAddBaby addBaby = new frmAddBaby();
            //创建子窗口的实例
            addBaby.ShowDialog();//显示子窗口，并且父窗口不可用
            if (addBaby.DialogResult == DialogResult.OK)//判断子窗口对话框的返回值（如果是OK啊，就用方法什么获取子窗口的值）
            {
                //判断是否已经添加过 
                foreach (Control control in panelbabybList.Controls)
                {
                    if (control is Panel)
                    {
                        // Every Panel in the baby list carries its BabyControl in Tag, and the
                        // duplicate check, deletion and save all read it from there.
                        CustomControl.BabyControl babyControl = (CustomControl.BabyControl)control.Tag;
                        if (babyControl.BabyID.Equals(addBaby.babyID))
                        {
                            MessageBox.Show("不能添加相同的宝贝！");
                            return;
                        }
                    }
                }
                String[] paramets = new string[2] { addBaby.babyID, addBaby.url };
                labThreadLoadBaby.Visible = true;
                Thread Thread_ZhuaQuTaobaoBaseInfo = new Thread(new ParameterizedThreadStart(Thread_ZhuaQuTaobaoBaseInfoData));
                Thread_ZhuaQuTaobaoBaseInfo.SetApartmentState(ApartmentState.MTA);
                // A background thread does not keep the process alive if the user exits while the
                // fetch is still running.
                Thread_ZhuaQuTaobaoBaseInfo.IsBackground = true;
                Thread_ZhuaQuTaobaoBaseInfo.Start(paramets);
            }
        }

        private void Thread_ZhuaQuTaobaoBaseInfoData(Object babyIDAndUrlObject)
        {
            try
            {
                string[] babyIDAndUrlObjects = (string[])babyIDAndUrlObject;
                string babyID = babyIDAndUrlObjects[0];
                string babyUrl = babyIDAndUrlObjects[1];
                string[] babys = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
                // The fetch runs on this background thread, and all control work is marshalled
                // through BeginInvoke below.
                BabyDetail newBabyDetail = BabyHelper.getBabyInfo(babyUrl, taobaoServices.cookie);
                newBabyDetail.babyID = babyID;
                newBabyDetail.babyUrl = babyUrl;
                if (newBabyDetail != null)
                {
                    MethodInvoker mi = new MethodInvoker(delegate
                    {
                        // An empty title is treated as "item not found", and nothing is saved.
                        if (string.IsNullOrEmpty(newBabyDetail.title))
                        {
                            MessageBox.Show("没有找到该宝贝！");
                            labThreadLoadBaby.Visible = false;
                            WriteLog.writeLog("没有找到该宝贝，宝贝ID:" + babyID);
                            return;
                        }
                        BabyInfoHelper.Domain.TitleHistory history = new BabyInfoHelper.Domain.TitleHistory();
                        history.title = newBabyDetail.title;
                        history.titleDate = DateTime.Now;
                        history.status = "1";
                        List<TitleHistory> list = new List<TitleHistory>();
                        list.Add(history);
                        newBabyDetail.titles = list;
                        string json = HttpHelper.ObjectToJson(newBabyDetail);
                        // The detail file is saved before the ID is added to the list file, so a
                        // listed ID always has a detail file to load.
                        销量与排名.BabyInfoHelper.LoadBabyFile.setFile(babyID + ".txt", json, services.TaobaoServices.userInfo.UserName);
                        babys = 销量与排名.BabyInfoHelper.LoadBabyFile.addBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", babys, babyID, false, services.TaobaoServices.userInfo.UserName);
                        CustomControl.BabyControl babyCon = new CustomControl.BabyControl();
                        if (!string.IsNullOrEmpty(newBabyDetail.mainImage))
                        {
                            babyCon.PosterImage
                                = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                            babyCon.pictureBox1.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                        }

                        babyCon.labTitle.Text = newBabyDetail.title;
                        babyCon.BabyID = newBabyDetail.babyID;
                        //设置面板属性
                        Panel panel = new Panel();
                        panel.Size = new Size(217, 82);
                        panel.Controls.Add(babyCon);
                        panel.DragEnter += new DragEventHandler(panel_DragEnter);
                        panel.DragDrop += new DragEventHandler(panel_DragDrop);
                        panel.AllowDrop = true;
                        if (((babys.Length - 1) * babyCon.Height + (babys.Length - 1 + 1) * 7) > panelbabybList.Height)
                        {
                            // The y value is (n-1)*h + n*7, where n is the list length after the
                            // add. With 3 babies and a control height h, y = 2h + 21. Once the
                            // list is taller than the panel, the scroll offset is subtracted,
                            // because child locations in an auto-scrolling panel are measured from
                            // the visible top, not from the content top.
                            panel.Location = new Point(12, ((babys.Length - 1) * babyCon.Height + (babys.Length - 1 + 1) * 7) - panelbabybList.VerticalScroll.Value);
                        }
                        else
                        {
                            panel.Location = new Point(12, (babys.Length - 1) * babyCon.Height + (babys.Length - 1 + 1) * 7);
                        }
                        babyCon.labPayCount.Text = "" + newBabyDetail.rate;
                        babyCon.searchKeys = newBabyDetail.searchKeys;
                        babyCon.searchMobileKeys = newBabyDetail.searchMobileKeys;
                        babyCon.babyDealLogs = newBabyDetail.babyDealLogs;
                        babyCon.Time = Convert.ToDateTime(newBabyDetail.dtEnd).ToString("HH:mm:ss");
                        babyCon.BabyUrl = newBabyDetail.babyUrl;
                        babyCon.Location = new Point(1, 1);
                        labHint.Visible = false;
                        babyCon.NormalImage = Resources.选择宝贝默认背景215x80;
                        babyCon.MoveImage = Resources.选择宝贝悬停背景215x80;
                        babyCon.ClickImage = Resources.选择宝贝背景215x80;
                        babyCon.BackgroundImage = Resources.选择宝贝默认背景215x80;
                        babyCon.ControlClick += new CustomControl.BabyControl._ControlClick(babyCon_ControlClick);
                        babyCon.ControlDelete += new CustomControl.BabyControl._ControlDelete(babyCon_ControlDelete);
                        babyCon.ControlMouseDown += new CustomControl.BabyControl._ControlMouseDown(babyCon_ControlMouseDown);
                        CheckBabyControl = babyCon;
                        panel.Tag = babyCon;
                        panelbabybList.Controls.Add(panel);
                        labThreadLoadBaby.Visible = false;
                        btnAddKey.Enabled = true;
                        // The rank area starts out hidden for the new baby, and the click below
                        // rebuilds its key list.
                        ChangePaiMingControlState(false);
                        if (CheckBabyControl != null)
                        {
                            babyCon_ControlClick(CheckBabyControl, new EventArgs());
                        }
                        panelbabybList.VerticalScroll.Value = panelbabybList.VerticalScroll.Maximum;
                        // The value is assigned twice because a single assignment to
                        // VerticalScroll.Value can leave the scroll bar out of step with the
                        // content in Windows Forms.
                        panelbabybList.VerticalScroll.Value = panelbabybList.VerticalScroll.Maximum;
                        IsChange(true);
                        WriteLog.writeLog("添加宝贝成功！，宝贝ID:" + babyID);
                    });
                    this.BeginInvoke(mi);
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog("添加宝贝异常！" + ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// 检查降级情况修改
        /// </summary>
        public void CheckDoemLeve()
        {
            // The check runs only when the server's key allowance is below the stored count. In
            // that case every recorded rank for every keyword of every baby is cleared, on mobile
            // and PC, and each baby file is saved again.
            if (services.TaobaoServices.VIPKeyCount < userInfo.KeyWordCount)
            {
                //降级情况修改
                string[] olds = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
                if (olds != null && olds.Length > 0)
                {
                    for (int i = 0; i < olds.Length; i++)
                    {
                        if (string.IsNullOrEmpty(olds[i]))
                        {
                            continue;
                        }
                        // Each baby is handled on its own, and a failure is swallowed, so one
                        // unreadable file does not stop the others from being cleared.
                        try
                        {
                            BabyInfoHelper.Domain.BabyDetail babyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(olds[i], services.TaobaoServices.userInfo.UserName);
                            if (babyDetail != null)
                            {
                                if (babyDetail.searchKeys != null)
                                {
                                    foreach (BabyInfoHelper.Domain.SearchKey mSearchEey in babyDetail.searchMobileKeys)
                                    {
                                        BabyInfoHelper.Domain.SearchKey searchKey = mSearchEey;
                                        if (searchKey.babyOrders.Count > 0)
                                        {
                                            searchKey.babyOrders.Clear();
                                        }
                                    }
                                    foreach (BabyInfoHelper.Domain.SearchKey bSearchKey in babyDetail.searchKeys)
                                    {
                                        BabyInfoHelper.Domain.SearchKey searchKey = bSearchKey;
                                        if (searchKey.babyOrders.Count > 0)
                                        {
                                            searchKey.babyOrders.Clear();
                                        }
                                    }
                                }
                            }
                            string json = HttpHelper.ObjectToJson(babyDetail);
                            销量与排名.BabyInfoHelper.LoadBabyFile.setFile(babyDetail.babyID + ".txt", json, services.TaobaoServices.userInfo.UserName);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }
        public  void InitMain()
        {
            labddID.Text = userInfo.UserName;
            // This must run before CheckDoemLeve and the file reads below, because they all take
            // the user name from this static rather than from the field.
            services.TaobaoServices.userInfo = userInfo;
            labEndTime.Text = services.TaobaoServices.VIPDateTime.ToString("yyyy-MM-dd");
            labMaxKeyCount.Text = services.TaobaoServices.VIPKeyCount + "";
            CheckDoemLeve();
            panelbabybList.Controls.Clear();
            string[] babys = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
            if (babys != null && babys.Length > 0)
            {
                btnAddKey.Enabled = true;
            }
            if (babys != null && babys.Length > 0)
            {
                for (int i = 0; i < babys.Length; i++)
                {
                    if (!string.IsNullOrEmpty(babys[i]))
                    {
                        BabyInfoHelper.Domain.BabyDetail newBabyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(babys[i], services.TaobaoServices.userInfo.UserName);
                        try
                        {
                            if (newBabyDetail != null)
                            {
                                CustomControl.BabyControl babyCon = new CustomControl.BabyControl();
                                if (!string.IsNullOrEmpty(newBabyDetail.mainImage))
                                {
                                    babyCon.pictureBox1.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                }
                                labHint.Visible = false;
                                babyCon.NormalImage = Resources.选择宝贝默认背景215x80;
                                babyCon.MoveImage = Resources.选择宝贝悬停背景215x80;
                                babyCon.ClickImage = Resources.选择宝贝背景215x80;
                                babyCon.labTitle.Text = newBabyDetail.title;
                                babyCon.BabyID = newBabyDetail.babyID;
                                babyCon.Location = new Point(1, 1);
                                babyCon.labPayCount.Text = "" + newBabyDetail.rate;
                                //设置面板属性
                                Panel panel = new Panel();
                                panel.Size = new Size(217, 82);
                                panel.Controls.Add(babyCon);
                                // The gap is 7 pixels: i = 0 gives y = 7 and i = 1 gives h + 14.
                                // Deletions and additions assume this same spacing.
                                panel.Location = new Point(12, i * babyCon.Height + (i + 1) * 7);
                                panel.DragEnter += new DragEventHandler(panel_DragEnter);
                                panel.DragDrop += new DragEventHandler(panel_DragDrop);
                                panel.AllowDrop = true;
                                panelbabybList.Controls.Add(panel);
                                babyCon.ControlClick += new CustomControl.BabyControl._ControlClick(babyCon_ControlClick);
                                babyCon.ControlDelete += new CustomControl.BabyControl._ControlDelete(babyCon_ControlDelete);
                                babyCon.ControlMouseDown += new CustomControl.BabyControl._ControlMouseDown(babyCon_ControlMouseDown);
                                babyCon.ControlMouseUp += new CustomControl.BabyControl._ControlMouseUp(babyCon_ControlMouseUp);
                                babyCon.searchKeys = newBabyDetail.searchKeys;
                                babyCon.searchMobileKeys = newBabyDetail.searchMobileKeys;
                                babyCon.babyDealLogs = newBabyDetail.babyDealLogs;
                                babyCon.Time = Convert.ToDateTime(newBabyDetail.dtEnd).ToString("HH:mm:ss");
                                babyCon.BabyUrl = newBabyDetail.babyUrl;
                                babyCon.PosterImage
                                    = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                panel.Tag = babyCon;
                                //第一个宝贝默认为选中状态
                                if (i == 0)
                                {
                                    babyCon.selected();
                                    CheckBabyControl = babyCon;
                                }
                                else
                                {
                                    babyCon.unSelected();
                                }
                            }

                        }
                        catch (Exception)
                        {
                        }
                    }

                }

                if (CheckBabyControl != null)
                {
                    babyCon_ControlClick(CheckBabyControl, new EventArgs());
                }

            }
            if (panelbabybList.Controls.Count == 0)
            {
                labHint.Visible = true;
                btnAddKey.Enabled = false;
                ChangePaiMingControlState(false);
            }
            /***  自动更新  **/
            timer.Interval = 60 * 60 * 1000;
            // timer is static and shared by every instance of this form. Its interval, set just
            // above, is 3,600,000 ms (one hour).
            timer.Tick += new EventHandler(timer_Tick);
            SettingHelper helper = 销量与排名.BabyInfoHelper.LoadBabyFile.loadUserSetting(services.TaobaoServices.userInfo.UserName);
            if (helper != null)
            {
                if (helper.AutoSerach)
                {
                    timer.Enabled = true;
                    timer.Start();
                }
            }
            else
            {
                // With no setting file, the defaults are auto search on, start with Windows on and
                // no tray notice yet shown. Auto run is registered and the defaults are saved.
                if (helper==null)
                {
                    SettingHelper helper2 = new SettingHelper();
                    helper2.AutoSerach = true;
                    helper2.StartComputerOpen = true;
                    helper2.BackGrounde = false;
                   销量与排名.Utility.SetAutoRun(Application.ExecutablePath, true);
                    timer.Enabled = true;
                    timer.Start();
                    string json = HttpHelper.ObjectToJson(helper2);
                    销量与排名.BabyInfoHelper.LoadBabyFile.setFile(services.TaobaoServices.userInfo.UserName + ".txt", json, services.TaobaoServices.userInfo.UserName);
                }
            }
            /***  自动更新  **/
            timer5.Enabled = true;
            // timer5 was left disabled by the designer and starts here, so the first AutoSearch
            // only happens after the user's data is loaded.
            timer5.Start();
        }
        private void frmprirolinMain_Load(object sender, EventArgs e)
        {
        }

        private void babyCon_ControlMouseUp(object sender, MouseEventArgs e)
        {
            MouseState = false;
        }

        private void babyCon_ControlMouseDown(object sender, MouseEventArgs e)
        {
            MouseState = true;
            //设置拖放的面板
            Panel panle = (Panel)sender;
            _dragPanel = panle;
            //设置点击坐标
            ClickMousePoint = panelbabybList.PointToClient(Control.MousePosition);
            //触发拖拽事件
            panle.DoDragDrop(CheckBabyControl, DragDropEffects.Copy | DragDropEffects.Move);
        }

        #region 面板控件拖动

        private Panel _dragPanel = null;
        #endregion
        void panel_DragDrop(object sender, DragEventArgs e)
        {
            Panel panel = (Panel)sender;
            CustomControl.BabyControl babyCon = (CustomControl.BabyControl)panel.Tag;
            // The drop swaps the two BabyControls between the target panel and the source panel
            // and keeps each panel's Tag in step with its child. The panels themselves never move,
            // so panel order in Controls keeps matching the on-screen order.
            CustomControl.BabyControl dropBabyCon = (CustomControl.BabyControl)_dragPanel.Tag;
            panel.Controls.Clear();
            panel.Controls.Add(dropBabyCon);
            panel.Tag = dropBabyCon;
            _dragPanel.Controls.Clear();
            _dragPanel.Controls.Add(babyCon);
            _dragPanel.Tag = babyCon;
            // Marks the order as changed, so BabyLocationSave writes the new order back on exit.
            LocationChange = true;
            babyCon_ControlClick(panel,e);
        }

        //实现该事件，设置鼠标的效果  
        void panel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            labThreadLoadBabyInfo.Text = "闲时自动更新3小时之内没有更新的宝贝......";
            btnRefreShTotal.Enabled = false;
            labThreadLoadBabyInfo.Visible = true;
            AutoSearch();
        }

        private int DateDiff(DateTime DateTime1)
        {
            int dateDiff = 0;

            // Duration makes the gap absolute, so a date in the future counts the same as one in
            // the past.
            TimeSpan ts1 = DateTime1.Subtract(DateTime.Now).Duration();
            if (ts1.Days > 0)
            {
                dateDiff = ts1.Days * 12;
            }
            dateDiff = dateDiff + ts1.Hours;

            return dateDiff;
        }
        public void AutoSearch()
        {
            string[] babys = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
            if (babys != null && babys.Length > 0)
            {
                // AutoSearch runs on a worker thread when started by timer5 and on the UI thread
                // when started by timer_Tick. The label changes therefore branch on
                // InvokeRequired.
                if (InvokeRequired)
                {
                    MethodInvoker mi = new MethodInvoker(delegate
                    {
                        if (CheckBabyControl != null)
                        {
                            labThreadLoadBabyInfo.Text = "正在为您更新最近3小时没有更新的宝贝信息......";
                            labThreadLoadBabyInfo.Visible = true;
                            btnRefreShTotal.Enabled = false;
                        }
                    });
                    this.BeginInvoke(mi);
                }
                else
                {
                    if (CheckBabyControl != null)
                    {
                        labThreadLoadBabyInfo.Text = "正在为您更新最近3小时没有更新的宝贝信息......";
                        labThreadLoadBabyInfo.Visible = true;
                        btnRefreShTotal.Enabled = false;
                    }
                }
                for (int i = 0; i < babys.Length; i++)
                {
                    if (!string.IsNullOrEmpty(babys[i]))
                    {
                        try
                        {
                            BabyInfoHelper.Domain.BabyDetail newBabyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(babys[i], services.TaobaoServices.userInfo.UserName);
                            if (newBabyDetail != null)
                            {

                                // Only keywords that already have at least one rank record are
                                // refreshed. A keyword that has never been ranked is left for the
                                // manual or full refresh.
                                if (newBabyDetail.searchKeys != null)
                                {
                                    foreach (BabyInfoHelper.Domain.SearchKey mSearchEey in newBabyDetail.searchMobileKeys)
                                    {
                                        BabyInfoHelper.Domain.SearchKey searchKey = mSearchEey;
                                        if (searchKey.babyOrders.Count > 0)
                                        {
                                            if (DateDiff(DateTime.Parse(searchKey.babyOrders[searchKey.babyOrders.Count - 1].rankDate)) >= 3)
                                            {
                                                // Mobile is refreshed before PC for each keyword,
                                                // with a 500 ms pause after every request so
                                                // requests are spaced out.
                                                taobaoServices.Thread_ZhuaQuTaobaoPaiMingDataByPhone(searchKey, true);
                                                Thread.Sleep(500);
                                                //用完暂停
                                            }
                                        }
                                    }
                                    foreach (BabyInfoHelper.Domain.SearchKey bSearchKey in newBabyDetail.searchKeys)
                                    {
                                        BabyInfoHelper.Domain.SearchKey searchKey = bSearchKey;
                                        if (searchKey.babyOrders.Count > 0)
                                        {
                                            if (DateDiff(DateTime.Parse(searchKey.babyOrders[searchKey.babyOrders.Count - 1].rankDate)) >= 3)
                                            {
                                                taobaoServices.Thread_ZhuaQuTaobaoPaiMingData(searchKey, true);
                                                Thread.Sleep(500);
                                                //用完暂停
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                if (InvokeRequired)
                {
                    MethodInvoker mi = new MethodInvoker(delegate
                    {
                        if (CheckBabyControl != null)
                        {
                            babyCon_ControlClick(CheckBabyControl, new EventArgs());
                            labThreadLoadBabyInfo.Visible = false;
                            btnRefreShTotal.Enabled = true;
                            labThreadLoadBabyInfo.Text = "正在抓取最新宝贝信息中.....";
                        }
                    });
                    this.BeginInvoke(mi);
                }
                else
                {
                    if (CheckBabyControl != null)
                    {
                        babyCon_ControlClick(CheckBabyControl, new EventArgs());
                        labThreadLoadBabyInfo.Visible = false;
                        btnRefreShTotal.Enabled = true;
                        labThreadLoadBabyInfo.Text = "正在抓取最新宝贝信息中.....";
                    }
                }
                ShowMess(true);
            }
        }

        public void ShowMess(bool isRs)
        {

            string[] babys = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
            if (babys.Length > 0)
            {
                List<BabyInfoHelper.Domain.BabyDetail> hintList = new List<BabyInfoHelper.Domain.BabyDetail>();
                for (int i = 0; i < babys.Length; i++)
                {
                    if (!string.IsNullOrEmpty(babys[i]))
                    {
                        try
                        {
                            BabyInfoHelper.Domain.BabyDetail newBabyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(babys[i], services.TaobaoServices.userInfo.UserName);
                            if (newBabyDetail != null)
                            {
                                // With isRs false, nothing is collected and no message appears.
                                if (isRs)
                                {
                                    if (!string.IsNullOrEmpty(newBabyDetail.price) && !string.IsNullOrEmpty(newBabyDetail.isChangePrice))
                                    {
                                        // A baby is listed when its current price is below the
                                        // threshold the user typed. Example: price "89.9" with
                                        // threshold "99" triggers the alert. Both values are
                                        // parsed with float.Parse, and a value that fails to parse
                                        // skips that baby through the catch.
                                        if (float.Parse(newBabyDetail.price) < float.Parse(newBabyDetail.isChangePrice))
                                        {
                                            hintList.Add(newBabyDetail);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                }

                StringBuilder sb = new StringBuilder();

                if (hintList.Count > 0)
                {
                    foreach (BabyInfoHelper.Domain.BabyDetail babyDetail in hintList)
                    {
                        sb.AppendLine(babyDetail.title + "价格有变化 \r\n");
                    }
                    MessageBox.Show(sb.ToString());
                }
            }
        }

        #region 获取CPU
        private float GetProccess()
        {
            // The first NextValue on a new counter returns 0. The loop therefore polls once a
            // second until it gets a nonzero reading and then returns a fresh sample.
            PerformanceCounter pf = new PerformanceCounter("Processor", "% Processor Time", "_Total");
            while (true)
            {
                Thread.Sleep(1000);
                float curValue = pf.NextValue();
                if (Convert.ToInt32(curValue) > 0)
                {
                    break;
                }
            }
            return pf.NextValue();
        }
        #endregion

        #region 宝贝删除
        void babyCon_ControlDelete(object sender, EventArgs e)
        {
            if (!(System.Windows.Forms.DialogResult.OK == MessageBox.Show("确认到删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)))
            {
                return;
            }
            // This check comes after the confirmation, so while a full refresh is running the user
            // can confirm and nothing is deleted.
            if (IsRefresh)
            {
                return;
            }
            CustomControl.BabyControl delBabyControl = (CustomControl.BabyControl)sender;
            string[] olds = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
            if (olds != null && olds.Length > 0)
            {
                //移除数组中的当前宝贝id
                string str = "";
                foreach (string @string in olds)
                {
                    if (!string.IsNullOrEmpty(@string))
                    {
                        if (!@string.Equals(delBabyControl.BabyID))
                        {
                            // Builds a string such as ",a,b", and the leading comma is removed
                            // below. If the last baby is removed, the stored list becomes an empty
                            // string.
                            str = str + "," + @string;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(str))
                {
                    str = str.Substring(1, str.Length - 1);
                }
                销量与排名.BabyInfoHelper.LoadBabyFile.setFile(services.TaobaoServices.userInfo.UserName + "_babys.txt", str, services.TaobaoServices.userInfo.UserName);
                //删除宝贝文件
                销量与排名.BabyInfoHelper.LoadBabyFile.DeleteBabyDetail(delBabyControl.BabyID);
                Point ppoint = new Point();
                bool findthis = false;
                foreach (Control control in panelbabybList.Controls)
                {
                    if (control is Panel)
                    {
                        CustomControl.BabyControl cb = (CustomControl.BabyControl)control.Tag;
                        if (cb.BabyID.Equals(delBabyControl.BabyID))
                        {
                            control.Visible = false;
                            ppoint = control.Location;
                            findthis = true;
                        }
                        else
                        {
                            if (findthis)
                            {
                                // Each panel after the deleted one takes the location of the panel
                                // before it, closing the gap. With panels at 7, h+14 and 2h+21,
                                // deleting the first moves the others to 7 and h+14.
                                Point point = control.Location;
                                control.Location = ppoint;
                                ppoint = point;
                            }
                        }
                    }
                }
                foreach (Control control in panelbabybList.Controls)
                {
                    if (control is Panel)
                    {
                        if (control.Visible == false)
                        {
                            panelbabybList.Controls.Remove(control);
                            IsChange(true);
                        }
                    }
                }
                bool find = false;
                foreach (Control control in panelbabybList.Controls)
                {
                    if (control is Panel)
                    {
                        if (control.Visible == true)
                        {
                            find = true;
                            babyCon_ControlClick(control, new EventArgs());
                            break;
                        }
                    }
                }
                if (!find)
                {
                    this.labHint.Visible = true;
                    btnAddKey.Enabled = false;
                    panelkeyList.Controls.Clear();
                    labKeyHint.Visible = true;
                    ChangePaiMingControlState(false);
                }

                panelbabybList.VerticalScroll.Value = panelbabybList.VerticalScroll.Minimum;
                panelbabybList.VerticalScroll.Value = panelbabybList.VerticalScroll.Minimum;
            }
        }
        #endregion

        #region 宝贝点击、关键词加载
        void babyCon_ControlClick(object sender, EventArgs e)
        {
            // The scroll position is remembered because rebuilding the selection can move it. It
            // is restored at the end of the method.
            int scrollValue = panelbabybList.VerticalScroll.Value;
            BabyControl babyCon =null;
            if (sender is CustomControl.BabyControl)
            {
                babyCon = (CustomControl.BabyControl)sender;
                CheckBabyControl = babyCon;
            }else if(sender is Panel)
            {
                Panel panel = (Panel)sender;
                babyCon = (CustomControl.BabyControl)panel.Tag;
                CheckBabyControl = babyCon;
            }
            foreach (Control control in panelbabybList.Controls)
            {
                Panel panel = (Panel)control;
                // An empty panel ends the method, and the key list is not rebuilt for that click.
                if (panel.Controls.Count == 0)
                {
                    return;
                }
                CustomControl.BabyControl cb = (CustomControl.BabyControl)panel.Controls[0];
                if (babyCon.BabyID.Equals(cb.BabyID))
                {
                    string[] olds = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
                    babyCon.selected();
                }
                else
                {
                    cb.unSelected();
                }
            }
            BabyInfoHelper.Domain.BabyDetail babyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(babyCon.BabyID, services.TaobaoServices.userInfo.UserName);
            panelkeyList.Controls.Clear();
            if (babyDetail.searchKeys != null && babyDetail.searchKeys.Count > 0)
            {
                labThreadLoadKey.Visible = true;
                for (int i = 0; i < babyDetail.searchKeys.Count; i++)
                {
                    CustomControl.KeyControl keyCon = new CustomControl.KeyControl();
                    keyCon.labNumber.Text = "" + (i + 1);
                    keyCon.labKeyContent.Text = babyDetail.searchKeys[i].name;
                    // Keys use a 10-pixel gap: i = 0 gives y = 10 and i = 1 gives h + 20.
                    keyCon.Location = new Point(12, i * keyCon.Height + (i + 1) * 10);
                    labKeyHint.Visible = false;
                    panelkeyList.Controls.Add(keyCon);
                    keyCon.NormalImage = Resources.选择关键词默认背景215x80;
                    keyCon.ClickImage = Resources.选择关键词背景215x80;
                    keyCon.MoveImage = Resources.选择关键词悬停背景215x80;
                    keyCon.KeyControlClick += new KeyControl._KeyControlClick(keyControl_KeyControlClick);
                    keyCon.KeyControlDelete += new KeyControl._KeyControlDelete(keyControl_KeyControlDelete);
                    // The Tag always holds two entries, the PC key at index 0 and the mobile key
                    // at index 1. It relies on searchKeys[i] and searchMobileKeys[i] being the
                    // same keyword. Thread_RefreshPaiMing reads the entries back by these
                    // positions.
                    List<SearchKey> listSearchKey = new List<SearchKey>();
                    listSearchKey.Add(babyDetail.searchKeys[i]);
                    listSearchKey.Add(babyDetail.searchMobileKeys[i]);
                    keyCon.Tag = listSearchKey;
                    if (i == 0)
                    {
                        keyCon.selected();
                        CheckKeyControl = keyCon;
                    }
                    else
                    {
                        keyCon.unSelected();
                    }
                }
                // Selecting the first key loads its ranks into the right-hand area.
                if (CheckKeyControl != null)
                {
                    keyControl_KeyControlClick(CheckKeyControl, new EventArgs());
                }
            }
            else
            {
                labKeyHint.Visible = true;
                ChangePaiMingControlState(false);
            }
            panelbabybList.VerticalScroll.Value = scrollValue;
        }

        /// <summary>
        /// 改变排名控件状态
        /// </summary>
        /// <param name="show">是否显示排名控件</param>
        public void ChangePaiMingControlState(bool show)
        {
            btnLoadNewRank.Enabled = show;
            btnLookRankChange.Enabled = show;
            btnOpenBaby.Enabled = show;
            // When showing, panelMain shrinks to 10x10. When hiding, it grows to 592x316 and
            // covers the rank details, since it sits near the front of the z-order, just behind
            // labRankInfo.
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
        #endregion

        #region 界面边框

        private void frmprirolinMain_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 1, ButtonBorderStyle.Solid);
        }
        private void paneltitle_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
              Color.Black, 1, ButtonBorderStyle.Solid,
              Color.Black, 1, ButtonBorderStyle.Solid,
              Color.Black, 1, ButtonBorderStyle.Solid,
              Color.Black, 0, ButtonBorderStyle.Solid);
        }

        private void panelbabybList_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panelbabybList.ClientRectangle,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 0, ButtonBorderStyle.Solid,
                Color.Black, 0, ButtonBorderStyle.Solid,
                Color.Black, 0, ButtonBorderStyle.Solid);
        }

        private void panBottom_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panBottom.ClientRectangle,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 0, ButtonBorderStyle.Solid,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 1, ButtonBorderStyle.Solid);
        }

        private void panMenu_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panMenu.ClientRectangle,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 0, ButtonBorderStyle.Solid,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 0, ButtonBorderStyle.Solid);
        }

        private void panTopLine_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panTopLine.ClientRectangle,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 0, ButtonBorderStyle.Solid,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 0, ButtonBorderStyle.Solid);
        }
        private void panBottomLine_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panBottomLine.ClientRectangle,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 0, ButtonBorderStyle.Solid,
                Color.Black, 1, ButtonBorderStyle.Solid,
                Color.Black, 0, ButtonBorderStyle.Solid);
        }
        #endregion

        #region 界面按钮
        private void btnAddKey_ImageButtonClick(object sender, EventArgs e)
        {
            if (IsRefresh)
            {
                myButtons3_ImageButtonClick(sender, e);
                return;
            }
            WriteLog.writeLog("点击添加关键词");
            int keyCount = 销量与排名.Utility.GetTotalKeyWordCount();
            // The allowance applies to keywords across all babies, not per baby. Above 3 the
            // prompt offers an upgrade, otherwise a purchase.
            if (keyCount >= services.TaobaoServices.VIPKeyCount)
            {
                string str = "";
                if (services.TaobaoServices.VIPKeyCount > 3)
                {
                    str = "您最多可添加" + services.TaobaoServices.VIPKeyCount + "个关键词,是否升级？";
                }
                else
                {
                    str = "您最多可添加" + services.TaobaoServices.VIPKeyCount + "个关键词,是否购买？";
                }
                if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(str, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                {
                    Process.Start(GetPeyLink());
                }
                return;
            }
            BabyInfoHelper.Domain.BabyDetail babyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(CheckBabyControl.BabyID, services.TaobaoServices.userInfo.UserName);
            frmAddKey addKey = new frmAddKey();
            addKey.ShowDialog();
            if (addKey.DialogResult == DialogResult.OK)//判断子窗口对话框的返回值（如果是OK啊，就用方法什么获取子窗口的值）
            {
                string key = addKey.Key;
                if (babyDetail.searchKeys != null)
                {
                    foreach (BabyInfoHelper.Domain.SearchKey keyTemp in babyDetail.searchKeys)
                    {
                        // Both sides are trimmed, so "dress" and " dress " count as the same
                        // keyword.
                        if (keyTemp.name.Trim().Equals(key.Trim()))
                        {
                            MessageBox.Show("不能添加相同的关键词！", "提示");
                        WriteLog.writeLog("不能添加相同的关键词！"+keyTemp.name.Trim());

                            return;
                        }
                    }

                }
                string babyID = CheckBabyControl.BabyID;
                SearchKey searchKey = new SearchKey();
                searchKey.babyID = babyID;
                searchKey.name = key;
                searchKey.sort = SearchKey.Sort.sortDefault;
                labThreadLoadKey.Visible = true;

                //添加到pc上索引的关键词
                Thread paiMingThread = new Thread(new ParameterizedThreadStart(Thread_ZhuaQuTaobaoPaiMing));
                paiMingThread.SetApartmentState(ApartmentState.MTA);
                paiMingThread.IsBackground = true;
                paiMingThread.Start(searchKey);
            }
        }

        #region 关键词删除
        private void keyControl_KeyControlDelete(object sender, EventArgs e)
        {
            if (IsRefresh)
            {
                return;
            }
            string babyID = CheckBabyControl.BabyID;
            string keyName = CheckKeyControl.labKeyContent.Text;
            BabyInfoHelper.Domain.BabyDetail babyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(babyID, services.TaobaoServices.userInfo.UserName);
            //移除PC关键词
            for (int i = 0; i < babyDetail.searchKeys.Count; i++)
            {
                if (babyDetail.searchKeys[i].name.Equals(keyName))
                {
                    // Only the first match is removed from each list, one PC and one mobile. This
                    // keeps the two lists the same length and aligned by index, which the key Tag
                    // and the history view rely on.
                    babyDetail.searchKeys.Remove(babyDetail.searchKeys[i]);
                    break;
                }
            }
            //移除手机关键词
            for (int i = 0; i < babyDetail.searchMobileKeys.Count; i++)
            {
                if (babyDetail.searchMobileKeys[i].name.Equals(keyName))
                {
                    babyDetail.searchMobileKeys.Remove(babyDetail.searchMobileKeys[i]);
                    break;
                }
            }
            string json = HttpHelper.ObjectToJson(babyDetail);
            销量与排名.BabyInfoHelper.LoadBabyFile.setFile(babyID + ".txt", json, services.TaobaoServices.userInfo.UserName);
            Point ppoint = new Point();
            bool findthis = false;
            foreach (Control control in panelkeyList.Controls)
            {
                if (control is CustomControl.KeyControl)
                {
                    if ((control as CustomControl.KeyControl).labKeyContent.Text.Equals(keyName))
                    {
                        control.Visible = false;
                        ppoint = control.Location;
                        findthis = true;
                    }
                    else
                    {
                        if (findthis)
                        {
                            // Closes the gap the same way the baby list does: every key below the
                            // removed one moves up into the previous slot.
                            Point point = control.Location;
                            control.Location = ppoint;
                            ppoint = point;
                        }
                    }
                }
            }
            foreach (Control control in panelkeyList.Controls)
            {
                if (control is CustomControl.KeyControl && !control.Visible)
                {
                    panelkeyList.Controls.Remove(control);
                }
            }
            //重新编号
            int number = 0;
            // Renumbers the remaining keys 1 to n in Controls order after the removal.
            foreach (Control control in panelkeyList.Controls)
            {
                if (control is CustomControl.KeyControl && control.Visible)
                {
                    number++;
                    (control as CustomControl.KeyControl).labNumber.Text = "" + number;
                }
            }
            bool find = false;
            foreach (Control control in panelkeyList.Controls)
            {
                if (control is CustomControl.KeyControl && control.Visible)
                {
                    find = true;
                    keyControl_KeyControlClick(control as CustomControl.KeyControl, new EventArgs());
                    break;
                }
            }
            if (!find)
            {
                labKeyHint.Visible = true;
            }
            // The rank buttons stay enabled only if at least one key remains.
            ChangePaiMingControlState(find);
            panelkeyList.VerticalScroll.Value = panelkeyList.VerticalScroll.Minimum;
            panelkeyList.VerticalScroll.Value = panelkeyList.VerticalScroll.Minimum;
        }
        #endregion

        #region 关键词点击、排名加载
        public void keyControl_KeyControlClick(object sender, EventArgs e)
        {
            CustomControl.KeyControl keyCon = (CustomControl.KeyControl)sender;
            CheckKeyControl = keyCon;
            foreach (Control control in panelkeyList.Controls)
            {
                if (!(control is CustomControl.KeyControl))
                {
                    continue;
                }
                CustomControl.KeyControl kc = (CustomControl.KeyControl)control;
                if (keyCon.labKeyContent.Text.Equals(kc.labKeyContent.Text))
                {
                    keyCon.selected();
                }
                else
                {
                    kc.unSelected();
                }
            }
            BabyInfoHelper.Domain.BabyDetail babyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(CheckBabyControl.BabyID, services.TaobaoServices.userInfo.UserName);
            if (babyDetail.searchKeys != null)
            {
                ChangePaiMingControlState(true);
                pictureBox1.BackgroundImage = CheckBabyControl.PosterImage;
                labPrice.Text = babyDetail.price;
                labSales.Text = "" + babyDetail.quanity;
                // Setting this text fires the TextChanged handler, which saves the same threshold
                // back to the baby file.
                skinTextBox_Pay.SkinTxt.Text = babyDetail.isChangePrice;
                //PC排名
                foreach (BabyInfoHelper.Domain.SearchKey searchKey in babyDetail.searchKeys)
                {
                    if (!keyCon.labKeyContent.Text.Equals(searchKey.name))
                    {
                        continue;
                    }
                    int count = searchKey.babyOrders.Count;
                    if (count >= 2)
                    {
                        labRank.Text = searchKey.babyOrders[count - 1].rankInfo;
                        if (searchKey.babyOrders[count - 1].ranking == 0)
                        {
                            labRank.Text = "";
                        }
                        labPCRank.Text = searchKey.babyOrders[count - 1].rankString;
                        labNewTime.Text = searchKey.babyOrders[count - 1].rankDate;
                        labLastTime.Text = searchKey.babyOrders[count - 2].rankDate;
                        // Zero means the item was not found in the results, so both zero cases are
                        // tested before the numeric ones. Without the != 0 guard a move from 30 to
                        // 0 would count as a rise because 0 is smaller. Examples: 12 to 5 is a
                        // rise, 5 to 12 a drop, 0 to 30 a rise, 30 to 0 a drop, and 0 to 0 no
                        // change.
                        if (searchKey.babyOrders[count - 1].ranking != 0 && searchKey.babyOrders[count - 2].ranking == 0)
                        {
                            labPCCompare.Text = "提高";
                            picPCState.BackgroundImage = Resources.提高图标8x8;
                        }
                        else if (searchKey.babyOrders[count - 1].ranking != 0 && searchKey.babyOrders[count - 1].ranking < searchKey.babyOrders[count - 2].ranking)
                        {
                            labPCCompare.Text = "提高";
                            picPCState.BackgroundImage = Resources.提高图标8x8;
                        }
                        else if (searchKey.babyOrders[count - 1].ranking == searchKey.babyOrders[count - 2].ranking)
                        {
                            labPCCompare.Text = "不变";
                            picPCState.BackgroundImage = null;
                        }
                        else if (searchKey.babyOrders[count - 1].ranking == 0 && searchKey.babyOrders[count - 2].ranking != 0)
                        {
                            labPCCompare.Text = "降低";
                            picPCState.BackgroundImage = Resources.降低图标8x8;
                        }
                        else if (searchKey.babyOrders[count - 1].ranking > searchKey.babyOrders[count - 2].ranking)
                        {
                            labPCCompare.Text = "降低";
                            picPCState.BackgroundImage = Resources.降低图标8x8;
                        }
                    }
                    else if (count == 1)
                    {
                        labRank.Text = searchKey.babyOrders[count - 1].rankInfo;
                        if (searchKey.babyOrders[count - 1].ranking == 0)
                        {
                            labRank.Text = "";
                        }
                        labPCRank.Text = searchKey.babyOrders[count - 1].rankString;
                        labNewTime.Text = searchKey.babyOrders[count - 1].rankDate;
                        labPCCompare.Text = "--";
                        // With a single record there is nothing to compare against, so the
                        // comparison and previous-time labels show "--".
                        labLastTime.Text = "--";
                        labPhoneCompare.Text = "--";
                        picPCState.BackgroundImage = null;
                    }
                }
                //手机排名
                foreach (BabyInfoHelper.Domain.SearchKey searchKey in babyDetail.searchMobileKeys)
                {
                    if (!keyCon.labKeyContent.Text.Equals(searchKey.name))
                    {
                        continue;
                    }
                    int count = searchKey.babyOrders.Count;
                    if (count >= 2)
                    {
                        labPhoneRank.Text = searchKey.babyOrders[count - 1].rankString;
                        labNewTime.Text = searchKey.babyOrders[count - 1].rankDate;
                        labLastTime.Text = searchKey.babyOrders[count - 2].rankDate;
                        // Same ordering rule as the PC block: zero is checked first, so 0 to 30
                        // counts as a rise and 30 to 0 as a drop.
                        if (searchKey.babyOrders[count - 1].ranking != 0 && searchKey.babyOrders[count - 2].ranking == 0)
                        {
                            labPhoneCompare.Text = "提高";
                            picPhoneState.BackgroundImage = Resources.提高图标8x8;
                        }
                        else if (searchKey.babyOrders[count - 1].ranking != 0 && searchKey.babyOrders[count - 1].ranking < searchKey.babyOrders[count - 2].ranking)
                        {
                            labPhoneCompare.Text = "提高";
                            picPhoneState.BackgroundImage = Resources.提高图标8x8;
                        }
                        else if (searchKey.babyOrders[count - 1].ranking == searchKey.babyOrders[count - 2].ranking)
                        {
                            labPhoneCompare.Text = "不变";
                            picPhoneState.BackgroundImage = null;
                        }
                        else if (searchKey.babyOrders[count - 1].ranking == 0 && searchKey.babyOrders[count - 2].ranking != 0)
                        {
                            labPhoneCompare.Text = "降低";
                            picPhoneState.BackgroundImage = Resources.降低图标8x8;
                        }
                        else if (searchKey.babyOrders[count - 1].ranking > searchKey.babyOrders[count - 2].ranking)
                        {
                            labPhoneCompare.Text = "降低";
                            picPhoneState.BackgroundImage = Resources.降低图标8x8;
                        }
                    }
                    else if (count == 1)
                    {
                        labPhoneRank.Text = searchKey.babyOrders[count - 1].rankString;
                        labNewTime.Text = searchKey.babyOrders[count - 1].rankDate;
                        labPCCompare.Text = "--";
                        labLastTime.Text = "--";
                        labPhoneCompare.Text = "--";
                        picPhoneState.BackgroundImage = null;
                    }
                }
                labThreadLoadKey.Visible = false;
                labThreadLoadBabyInfo.Visible = false;
                // The first key click after a refresh ends the refresh state and shows the exit
                // link again.
                IsRefresh = false;
                linkLabExit.Visible = true;
                IsChange(true);
            }
        }
        #endregion

        private void Thread_ZhuaQuTaobaoPaiMing(Object searchKeyObject)
        {
            try
            {
                BabyInfoHelper.Domain.SearchKey searchKey = (BabyInfoHelper.Domain.SearchKey)searchKeyObject;
                BabyInfoHelper.Domain.SearchKey searchKeyPC = new BabyInfoHelper.Domain.SearchKey();
                searchKeyPC.babyID = searchKey.babyID;
                searchKeyPC.name = searchKey.name;
                searchKeyPC.sort = SearchKey.Sort.sortDefault;
                // The mobile search gets the caller's SearchKey and the PC search gets a separate
                // copy with the same baby ID, name and sort, so the two fetches do not share one
                // object.
                taobaoServices.Thread_ZhuaQuTaobaoPaiMingDataByPhone(searchKey, false);
                taobaoServices.Thread_ZhuaQuTaobaoPaiMingData(searchKeyPC, false);
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    BabyInfoHelper.Domain.BabyDetail newBabyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(searchKeyPC.babyID, services.TaobaoServices.userInfo.UserName);
                    CustomControl.KeyControl keyCon = new CustomControl.KeyControl();
                    keyCon.labNumber.Text = "" + newBabyDetail.searchKeys.Count;
                    // The new keyword is read back as the last entry of searchKeys, and its mobile
                    // entry is taken from the same index of searchMobileKeys. This only works if
                    // both lists gained exactly one entry at the end.
                    keyCon.labKeyContent.Text = newBabyDetail.searchKeys[newBabyDetail.searchKeys.Count - 1].name;
                    if (((newBabyDetail.searchKeys.Count - 1) * keyCon.Height + (newBabyDetail.searchKeys.Count - 1 + 1) * 10) > panelkeyList.Height)
                    {
                        // This uses the same spacing as the list built in babyCon_ControlClick,
                        // with the scroll offset removed once the list overflows the panel height.
                        keyCon.Location = new Point(12, ((newBabyDetail.searchKeys.Count - 1) * keyCon.Height + (newBabyDetail.searchKeys.Count - 1 + 1) * 10) -
                            panelkeyList.VerticalScroll.Value);
                    }
                    else
                    {
                        keyCon.Location = new Point(12, (newBabyDetail.searchKeys.Count - 1) * keyCon.Height + (newBabyDetail.searchKeys.Count - 1 + 1) * 10);
                    }
                    keyCon.BackgroundImage = Resources.选择关键词默认背景215x80;
                    labKeyHint.Visible = false;
                    panelkeyList.Controls.Add(keyCon);
                    keyCon.NormalImage = Resources.选择关键词默认背景215x80;
                    keyCon.ClickImage = Resources.选择关键词背景215x80;
                    keyCon.MoveImage = Resources.选择关键词悬停背景215x80;
                    keyCon.KeyControlClick += new KeyControl._KeyControlClick(keyControl_KeyControlClick);
                    keyCon.KeyControlDelete += new KeyControl._KeyControlDelete(keyControl_KeyControlDelete);
                    keyCon.selected();
                    List<SearchKey> listSearchKey = new List<SearchKey>();
                    listSearchKey.Add(newBabyDetail.searchKeys[newBabyDetail.searchKeys.Count - 1]);
                    listSearchKey.Add(newBabyDetail.searchMobileKeys[newBabyDetail.searchKeys.Count - 1]);
                    keyCon.Tag = listSearchKey;
                    CheckKeyControl = keyCon;
                    keyControl_KeyControlClick(CheckKeyControl, new EventArgs());
                    labThreadLoadKey.Visible = false;
                    panelkeyList.VerticalScroll.Value = panelkeyList.VerticalScroll.Maximum;
                    panelkeyList.VerticalScroll.Value = panelkeyList.VerticalScroll.Maximum;
                    

                }));
            }
            catch (Exception)
            {
                WriteLog.writeLog("抓取排名异常");
            }
        }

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
                if (CheckKeyControl != null)
                {
                    labThreadLoadBabyInfo.Visible = true;
                    Thread refreshThread = new Thread(new ParameterizedThreadStart(Thread_RefreshPaiMing));
                    refreshThread.SetApartmentState(ApartmentState.MTA);
                    refreshThread.IsBackground = true;
                    List<SearchKey> listSearchKey = (List<SearchKey>)CheckKeyControl.Tag;
                    refreshThread.Start(listSearchKey);
                    IsChange(true);
                }                

            }
            catch (Exception ex)
            {
                WriteLog.writeLog("刷新新排名异常！" + ex.ToString());
            }
        }

        private void Thread_RefreshPaiMing(Object searchKeyObject)
        {

            try
            {
                List<SearchKey> searchKeys = (List<SearchKey>)searchKeyObject;
                // Index 1 is the mobile key and index 0 the PC key, as stored in the key control's
                // Tag.
                taobaoServices.Thread_ZhuaQuTaobaoPaiMingDataByPhone(searchKeys[1], true);
                taobaoServices.Thread_ZhuaQuTaobaoPaiMingData(searchKeys[0], true);
                MethodInvoker mi = new MethodInvoker(delegate
                {
                    keyControl_KeyControlClick(CheckKeyControl, new EventArgs());
                    labThreadLoadKey.Visible = false;
                });
                this.BeginInvoke(mi);
            }
            catch (Exception ex)
            {
                WriteLog.writeLog("刷新新排名异常！" + ex.ToString());
            }
            // This runs on the worker thread even when the refresh failed, so price alerts are
            // still checked.
            ShowMess(true);
        }
        private void myButtons3_ImageButtonClick(object sender, EventArgs e)
        {
            WriteLog.writeLog("点击刷新全部排名");
            int babyCount = 0;
            int keyCount = 0;
            try
            {
                //获取宝贝数量
                string[] olds = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
                if (olds != null && olds.Length > 0)
                {
                    IsChange(true);
                    babyCount = olds.Length;
                    for (int i = 0; i < olds.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(olds[i]))
                        {
                            try
                            {
                                BabyInfoHelper.Domain.BabyDetail babyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(olds[i], services.TaobaoServices.userInfo.UserName);
                                if (babyDetail != null)
                                {
                                    if (babyDetail.searchKeys != null)
                                    {
                                        // Only PC keys are counted. Babies are counted from the
                                        // raw ID list, including empty entries.
                                        keyCount += babyDetail.searchKeys.Count;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                WriteLog.writeLog("点击刷新全部排名异常"+ex.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.writeLog("点击刷新全部排名异常" + ex.ToString());
            }
            if (keyCount > 0)
            {
                labThreadLoadBabyInfo.Visible = true;
                IsRefresh = true;
                linkLabExit.Visible = false;
                //宝贝数量
                taobaoServices.BabyCount = babyCount;
                //关键词数量
                taobaoServices.KeyCount = keyCount;
                _frmRefreshTotalRank = new frmRefreshTotalRank();
                _frmRefreshTotalRank.labBabyCount.Text = "" + babyCount;
                _frmRefreshTotalRank.labKeyCount.Text = "" + keyCount;
                // If a refresh is already running, its progress is kept, and the reopened dialog
                // picks up the live values on the next timer1 tick.
                if (!taobaoServices.isRuning)
                {
                    taobaoServices.Progress = "0%";
                    taobaoServices.TripTime = 0;
                    _frmRefreshTotalRank.labProgress.Text = "0%";
                    _frmRefreshTotalRank.labTime.Text = "0";
                }
                //刷新加载
                startThread();
                DialogResult wRslut = _frmRefreshTotalRank.ShowDialog();
                // The dialog returns OK only when timer1 sees completion. Closing it any other way
                // opens the global settings form.
                if (wRslut != DialogResult.OK)
                {
                    WriteLog.writeLog("全局设置");
                    //全局设置
                    frmTotalSetting totalSetting = new frmTotalSetting();
                    totalSetting.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("请添加宝贝和关键词！");
            }
        }

        /// <summary>
        /// 启动后台线程
        /// </summary>
        private void startThread()
        {
            if (taobaoServices == null)
            {
                taobaoServices = new services.TaobaoServices();
            }
            if (!taobaoServices.isRuning)
            {
                System.Threading.Thread GetTaobaoDataThread = new System.Threading.Thread(taobaoServices.thread_GetALLBabyAtTaoBaoData);
                GetTaobaoDataThread.SetApartmentState(System.Threading.ApartmentState.MTA);
                taobaoServices.Progress = "0%";
                taobaoServices.TripTime = 0;
                // isRuning is set before Start, so a second click during a running refresh does
                // not start a second thread.
                taobaoServices.isRuning = true;
                GetTaobaoDataThread.Start();
                
            }
        }

        private void btnLookRankChange_ImageButtonClick(object sender, EventArgs e)
        {
            WriteLog.writeLog("点击查看历史记录！");

            try
            {
                string babyID = CheckBabyControl.BabyID;
                BabyInfoHelper.Domain.BabyDetail newBabyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(babyID, services.TaobaoServices.userInfo.UserName);
                frmHistoryChange historyChange = new frmHistoryChange(babyID);
                historyChange.picBabyImage.BackgroundImage = CheckBabyControl.PosterImage;
                historyChange.labTitle.Text = CheckBabyControl.labTitle.Text;
                int width = historyChange.picBabyImage.Width + historyChange.labTitle.Width;
                // Centres the image and title together. With a form width of 600, an image width
                // of 100 and a title width of 300, the image starts at 200 and the title at 300.
                int framW = Convert.ToInt32((historyChange.Width - width) / 2);
                historyChange.picBabyImage.Location = new Point(framW, historyChange.picBabyImage.Location.Y);
                historyChange.labTitle.Location = new Point(framW + historyChange.picBabyImage.Width, historyChange.labTitle.Location.Y);
                List<RankInfo> rankInfos = new List<RankInfo>();
                for (int i = 0; i < newBabyDetail.searchKeys.Count; i++)
                {
                    if (newBabyDetail.searchKeys[i].name.Equals(CheckKeyControl.labKeyContent.Text))
                    {
                        for (int j = 0; j < newBabyDetail.searchKeys[i].babyOrders.Count; j++)
                        {
                            RankInfo rankInfo = new RankInfo();
                            rankInfo.Date = newBabyDetail.searchKeys[i].babyOrders[j].rankDate;
                            rankInfo.Time = newBabyDetail.searchKeys[i].babyOrders[j].rankDate;
                            rankInfo.PCRank = newBabyDetail.searchKeys[i].babyOrders[j].rankString;
                            rankInfo.BabyId = newBabyDetail.babyID;
                            rankInfo.KeyWord = newBabyDetail.searchKeys[i].name;
                            try
                            {
                                // The mobile rank is taken from the same keyword index and record
                                // index j. If it is missing, "0名" is shown.
                                rankInfo.PhoneRank = newBabyDetail.searchMobileKeys[i].babyOrders[j].rankString;
                            }
                            catch (Exception)
                            {
                                rankInfo.PhoneRank = "0名";
                            }
                            rankInfo.Sale = newBabyDetail.quanity + "件";
                            rankInfos.Add(rankInfo);
                        }
                    }
                }
                //历史记录

                historyChange.rankInfo = rankInfos;
                int maxY2 = 0;
                bool todayFind = false;
                bool yesTodayFind = false;
                bool qianTodayFind = false;
                bool threeTodayFind = false;
                bool fourTodayFind = false;
                bool fiveTodayFind = false;
                bool sixTodayFind = false;
                // This walks the records newest first and looks at no more than seven of them,
                // stopping at index Count-7. Negative indexes are skipped when there are fewer
                // records.
                for (int i = rankInfos.Count - 1; i > rankInfos.Count - 8; i--)//最多显示7天的历史记录
                {
                    if (i < 0)
                    {
                        continue;
                    }
                    if (DateTime.Parse(rankInfos[i].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.ToString("yyyy-MM-dd")))//当天
                    {
                        // Because the loop runs newest first, only the latest record of each day
                        // is shown.
                        if (todayFind)
                        {
                            continue;
                        }
                        else
                        {

                            // Each row is 55 pixels below the previous one.
                            int maxY = maxY2 * 55;
                            CustomControl.RankInfoItem rankInfoItem = new CustomControl.RankInfoItem();
                            rankInfoItem.labDate.Text = "今天";
                            rankInfoItem.labTime.Text = DateTime.Parse(rankInfos[i].Date).ToString("HH:mm:ss");
                            rankInfoItem.labPCRank.Text = rankInfos[i].PCRank;
                            rankInfoItem.labPhoneRank.Text = rankInfos[i].PhoneRank;
                            rankInfoItem.labSales.Text = rankInfos[i].Sale;
                            rankInfoItem.Location = new Point(0, maxY);
                            historyChange.panRankItemList.Controls.Add(rankInfoItem);
                            todayFind = true;
                            maxY2++;
                        }
                    }
                    else if (DateTime.Parse(rankInfos[i].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")))
                    {
                        //昨天
                        if (yesTodayFind)
                        {
                            continue;
                        }
                        else
                        {

                            int maxY = maxY2 * 55;
                            CustomControl.RankInfoItem rankInfoItem = new CustomControl.RankInfoItem();
                            rankInfoItem.labDate.Text = "昨天";
                            rankInfoItem.labTime.Text = DateTime.Parse(rankInfos[i].Date).ToString("HH:mm:ss");
                            rankInfoItem.labPCRank.Text = rankInfos[i].PCRank;
                            rankInfoItem.labPhoneRank.Text = rankInfos[i].PhoneRank;
                            rankInfoItem.labSales.Text = rankInfos[i].Sale;
                            rankInfoItem.Location = new Point(0, maxY);
                            historyChange.panRankItemList.Controls.Add(rankInfoItem);
                            yesTodayFind = true;
                            maxY2++;
                        }
                    }
                    else if (DateTime.Parse(rankInfos[i].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd")))
                    {
                        //前天
                        if (qianTodayFind)
                        {
                            continue;
                        }
                        else
                        {

                            int maxY = maxY2 * 55;
                            CustomControl.RankInfoItem rankInfoItem = new CustomControl.RankInfoItem();
                            rankInfoItem.labDate.Text = "前天";
                            rankInfoItem.labTime.Text = DateTime.Parse(rankInfos[i].Date).ToString("HH:mm:ss");
                            rankInfoItem.labPCRank.Text = rankInfos[i].PCRank;
                            rankInfoItem.labPhoneRank.Text = rankInfos[i].PhoneRank;
                            rankInfoItem.labSales.Text = rankInfos[i].Sale;
                            rankInfoItem.Location = new Point(0, maxY);
                            historyChange.panRankItemList.Controls.Add(rankInfoItem);
                            qianTodayFind = true;
                            maxY2++;
                        }
                    }
                    else if (DateTime.Parse(rankInfos[i].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd")))
                    {
                        //大前天
                        if (threeTodayFind)
                        {
                            continue;
                        }
                        else
                        {
                            int maxY = maxY2 * 55;
                            CustomControl.RankInfoItem rankInfoItem = new CustomControl.RankInfoItem();
                            rankInfoItem.labDate.Text = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd");
                            rankInfoItem.labTime.Text = DateTime.Parse(rankInfos[i].Date).ToString("HH:mm:ss");
                            rankInfoItem.labPCRank.Text = rankInfos[i].PCRank;
                            rankInfoItem.labPhoneRank.Text = rankInfos[i].PhoneRank;
                            rankInfoItem.labSales.Text = rankInfos[i].Sale;
                            rankInfoItem.Location = new Point(0, maxY);
                            historyChange.panRankItemList.Controls.Add(rankInfoItem);
                            threeTodayFind = true;
                            maxY2++;
                        }
                    }
                    else if (DateTime.Parse(rankInfos[i].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-4).ToString("yyyy-MM-dd")))
                    {
                        //大四天
                        if (fourTodayFind)
                        {
                            continue;
                        }
                        else
                        {
                            int maxY = maxY2 * 55;
                            CustomControl.RankInfoItem rankInfoItem = new CustomControl.RankInfoItem();
                            rankInfoItem.labDate.Text = DateTime.Now.AddDays(-4).ToString("yyyy-MM-dd");
                            rankInfoItem.labTime.Text = DateTime.Parse(rankInfos[i].Date).ToString("HH:mm:ss");
                            rankInfoItem.labPCRank.Text = rankInfos[i].PCRank;
                            rankInfoItem.labPhoneRank.Text = rankInfos[i].PhoneRank;
                            rankInfoItem.labSales.Text = rankInfos[i].Sale;
                            rankInfoItem.Location = new Point(0, maxY);
                            historyChange.panRankItemList.Controls.Add(rankInfoItem);
                            fourTodayFind = true;
                            maxY2++;
                        }
                    }
                    else if (DateTime.Parse(rankInfos[i].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd")))
                    {
                        //大五天
                        if (fiveTodayFind)
                        {
                            continue;
                        }
                        else
                        {
                            int maxY = maxY2 * 55;
                            CustomControl.RankInfoItem rankInfoItem = new CustomControl.RankInfoItem();
                            rankInfoItem.labDate.Text = DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd");
                            rankInfoItem.labTime.Text = DateTime.Parse(rankInfos[i].Date).ToString("HH:mm:ss");
                            rankInfoItem.labPCRank.Text = rankInfos[i].PCRank;
                            rankInfoItem.labPhoneRank.Text = rankInfos[i].PhoneRank;
                            rankInfoItem.labSales.Text = rankInfos[i].Sale;
                            rankInfoItem.Location = new Point(0, maxY);
                            historyChange.panRankItemList.Controls.Add(rankInfoItem);
                            fiveTodayFind = true;
                            maxY2++;
                        }
                    }
                    else if (DateTime.Parse(rankInfos[i].Date).ToString("yyyy-MM-dd").Equals(DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd")))
                    {
                        //大六天
                        if (sixTodayFind)
                        {
                            continue;
                        }
                        else
                        {
                            int maxY = maxY2 * 55;
                            CustomControl.RankInfoItem rankInfoItem = new CustomControl.RankInfoItem();
                            rankInfoItem.labDate.Text = DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd");
                            rankInfoItem.labTime.Text = DateTime.Parse(rankInfos[i].Date).ToString("HH:mm:ss");
                            rankInfoItem.labPCRank.Text = rankInfos[i].PCRank;
                            rankInfoItem.labPhoneRank.Text = rankInfos[i].PhoneRank;
                            rankInfoItem.labSales.Text = rankInfos[i].Sale;
                            rankInfoItem.Location = new Point(0, maxY);
                            historyChange.panRankItemList.Controls.Add(rankInfoItem);
                            sixTodayFind = true;
                            maxY2++;
                        }
                    }
                   
                }
                historyChange.labRankInfoCount.Text = "" + rankInfos.Count;
                historyChange.ShowDialog();
            }
            catch (Exception)
            {
                WriteLog.writeLog("查看历史记录异常");
            }
        }

        private void btnOpenBaby_ImageButtonClick(object sender, EventArgs e)
        {
            string babyID = CheckBabyControl.BabyID;
            BabyInfoHelper.Domain.BabyDetail newBabyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(babyID, services.TaobaoServices.userInfo.UserName);
            Process.Start(newBabyDetail.babyUrl);
            WriteLog.writeLog("点击打开宝贝，用默认浏览器打开！");
        }

        private void picRankTip_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(picRankTip, "每页前8名为第一屏，倒数8名为页尾，其余为页中");
        }

        private void picOpenBabyTip_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(picOpenBabyTip, "用默认浏览器打开");
        }

        private void myButtons2_ImageButtonClick(object sender, EventArgs e)
        {
            WriteLog.writeLog("全局设置");
            //全局设置
            frmTotalSetting totalSetting = new frmTotalSetting();
            totalSetting.ShowDialog();
        }

        private void frmprirolinMain_SizeChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region 托盘右键菜单

        /// <summary>
        /// Double-clicking the tray icon toggles between hidden-and-minimised and shown-and-normal.
        /// Other window states are left as they are.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Minimized;
                this.Hide();
                WriteLog.writeLog("最小化托盘");
            }
            else if (this.WindowState == FormWindowState.Minimized)
            {
                this.Show();
                WindowState = FormWindowState.Normal;
                this.Activate();
                WriteLog.writeLog("最小化托盘————》显示主窗体");
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Show();
            WindowState = FormWindowState.Normal;
            this.Activate();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // isExit must be true before Close is called, or FormClosing would cancel the close.
            // It is reset to false whenever the user backs out.
            isExit = true;
            if (isExit)
            {
                if (System.Windows.Forms.DialogResult.OK == MessageBox.Show("您确实要退出吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    if (LocationChange)
                    {
                        //布局位置修改后
                        BabyLocationSave();
                    }
                    SettingHelper setting = 销量与排名.BabyInfoHelper.LoadBabyFile.loadUserSetting(userInfo.UserName);
                    // Pending changes are uploaded before logout. The upload thread closes the
                    // loading dialog, and ShowDialog blocks until it does.
                    if (setting.UserDetailInfo.IsChange||LocationChange)
                    {
                        this.Visible = false;
                        load = new frmLoading(userInfo, false);
                        System.Threading.Thread upLoadThread = new System.Threading.Thread(ThreadUpLoad);
                        upLoadThread.Start();
                        load.ShowDialog();
                    }

                    try
                    {
                        string url = logoutUrl + getloginParameter();
                        string result = httpConnection.HttpGet(url, "");
                        WriteLog.writeLog("退出盯梢！");
                        Close();
                        // Environment.Exit ends the process even while foreground threads such as
                        // the full refresh thread are still running.
                        Environment.Exit(0);
                    }
                    catch
                    {
                        if (System.Windows.Forms.DialogResult.OK == MessageBox.Show("退出过程中出现异常，如果强行退出的话可能在最近1小时之内无法登录！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        {
                            WriteLog.writeLog("退出盯梢！");
                            Close();
                            Environment.Exit(0);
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

        public void BabyLocationSave()
        {
            List<string> babyIdList = new List<string>();
            // The IDs are collected in Controls order. This equals the on-screen order only
            // because drag-and-drop swaps contents and deletion shifts the locations of the panels
            // that follow.
            foreach (Control control in panelbabybList.Controls)
            {
                if (control is Panel)
                {
                    if (control.Tag != null)
                    {
                        CustomControl.BabyControl con = (CustomControl.BabyControl)control.Tag;
                        babyIdList.Add(con.BabyID);
                    }
                }
            }
            //重新布局后，将布局排序，重新写入文件中
            if (babyIdList.Count != 0)
            {
                string strBabyId = "";
                for (int i = 0; i < babyIdList.Count; i++)
                {
                    if (i == 0)
                    {
                        strBabyId += babyIdList[i];
                    }
                    else
                    {
                        strBabyId = strBabyId + "," + babyIdList[i];
                    }
                }
                销量与排名.BabyInfoHelper.LoadBabyFile.setFile(services.TaobaoServices.userInfo.UserName + "_babys.txt", strBabyId, services.TaobaoServices.userInfo.UserName);
            }
        }

        private void linkLabExit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (LocationChange)
            {
                //布局位置修改后
                BabyLocationSave();
            }
            SettingHelper setting = 销量与排名.BabyInfoHelper.LoadBabyFile.loadUserSetting(userInfo.UserName);
            if (setting.UserDetailInfo.IsChange || LocationChange)
            {
                this.Visible = false;
                load = new frmLoading(userInfo, false);
                System.Threading.Thread upLoadThread = new System.Threading.Thread(ThreadUpLoad);
                upLoadThread.Start();
                load.ShowDialog();
            }
            try
            {
                string url = logoutUrl + getloginParameter();
                string result = httpConnection.HttpGet(url, "");
                Close();
                Dispose(true);
                // The login form is shown again with the user name filled in. The password is
                // cleared unless the user chose to remember it.
                login.Visible = true;
                login.user = null;
                login.loginCon.skinTextBox_name.SkinTxt.Text = services.TaobaoServices.userInfo.UserName;
                if (!userInfo.RemembPass)
                {
                    login.loginCon.skinTextBox1Pass.SkinTxt.Clear();
                }
                login.loginCon.skinTextBox1Pass.SkinTxt.Focus();
                login.Activate();

            }
            catch
            {
                if (System.Windows.Forms.DialogResult.OK == MessageBox.Show("退出过程中出现异常，如果强行退出的话可能在最近1小时之内无法登录！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    Close();
                    Dispose(true);
                    login.Visible = true;
                    login.loginCon.skinTextBox_name.SkinTxt.Text = services.TaobaoServices.userInfo.UserName;
                    if (!userInfo.RemembPass)
                    {
                        login.loginCon.skinTextBox1Pass.SkinTxt.Clear();
                    }
                    login.loginCon.skinTextBox1Pass.SkinTxt.Focus();
                    login.Activate();
                }
            }
        }
        #endregion

        /// <summary>
        /// This is the dirty flag stored in the user setting file. timer2 uploads every 30 minutes
        /// while it is set, and both exit paths upload before logging out.
        /// </summary>
        public void IsChange(bool change)
        {
            SettingHelper setting = 销量与排名.BabyInfoHelper.LoadBabyFile.loadUserSetting(userInfo.UserName);
            setting.UserDetailInfo.IsChange = change;
            string json = HttpHelper.ObjectToJson(setting);
            销量与排名.BabyInfoHelper.LoadBabyFile.setFile(userInfo.UserName + ".txt", json, userInfo.UserName);
        }

        #region 程序关闭
        private bool isExit = false;
        private void frmprirolinMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless an exit was explicitly confirmed, closing only hides the form, so the title
            // bar close and Alt+F4 leave the app in the tray.
            if (!isExit)
            {
                e.Cancel = true;
                WindowState = FormWindowState.Minimized;
                this.Visible = false;
            }
        }
        #endregion

        #region 线程控件BabyControl数据更新
        /// <summary>
        /// 加载后台线程更新记录
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //当全局更新线程
            if (taobaoServices.isRuning)
            {
                TimeSpan timeSpan = new TimeSpan(0, 0, taobaoServices.TripTime);
                this._frmRefreshTotalRank.labProgress.Text = taobaoServices.Progress;
                // TripTime is in seconds. For example, 3725 s shows as 1：2：5, with the minutes and
                // seconds not zero-padded.
                this._frmRefreshTotalRank.labTime.Text = (int)timeSpan.TotalHours + "：" + timeSpan.Minutes + "：" + timeSpan.Seconds;
                // The dialog closes only on the exact string "100.00%". Any other way the service
                // formats completion leaves the dialog open.
                if (_frmRefreshTotalRank.labProgress.Text.Equals("100.00%"))
                {
                    // Clearing isRuning here lets the next full refresh start a new thread in
                    // startThread.
                    taobaoServices.isRuning = false;
                    _frmRefreshTotalRank.DialogResult = DialogResult.OK;
                    _frmRefreshTotalRank.labProgress.Text = "0%";
                    //加载完毕刷新排名信息
                    keyControl_KeyControlClick(CheckKeyControl, null);
                    // This pause runs on the UI thread, since timer1 is a Windows Forms timer.
                    Thread.Sleep(500);
                    //消息提醒
                    AlertFrm();
                }

            }
        }
        #endregion

        #region
        public void AlertFrm()
        {
            List<zalvazo.CustomControl.AlertBabyItem> AlertBabyItemList = new List<CustomControl.AlertBabyItem>();
            // The list is built and shown on the UI thread. Rows are 60 pixels apart, and
            // unchanged ranks are listed as well as moves.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                string[] babys = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
                foreach (string babyID in babys)
                {
                    BabyInfoHelper.Domain.BabyDetail newBabyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(babyID, services.TaobaoServices.userInfo.UserName);
                    if (newBabyDetail.searchKeys != null && newBabyDetail.searchKeys.Count > 0)
                    {
                        for (int i = 0; i < newBabyDetail.searchKeys.Count; i++)
                        {
                            if (newBabyDetail.searchKeys[i].babyOrders.Count > 1)
                            {
                                //不相等则移动过一个排名
                                int ordcou = newBabyDetail.searchKeys[i].babyOrders.Count;
                                if (newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].ranking == newBabyDetail.searchKeys[i].babyOrders[ordcou - 2].ranking)
                                {
                                    #region 电脑相同
                                    zalvazo.CustomControl.AlertBabyItem alertBabyItem = new CustomControl.AlertBabyItem();
                    alertBabyItem.labCommentCount.Text = "" + newBabyDetail.rate;
                    alertBabyItem.labKey.Text = newBabyDetail.searchKeys[i].name;
                                    alertBabyItem.labShopName.Text = newBabyDetail.title;
                                    alertBabyItem.picBabyImage.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                    alertBabyItem.labOldRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 2].rankString;
                                    alertBabyItem.labNewRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankString;
                                    alertBabyItem.labTime.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankDate;
                                    alertBabyItem.labType.Text = "电脑";
                                    AlertBabyItemList.Add(alertBabyItem);
                                    #endregion
                                }
                                else if (newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].ranking != 0 && newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].ranking < newBabyDetail.searchKeys[i].babyOrders[ordcou - 2].ranking)
                                {
                                    #region 名次提高
                                    zalvazo.CustomControl.AlertBabyItem alertBabyItem = new CustomControl.AlertBabyItem();
                    alertBabyItem.labCommentCount.Text = "" + newBabyDetail.rate;
                    alertBabyItem.labKey.Text = newBabyDetail.searchKeys[i].name;
                                    alertBabyItem.labShopName.Text = newBabyDetail.title;
                                    alertBabyItem.picBabyImage.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                    alertBabyItem.labOldRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 2].rankString;
                                    alertBabyItem.labNewRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankString;
                                    alertBabyItem.labTime.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankDate;
                                    alertBabyItem.labType.Text = "电脑";
                                    alertBabyItem.labCommentCount.ForeColor = Color.Green;
                                    alertBabyItem.labShopName.ForeColor = Color.Green;
                                    alertBabyItem.labKey.ForeColor = Color.Green;
                                    alertBabyItem.labOldRank.ForeColor = Color.Green;
                                    alertBabyItem.labNewRank.ForeColor = Color.Green;
                                    alertBabyItem.labTime.ForeColor = Color.Green;
                                    alertBabyItem.labType.ForeColor = Color.Green;
                                    alertBabyItem.label2.ForeColor = Color.Green;
                                    AlertBabyItemList.Add(alertBabyItem);
                                    #endregion
                                }
                                else if (newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].ranking != 0 && newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 2].ranking == 0)
                                {
                                    #region 手机重新上排名
                                    zalvazo.CustomControl.AlertBabyItem alertBabyItem = new CustomControl.AlertBabyItem();
                    alertBabyItem.labCommentCount.Text = "" + newBabyDetail.rate;
                    alertBabyItem.labKey.Text = newBabyDetail.searchKeys[i].name;
                                    alertBabyItem.labShopName.Text = newBabyDetail.title;
                                    alertBabyItem.picBabyImage.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                    alertBabyItem.labOldRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 2].rankString;
                                    alertBabyItem.labNewRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankString;
                                    alertBabyItem.labTime.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankDate;
                                    alertBabyItem.labType.Text = "电脑";
                                    alertBabyItem.labCommentCount.ForeColor = Color.Green;
                                    alertBabyItem.labShopName.ForeColor = Color.Green;
                                    alertBabyItem.labKey.ForeColor = Color.Green;
                                    alertBabyItem.labOldRank.ForeColor = Color.Green;
                                    alertBabyItem.labNewRank.ForeColor = Color.Green;
                                    alertBabyItem.labTime.ForeColor = Color.Green;
                                    alertBabyItem.labType.ForeColor = Color.Green;
                                    alertBabyItem.label2.ForeColor = Color.Green;
                                    AlertBabyItemList.Add(alertBabyItem);
                                    #endregion
                                }
                                else if (newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].ranking > newBabyDetail.searchKeys[i].babyOrders[ordcou - 2].ranking)
                                {
                                    #region 排名降低
                                    zalvazo.CustomControl.AlertBabyItem alertBabyItem = new CustomControl.AlertBabyItem();
                    alertBabyItem.labCommentCount.Text = "" + newBabyDetail.rate;
                    alertBabyItem.labCommentCount.ForeColor = Color.Red;
                                    alertBabyItem.labShopName.ForeColor = Color.Red;
                                    alertBabyItem.labKey.ForeColor = Color.Red;
                                    alertBabyItem.labOldRank.ForeColor = Color.Red;
                                    alertBabyItem.labNewRank.ForeColor = Color.Red;
                                    alertBabyItem.labTime.ForeColor = Color.Red;
                                    alertBabyItem.labType.ForeColor = Color.Red;
                                    alertBabyItem.label2.ForeColor = Color.Red;
                                    alertBabyItem.labKey.Text = newBabyDetail.searchKeys[i].name;
                                    alertBabyItem.labShopName.Text = newBabyDetail.title;
                                    alertBabyItem.picBabyImage.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                    alertBabyItem.labOldRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 2].rankString;
                                    alertBabyItem.labNewRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankString;
                                    alertBabyItem.labTime.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankDate;
                                    alertBabyItem.labType.Text = "电脑";
                                    AlertBabyItemList.Add(alertBabyItem);
                                    #endregion
                                }
                                else if(newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].ranking==0&&newBabyDetail.searchKeys[i].babyOrders[ordcou-2].ranking!=0)
                                {
                                    #region 跌出排名
                                    zalvazo.CustomControl.AlertBabyItem alertBabyItem = new CustomControl.AlertBabyItem();
                    alertBabyItem.labCommentCount.Text = "" + newBabyDetail.rate;
                    alertBabyItem.labCommentCount.ForeColor = Color.Red;
                                    alertBabyItem.labShopName.ForeColor = Color.Red;
                                    alertBabyItem.labKey.ForeColor = Color.Red;
                                    alertBabyItem.labOldRank.ForeColor = Color.Red;
                                    alertBabyItem.labNewRank.ForeColor = Color.Red;
                                    alertBabyItem.labTime.ForeColor = Color.Red;
                                    alertBabyItem.labType.ForeColor = Color.Red;
                                    alertBabyItem.label2.ForeColor = Color.Red;
                                    alertBabyItem.labKey.Text = newBabyDetail.searchKeys[i].name;
                                    alertBabyItem.labShopName.Text = newBabyDetail.title;
                                    alertBabyItem.picBabyImage.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                    alertBabyItem.labOldRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 2].rankString;
                                    alertBabyItem.labNewRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankString;
                                    alertBabyItem.labTime.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankDate;
                                    alertBabyItem.labType.Text = "电脑";
                                    AlertBabyItemList.Add(alertBabyItem);
                                    #endregion
                                }

                            }
                        }
                    }
                    if (newBabyDetail.searchMobileKeys != null && newBabyDetail.searchMobileKeys.Count > 0)
                    {
                        for (int i = 0; i < newBabyDetail.searchMobileKeys.Count; i++)
                        {
                            if (newBabyDetail.searchMobileKeys[i].babyOrders.Count > 1)
                            {
                                //不相等则移动过一个排名
                                int ordcou = newBabyDetail.searchMobileKeys[i].babyOrders.Count;
                                if (newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].ranking == newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 2].ranking)
                                {
                                    #region 手机端名次不变
                                    zalvazo.CustomControl.AlertBabyItem alertBabyItem = new CustomControl.AlertBabyItem();
                    alertBabyItem.labCommentCount.Text = "" + newBabyDetail.rate;
                    alertBabyItem.labKey.Text = newBabyDetail.searchMobileKeys[i].name;
                                    alertBabyItem.labShopName.Text = newBabyDetail.title;
                                    alertBabyItem.picBabyImage.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                    alertBabyItem.labOldRank.Text = newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 2].rankString;
                                    alertBabyItem.labNewRank.Text = newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].rankString;
                                    alertBabyItem.labTime.Text = newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].rankDate;
                                    alertBabyItem.labType.Text = "手机";
                                    AlertBabyItemList.Add(alertBabyItem);
                                    #endregion
                                }
                                else if (newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].ranking != 0 && newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].ranking < newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 2].ranking)
                                {
                                    #region 手机名次提高
                                    zalvazo.CustomControl.AlertBabyItem alertBabyItem = new CustomControl.AlertBabyItem();
                    alertBabyItem.labCommentCount.Text = "" + newBabyDetail.rate;
                    alertBabyItem.labKey.Text = newBabyDetail.searchMobileKeys[i].name;
                                    alertBabyItem.labShopName.Text = newBabyDetail.title;
                                    alertBabyItem.picBabyImage.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                    alertBabyItem.labOldRank.Text = newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 2].rankString;
                                    alertBabyItem.labNewRank.Text = newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].rankString;
                                    alertBabyItem.labTime.Text = newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].rankDate;
                                    alertBabyItem.labType.Text = "手机";
                                    alertBabyItem.labCommentCount.ForeColor = Color.Green;
                                    alertBabyItem.labShopName.ForeColor = Color.Green;
                                    alertBabyItem.labKey.ForeColor = Color.Green;
                                    alertBabyItem.labOldRank.ForeColor = Color.Green;
                                    alertBabyItem.labNewRank.ForeColor = Color.Green;
                                    alertBabyItem.labTime.ForeColor = Color.Green;
                                    alertBabyItem.labType.ForeColor = Color.Green;
                                    alertBabyItem.label2.ForeColor = Color.Green;
                                    AlertBabyItemList.Add(alertBabyItem);
                                    #endregion
                                }
                                else if (newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].ranking != 0 && newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 2].ranking == 0)
                                {
                                    #region 手机重新入排名
                                    zalvazo.CustomControl.AlertBabyItem alertBabyItem = new CustomControl.AlertBabyItem();
                    alertBabyItem.labCommentCount.Text = "" + newBabyDetail.rate;
                    alertBabyItem.labKey.Text = newBabyDetail.searchMobileKeys[i].name;
                                    alertBabyItem.labShopName.Text = newBabyDetail.title;
                                    alertBabyItem.picBabyImage.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                    alertBabyItem.labOldRank.Text = newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 2].rankString;
                                    alertBabyItem.labNewRank.Text = newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].rankString;
                                    alertBabyItem.labTime.Text = newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].rankDate;
                                    alertBabyItem.labType.Text = "手机";
                                    alertBabyItem.labCommentCount.ForeColor = Color.Green;
                                    alertBabyItem.labShopName.ForeColor = Color.Green;
                                    alertBabyItem.labKey.ForeColor = Color.Green;
                                    alertBabyItem.labOldRank.ForeColor = Color.Green;
                                    alertBabyItem.labNewRank.ForeColor = Color.Green;
                                    alertBabyItem.labTime.ForeColor = Color.Green;
                                    alertBabyItem.labType.ForeColor = Color.Green;
                                    alertBabyItem.label2.ForeColor = Color.Green;
                                    AlertBabyItemList.Add(alertBabyItem);
                                    #endregion
                                }
                                else if (newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].ranking > newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 2].ranking)
                                {
                                    #region 名次降低
                                    zalvazo.CustomControl.AlertBabyItem alertBabyItem = new CustomControl.AlertBabyItem();
                    alertBabyItem.labCommentCount.Text = "" + newBabyDetail.rate;
                    alertBabyItem.labCommentCount.ForeColor = Color.Red;
                                    alertBabyItem.labShopName.ForeColor = Color.Red;
                                    alertBabyItem.labKey.ForeColor = Color.Red;
                                    alertBabyItem.labOldRank.ForeColor = Color.Red;
                                    alertBabyItem.labNewRank.ForeColor = Color.Red;
                                    alertBabyItem.labTime.ForeColor = Color.Red;
                                    alertBabyItem.labType.ForeColor = Color.Red;
                                    alertBabyItem.label2.ForeColor = Color.Red;
                                    alertBabyItem.labKey.Text = newBabyDetail.searchKeys[i].name;
                                    alertBabyItem.labShopName.Text = newBabyDetail.title;
                                    alertBabyItem.picBabyImage.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                    alertBabyItem.labOldRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 2].rankString;
                                    alertBabyItem.labNewRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankString;
                                    alertBabyItem.labTime.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankDate;
                                    alertBabyItem.labType.Text = "手机";
                                    AlertBabyItemList.Add(alertBabyItem);
                                    #endregion
                                }
                                else if (newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 1].ranking == 0 && newBabyDetail.searchMobileKeys[i].babyOrders[ordcou - 2].ranking != 0)
                                {
                                    #region 手机端跌出排名
                                    zalvazo.CustomControl.AlertBabyItem alertBabyItem = new CustomControl.AlertBabyItem();
                    alertBabyItem.labCommentCount.Text = "" + newBabyDetail.rate;
                    alertBabyItem.labCommentCount.ForeColor = Color.Red;
                                    alertBabyItem.labShopName.ForeColor = Color.Red;
                                    alertBabyItem.labKey.ForeColor = Color.Red;
                                    alertBabyItem.labOldRank.ForeColor = Color.Red;
                                    alertBabyItem.labNewRank.ForeColor = Color.Red;
                                    alertBabyItem.labTime.ForeColor = Color.Red;
                                    alertBabyItem.labType.ForeColor = Color.Red;
                                    alertBabyItem.label2.ForeColor = Color.Red;
                                    alertBabyItem.labKey.Text = newBabyDetail.searchKeys[i].name;
                                    alertBabyItem.labShopName.Text = newBabyDetail.title;
                                    alertBabyItem.picBabyImage.BackgroundImage = Image.FromStream(WebRequest.Create(newBabyDetail.mainImage).GetResponse().GetResponseStream());
                                    alertBabyItem.labOldRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 2].rankString;
                                    alertBabyItem.labNewRank.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankString;
                                    alertBabyItem.labTime.Text = newBabyDetail.searchKeys[i].babyOrders[ordcou - 1].rankDate;
                                    alertBabyItem.labType.Text = "手机";
                                    AlertBabyItemList.Add(alertBabyItem);
                                    #endregion
                                }
                            }
                        }
                    }
                }
                if (AlertBabyItemList.Count > 0)
                {
                    #region 将结果显示出来
                    frmAlert alert = new frmAlert();
                    for (int i = 0; i < AlertBabyItemList.Count; i++)
                    {
                        AlertBabyItemList[i].Location = new Point(0, i * 60);
                        alert.alertConentPanel1.panelBabyInfos.Controls.Add(AlertBabyItemList[i]);
                    }
                    alert.ShowDialog();
                    ShowMess(true); 
                    #endregion
                }
            }));
        }
        #endregion

        #region 无线程线程控件BabyControl数据更新

        public void ThreadUpLoad()
        {
            //加载备份文件所有内容上传到七牛
            string syncPath = 销量与排名.Utility.getPersonalZipPath();
            string path = 销量与排名.Utility.getPersonalToZipPath(userInfo.UserName);
            // The user's folder is zipped first and the zip is then uploaded under the user name.
            src.ZipHelpClass.DirectoryToZip(path, syncPath);
            //将文件压缩成功后，上传到七牛
            string filePath = 销量与排名.Utility.getPersonalZipPath()+userInfo.UserName+".zip";
            UtilsHelper.QiNiuFileHelper.CoverUpload(filePath, userInfo.UserName);
            // The dirty flag is cleared only after the zip and the upload have both returned. If
            // either throws, the flag stays set and timer2 tries again.
            IsChange(false);
            if (load != null)
            {
                // Setting DialogResult closes the modal frmLoading that the exit paths are waiting
                // on.
                load.DialogResult = DialogResult.Yes;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            SettingHelper setting = 销量与排名.BabyInfoHelper.LoadBabyFile.loadUserSetting(userInfo.UserName);
            // The check runs every 1,800,000 ms (30 minutes), and the upload starts only when
            // something changed since the last upload.
            if (setting.UserDetailInfo.IsChange)
            {
                Thread upLoadThread = new Thread(ThreadUpLoad);
                upLoadThread.Start();
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // timer3 ticks hourly, so this block runs only on the tick that falls between 0:00 and
            // 0:59, about once a day.
            if (DateTime.Now.Hour == 0)
            {
                //24小时 检测一次登录状态
                //检测登录状态
                string url = isLoginUrl + getloginParameter();
                string result = httpConnection.HttpGet(url, "");
                JSONConvert convert = new JSONConvert();
                JSONObject data = convert.DeserializeObject(result);
                if (data != null)
                {
                    if (data["result"].ToString() == "error")
                    {
                        //提示退出账号已经在别处登录
                        if (MessageBox.Show("您登录状态已经失效，请重新登录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            Close();
                            Dispose(true);
                            login.Visible = true;
                            login.loginCon.skinTextBox_name.SkinTxt.Text = services.TaobaoServices.userInfo.UserName;
                            if (!userInfo.RemembPass)
                            {
                                login.loginCon.skinTextBox1Pass.SkinTxt.Clear();
                            }
                            login.loginCon.skinTextBox1Pass.SkinTxt.Focus();
                            login.Activate();
                            login.user = null;
                            return;
                        }
                    }
                    else
                    {
                        DateTime endTime = DateTime.Parse(data["endDate"].ToString());
                        DateTime nowTime = DateTime.Parse(data["curDate"].ToString());
                        // The key allowance is updated before CheckDoemLeve below, so a lower
                        // allowance clears rank history in the same pass.
                        services.TaobaoServices.VIPKeyCount = Convert.ToInt32(data["maxNum"]);
                        TimeSpan times = endTime - nowTime;
                        // Days is whole days, so less than 24 hours left already counts as
                        // expired. Both answers to the prompt close the form.
                        if (times.Days <= 0)
                        {
                            if (System.Windows.Forms.DialogResult.OK == MessageBox.Show("您的会员已到期，是否续费？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                            {
                                Close();
                                Dispose(true);
                            }
                            else
                            {
                                Close();
                                Dispose(true);
                            }
                        }
                        CheckDoemLeve();
                    }
                }

            }
        }
        #endregion

        private void panelbabybList_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(Button)))
                e.Effect = DragDropEffects.Copy;
        }

        private void panelbabybList_DragDrop(object sender, DragEventArgs e)
        {
            CustomControl.BabyControl n = (CustomControl.BabyControl)sender;
        }

        public void UpdateBabyInfo()
        {
            try
            {
                string[] babys = 销量与排名.BabyInfoHelper.LoadBabyFile.getBabys(services.TaobaoServices.userInfo.UserName + "_babys.txt", services.TaobaoServices.userInfo.UserName);
                if (babys != null && babys.Length > 0)
                {
                    for (int i = 0; i < babys.Length; i++)
                    {
                        if (string.IsNullOrEmpty(babys[i]))
                        {
                            continue;
                        }
                        BabyInfoHelper.Domain.BabyDetail oldBabyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(babys[i], services.TaobaoServices.userInfo.UserName);
                        BabyInfoHelper.Domain.BabyDetail newBabyDetail = BabyInfoHelper.BabyHelper.getBabyInfo(oldBabyDetail.babyUrl, taobaoServices.cookie);
                        if (oldBabyDetail == null || newBabyDetail == null)
                        {
                            continue;
                        }
                        bool isChange = false;
                        //宝贝标题是否变化
                        if(!string.IsNullOrEmpty(oldBabyDetail.title)&&!string.IsNullOrEmpty(newBabyDetail.title))
                        {
                            if (!oldBabyDetail.title.Equals(newBabyDetail.title))
                            {
                                isChange = true;
                                oldBabyDetail.title = newBabyDetail.title;
                            }
                        }
                        //修改评价数
                        if (oldBabyDetail.rate != newBabyDetail.rate)
                        {
                            // A rate of zero on either side is treated as a failed read and
                            // ignored, so a bad fetch does not overwrite a real count.
                            if (oldBabyDetail.rate!=0&& newBabyDetail.rate!=0)
                            {
                                 isChange = true;
                                oldBabyDetail.rate = newBabyDetail.rate;
                            }
                         
                        }
                        if (isChange)
                        {
                            string json = HttpHelper.ObjectToJson(oldBabyDetail);
                            销量与排名.BabyInfoHelper.LoadBabyFile.setFile(oldBabyDetail.babyID + ".txt", json, userInfo.UserName);
                            // Files are saved on the worker thread, and only the label updates are
                            // marshalled to the UI thread.
                            MethodInvoker mi = new MethodInvoker(delegate
                            {
                                foreach (Control control in panelbabybList.Controls)
                                {
                                    if (control is Panel)
                                    {
                                        CustomControl.BabyControl babyCon = (CustomControl.BabyControl)control.Tag;
                                        if (babyCon.BabyID.Equals(oldBabyDetail.babyID))
                                        {
                                            babyCon.labTitle.Text = oldBabyDetail.title;
                                            babyCon.labPayCount.Text = "" + oldBabyDetail.rate;
                                            if (CheckBabyControl.BabyID.Equals(babyCon.BabyID))
                                            {
                                                labPrice.Text = oldBabyDetail.price;
                                                labSales.Text = oldBabyDetail.quanity + "";
                                            }
                                        }
                                    }
                                }
                            });
                            this.BeginInvoke(mi);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        private void updateBabyInfoTimer_Tick(object sender, EventArgs e)
        {
            // This runs every 120,000 ms (2 minutes) on a new thread, because getBabyInfo makes
            // network requests for every baby.
            Thread workThread = new Thread(UpdateBabyInfo);
            workThread.Start();
        }

        private void timer5_Tick(object sender, EventArgs e)
        {
            if (!isRun)
            {
                // timer5 is a one-shot: it stops itself and sets isRun, so the startup AutoSearch
                // runs once, a second after InitMain.
                timer5.Stop();
               Thread workThread = new Thread(AutoSearch);
                workThread.Start();
                isRun = true;
            }
        }

        private void checkLoginTimer_Tick(object sender, EventArgs e)
        {
            //检测登录状态
            try
            {
                string url = isLoginUrl + getloginParameter();
                string result = httpConnection.HttpGet(url, "");
                JSONConvert convert = new JSONConvert();
                JSONObject data = convert.DeserializeObject(result);
                if (data != null)
                {
                    if (data["result"].ToString() == "error")
                    {
                        //提示退出账号已经在别处登录
                        if (MessageBox.Show("您登录状态已经失效，请重新登录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            Close();
                            Dispose(true);
                            login.Visible = true;
                            login.loginCon.skinTextBox_name.SkinTxt.Text = services.TaobaoServices.userInfo.UserName;
                            if (!userInfo.RemembPass)
                            {
                                login.loginCon.skinTextBox1Pass.SkinTxt.Clear();
                            }
                            login.loginCon.skinTextBox1Pass.SkinTxt.Focus();
                            login.Activate();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 生成登陆需要的参数
        /// </summary>
        /// <returns></returns>
        private string getloginParameter()
        {
            // The sign is UserMd5 of Kid, Key and UserName joined in that order. Changing the
            // order or any of the parts changes the sign.
            return ("kid=" + userInfo.Kid + "&sign=" + 销量与排名.Utility.UserMd5(userInfo.Kid + userInfo.Key + userInfo.UserName) + "&username=" + userInfo.UserName+"&uuid"+services.TaobaoServices.Uuid);
        }

        public void Exit()
        {
            try
            {
                string url = logoutUrl + getloginParameter();
                string result = httpConnection.HttpGet(url, "");
            }
            catch (Exception)
            {
            }
        }

        private void linklablePay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(GetPeyLink());
        }
        public string GetPeyLink()
        {
            // Uses the same sign as the login parameters.
            return services.TaobaoServices.linkPay + "kid=" + userInfo.Kid + "&username=" + userInfo.UserName + "&sign=" + 销量与排名.Utility.UserMd5(userInfo.Kid + userInfo.Key + userInfo.UserName);
        }

        private void skinTextBox_name_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            string s1 = skinTextBox_Pay.SkinTxt.Text;
            try
            {
                if (!string.IsNullOrEmpty(s1))
                {
                    float f = float.Parse(s1);
                    // The parsed value is saved in float's own formatting, so typing "099" stores
                    // "99". Parsing follows the current culture.
                    UserSetBabyPrice(f+"");

                }
                else
                {
                    UserSetBabyPrice("");
                }
                labPayFoment.Visible = false;
            }
            catch (Exception)
            {
                // Text that does not parse is never saved. The last valid threshold stays in the
                // file and only the warning shows.
                labPayFoment.Visible = true;
                return;
            }
        }

        /// <summary>
        /// 保存打折后的宝贝价格
        /// </summary>
        /// <param name="price"></param>
        public void UserSetBabyPrice(string price)
        {
            // The whole baby file is loaded, changed and saved again. isChangePrice is the
            // threshold that ShowMess compares against the current price.
            string babyID = CheckBabyControl.BabyID;
            BabyInfoHelper.Domain.BabyDetail babyDetail = 销量与排名.BabyInfoHelper.LoadBabyFile.loadBabyDetail(babyID, services.TaobaoServices.userInfo.UserName);
            babyDetail.isChangePrice = price;
            string json = HttpHelper.ObjectToJson(babyDetail);
            销量与排名.BabyInfoHelper.LoadBabyFile.setFile(babyID + ".txt", json, services.TaobaoServices.userInfo.UserName);
        }

        private void label22_Click(object sender, EventArgs e)
        {

        }
    }
}
