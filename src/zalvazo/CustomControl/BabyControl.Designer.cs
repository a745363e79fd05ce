namespace zalvazo.CustomControl
{
    partial class BabyControl
    {
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labPayCount = new System.Windows.Forms.Label();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(8, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 60);
            this.labTitle.BackColor = System.Drawing.Color.Transparent;
            this.labTitle.Location = new System.Drawing.Point(74, 8);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(120, 40);
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(74, 52);
            this.label1.Size = new System.Drawing.Size(40, 18);
            this.label1.Text = "评价：";
            this.labPayCount.BackColor = System.Drawing.Color.Transparent;
            this.labPayCount.ForeColor = System.Drawing.Color.OrangeRed;
            this.labPayCount.Location = new System.Drawing.Point(114, 52);
            this.labPayCount.Name = "labPayCount";
            this.labPayCount.Size = new System.Drawing.Size(80, 18);
            this.picDelete.BackgroundImage = global::zalvazo.Properties.Resources.删除宝贝按钮12x15;
            this.picDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDelete.Location = new System.Drawing.Point(197, 6);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(12, 15);
            this.picDelete.Click += new System.EventHandler(this.picDelete_Click);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labPayCount);
            this.Controls.Add(this.picDelete);
            this.Name = "BabyControl";
            this.Size = new System.Drawing.Size(215, 80);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label labPayCount;
        private System.Windows.Forms.PictureBox picDelete;
    }
}
