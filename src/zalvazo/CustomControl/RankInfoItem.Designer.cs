namespace zalvazo.CustomControl
{
    partial class RankInfoItem
    {
        private void InitializeComponent()
        {
            this.labDate = new System.Windows.Forms.Label();
            this.labTime = new System.Windows.Forms.Label();
            this.labPCRank = new System.Windows.Forms.Label();
            this.labPhoneRank = new System.Windows.Forms.Label();
            this.labSales = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.labDate.Location = new System.Drawing.Point(14, 16);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(70, 22);
            this.Controls.Add(this.labDate);
            this.labTime.Location = new System.Drawing.Point(84, 16);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(80, 22);
            this.Controls.Add(this.labTime);
            this.labPCRank.Location = new System.Drawing.Point(170, 16);
            this.labPCRank.Name = "labPCRank";
            this.labPCRank.Size = new System.Drawing.Size(160, 22);
            this.Controls.Add(this.labPCRank);
            this.labPhoneRank.Location = new System.Drawing.Point(336, 16);
            this.labPhoneRank.Name = "labPhoneRank";
            this.labPhoneRank.Size = new System.Drawing.Size(160, 22);
            this.Controls.Add(this.labPhoneRank);
            this.labSales.Location = new System.Drawing.Point(502, 16);
            this.labSales.Name = "labSales";
            this.labSales.Size = new System.Drawing.Size(70, 22);
            this.Controls.Add(this.labSales);
            this.BackColor = System.Drawing.Color.White;
            this.Name = "RankInfoItem";
            this.Size = new System.Drawing.Size(580, 55);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label labDate;
        public System.Windows.Forms.Label labTime;
        public System.Windows.Forms.Label labPCRank;
        public System.Windows.Forms.Label labPhoneRank;
        public System.Windows.Forms.Label labSales;
    }
}
