/*
 * History dialog whose constructor only stores babyID. The image, title, count label, row panel
 * and rankInfo are public so the caller can fill them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BabyInfoHelper.Domain;

namespace zalvazo
{
    /// <summary>
    /// 排名历史：宝贝主图与标题，以及主窗口放入 panRankItemList 的每日排名行。
    /// </summary>
    public partial class frmHistoryChange : Form
    {
        public string babyID;
        public List<RankInfo> rankInfo;

        public frmHistoryChange(string babyID)
        {
            InitializeComponent();
            this.babyID = babyID;
        }
    }
}
