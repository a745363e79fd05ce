/*
 * A row control for a rank history list. Its five labels are public, so the caller fills them in.
 */
using System.Windows.Forms;

namespace zalvazo.CustomControl
{
    /// <summary>
    /// 排名历史的一行：日期、时间、电脑排名、手机排名与销量。
    /// </summary>
    public partial class RankInfoItem : UserControl
    {
        public RankInfoItem()
        {
            InitializeComponent();
        }
    }
}
