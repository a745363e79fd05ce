/*
 * A list item for one product. It reuses ImageSelectControl's images and child-event forwarding,
 * adds a delete button, and reports clicks, deletions and drags through its own events. Drag start
 * and drag end are raised with the parent container as sender, not the item itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BabyInfoHelper;
using BabyInfoHelper.Domain;

namespace zalvazo.CustomControl
{
    /// <summary>
    /// 宝贝列表项：主图、标题、评价数与删除按钮。拖动时以外层 Panel 为 sender 触发 ControlMouseDown。
    /// </summary>
    public partial class BabyControl : ImageSelectControl
    {
        public event EventHandler ControlClick;
        public event EventHandler ControlDelete;
        public event MouseEventHandler ControlMouseDown;
        public event MouseEventHandler ControlMouseUp;

        public string BabyID { get; set; }
        public string BabyUrl { get; set; }
        public string Time { get; set; }
        public Image PosterImage { get; set; }
        public List<SearchKey> searchKeys;
        public List<SearchKey> searchMobileKeys;
        internal List<BabyDealLog> babyDealLogs;

        /// <summary>
        /// Where the press started, in this control's coordinates. Events forwarded from child
        /// controls are already shifted into these coordinates.
        /// </summary>
        private Point downPoint;
        private bool dragging;

        public BabyControl()
        {
            InitializeComponent();
        }

        protected override bool IsAction(Control child)
        {
            // Clicking the delete picture raises only ControlDelete, not ControlClick.
            return child == picDelete;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ControlClick != null) ControlClick(this, e);
        }

        private void picDelete_Click(object sender, EventArgs e)
        {
            if (ControlDelete != null) ControlDelete(this, e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            downPoint = e.Location;
            dragging = false;
        }

        /// <summary>
        /// 按住左键移动几个像素后开始拖动
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // If DragSize were 4×4, a press at (10,10) that moves to (15,10) moves 5 pixels in x,
            // which exceeds 4 and starts a drag. The dragging flag keeps this to one event per
            // press.
            if (e.Button == MouseButtons.Left && !dragging && ControlMouseDown != null
                && (Math.Abs(e.X - downPoint.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - downPoint.Y) > SystemInformation.DragSize.Height))
            {
                dragging = true;
                ControlMouseDown(Parent, e);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
            // Raised on every release, whether or not a drag began.
            if (ControlMouseUp != null) ControlMouseUp(Parent, e);
        }
    }
}
