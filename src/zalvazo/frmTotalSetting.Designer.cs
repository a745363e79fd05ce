namespace zalvazo
{
    partial class frmTotalSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBoxAutoSearch = new System.Windows.Forms.CheckBox();
            this.checkBoxStartOpen = new System.Windows.Forms.CheckBox();
            this.btnOK = new e.控件.MyButtons();
            this.SuspendLayout();
            this.checkBoxAutoSearch.Location = new System.Drawing.Point(30, 20);
            this.checkBoxAutoSearch.Name = "checkBoxAutoSearch";
            this.checkBoxAutoSearch.Size = new System.Drawing.Size(300, 24);
            this.checkBoxAutoSearch.Text = "每小时自动更新3小时内未更新的排名";
            this.checkBoxStartOpen.Location = new System.Drawing.Point(30, 52);
            this.checkBoxStartOpen.Name = "checkBoxStartOpen";
            this.checkBoxStartOpen.Size = new System.Drawing.Size(300, 24);
            this.checkBoxStartOpen.Text = "开机自动启动";
            this.btnOK.ImageClick = global::zalvazo.Properties.Resources.确定点击按钮240x40;
            this.btnOK.ImageMove = global::zalvazo.Properties.Resources.确定悬停按钮240x40;
            this.btnOK.Location = new System.Drawing.Point(60, 92);
            this.btnOK.MyButtonText = "确定";
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalImage = global::zalvazo.Properties.Resources.确定默认按钮240x40;
            this.btnOK.Size = new System.Drawing.Size(240, 40);
            this.btnOK.ImageButtonClick += new e.控件.MyButtons.BtnClickHandle(this.btnOK_ImageButtonClick);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.checkBoxAutoSearch);
            this.Controls.Add(this.checkBoxStartOpen);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTotalSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "全局设置";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.CheckBox checkBoxAutoSearch;
        public System.Windows.Forms.CheckBox checkBoxStartOpen;
        private e.控件.MyButtons btnOK;
    }
}
