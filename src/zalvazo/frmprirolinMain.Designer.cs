using CCWin.SkinControl;
using zalvazo.Properties;
using 控件 = e.控件;
namespace zalvazo
{
    partial class frmprirolinMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public static System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmprirolinMain));
            this.paneltitle = new System.Windows.Forms.Panel();
            this.myButtons3 = new 控件.MyButtons();
            this.labMaxKeyCount = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labEndTime = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnRefreShTotal = new 控件.MyButtons();
            this.myButtons2 = new 控件.MyButtons();
            this.myButtons1 = new 控件.MyButtons();
            this.brnClose = new 控件.MyButtons();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.linkLabExit = new System.Windows.Forms.LinkLabel();
            this.labddID = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.panTopLine = new System.Windows.Forms.Panel();
            this.panMenu = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panBottomLine = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelbabybList = new System.Windows.Forms.Panel();
            this.panelkeyList = new System.Windows.Forms.Panel();
            this.labKeyHint = new System.Windows.Forms.Label();
            this.panBottom = new System.Windows.Forms.Panel();
            this.labThreadLoadBabyInfo = new System.Windows.Forms.Label();
            this.picOpenBabyTip = new System.Windows.Forms.PictureBox();
            this.labThreadLoadKey = new System.Windows.Forms.Label();
            this.labThreadLoadBaby = new System.Windows.Forms.Label();
            this.btnLookRankChange = new 控件.MyButtons();
            this.btnOpenBaby = new 控件.MyButtons();
            this.btnLoadNewRank = new 控件.MyButtons();
            this.btnAddKey = new 控件.MyButtons();
            this.btnAddBaby = new 控件.MyButtons();
            this.labHint = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labSales = new System.Windows.Forms.Label();
            this.labPhoneCompare = new System.Windows.Forms.Label();
            this.labPhoneRank = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labPCCompare = new System.Windows.Forms.Label();
            this.labRank = new System.Windows.Forms.Label();
            this.labPCRank = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labLastTime = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labNewTime = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labPrice = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.labRankInfo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picRankTip = new System.Windows.Forms.PictureBox();
            this.picPCState = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.picPhoneState = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.updateBabyInfoTimer = new System.Windows.Forms.Timer(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.skinTextBox_Pay = new CCWin.SkinControl.SkinTextBox();
            this.labPayFoment = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.paneltitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            this.panMenu.SuspendLayout();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOpenBabyTip)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRankTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPCState)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoneState)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.skinTextBox_Pay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // paneltitle
            // 
            this.paneltitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(181)))), ((int)(((byte)(191)))));
            this.paneltitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.paneltitle.Controls.Add(this.myButtons3);
            this.paneltitle.Controls.Add(this.labMaxKeyCount);
            this.paneltitle.Controls.Add(this.label21);
            this.paneltitle.Controls.Add(this.labEndTime);
            this.paneltitle.Controls.Add(this.label20);
            this.paneltitle.Controls.Add(this.btnRefreShTotal);
            this.paneltitle.Controls.Add(this.myButtons2);
            this.paneltitle.Controls.Add(this.myButtons1);
            this.paneltitle.Controls.Add(this.brnClose);
            this.paneltitle.Controls.Add(this.label5);
            this.paneltitle.Controls.Add(this.label4);
            this.paneltitle.Controls.Add(this.label3);
            this.paneltitle.Controls.Add(this.label2);
            this.paneltitle.Controls.Add(this.picLogo);
            this.paneltitle.Controls.Add(this.linkLabExit);
            this.paneltitle.Controls.Add(this.labddID);
            this.paneltitle.Controls.Add(this.label1);
            this.paneltitle.Controls.Add(this.picUser);
            this.paneltitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltitle.Location = new System.Drawing.Point(0, 0);
            this.paneltitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.paneltitle.Name = "paneltitle";
            this.paneltitle.Size = new System.Drawing.Size(1065, 135);
            this.paneltitle.TabIndex = 0;
            this.paneltitle.Paint += new System.Windows.Forms.PaintEventHandler(this.paneltitle_Paint);
            this.paneltitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.paneltitle_MouseDown);
            this.paneltitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.paneltitle_MouseMove);
            // 
            // myButtons3
            // 
            this.myButtons3.ControlName = null;
            this.myButtons3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButtons3.ImageClick = global::zalvazo.Properties.Resources.升级按钮65x21;
            this.myButtons3.ImageMove = global::zalvazo.Properties.Resources.升级按钮65x21;
            this.myButtons3.Location = new System.Drawing.Point(562, 6);
            this.myButtons3.MyButtonText = null;
            this.myButtons3.Name = "myButtons3";
            this.myButtons3.NormalImage = global::zalvazo.Properties.Resources.升级按钮65x21;
            this.myButtons3.Size = new System.Drawing.Size(65, 21);
            this.myButtons3.TabIndex = 29;
            this.myButtons3.ImageButtonClick += new 控件.MyButtons.BtnClickHandle(this.myButtons3_ImageButtonClick_1);
            this.myButtons3.ImageMouseHover += new 控件.MyButtons.BtnMouseHover(this.myButtons3_ImageMouseHover);
            // 
            // labMaxKeyCount
            // 
            this.labMaxKeyCount.AutoSize = true;
            this.labMaxKeyCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labMaxKeyCount.ForeColor = System.Drawing.Color.White;
            this.labMaxKeyCount.Location = new System.Drawing.Point(491, 7);
            this.labMaxKeyCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labMaxKeyCount.Name = "labMaxKeyCount";
            this.labMaxKeyCount.Size = new System.Drawing.Size(62, 17);
            this.labMaxKeyCount.TabIndex = 27;
            this.labMaxKeyCount.Text = "keyCount";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(385, 7);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(107, 17);
            this.label21.TabIndex = 26;
            this.label21.Text = "最多添加关键词数:";
            // 
            // labEndTime
            // 
            this.labEndTime.AutoSize = true;
            this.labEndTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labEndTime.ForeColor = System.Drawing.Color.White;
            this.labEndTime.Location = new System.Drawing.Point(284, 8);
            this.labEndTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labEndTime.Name = "labEndTime";
            this.labEndTime.Size = new System.Drawing.Size(74, 17);
            this.labEndTime.TabIndex = 25;
            this.labEndTime.Text = "2016-00-00";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(216, 9);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 17);
            this.label20.TabIndex = 24;
            this.label20.Text = "到期时间：";
            // 
            // btnRefreShTotal
            // 
            this.btnRefreShTotal.ControlName = null;
            this.btnRefreShTotal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreShTotal.ImageClick = global::zalvazo.Properties.Resources.刷新全部排名点击按钮170x50;
            this.btnRefreShTotal.ImageMove = global::zalvazo.Properties.Resources.刷新全部排名悬停按钮170x50;
            this.btnRefreShTotal.Location = new System.Drawing.Point(793, 49);
            this.btnRefreShTotal.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRefreShTotal.MyButtonText = null;
            this.btnRefreShTotal.Name = "btnRefreShTotal";
            this.btnRefreShTotal.NormalImage = global::zalvazo.Properties.Resources.刷新全部排名按钮170x50;
            this.btnRefreShTotal.Size = new System.Drawing.Size(170, 51);
            this.btnRefreShTotal.TabIndex = 23;
            this.btnRefreShTotal.ImageButtonClick += new 控件.MyButtons.BtnClickHandle(this.myButtons3_ImageButtonClick);
            // 
            // myButtons2
            // 
            this.myButtons2.ControlName = "全局设置";
            this.myButtons2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButtons2.ImageClick = global::zalvazo.Properties.Resources.全局设置悬停图标21x20;
            this.myButtons2.ImageMove = global::zalvazo.Properties.Resources.全局设置点击图标21x20;
            this.myButtons2.Location = new System.Drawing.Point(974, 9);
            this.myButtons2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.myButtons2.MyButtonText = null;
            this.myButtons2.Name = "myButtons2";
            this.myButtons2.NormalImage = global::zalvazo.Properties.Resources.全局设置图标21x20;
            this.myButtons2.Size = new System.Drawing.Size(21, 20);
            this.myButtons2.TabIndex = 22;
            this.myButtons2.ImageButtonClick += new 控件.MyButtons.BtnClickHandle(this.myButtons2_ImageButtonClick);
            this.myButtons2.ImageMouseHover += new 控件.MyButtons.BtnMouseHover(this.myButtons2_ImageMouseHover);
            // 
            // myButtons1
            // 
            this.myButtons1.ControlName = null;
            this.myButtons1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButtons1.ImageClick = global::zalvazo.Properties.Resources.最小化悬停图标21x20;
            this.myButtons1.ImageMove = global::zalvazo.Properties.Resources.找人特效最小化悬停图标21x20;
            this.myButtons1.Location = new System.Drawing.Point(1002, 9);
            this.myButtons1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.myButtons1.MyButtonText = null;
            this.myButtons1.Name = "myButtons1";
            this.myButtons1.NormalImage = global::zalvazo.Properties.Resources.最小化图标21x20;
            this.myButtons1.Size = new System.Drawing.Size(21, 20);
            this.myButtons1.TabIndex = 21;
            this.myButtons1.ImageButtonClick += new 控件.MyButtons.BtnClickHandle(this.myButtons1_ImageButtonClick);
            this.myButtons1.ImageMouseHover += new 控件.MyButtons.BtnMouseHover(this.myButtons1_ImageMouseHover);
            // 
            // brnClose
            // 
            this.brnClose.ControlName = null;
            this.brnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.brnClose.ImageClick = global::zalvazo.Properties.Resources.关闭悬停图标21x20;
            this.brnClose.ImageMove = global::zalvazo.Properties.Resources.关闭_悬停;
            this.brnClose.Location = new System.Drawing.Point(1031, 9);
            this.brnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.brnClose.MyButtonText = null;
            this.brnClose.Name = "brnClose";
            this.brnClose.NormalImage = global::zalvazo.Properties.Resources.关闭图标21x20;
            this.brnClose.Size = new System.Drawing.Size(21, 20);
            this.brnClose.TabIndex = 20;
            this.brnClose.ImageButtonClick += new 控件.MyButtons.BtnClickHandle(this.brnClose_ImageButtonClick);
            this.brnClose.ImageMouseHover += new 控件.MyButtons.BtnMouseHover(this.brnClose_ImageMouseHover);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(461, 71);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 19;
            this.label5.Text = "解脱双手";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(384, 71);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 18;
            this.label4.Text = "紧盯排名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(307, 71);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 17;
            this.label3.Text = "核心宝贝";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(124, 51);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 46);
            this.label2.TabIndex = 16;
            this.label2.Text = "ixvalix";
            // 
            // picLogo
            // 
            this.picLogo.BackgroundImage = global::zalvazo.Properties.Resources.logo78x88;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picLogo.Location = new System.Drawing.Point(30, 35);
            this.picLogo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(78, 88);
            this.picLogo.TabIndex = 15;
            this.picLogo.TabStop = false;
            // 
            // linkLabExit
            // 
            this.linkLabExit.AutoSize = true;
            this.linkLabExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabExit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabExit.Location = new System.Drawing.Point(154, 8);
            this.linkLabExit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.linkLabExit.Name = "linkLabExit";
            this.linkLabExit.Size = new System.Drawing.Size(32, 17);
            this.linkLabExit.TabIndex = 14;
            this.linkLabExit.TabStop = true;
            this.linkLabExit.Text = "退出";
            this.linkLabExit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabExit_LinkClicked);
            // 
            // labddID
            // 
            this.labddID.AutoSize = true;
            this.labddID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labddID.ForeColor = System.Drawing.Color.White;
            this.labddID.Location = new System.Drawing.Point(82, 7);
            this.labddID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labddID.Name = "labddID";
            this.labddID.Size = new System.Drawing.Size(18, 17);
            this.labddID.TabIndex = 13;
            this.labddID.Text = "--";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(33, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "点点ID：";
            // 
            // picUser
            // 
            this.picUser.BackgroundImage = global::zalvazo.Properties.Resources.id头像25x25;
            this.picUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picUser.Location = new System.Drawing.Point(4, 4);
            this.picUser.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(26, 27);
            this.picUser.TabIndex = 0;
            this.picUser.TabStop = false;
            // 
            // panTopLine
            // 
            this.panTopLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopLine.Location = new System.Drawing.Point(0, 135);
            this.panTopLine.Name = "panTopLine";
            this.panTopLine.Size = new System.Drawing.Size(1065, 1);
            this.panTopLine.TabIndex = 2;
            this.panTopLine.Paint += new System.Windows.Forms.PaintEventHandler(this.panTopLine_Paint);
            // 
            // panMenu
            // 
            this.panMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.panMenu.Controls.Add(this.panel8);
            this.panMenu.Controls.Add(this.panel7);
            this.panMenu.Controls.Add(this.label8);
            this.panMenu.Controls.Add(this.label7);
            this.panMenu.Controls.Add(this.label6);
            this.panMenu.Controls.Add(this.panel6);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMenu.Location = new System.Drawing.Point(0, 136);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(1065, 48);
            this.panMenu.TabIndex = 3;
            this.panMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.panMenu_Paint);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(181)))), ((int)(((byte)(191)))));
            this.panel8.Location = new System.Drawing.Point(718, 14);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(5, 20);
            this.panel8.TabIndex = 4;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(181)))), ((int)(((byte)(191)))));
            this.panel7.Location = new System.Drawing.Point(326, 15);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(5, 20);
            this.panel7.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label8.Location = new System.Drawing.Point(334, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 20);
            this.label8.TabIndex = 5;
            this.label8.Text = "关键词";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(727, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 20);
            this.label7.TabIndex = 4;
            this.label7.Text = "排名";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label6.Location = new System.Drawing.Point(105, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "宝贝";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(181)))), ((int)(((byte)(191)))));
            this.panel6.Location = new System.Drawing.Point(95, 16);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(5, 20);
            this.panel6.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel5.Location = new System.Drawing.Point(470, 135);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 455);
            this.panel5.TabIndex = 1;
            // 
            // panBottomLine
            // 
            this.panBottomLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panBottomLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBottomLine.Location = new System.Drawing.Point(0, 184);
            this.panBottomLine.Name = "panBottomLine";
            this.panBottomLine.Size = new System.Drawing.Size(1065, 1);
            this.panBottomLine.TabIndex = 4;
            this.panBottomLine.Paint += new System.Windows.Forms.PaintEventHandler(this.panBottomLine_Paint);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel4.Location = new System.Drawing.Point(245, 135);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 455);
            this.panel4.TabIndex = 0;
            // 
            // panelbabybList
            // 
            this.panelbabybList.AutoScroll = true;
            this.panelbabybList.Location = new System.Drawing.Point(0, 185);
            this.panelbabybList.Name = "panelbabybList";
            this.panelbabybList.Size = new System.Drawing.Size(246, 315);
            this.panelbabybList.TabIndex = 5;
            this.panelbabybList.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelbabybList_DragDrop);
            this.panelbabybList.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelbabybList_DragEnter);
            this.panelbabybList.Paint += new System.Windows.Forms.PaintEventHandler(this.panelbabybList_Paint);
            // 
            // panelkeyList
            // 
            this.panelkeyList.AutoScroll = true;
            this.panelkeyList.Location = new System.Drawing.Point(245, 185);
            this.panelkeyList.Name = "panelkeyList";
            this.panelkeyList.Size = new System.Drawing.Size(226, 315);
            this.panelkeyList.TabIndex = 6;
            // 
            // labKeyHint
            // 
            this.labKeyHint.AutoSize = true;
            this.labKeyHint.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labKeyHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.labKeyHint.Location = new System.Drawing.Point(300, 325);
            this.labKeyHint.Name = "labKeyHint";
            this.labKeyHint.Size = new System.Drawing.Size(121, 20);
            this.labKeyHint.TabIndex = 5;
            this.labKeyHint.Text = "请手动添加关键词";
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.labThreadLoadBabyInfo);
            this.panBottom.Controls.Add(this.picOpenBabyTip);
            this.panBottom.Controls.Add(this.labThreadLoadKey);
            this.panBottom.Controls.Add(this.labThreadLoadBaby);
            this.panBottom.Controls.Add(this.btnLookRankChange);
            this.panBottom.Controls.Add(this.btnOpenBaby);
            this.panBottom.Controls.Add(this.btnLoadNewRank);
            this.panBottom.Controls.Add(this.btnAddKey);
            this.panBottom.Controls.Add(this.btnAddBaby);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 500);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(1065, 90);
            this.panBottom.TabIndex = 7;
            this.panBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.panBottom_Paint);
            // 
            // labThreadLoadBabyInfo
            // 
            this.labThreadLoadBabyInfo.AutoSize = true;
            this.labThreadLoadBabyInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labThreadLoadBabyInfo.ForeColor = System.Drawing.Color.Red;
            this.labThreadLoadBabyInfo.Location = new System.Drawing.Point(656, 63);
            this.labThreadLoadBabyInfo.Name = "labThreadLoadBabyInfo";
            this.labThreadLoadBabyInfo.Size = new System.Drawing.Size(178, 20);
            this.labThreadLoadBabyInfo.TabIndex = 61;
            this.labThreadLoadBabyInfo.Text = "正在抓取最新宝贝信息中.....";
            this.labThreadLoadBabyInfo.Visible = false;
            // 
            // picOpenBabyTip
            // 
            this.picOpenBabyTip.BackgroundImage = global::zalvazo.Properties.Resources.感叹号图标12x12;
            this.picOpenBabyTip.Location = new System.Drawing.Point(837, 36);
            this.picOpenBabyTip.Name = "picOpenBabyTip";
            this.picOpenBabyTip.Size = new System.Drawing.Size(12, 12);
            this.picOpenBabyTip.TabIndex = 60;
            this.picOpenBabyTip.TabStop = false;
            this.picOpenBabyTip.MouseHover += new System.EventHandler(this.picOpenBabyTip_MouseHover);
            // 
            // labThreadLoadKey
            // 
            this.labThreadLoadKey.AutoSize = true;
            this.labThreadLoadKey.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labThreadLoadKey.ForeColor = System.Drawing.Color.Red;
            this.labThreadLoadKey.Location = new System.Drawing.Point(254, 63);
            this.labThreadLoadKey.Name = "labThreadLoadKey";
            this.labThreadLoadKey.Size = new System.Drawing.Size(209, 20);
            this.labThreadLoadKey.TabIndex = 30;
            this.labThreadLoadKey.Text = "正在抓取关键词数据，请等待......";
            this.labThreadLoadKey.Visible = false;
            // 
            // labThreadLoadBaby
            // 
            this.labThreadLoadBaby.AutoSize = true;
            this.labThreadLoadBaby.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labThreadLoadBaby.ForeColor = System.Drawing.Color.Red;
            this.labThreadLoadBaby.Location = new System.Drawing.Point(24, 63);
            this.labThreadLoadBaby.Name = "labThreadLoadBaby";
            this.labThreadLoadBaby.Size = new System.Drawing.Size(195, 20);
            this.labThreadLoadBaby.TabIndex = 29;
            this.labThreadLoadBaby.Text = "正在抓取宝贝数据，请等待......";
            this.labThreadLoadBaby.Visible = false;
            // 
            // btnLookRankChange
            // 
            this.btnLookRankChange.ControlName = null;
            this.btnLookRankChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLookRankChange.ImageClick = global::zalvazo.Properties.Resources.查看排名历史变化点击按钮135x35;
            this.btnLookRankChange.ImageMove = global::zalvazo.Properties.Resources.查看排名历史变化悬停按钮135x35;
            this.btnLookRankChange.Location = new System.Drawing.Point(895, 25);
            this.btnLookRankChange.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnLookRankChange.MyButtonText = null;
            this.btnLookRankChange.Name = "btnLookRankChange";
            this.btnLookRankChange.NormalImage = global::zalvazo.Properties.Resources.查看排名历史变化按钮135x35;
            this.btnLookRankChange.Size = new System.Drawing.Size(135, 35);
            this.btnLookRankChange.TabIndex = 28;
            this.btnLookRankChange.ImageButtonClick += new 控件.MyButtons.BtnClickHandle(this.btnLookRankChange_ImageButtonClick);
            // 
            // btnOpenBaby
            // 
            this.btnOpenBaby.ControlName = null;
            this.btnOpenBaby.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenBaby.ImageClick = null;
            this.btnOpenBaby.ImageMove = global::zalvazo.Properties.Resources.打开宝贝悬停按钮135x35;
            this.btnOpenBaby.Location = new System.Drawing.Point(700, 25);
            this.btnOpenBaby.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOpenBaby.MyButtonText = null;
            this.btnOpenBaby.Name = "btnOpenBaby";
            this.btnOpenBaby.NormalImage = global::zalvazo.Properties.Resources.打开宝贝按钮135x35;
            this.btnOpenBaby.Size = new System.Drawing.Size(135, 35);
            this.btnOpenBaby.TabIndex = 27;
            this.btnOpenBaby.ImageButtonClick += new 控件.MyButtons.BtnClickHandle(this.btnOpenBaby_ImageButtonClick);
            // 
            // btnLoadNewRank
            // 
            this.btnLoadNewRank.ControlName = null;
            this.btnLoadNewRank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadNewRank.ImageClick = ((System.Drawing.Image)(resources.GetObject("btnLoadNewRank.ImageClick")));
            this.btnLoadNewRank.ImageMove = global::zalvazo.Properties.Resources.查看新排名悬停按钮135x35;
            this.btnLoadNewRank.Location = new System.Drawing.Point(495, 25);
            this.btnLoadNewRank.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnLoadNewRank.MyButtonText = null;
            this.btnLoadNewRank.Name = "btnLoadNewRank";
            this.btnLoadNewRank.NormalImage = global::zalvazo.Properties.Resources.查看新排名按钮135x35;
            this.btnLoadNewRank.Size = new System.Drawing.Size(135, 35);
            this.btnLoadNewRank.TabIndex = 26;
            this.btnLoadNewRank.ImageButtonClick += new 控件.MyButtons.BtnClickHandle(this.btnLoadNewRank_ImageButtonClick);
            // 
            // btnAddKey
            // 
            this.btnAddKey.ControlName = null;
            this.btnAddKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddKey.ImageClick = ((System.Drawing.Image)(resources.GetObject("btnAddKey.ImageClick")));
            this.btnAddKey.ImageMove = global::zalvazo.Properties.Resources.添加新关键词悬停按钮135x35;
            this.btnAddKey.Location = new System.Drawing.Point(300, 25);
            this.btnAddKey.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAddKey.MyButtonText = null;
            this.btnAddKey.Name = "btnAddKey";
            this.btnAddKey.NormalImage = global::zalvazo.Properties.Resources.添加新关键词按钮135x35;
            this.btnAddKey.Size = new System.Drawing.Size(135, 35);
            this.btnAddKey.TabIndex = 25;
            this.btnAddKey.ImageButtonClick += new 控件.MyButtons.BtnClickHandle(this.btnAddKey_ImageButtonClick);
            // 
            // btnAddBaby
            // 
            this.btnAddBaby.ControlName = null;
            this.btnAddBaby.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddBaby.ImageClick = ((System.Drawing.Image)(resources.GetObject("btnAddBaby.ImageClick")));
            this.btnAddBaby.ImageMove = global::zalvazo.Properties.Resources.添加新宝贝悬停按钮135x35;
            this.btnAddBaby.Location = new System.Drawing.Point(55, 25);
            this.btnAddBaby.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAddBaby.MyButtonText = null;
            this.btnAddBaby.Name = "btnAddBaby";
            this.btnAddBaby.NormalImage = global::zalvazo.Properties.Resources.添加新宝贝按钮135x35;
            this.btnAddBaby.Size = new System.Drawing.Size(135, 35);
            this.btnAddBaby.TabIndex = 24;
            this.btnAddBaby.ImageButtonClick += new 控件.MyButtons.BtnClickHandle(this.btnAddBaby_ImageButtonClick);
            // 
            // labHint
            // 
            this.labHint.AutoSize = true;
            this.labHint.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.labHint.Location = new System.Drawing.Point(71, 320);
            this.labHint.Name = "labHint";
            this.labHint.Size = new System.Drawing.Size(107, 20);
            this.labHint.TabIndex = 4;
            this.labHint.Text = "请手动添加宝贝";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(428, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 20);
            this.label17.TabIndex = 58;
            this.label17.Text = "较上次";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(425, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 20);
            this.label16.TabIndex = 57;
            this.label16.Text = "较上次";
            // 
            // labSales
            // 
            this.labSales.AutoSize = true;
            this.labSales.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labSales.Location = new System.Drawing.Point(739, 251);
            this.labSales.Name = "labSales";
            this.labSales.Size = new System.Drawing.Size(34, 17);
            this.labSales.TabIndex = 56;
            this.labSales.Text = "23件";
            // 
            // labPhoneCompare
            // 
            this.labPhoneCompare.AutoSize = true;
            this.labPhoneCompare.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPhoneCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(192)))), ((int)(((byte)(31)))));
            this.labPhoneCompare.Location = new System.Drawing.Point(475, 10);
            this.labPhoneCompare.Name = "labPhoneCompare";
            this.labPhoneCompare.Size = new System.Drawing.Size(37, 20);
            this.labPhoneCompare.TabIndex = 55;
            this.labPhoneCompare.Text = "降低";
            // 
            // labPhoneRank
            // 
            this.labPhoneRank.AutoSize = true;
            this.labPhoneRank.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPhoneRank.Location = new System.Drawing.Point(136, 10);
            this.labPhoneRank.Name = "labPhoneRank";
            this.labPhoneRank.Size = new System.Drawing.Size(67, 25);
            this.labPhoneRank.TabIndex = 54;
            this.labPhoneRank.Text = "第 1名";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(4, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(131, 25);
            this.label14.TabIndex = 53;
            this.label14.Text = "手机搜索排名:";
            // 
            // labPCCompare
            // 
            this.labPCCompare.AutoSize = true;
            this.labPCCompare.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPCCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(2)))), ((int)(((byte)(0)))));
            this.labPCCompare.Location = new System.Drawing.Point(474, 12);
            this.labPCCompare.Name = "labPCCompare";
            this.labPCCompare.Size = new System.Drawing.Size(37, 20);
            this.labPCCompare.TabIndex = 52;
            this.labPCCompare.Text = "提高";
            // 
            // labRank
            // 
            this.labRank.AutoSize = true;
            this.labRank.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRank.Location = new System.Drawing.Point(301, 12);
            this.labRank.Name = "labRank";
            this.labRank.Size = new System.Drawing.Size(93, 20);
            this.labRank.TabIndex = 51;
            this.labRank.Text = "第一页第一屏";
            // 
            // labPCRank
            // 
            this.labPCRank.AutoSize = true;
            this.labPCRank.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labPCRank.Location = new System.Drawing.Point(137, 12);
            this.labPCRank.Name = "labPCRank";
            this.labPCRank.Size = new System.Drawing.Size(67, 24);
            this.labPCRank.TabIndex = 50;
            this.labPCRank.Text = "第 1 名";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(10, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 24);
            this.label10.TabIndex = 49;
            this.label10.Text = "PC  搜索排名:";
            // 
            // labLastTime
            // 
            this.labLastTime.AutoSize = true;
            this.labLastTime.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labLastTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(121)))), ((int)(((byte)(94)))));
            this.labLastTime.Location = new System.Drawing.Point(893, 300);
            this.labLastTime.Name = "labLastTime";
            this.labLastTime.Size = new System.Drawing.Size(87, 20);
            this.labLastTime.TabIndex = 48;
            this.labLastTime.Text = "昨天下午4点";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(121)))), ((int)(((byte)(94)))));
            this.label11.Location = new System.Drawing.Point(826, 300);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 20);
            this.label11.TabIndex = 47;
            this.label11.Text = "上次时间:";
            // 
            // labNewTime
            // 
            this.labNewTime.AutoSize = true;
            this.labNewTime.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labNewTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(121)))), ((int)(((byte)(94)))));
            this.labNewTime.Location = new System.Drawing.Point(584, 300);
            this.labNewTime.Name = "labNewTime";
            this.labNewTime.Size = new System.Drawing.Size(87, 20);
            this.labNewTime.TabIndex = 46;
            this.labNewTime.Text = "昨天下午4点";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(121)))), ((int)(((byte)(94)))));
            this.label12.Location = new System.Drawing.Point(491, 300);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 20);
            this.label12.TabIndex = 45;
            this.label12.Text = "此数据时间：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(610, 251);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 17);
            this.label13.TabIndex = 44;
            this.label13.Text = "已被搜索收录的销量:";
            // 
            // labPrice
            // 
            this.labPrice.AutoSize = true;
            this.labPrice.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labPrice.Location = new System.Drawing.Point(649, 219);
            this.labPrice.Name = "labPrice";
            this.labPrice.Size = new System.Drawing.Size(36, 17);
            this.labPrice.TabIndex = 43;
            this.labPrice.Text = "1643";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(610, 219);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 17);
            this.label15.TabIndex = 42;
            this.label15.Text = "价格:";
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Location = new System.Drawing.Point(471, 185);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(10, 10);
            this.panelMain.TabIndex = 59;
            // 
            // labRankInfo
            // 
            this.labRankInfo.AutoSize = true;
            this.labRankInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRankInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(188)))), ((int)(((byte)(188)))));
            this.labRankInfo.Location = new System.Drawing.Point(704, 324);
            this.labRankInfo.Name = "labRankInfo";
            this.labRankInfo.Size = new System.Drawing.Size(121, 20);
            this.labRankInfo.TabIndex = 60;
            this.labRankInfo.Text = "没有相关宝贝信息";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.Location = new System.Drawing.Point(470, 335);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(594, 1);
            this.panel1.TabIndex = 61;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.panel2.Controls.Add(this.picRankTip);
            this.panel2.Controls.Add(this.picPCState);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.labPCRank);
            this.panel2.Controls.Add(this.labRank);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.labPCCompare);
            this.panel2.Location = new System.Drawing.Point(495, 360);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(535, 45);
            this.panel2.TabIndex = 62;
            // 
            // picRankTip
            // 
            this.picRankTip.BackgroundImage = global::zalvazo.Properties.Resources.感叹号图标12x12;
            this.picRankTip.Location = new System.Drawing.Point(403, 17);
            this.picRankTip.Name = "picRankTip";
            this.picRankTip.Size = new System.Drawing.Size(12, 12);
            this.picRankTip.TabIndex = 61;
            this.picRankTip.TabStop = false;
            this.picRankTip.MouseHover += new System.EventHandler(this.picRankTip_MouseHover);
            // 
            // picPCState
            // 
            this.picPCState.Location = new System.Drawing.Point(509, 19);
            this.picPCState.Name = "picPCState";
            this.picPCState.Size = new System.Drawing.Size(8, 8);
            this.picPCState.TabIndex = 58;
            this.picPCState.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(255)))), ((int)(((byte)(240)))));
            this.panel3.Controls.Add(this.picPhoneState);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.labPhoneRank);
            this.panel3.Controls.Add(this.labPhoneCompare);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Location = new System.Drawing.Point(495, 406);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(535, 45);
            this.panel3.TabIndex = 63;
            // 
            // picPhoneState
            // 
            this.picPhoneState.Location = new System.Drawing.Point(509, 16);
            this.picPhoneState.Name = "picPhoneState";
            this.picPhoneState.Size = new System.Drawing.Size(8, 8);
            this.picPhoneState.TabIndex = 59;
            this.picPhoneState.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel9.Location = new System.Drawing.Point(495, 405);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(535, 1);
            this.panel9.TabIndex = 64;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel10.Location = new System.Drawing.Point(495, 452);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(535, 1);
            this.panel10.TabIndex = 65;
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.SystemColors.ControlText;
            this.toolTip1.ForeColor = System.Drawing.Color.DarkGray;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.Tag = "";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Tag = "false";
            this.notifyIcon1.Text = "ixvalix";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem1.Text = "打开主面板";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem2.Text = "退出";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1800000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 600000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // updateBabyInfoTimer
            // 
            this.updateBabyInfoTimer.Enabled = true;
            this.updateBabyInfoTimer.Interval = 1800000;
            this.updateBabyInfoTimer.Tick += new System.EventHandler(this.updateBabyInfoTimer_Tick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(539, 459);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(452, 17);
            this.label9.TabIndex = 66;
            this.label9.Text = "请不要拿自己在淘宝上的搜索结果和查排名的结果来对比、淘宝本身排名变化较快、";
            // 
            // timer5
            // 
            this.timer5.Interval = 1000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(539, 479);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(356, 17);
            this.label18.TabIndex = 67;
            this.label18.Text = "人工搜出来的肯定有所失真、清除缓存或无痕浏览器均无法避免。";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(494, 458);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 17);
            this.label19.TabIndex = 68;
            this.label19.Text = "提醒：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(738, 212);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(122, 21);
            this.label22.TabIndex = 69;
            this.label22.Text = "价格变动提醒：";
            this.label22.Click += new System.EventHandler(this.label22_Click);
            // 
            // skinTextBox_Pay
            // 
            this.skinTextBox_Pay.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBox_Pay.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinTextBox_Pay.Icon = null;
            this.skinTextBox_Pay.IconIsButton = false;
            this.skinTextBox_Pay.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_Pay.Location = new System.Drawing.Point(859, 210);
            this.skinTextBox_Pay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.skinTextBox_Pay.MinimumSize = new System.Drawing.Size(28, 20);
            this.skinTextBox_Pay.MouseBack = null;
            this.skinTextBox_Pay.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_Pay.Name = "skinTextBox_Pay";
            this.skinTextBox_Pay.NormlBack = null;
            this.skinTextBox_Pay.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox_Pay.Size = new System.Drawing.Size(69, 27);
            // 
            // 
            // 
            this.skinTextBox_Pay.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_Pay.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinTextBox_Pay.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox_Pay.SkinTxt.MaxLength = 1000;
            this.skinTextBox_Pay.SkinTxt.Name = "BaseText";
            this.skinTextBox_Pay.SkinTxt.Size = new System.Drawing.Size(62, 19);
            this.skinTextBox_Pay.SkinTxt.TabIndex = 0;
            this.skinTextBox_Pay.SkinTxt.Tag = "1";
            this.skinTextBox_Pay.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_Pay.SkinTxt.WaterText = "价格";
            this.skinTextBox_Pay.SkinTxt.TextChanged += new System.EventHandler(this.skinTextBox_Pay_SkinTxt_TextChanged);
            this.skinTextBox_Pay.TabIndex = 70;
            // 
            // labPayFoment
            // 
            this.labPayFoment.AutoSize = true;
            this.labPayFoment.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labPayFoment.ForeColor = System.Drawing.Color.Red;
            this.labPayFoment.Location = new System.Drawing.Point(964, 211);
            this.labPayFoment.Name = "labPayFoment";
            this.labPayFoment.Size = new System.Drawing.Size(79, 21);
            this.labPayFoment.TabIndex = 71;
            this.labPayFoment.Text = "格式有误!";
            this.labPayFoment.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(933, 212);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 21);
            this.label23.TabIndex = 72;
            this.label23.Text = "元";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(495, 198);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(99, 90);
            this.pictureBox1.TabIndex = 41;
            this.pictureBox1.TabStop = false;
            // 
            // frmprirolinMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1065, 590);
            this.Controls.Add(this.labRankInfo);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.labSales);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.labPrice);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labHint);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panelbabybList);
            this.Controls.Add(this.panBottomLine);
            this.Controls.Add(this.panMenu);
            this.Controls.Add(this.panTopLine);
            this.Controls.Add(this.paneltitle);
            this.Controls.Add(this.labKeyHint);
            this.Controls.Add(this.panelkeyList);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.labLastTime);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.labNewTime);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.skinTextBox_Pay);
            this.Controls.Add(this.labPayFoment);
            this.Controls.Add(this.label23);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "frmprirolinMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ixvalix";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmprirolinMain_FormClosing);
            this.Load += new System.EventHandler(this.frmprirolinMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmprirolinMain_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmprirolinMain_Paint);
            this.paneltitle.ResumeLayout(false);
            this.paneltitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            this.panMenu.ResumeLayout(false);
            this.panMenu.PerformLayout();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOpenBabyTip)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRankTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPCState)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoneState)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.skinTextBox_Pay.ResumeLayout(false);
            this.skinTextBox_Pay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel paneltitle;
        private System.Windows.Forms.PictureBox picUser;
        private System.Windows.Forms.LinkLabel linkLabExit;
        private System.Windows.Forms.Label labddID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picLogo;
        private 控件.MyButtons brnClose;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private 控件.MyButtons myButtons2;
        private 控件.MyButtons myButtons1;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Panel panTopLine;
        private System.Windows.Forms.Panel panBottomLine;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panBottom;
        public 控件.MyButtons btnLookRankChange;
        public 控件.MyButtons btnOpenBaby;
        public 控件.MyButtons btnLoadNewRank;
        public 控件.MyButtons btnAddKey;
        public 控件.MyButtons btnAddBaby;
        private System.Windows.Forms.Label labHint;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label labSales;
        public System.Windows.Forms.Label labPhoneCompare;
        public System.Windows.Forms.Label labPhoneRank;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label labPCCompare;
        private System.Windows.Forms.Label labRank;
        public System.Windows.Forms.Label labPCRank;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label labLastTime;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label labNewTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label labPrice;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.Panel panelbabybList;
        public System.Windows.Forms.Panel panelkeyList;
        private System.Windows.Forms.Label labKeyHint;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label labThreadLoadKey;
        private System.Windows.Forms.Label labThreadLoadBaby;
        public 控件.MyButtons btnRefreShTotal;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label labRankInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox picPCState;
        private System.Windows.Forms.PictureBox picPhoneState;
        private System.Windows.Forms.PictureBox picOpenBabyTip;
        private System.Windows.Forms.PictureBox picRankTip;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        public SkinTextBox skinTextBox_Pay;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labThreadLoadBabyInfo;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Timer updateBabyInfoTimer;
        private System.Windows.Forms.Label labMaxKeyCount;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label labEndTime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labPayFoment;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Timer timer5;
        private 控件.MyButtons myButtons3;
    }
}
