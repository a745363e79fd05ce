/*
 * Gives list items a shared look and behavior. NormalImage shows at rest, MoveImage on hover and
 * ClickImage while selected, and isSelected stops hover changes from overriding the selected
 * image. Every child added to the control forwards its clicks and mouse events to the control's
 * own handlers, so subclasses handle them in one place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zalvazo.CustomControl
{
    /// <summary>
    /// 列表项的共同外观：平时 NormalImage，悬停 MoveImage，选中 ClickImage；子控件的单击与鼠标事件视为本控件的。
    /// </summary>
    public class ImageSelectControl : UserControl
    {
        private Image normalImage;
        protected bool isSelected;

        public ImageSelectControl()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
            // Subscribing in the constructor also catches the children a subclass adds in its
            // InitializeComponent, because that runs after this constructor.
            ControlAdded += (s, e) => Forward(e.Control);
        }

        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; if (!isSelected) BackgroundImage = value; }
        }

        public Image MoveImage { get; set; }
        public Image ClickImage { get; set; }

        public virtual void selected()
        {
            isSelected = true;
            BackgroundImage = ClickImage ?? normalImage;
        }

        public virtual void unSelected()
        {
            isSelected = false;
            BackgroundImage = normalImage;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (!isSelected && MoveImage != null) BackgroundImage = MoveImage;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Moving onto a child control also raises MouseLeave here, and the pointer check keeps
            // the hover image in that case.
            if (!isSelected && !ClientRectangle.Contains(PointToClient(MousePosition))) BackgroundImage = normalImage;
        }

        private void Forward(Control child)
        {
            child.Click += (s, e) => { if (!IsAction(child)) OnClick(e); };
            // Child coordinates are shifted by the child's position, so a point (5,3) in a child
            // at (74,8) becomes (79,11).
            child.MouseDown += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + child.Left, e.Y + child.Top, e.Delta));
            child.MouseMove += (s, e) => OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, e.X + child.Left, e.Y + child.Top, e.Delta));
            child.MouseUp += (s, e) => OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, e.X + child.Left, e.Y + child.Top, e.Delta));
            child.MouseEnter += (s, e) => OnMouseEnter(e);
        }

        /// <summary>
        /// 有自己动作的子控件（如删除按钮），其单击不算作选中
        /// </summary>
        protected virtual bool IsAction(Control child)
        {
            return false;
        }
    }
}
