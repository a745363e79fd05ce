/*
 * Keyword dialog built on InputForm. Key returns the trimmed box text each time it is read, and
 * that text may be empty.
 */
namespace zalvazo
{
    /// <summary>
    /// 添加关键词：返回输入的关键词 Key。
    /// </summary>
    public class frmAddKey : InputForm
    {
        public frmAddKey()
        {
            Text = "添加关键词";
            label1.Text = "请输入要监控排名的关键词：";
        }

        public string Key
        {
            get { return txtInput.Text.Trim(); }
        }
    }
}
