namespace zalvazo
{
    partial class frmHistoryChange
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
            this.picBabyImage = new System.Windows.Forms.PictureBox();
            this.labTitle = new System.Windows.Forms.Label();
            this.labHeader = new System.Windows.Forms.Label();
            this.panRankItemList = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labRankInfoCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.picBabyImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBabyImage.Location = new System.Drawing.Point(100, 12);
            this.picBabyImage.Name = "picBabyImage";
            this.picBabyImage.Size = new System.Drawing.Size(60, 60);
            this.labTitle.Location = new System.Drawing.Point(160, 30);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(340, 24);
            this.labHeader.BackColor = System.Drawing.Color.FromArgb(228, 236, 244);
            this.labHeader.Location = new System.Drawing.Point(0, 84);
            this.labHeader.Name = "labHeader";
            this.labHeader.Size = new System.Drawing.Size(600, 28);
            this.labHeader.Text = "   日期          时间          电脑排名                  手机排名                  销量";
            this.labHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.panRankItemList.AutoScroll = true;
            this.panRankItemList.Location = new System.Drawing.Point(0, 112);
            this.panRankItemList.Name = "panRankItemList";
            this.panRankItemList.Size = new System.Drawing.Size(600, 390);
            this.label1.Location = new System.Drawing.Point(20, 510);
            this.label1.Size = new System.Drawing.Size(120, 22);
            this.label1.Text = "排名记录总数：";
            this.labRankInfoCount.Location = new System.Drawing.Point(140, 510);
            this.labRankInfoCount.Name = "labRankInfoCount";
            this.labRankInfoCount.Size = new System.Drawing.Size(100, 22);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 540);
            this.Controls.Add(this.picBabyImage);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.labHeader);
            this.Controls.Add(this.panRankItemList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labRankInfoCount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHistoryChange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "排名历史变化";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.PictureBox picBabyImage;
        public System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label labHeader;
        public System.Windows.Forms.Panel panRankItemList;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label labRankInfoCount;
    }
}
