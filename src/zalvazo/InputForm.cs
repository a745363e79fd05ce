/*
 * A single-line input dialog. Pressing Enter in the text box and clicking submit both go through
 * one virtual handler that sets DialogResult to OK. Subclasses override that handler to read the
 * text before the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace zalvazo
{
    /// <summary>
    /// 输入一行文字后提交的对话框（添加宝贝、添加关键词）。
    /// </summary>
    public partial class InputForm : Form
    {
        public InputForm()
        {
            InitializeComponent();
            txtInput.KeyDown += txtInput_KeyDown;
        }

        private void txtInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSubmit_ImageButtonClick(sender, e);
            }
        }

        protected virtual void btnSubmit_ImageButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
