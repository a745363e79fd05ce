namespace zalvazo
{
    partial class InputForm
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
            this.txtInput = new System.Windows.Forms.TextBox();
            this.btnSubmit = new e.控件.MyButtons();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Size = new System.Drawing.Size(360, 22);
            this.label1.Text = "";
            this.txtInput.Location = new System.Drawing.Point(20, 50);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(360, 24);
            this.btnSubmit.ImageClick = global::zalvazo.Properties.Resources.提交点击按钮80x30;
            this.btnSubmit.ImageMove = global::zalvazo.Properties.Resources.提交悬停按钮80x30;
            this.btnSubmit.Location = new System.Drawing.Point(160, 92);
            this.btnSubmit.MyButtonText = "提交";
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.NormalImage = global::zalvazo.Properties.Resources.提交按钮80x30;
            this.btnSubmit.Size = new System.Drawing.Size(80, 30);
            this.btnSubmit.ImageButtonClick += new e.控件.MyButtons.BtnClickHandle(this.btnSubmit_ImageButtonClick);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.btnSubmit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtInput;
        protected e.控件.MyButtons btnSubmit;
    }
}
