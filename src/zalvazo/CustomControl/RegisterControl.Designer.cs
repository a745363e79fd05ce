namespace zalvazo.CustomControl
{
    partial class RegisterControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labHint = new System.Windows.Forms.Label();
            this.skinTextBoxEmaill = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBox_name = new CCWin.SkinControl.SkinTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.skinTextBoxPassOK = new CCWin.SkinControl.SkinTextBox();
            this.skinTextBoxPass = new CCWin.SkinControl.SkinTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnRegister = new e.控件.MyButtons();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.skinTextBoxEmaill.SuspendLayout();
            this.skinTextBox_name.SuspendLayout();
            this.skinTextBoxPassOK.SuspendLayout();
            this.skinTextBoxPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labHint
            // 
            this.labHint.AutoSize = true;
            this.labHint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labHint.ForeColor = System.Drawing.Color.Red;
            this.labHint.Location = new System.Drawing.Point(187, 310);
            this.labHint.Name = "labHint";
            this.labHint.Size = new System.Drawing.Size(104, 17);
            this.labHint.TabIndex = 16;
            this.labHint.Text = "用户名或密码错误";
            this.labHint.Visible = false;
            // 
            // skinTextBoxEmaill
            // 
            this.skinTextBoxEmaill.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBoxEmaill.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinTextBoxEmaill.Icon = null;
            this.skinTextBoxEmaill.IconIsButton = false;
            this.skinTextBoxEmaill.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxEmaill.Location = new System.Drawing.Point(119, 80);
            this.skinTextBoxEmaill.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.skinTextBoxEmaill.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBoxEmaill.MouseBack = null;
            this.skinTextBoxEmaill.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxEmaill.Name = "skinTextBoxEmaill";
            this.skinTextBoxEmaill.NormlBack = null;
            this.skinTextBoxEmaill.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBoxEmaill.Size = new System.Drawing.Size(235, 35);
            // 
            // 
            // 
            this.skinTextBoxEmaill.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBoxEmaill.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinTextBoxEmaill.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBoxEmaill.SkinTxt.MaxLength = 1000;
            this.skinTextBoxEmaill.SkinTxt.Name = "BaseText";
            this.skinTextBoxEmaill.SkinTxt.Size = new System.Drawing.Size(225, 24);
            this.skinTextBoxEmaill.SkinTxt.TabIndex = 0;
            this.skinTextBoxEmaill.SkinTxt.Tag = "1";
            this.skinTextBoxEmaill.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxEmaill.SkinTxt.WaterText = "请输入邮箱";
            this.skinTextBoxEmaill.SkinTxt.TextChanged += new System.EventHandler(this.skinTextBoxEmaill_SkinTxt_TextChanged);
            this.skinTextBoxEmaill.SkinTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.skinTextBox_name_SkinTxt_KeyDown);
            this.skinTextBoxEmaill.SkinTxt.Leave += new System.EventHandler(this.skinTextBoxEmaill_SkinTxt_Leave);
            this.skinTextBoxEmaill.TabIndex = 13;
            // 
            // skinTextBox_name
            // 
            this.skinTextBox_name.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBox_name.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinTextBox_name.Icon = null;
            this.skinTextBox_name.IconIsButton = false;
            this.skinTextBox_name.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_name.Location = new System.Drawing.Point(120, 30);
            this.skinTextBox_name.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.skinTextBox_name.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox_name.MouseBack = null;
            this.skinTextBox_name.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox_name.Name = "skinTextBox_name";
            this.skinTextBox_name.NormlBack = null;
            this.skinTextBox_name.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBox_name.Size = new System.Drawing.Size(235, 35);
            // 
            // 
            // 
            this.skinTextBox_name.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox_name.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinTextBox_name.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBox_name.SkinTxt.MaxLength = 1000;
            this.skinTextBox_name.SkinTxt.Name = "BaseText";
            this.skinTextBox_name.SkinTxt.Size = new System.Drawing.Size(225, 24);
            this.skinTextBox_name.SkinTxt.TabIndex = 0;
            this.skinTextBox_name.SkinTxt.Tag = "1";
            this.skinTextBox_name.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox_name.SkinTxt.WaterText = "请输入昵称";
            this.skinTextBox_name.SkinTxt.TextChanged += new System.EventHandler(this.skinTextBox_name_SkinTxt_TextChanged);
            this.skinTextBox_name.SkinTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.skinTextBox_name_SkinTxt_KeyDown);
            this.skinTextBox_name.SkinTxt.Leave += new System.EventHandler(this.skinTextBox_name_SkinTxt_Leave);
            this.skinTextBox_name.SkinTxt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skinTextBox_name_SkinTxt_MouseDown);
            this.skinTextBox_name.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(74, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.TabIndex = 11;
            this.label2.Text = "邮箱:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(74, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.TabIndex = 10;
            this.label1.Text = "昵称:";
            // 
            // skinTextBoxPassOK
            // 
            this.skinTextBoxPassOK.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBoxPassOK.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinTextBoxPassOK.Icon = null;
            this.skinTextBoxPassOK.IconIsButton = false;
            this.skinTextBoxPassOK.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxPassOK.Location = new System.Drawing.Point(117, 180);
            this.skinTextBoxPassOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.skinTextBoxPassOK.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBoxPassOK.MouseBack = null;
            this.skinTextBoxPassOK.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxPassOK.Name = "skinTextBoxPassOK";
            this.skinTextBoxPassOK.NormlBack = null;
            this.skinTextBoxPassOK.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBoxPassOK.Size = new System.Drawing.Size(235, 35);
            // 
            // 
            // 
            this.skinTextBoxPassOK.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBoxPassOK.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinTextBoxPassOK.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBoxPassOK.SkinTxt.MaxLength = 1000;
            this.skinTextBoxPassOK.SkinTxt.Name = "BaseText";
            this.skinTextBoxPassOK.SkinTxt.PasswordChar = '*';
            this.skinTextBoxPassOK.SkinTxt.Size = new System.Drawing.Size(225, 24);
            this.skinTextBoxPassOK.SkinTxt.TabIndex = 0;
            this.skinTextBoxPassOK.SkinTxt.Tag = "1";
            this.skinTextBoxPassOK.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxPassOK.SkinTxt.WaterText = "请输入确认密码";
            this.skinTextBoxPassOK.SkinTxt.TextChanged += new System.EventHandler(this.skinTextBoxPassOK_SkinTxt_TextChanged);
            this.skinTextBoxPassOK.SkinTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.skinTextBox_name_SkinTxt_KeyDown);
            this.skinTextBoxPassOK.SkinTxt.Leave += new System.EventHandler(this.skinTextBoxPassOK_SkinTxt_Leave);
            this.skinTextBoxPassOK.TabIndex = 21;
            // 
            // skinTextBoxPass
            // 
            this.skinTextBoxPass.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBoxPass.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinTextBoxPass.Icon = null;
            this.skinTextBoxPass.IconIsButton = false;
            this.skinTextBoxPass.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxPass.Location = new System.Drawing.Point(118, 130);
            this.skinTextBoxPass.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.skinTextBoxPass.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBoxPass.MouseBack = null;
            this.skinTextBoxPass.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBoxPass.Name = "skinTextBoxPass";
            this.skinTextBoxPass.NormlBack = null;
            this.skinTextBoxPass.Padding = new System.Windows.Forms.Padding(5);
            this.skinTextBoxPass.Size = new System.Drawing.Size(235, 35);
            // 
            // 
            // 
            this.skinTextBoxPass.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBoxPass.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinTextBoxPass.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.skinTextBoxPass.SkinTxt.MaxLength = 1000;
            this.skinTextBoxPass.SkinTxt.Name = "BaseText";
            this.skinTextBoxPass.SkinTxt.PasswordChar = '*';
            this.skinTextBoxPass.SkinTxt.Size = new System.Drawing.Size(225, 24);
            this.skinTextBoxPass.SkinTxt.TabIndex = 0;
            this.skinTextBoxPass.SkinTxt.Tag = "1";
            this.skinTextBoxPass.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBoxPass.SkinTxt.WaterText = "请输入密码";
            this.skinTextBoxPass.SkinTxt.TextChanged += new System.EventHandler(this.skinTextBoxPass_SkinTxt_TextChanged);
            this.skinTextBoxPass.SkinTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.skinTextBox_name_SkinTxt_KeyDown);
            this.skinTextBoxPass.SkinTxt.Leave += new System.EventHandler(this.skinTextBoxPass_SkinTxt_Leave);
            this.skinTextBoxPass.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(44, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 20);
            this.label3.TabIndex = 19;
            this.label3.Text = "确认密码:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(45, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 20);
            this.label4.TabIndex = 18;
            this.label4.Text = "设置密码:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.checkBox1.Location = new System.Drawing.Point(116, 225);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(231, 21);
            this.checkBox1.TabIndex = 22;
            this.checkBox1.Text = "我已阅读并同意《点点盯梢服务协议》";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Location = new System.Drawing.Point(364, 187);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.TabIndex = 24;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(364, 140);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 23;
            this.pictureBox3.TabStop = false;
            // 
            // btnRegister
            // 
            this.btnRegister.ImageClick = global::zalvazo.Properties.Resources.注册点击按钮240x40;
            this.btnRegister.ImageMove = global::zalvazo.Properties.Resources.注册悬停按钮240x401;
            this.btnRegister.Location = new System.Drawing.Point(115, 256);
            this.btnRegister.MyButtonText = null;
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.NormalImage = global::zalvazo.Properties.Resources.注册默认按钮240x40;
            this.btnRegister.Size = new System.Drawing.Size(240, 40);
            this.btnRegister.TabIndex = 17;
            this.btnRegister.ImageButtonClick += new e.控件.MyButtons.BtnClickHandle(this.btnRegister_ImageButtonClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(364, 87);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(364, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // RegisterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.skinTextBoxPassOK);
            this.Controls.Add(this.skinTextBoxPass);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.labHint);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.skinTextBoxEmaill);
            this.Controls.Add(this.skinTextBox_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "RegisterControl";
            this.Size = new System.Drawing.Size(468, 344);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RegisterControl_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RegisterControl_MouseMove);
            this.skinTextBoxEmaill.ResumeLayout(false);
            this.skinTextBoxEmaill.PerformLayout();
            this.skinTextBox_name.ResumeLayout(false);
            this.skinTextBox_name.PerformLayout();
            this.skinTextBoxPassOK.ResumeLayout(false);
            this.skinTextBoxPassOK.PerformLayout();
            this.skinTextBoxPass.ResumeLayout(false);
            this.skinTextBoxPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public System.Windows.Forms.Label labHint;
        public e.控件.MyButtons btnRegister;
        public System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.PictureBox pictureBox1;
        public CCWin.SkinControl.SkinTextBox skinTextBoxEmaill;
        public CCWin.SkinControl.SkinTextBox skinTextBox_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public CCWin.SkinControl.SkinTextBox skinTextBoxPassOK;
        public CCWin.SkinControl.SkinTextBox skinTextBoxPass;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.PictureBox pictureBox4;
        public System.Windows.Forms.PictureBox pictureBox3;
    }
}
