namespace zalvazo
{
    partial class frmLogin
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
            this.loginCon = new zalvazo.CustomControl.LoginControl();
            this.registerCon = new zalvazo.CustomControl.RegisterControl();
            this.linkSwitch = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            this.loginCon.Location = new System.Drawing.Point(0, 30);
            this.loginCon.Name = "loginCon";
            this.registerCon.Location = new System.Drawing.Point(0, 30);
            this.registerCon.Name = "registerCon";
            this.registerCon.Visible = false;
            this.linkSwitch.Location = new System.Drawing.Point(370, 8);
            this.linkSwitch.Name = "linkSwitch";
            this.linkSwitch.Size = new System.Drawing.Size(90, 20);
            this.linkSwitch.Text = "注册账号";
            this.linkSwitch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSwitch_LinkClicked);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(468, 374);
            this.Controls.Add(this.linkSwitch);
            this.Controls.Add(this.loginCon);
            this.Controls.Add(this.registerCon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
        }

        public zalvazo.CustomControl.LoginControl loginCon;
        public zalvazo.CustomControl.RegisterControl registerCon;
        private System.Windows.Forms.LinkLabel linkSwitch;
    }
}
