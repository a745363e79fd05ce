namespace zalvazo
{
    partial class frmRefreshTotalRank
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
            this.labBabyCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labKeyCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labProgress = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labTime = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(30, 20);
            this.label1.Size = new System.Drawing.Size(100, 24);
            this.label1.Text = "宝贝数量：";
            this.labBabyCount.Location = new System.Drawing.Point(130, 20);
            this.labBabyCount.Name = "labBabyCount";
            this.labBabyCount.Size = new System.Drawing.Size(160, 24);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labBabyCount);
            this.label2.Location = new System.Drawing.Point(30, 52);
            this.label2.Size = new System.Drawing.Size(100, 24);
            this.label2.Text = "关键词数量：";
            this.labKeyCount.Location = new System.Drawing.Point(130, 52);
            this.labKeyCount.Name = "labKeyCount";
            this.labKeyCount.Size = new System.Drawing.Size(160, 24);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labKeyCount);
            this.label3.Location = new System.Drawing.Point(30, 84);
            this.label3.Size = new System.Drawing.Size(100, 24);
            this.label3.Text = "刷新进度：";
            this.labProgress.Location = new System.Drawing.Point(130, 84);
            this.labProgress.Name = "labProgress";
            this.labProgress.Size = new System.Drawing.Size(160, 24);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labProgress);
            this.label4.Location = new System.Drawing.Point(30, 116);
            this.label4.Size = new System.Drawing.Size(100, 24);
            this.label4.Text = "已用时间：";
            this.labTime.Location = new System.Drawing.Point(130, 116);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(160, 24);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labTime);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 160);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRefreshTotalRank";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正在刷新全部排名";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label labBabyCount;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label labKeyCount;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label labProgress;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label labTime;
    }
}
