namespace zalvazo.CustomControl
{
    partial class AlertBabyItem
    {
        private void InitializeComponent()
        {
            this.labShopName = new System.Windows.Forms.Label();
            this.labCommentCount = new System.Windows.Forms.Label();
            this.labKey = new System.Windows.Forms.Label();
            this.labType = new System.Windows.Forms.Label();
            this.labOldRank = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labNewRank = new System.Windows.Forms.Label();
            this.labTime = new System.Windows.Forms.Label();
            this.picBabyImage = new System.Windows.Forms.PictureBox();
            this.picBabyImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBabyImage.Location = new System.Drawing.Point(6, 5);
            this.picBabyImage.Name = "picBabyImage";
            this.picBabyImage.Size = new System.Drawing.Size(50, 50);
            this.Controls.Add(this.picBabyImage);
            this.SuspendLayout();
            this.labShopName.Location = new System.Drawing.Point(60, 4);
            this.labShopName.Name = "labShopName";
            this.labShopName.Size = new System.Drawing.Size(150, 22);
            this.Controls.Add(this.labShopName);
            this.labCommentCount.Location = new System.Drawing.Point(212, 19);
            this.labCommentCount.Name = "labCommentCount";
            this.labCommentCount.Size = new System.Drawing.Size(40, 22);
            this.Controls.Add(this.labCommentCount);
            this.labKey.Location = new System.Drawing.Point(254, 19);
            this.labKey.Name = "labKey";
            this.labKey.Size = new System.Drawing.Size(80, 22);
            this.Controls.Add(this.labKey);
            this.labType.Location = new System.Drawing.Point(336, 19);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(34, 22);
            this.Controls.Add(this.labType);
            this.labOldRank.Location = new System.Drawing.Point(372, 19);
            this.labOldRank.Name = "labOldRank";
            this.labOldRank.Size = new System.Drawing.Size(110, 22);
            this.Controls.Add(this.labOldRank);
            this.label2.Location = new System.Drawing.Point(484, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 22);
            this.label2.Text = "→";
            this.Controls.Add(this.label2);
            this.labNewRank.Location = new System.Drawing.Point(502, 19);
            this.labNewRank.Name = "labNewRank";
            this.labNewRank.Size = new System.Drawing.Size(110, 22);
            this.Controls.Add(this.labNewRank);
            this.labTime.Location = new System.Drawing.Point(60, 38);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(150, 22);
            this.Controls.Add(this.labTime);
            this.BackColor = System.Drawing.Color.White;
            this.Name = "AlertBabyItem";
            this.Size = new System.Drawing.Size(620, 60);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label labShopName;
        public System.Windows.Forms.Label labCommentCount;
        public System.Windows.Forms.Label labKey;
        public System.Windows.Forms.Label labType;
        public System.Windows.Forms.Label labOldRank;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label labNewRank;
        public System.Windows.Forms.Label labTime;
        public System.Windows.Forms.PictureBox picBabyImage;
    }
}
