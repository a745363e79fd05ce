/*
 * One alert row. Its labels and picture box are public fields that callers fill after
 * construction.
 */
using System.Windows.Forms;

namespace zalvazo.CustomControl
{
    /// <summary>
    /// 排名变化提醒的一行：宝贝主图、标题、评价数、关键词、终端、原排名、新排名与时间。
    /// </summary>
    public partial class AlertBabyItem : UserControl
    {
        public AlertBabyItem()
        {
            InitializeComponent();
        }
    }
}
