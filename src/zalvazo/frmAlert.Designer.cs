namespace zalvazo
{
    partial class frmAlert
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
            this.alertConentPanel1 = new zalvazo.CustomControl.AlertConentPanel();
            this.btnOK = new e.控件.MyButtons();
            this.SuspendLayout();
            this.alertConentPanel1.Location = new System.Drawing.Point(0, 0);
            this.alertConentPanel1.Name = "alertConentPanel1";
            this.btnOK.ImageClick = global::zalvazo.Properties.Resources.知道了点击按钮80x30;
            this.btnOK.ImageMove = global::zalvazo.Properties.Resources.知道了悬停按钮80x30;
            this.btnOK.Location = new System.Drawing.Point(270, 336);
            this.btnOK.MyButtonText = "知道了";
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalImage = global::zalvazo.Properties.Resources.知道了按钮80x30;
            this.btnOK.Size = new System.Drawing.Size(80, 30);
            this.btnOK.ImageButtonClick += new e.控件.MyButtons.BtnClickHandle(this.btnOK_ImageButtonClick);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(620, 376);
            this.Controls.Add(this.alertConentPanel1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "排名变化提醒";
            this.ResumeLayout(false);
        }

        public zalvazo.CustomControl.AlertConentPanel alertConentPanel1;
        private e.控件.MyButtons btnOK;
    }
}
