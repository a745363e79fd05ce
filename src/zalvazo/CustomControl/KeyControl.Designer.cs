namespace zalvazo.CustomControl
{
    partial class KeyControl
    {
        private void InitializeComponent()
        {
            this.labNumber = new System.Windows.Forms.Label();
            this.labKeyContent = new System.Windows.Forms.Label();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            this.labNumber.BackColor = System.Drawing.Color.Transparent;
            this.labNumber.Location = new System.Drawing.Point(8, 14);
            this.labNumber.Name = "labNumber";
            this.labNumber.Size = new System.Drawing.Size(24, 22);
            this.labKeyContent.BackColor = System.Drawing.Color.Transparent;
            this.labKeyContent.Location = new System.Drawing.Point(34, 14);
            this.labKeyContent.Name = "labKeyContent";
            this.labKeyContent.Size = new System.Drawing.Size(155, 22);
            this.picDelete.BackgroundImage = global::zalvazo.Properties.Resources.删除宝贝按钮12x15;
            this.picDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete.Location = new System.Drawing.Point(195, 17);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(12, 15);
            this.picDelete.Visible = false;
            this.picDelete.Click += new System.EventHandler(this.picDelete_Click);
            this.Controls.Add(this.labNumber);
            this.Controls.Add(this.labKeyContent);
            this.Controls.Add(this.picDelete);
            this.Name = "KeyControl";
            this.Size = new System.Drawing.Size(215, 50);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label labNumber;
        public System.Windows.Forms.Label labKeyContent;
        private System.Windows.Forms.PictureBox picDelete;
    }
}
