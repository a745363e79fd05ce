/*
 * Validates a four-field registration form (nickname, email, password, confirmation) and raises
 * RegisterClick only when every check passes. Each field's Leave handler checks that one field and
 * sets its status icon (pictureBox1 to pictureBox4) plus the shared labHint message, while each
 * TextChanged handler hides both again once its field holds text. IsCheckNull reruns all four
 * checks in order, stops at the first failure and focuses that field. The register button calls it
 * once the agreement box is checked, and pressing Enter in any field calls it too; both fire
 * RegisterClick only when it reports no failure. Dragging the control with the left mouse button
 * moves its parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using 销量与排名;

namespace zalvazo.CustomControl
{
    public partial class RegisterControl : UserControl
    {
        /// <summary>
        /// Signature of RegisterClick; handlers receive the control that raised it as sender, and
        /// EventArgs from the button path or KeyEventArgs from the Enter-key path.
        /// </summary>
        public delegate void _RegisterClick(object sender, EventArgs e);
        /// <summary>
        /// Pointer position inside this control at the last MouseDown, in client coordinates;
        /// MouseMove measures the drag from this point.
        /// </summary>
        private Point downPoint;
        public RegisterControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Backing delegate for RegisterClick; it is null while nobody is subscribed, which is why
        /// both raising paths test it for null first.
        /// </summary>
        private event _RegisterClick registerClick;
        public event _RegisterClick RegisterClick
        {
            // Delegate.Combine and Delegate.Remove accept null, so the first add and the last
            // remove need no special case; removing the last handler sets the field back to null.
            add { registerClick = (_RegisterClick)Delegate.Combine(registerClick, value); }
            remove { registerClick = (_RegisterClick)Delegate.Remove(registerClick, value); }
        }
        private void RegisterControl_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = new Point(e.X, e.Y);
        }
        private void RegisterControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Shifts the parent by the pointer's offset from downPoint. Since this control
                // moves with its parent, the pointer ends up at the same client offset again, so
                // each move event applies only the new delta: pressed at (10,10), a move at
                // (15,12) shifts the parent by (5,2).
                Parent.Location = new Point(Parent.Location.X + e.X - downPoint.X, Parent.Location.Y + e.Y - downPoint.Y);
            }
        }

        private void skinTextBox_name_SkinTxt_Leave(object sender, EventArgs e)
        {
            // Trimmed, so a nickname of only spaces counts as empty.
            string name = this.skinTextBox_name.SkinTxt.Text.Trim();
            if (name.Length == 0)
            {
                this.labHint.Text = "昵称不可以为空！";
                this.pictureBox1.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                // labHint is AutoSize, so its width changes with the new Text; the X is recomputed
                // from the control width and the new hint width via Utility.GetPoint, keeping the
                // current Y. Every error path repeats this step after setting the text.
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width),this.labHint.Location.Y);
                this.pictureBox1.Visible = true;
            }
            else
            {
                this.pictureBox1.BackgroundImage = zalvazo.Properties.Resources.对勾图标20x20;
                this.pictureBox1.Visible = true;
            }
        }
        /// <summary>
        /// labHint is shared by all fields, so typing in this box also hides a message raised by
        /// another field. Clearing the box to empty leaves the hint and icon as they are.
        /// </summary>
        private void skinTextBox_name_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            string name = this.skinTextBox_name.SkinTxt.Text;
            if (!string.IsNullOrEmpty(name))
            {
                this.labHint.Visible = false;
                this.pictureBox1.Visible = false;
            }
        }
        private void skinTextBoxEmaill_SkinTxt_Leave(object sender, EventArgs e)
        {
            Regex re = new Regex(@"^\s*([A-Za-z0-9_-]+(\.\w+)*@(\w+\.)+\w{2,5})\s*$");
            string jobMailbox = this.skinTextBoxEmaill.SkinTxt.Text.Trim();
            // Emptiness is tested before the pattern so an empty box gets its own message instead
            // of the format message.
            if (jobMailbox.Length == 0)
            {
                this.labHint.Text = "邮箱不可以为空！";
                this.pictureBox2.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox2.Visible = true;
            }
            else if (!re.IsMatch(jobMailbox))
            {
                this.labHint.Text = "邮箱格式不正确！";
                this.pictureBox2.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox2.Visible = true;      
            }
            else
            {
                this.pictureBox2.Visible = true;
                this.pictureBox2.BackgroundImage = zalvazo.Properties.Resources.对勾图标20x20;
            }
        }
        private void skinTextBoxEmaill_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            string name = this.skinTextBoxEmaill.SkinTxt.Text;
            if (!string.IsNullOrEmpty(name))
            {
                this.labHint.Visible = false;
                this.pictureBox2.Visible = false;
            }
        }
        private void skinTextBoxPass_SkinTxt_Leave(object sender, EventArgs e)
        {
            // Rejects whitespace, &, double quote, < and >. Since pwd is trimmed first, only inner
            // whitespace can still fail here, e.g. "abc def".
            Regex pattern = new Regex(@"^[^\s&""<>]+$");
            string pwd = this.skinTextBoxPass.SkinTxt.Text.Trim();
            if (pwd.Length == 0)
            {
                this.labHint.Text = "密码不可以为空！";
                this.pictureBox3.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox3.Visible = true;
            }
            else if (pwd.Length < 6)
            {
                this.labHint.Text = "请输入6位以上字符的密码！";
                this.pictureBox3.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox3.Visible = true;
            }
            else if (!pattern.IsMatch(pwd))
            {
                this.labHint.Text = "请输入正确的密码！";
                this.pictureBox3.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox3.Visible = true;
            }
            else
            {
                this.pictureBox3.Visible = true;
                this.pictureBox3.BackgroundImage = zalvazo.Properties.Resources.对勾图标20x20;
            }
        }
        private void skinTextBoxPass_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            string name = this.skinTextBoxPass.SkinTxt.Text;
            if (!string.IsNullOrEmpty(name))
            {
                this.labHint.Visible = false;
                this.pictureBox3.Visible = false;
            }
        }
        private void skinTextBoxPassOK_SkinTxt_Leave(object sender, EventArgs e)
        {
            string pwdOk = this.skinTextBoxPassOK.SkinTxt.Text.Trim();
            if (pwdOk.Length == 0)
            {
                this.labHint.Text = "确认密码不可以为空！";
                this.pictureBox4.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.pictureBox4.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
            }
            else if (!this.skinTextBoxPass.SkinTxt.Text.Trim().Equals(pwdOk))
            {
                this.labHint.Text = "密码与确认密码不相同！";
                this.pictureBox4.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox4.Visible = true;
            }
            else
            {
                this.pictureBox4.Visible = true;
                this.pictureBox4.BackgroundImage = zalvazo.Properties.Resources.对勾图标20x20;
            }
        }
        private void skinTextBoxPassOK_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            string name = this.skinTextBoxPassOK.SkinTxt.Text;
            if (!string.IsNullOrEmpty(name))
            {
                this.labHint.Visible = false;
                this.pictureBox4.Visible = false;
            }
        }

        /// <summary>
        /// The agreement box is checked first; if it is unchecked only the hint is shown, no field
        /// is validated and no event is raised.
        /// </summary>
        private void btnRegister_ImageButtonClick(object sender, EventArgs e)
        {
            if (!this.checkBox1.Checked)
            {
                this.labHint.Text = "没有接受《点点盯梢服务协议》";
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
            }
            else
            {
                // IsCheckNull returns true on a failure, so the negation means all four fields
                // passed.
                if (!IsCheckNull())
                {
                    if (registerClick != null)
                    {
                        registerClick(sender, e);
                    }
                }
            }
        }

        private void skinTextBoxPassOK_SkinTxt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void skinTextBox_name_SkinTxt_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Returns true when any field fails and false when all pass, applying the same rules, in
        /// the same order, as the four Leave handlers. It stops at the first failure after showing
        /// its message and warning icon and focusing that field; fields checked before it get the
        /// check-mark icon, and icons of later fields are left unchanged.
        /// </summary>
        public bool IsCheckNull()
        {
            string name = this.skinTextBox_name.SkinTxt.Text.Trim();
            if (name.Length == 0)
            {
                this.labHint.Text = "昵称不可以为空！";
                this.pictureBox1.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox1.Visible = true;
                this.skinTextBox_name.SkinTxt.Focus();
                return true;
            }
            else
            {
                this.pictureBox1.BackgroundImage = zalvazo.Properties.Resources.对勾图标20x20;
                this.pictureBox1.Visible = true;
            }
            // Same email pattern as in skinTextBoxEmaill_SkinTxt_Leave; the two copies must be
            // kept in step or the Leave check and the submit check will disagree.
            Regex re = new Regex(@"^\s*([A-Za-z0-9_-]+(\.\w+)*@(\w+\.)+\w{2,5})\s*$");
            string jobMailbox = this.skinTextBoxEmaill.SkinTxt.Text.Trim();
            if (jobMailbox.Length == 0)
            {
                this.labHint.Text = "邮箱不可以为空！";
                this.pictureBox2.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox2.Visible = true;
                this.skinTextBoxEmaill.SkinTxt.Focus();
                return true;
            }
            else if (!re.IsMatch(jobMailbox))
            {
                this.labHint.Text = "邮箱格式不正确！";
                this.pictureBox2.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox2.Visible = true;
                this.skinTextBoxEmaill.SkinTxt.Focus();
                return true;
            }
            else
            {
                this.pictureBox2.Visible = true;
                this.pictureBox2.BackgroundImage = zalvazo.Properties.Resources.对勾图标20x20;
            }
            // Same password pattern and length limit as in skinTextBoxPass_SkinTxt_Leave.
            Regex pattern = new Regex(@"^[^\s&""<>]+$");
            string pwd = this.skinTextBoxPass.SkinTxt.Text.Trim();
            if (pwd.Length == 0)
            {
                this.labHint.Text = "密码不可以为空！";
                this.pictureBox3.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox3.Visible = true;
                this.skinTextBoxPass.SkinTxt.Focus();
                return true;
            }
            else if (pwd.Length < 6)
            {
                this.labHint.Text = "请输入6位以上字符的密码！";
                this.pictureBox3.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox3.Visible = true;
                this.skinTextBoxPass.SkinTxt.Focus();
                return true;
            }
            else if (!pattern.IsMatch(pwd))
            {
                this.labHint.Text = "请输入正确的密码！";
                this.pictureBox3.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox3.Visible = true;
                this.skinTextBoxPass.SkinTxt.Focus();
                return true;
            }
            else
            {
                this.pictureBox3.Visible = true;
                this.pictureBox3.BackgroundImage = zalvazo.Properties.Resources.对勾图标20x20;
            }
            string pwdOk = this.skinTextBoxPassOK.SkinTxt.Text.Trim();
            if (pwdOk.Length == 0)
            {
                this.labHint.Text = "确认密码不可以为空！";
                this.pictureBox4.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.pictureBox4.Visible = true;
                this.skinTextBoxPassOK.SkinTxt.Focus();
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                return true;
            }
            else if (!this.skinTextBoxPass.SkinTxt.Text.Trim().Equals(pwdOk))
            {
                this.labHint.Text = "密码与确认密码不相同！";
                this.pictureBox4.BackgroundImage = zalvazo.Properties.Resources.感汉号20x20;
                this.labHint.Visible = true;
                this.labHint.Location = new Point(Utility.GetPoint(this.Width, this.labHint.Width), this.labHint.Location.Y);
                this.pictureBox4.Visible = true;
                this.skinTextBoxPassOK.SkinTxt.Focus();
                return true;
            }
            else
            {
                this.pictureBox4.Visible = true;
                this.pictureBox4.BackgroundImage = zalvazo.Properties.Resources.对勾图标20x20;
            }
            // Reached only when all four checks passed and every icon shows the check mark.
            return false;
        }

        /// <summary>
        /// The designer wires this handler to the KeyDown of all four text boxes, so Enter in any
        /// field submits the form; other keys are ignored.
        /// </summary>
        private void skinTextBox_name_SkinTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Same submit sequence as the button: validate first, then raise RegisterClick,
                // here with the text box as sender and the KeyEventArgs as e.
                if (!IsCheckNull())
                {
                    if (registerClick != null)
                    {
                        registerClick(sender, e);
                    }
                }
            }
        }
    }
}
