using System.Windows.Forms;

namespace zalvazo.CustomControl
{
    /// <summary>
    /// 排名变化提醒的内容：表头与放 AlertBabyItem 行的 panelBabyInfos。
    /// </summary>
    public partial class AlertConentPanel : UserControl
    {
        public AlertConentPanel()
        {
            InitializeComponent();
        }
    }
}
