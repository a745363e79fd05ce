namespace zalvazo.CustomControl
{
    partial class AlertConentPanel
    {
        private void InitializeComponent()
        {
            this.labHeader = new System.Windows.Forms.Label();
            this.panelBabyInfos = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            this.labHeader.BackColor = System.Drawing.Color.FromArgb(228, 236, 244);
            this.labHeader.Location = new System.Drawing.Point(0, 0);
            this.labHeader.Name = "labHeader";
            this.labHeader.Size = new System.Drawing.Size(620, 28);
            this.labHeader.Text = "         宝贝                            评价    关键词          终端  原排名                     新排名";
            this.labHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelBabyInfos.AutoScroll = true;
            this.panelBabyInfos.Location = new System.Drawing.Point(0, 28);
            this.panelBabyInfos.Name = "panelBabyInfos";
            this.panelBabyInfos.Size = new System.Drawing.Size(620, 300);
            this.Controls.Add(this.labHeader);
            this.Controls.Add(this.panelBabyInfos);
            this.Name = "AlertConentPanel";
            this.Size = new System.Drawing.Size(620, 328);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labHeader;
        public System.Windows.Forms.Panel panelBabyInfos;
    }
}
