/*
 * Dialog that accepts a product link or a bare numeric ID. On submit, it fills babyID and url,
 * then closes with OK. The dialog returns OK even when neither field could be set, so the caller
 * must check for an empty babyID.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace zalvazo
{
    /// <summary>
    /// 添加宝贝：输入宝贝链接或宝贝ID，返回 babyID 与 url。
    /// </summary>
    public class frmAddBaby : InputForm
    {
        public string babyID = "";
        public string url = "";

        public frmAddBaby()
        {
            Text = "添加宝贝";
            label1.Text = "请输入宝贝链接或宝贝ID：";
        }

        protected override void btnSubmit_ImageButtonClick(object sender, EventArgs e)
        {
            // The fields must be set before the base handler sets DialogResult, because the caller
            // reads them once ShowDialog returns.
            SetBaby(txtInput.Text.Trim());
            base.btnSubmit_ImageButtonClick(sender, e);
        }

        /// <summary>
        /// 链接取其 id 参数；纯数字视为淘宝宝贝ID；其余留空
        /// </summary>
        public void SetBaby(string text)
        {
            // A link takes its digits after "?id=" or "&id=". For example,
            // "...item.htm?spm=a&id=123" gives babyID "123" and keeps the full text as the url.
            Match id = Regex.Match(text, @"[?&]id=(\d+)");
            if (id.Success)
            {
                babyID = id.Groups[1].Value;
                url = text;
            }
            else if (Regex.IsMatch(text, @"^\d+$"))
            {
                babyID = text;
                url = "http://item.taobao.com/item.htm?id=" + text;
            }
            else
            {
                // Anything else, including empty input, clears both fields.
                babyID = "";
                url = "";
            }
        }
    }
}
