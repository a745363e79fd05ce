/*
 * Draws a button from three images. The mouse enter, leave, down and up overrides switch
 * BackgroundImage between NormalImage, ImageMove and ImageClick, and MyButtonText is painted
 * centered over the image. A missing hover or pressed image falls back to NormalImage, and
 * ImageButtonClick fires only when the left button is released inside the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace e.控件
{
    /// <summary>
    /// 图片按钮：平时显示 NormalImage，鼠标悬停显示 ImageMove，按下显示 ImageClick，松开时触发 ImageButtonClick。
    /// </summary>
    public class MyButtons : UserControl
    {
        public delegate void BtnClickHandle(object sender, EventArgs e);
        public delegate void BtnMouseHover(object sender, EventArgs e);

        public event BtnClickHandle ImageButtonClick;
        public event BtnMouseHover ImageMouseHover;

        /// <summary>
        /// Kept apart from BackgroundImage, which the mouse handlers overwrite, so the resting
        /// image can be restored.
        /// </summary>
        private Image normalImage;
        private string myButtonText = "";

        public MyButtons()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
            BackColor = Color.Transparent;
            DoubleBuffered = true;
        }

        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; BackgroundImage = value; }
        }

        public Image ImageMove { get; set; }
        public Image ImageClick { get; set; }
        public string ControlName { get; set; }

        public string MyButtonText
        {
            get { return myButtonText; }
            // Null becomes an empty string, and Invalidate repaints so the new text shows at once.
            set { myButtonText = value ?? ""; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            BackgroundImage = ImageMove ?? normalImage;
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            if (ImageMouseHover != null) ImageMouseHover(this, e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            BackgroundImage = normalImage;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            BackgroundImage = ImageClick ?? normalImage;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing over the button returns to the hover image; releasing outside it returns
            // to the resting image.
            BackgroundImage = ClientRectangle.Contains(e.Location) ? (ImageMove ?? normalImage) : normalImage;
            // Pressing and then dragging off the button before release gives no click.
            if (e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location) && ImageButtonClick != null)
            {
                ImageButtonClick(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A disabled button draws its text in the system grey.
            TextRenderer.DrawText(e.Graphics, myButtonText, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
