namespace zalvazo.CustomControl
{
    partial class LoginControl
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.skinTextBox_name = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBox1Pass = new CCWin.SkinControl.SkinTextBox();
            this.checkBoxRemember = new System.Windows.Forms.CheckBox();
            this.btnLogin = new e.控件.MyButtons();
            this.labHint = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(60, 60);
            this.label1.Size = new System.Drawing.Size(70, 27);
            this.label1.Text = "用户名：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Location = new System.Drawing.Point(60, 110);
            this.label2.Size = new System.Drawing.Size(70, 27);
            this.label2.Text = "密  码：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.skinTextBox_name.Location = new System.Drawing.Point(135, 60);
            this.skinTextBox_name.Name = "skinTextBox_name";
            this.skinTextBox_name.Size = new System.Drawing.Size(240, 30);
            this.skinTextBox_name.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_name.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox_name.SkinTxt.Name = "BaseText";
            this.skinTextBox_name.SkinTxt.Size = new System.Drawing.Size(228, 19);
            this.skinTextBox_name.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTextBox_name.SkinTxt.WaterText = "用户名";
            this.skinTextBox1Pass.Location = new System.Drawing.Point(135, 110);
            this.skinTextBox1Pass.Name = "skinTextBox1Pass";
            this.skinTextBox1Pass.Size = new System.Drawing.Size(240, 30);
            this.skinTextBox1Pass.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox1Pass.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox1Pass.SkinTxt.Name = "BaseText";
            this.skinTextBox1Pass.SkinTxt.PasswordChar = '*';
            this.skinTextBox1Pass.SkinTxt.Size = new System.Drawing.Size(228, 19);
            this.skinTextBox1Pass.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.skinTextBox1Pass.SkinTxt.WaterText = "密码";
            this.checkBoxRemember.Location = new System.Drawing.Point(135, 150);
            this.checkBoxRemember.Name = "checkBoxRemember";
            this.checkBoxRemember.Size = new System.Drawing.Size(120, 24);
            this.checkBoxRemember.Text = "记住密码";
            this.btnLogin.ImageClick = global::zalvazo.Properties.Resources.登录点击按钮240x40;
            this.btnLogin.ImageMove = global::zalvazo.Properties.Resources.登录悬停按钮240x40;
            this.btnLogin.Location = new System.Drawing.Point(135, 190);
            this.btnLogin.MyButtonText = "登录";
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalImage = global::zalvazo.Properties.Resources.登录默认按钮240x40;
            this.btnLogin.Size = new System.Drawing.Size(240, 40);
            this.labHint.ForeColor = System.Drawing.Color.Red;
            this.labHint.Location = new System.Drawing.Point(60, 240);
            this.labHint.Name = "labHint";
            this.labHint.Size = new System.Drawing.Size(350, 24);
            this.labHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labHint.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.skinTextBox_name);
            this.Controls.Add(this.skinTextBox1Pass);
            this.Controls.Add(this.checkBoxRemember);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.labHint);
            this.Name = "LoginControl";
            this.Size = new System.Drawing.Size(468, 344);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public CCWin.SkinControl.SkinTextBox skinTextBox_name;
        public CCWin.SkinControl.SkinTextBox skinTextBox1Pass;
        public System.Windows.Forms.CheckBox checkBoxRemember;
        public e.控件.MyButtons btnLogin;
        public System.Windows.Forms.Label labHint;
    }
}
