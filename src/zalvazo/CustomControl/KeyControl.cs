/*
 * A keyword list item built on ImageSelectControl. Its delete picture is shown only while the item
 * is selected.
 */
using System;
using System.Windows.Forms;

namespace zalvazo.CustomControl
{
    /// <summary>
    /// 关键词列表项：序号与关键词；选中时显示删除按钮。
    /// </summary>
    public partial class KeyControl : ImageSelectControl
    {
        public event EventHandler KeyControlClick;
        public event EventHandler KeyControlDelete;

        public KeyControl()
        {
            InitializeComponent();
        }

        public override void selected()
        {
            base.selected();
            picDelete.Visible = true;
        }

        public override void unSelected()
        {
            base.unSelected();
            picDelete.Visible = false;
        }

        protected override bool IsAction(Control child)
        {
            // Clicks on the delete picture raise only KeyControlDelete, not KeyControlClick.
            return child == picDelete;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (KeyControlClick != null) KeyControlClick(this, e);
        }

        private void picDelete_Click(object sender, EventArgs e)
        {
            // The sender is this KeyControl, not the picture box.
            if (KeyControlDelete != null) KeyControlDelete(this, e);
        }
    }
}
