// Stand-in for the CSkin UI library (outside code that no registry here serves): the text box with a
// water-mark that the program's windows use, with only the members they set or read.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed
    }
}

namespace CCWin.SkinControl
{
    /// <summary>A TextBox that shows WaterText in WaterColor while it is empty.</summary>
    public class WaterTextBox : TextBox
    {
        private readonly Label water = new Label { AutoSize = true, Cursor = Cursors.IBeam };

        public WaterTextBox()
        {
            water.Click += (s, e) => Focus();
            ParentChanged += (s, e) => Place();
            LocationChanged += (s, e) => Place();
            TextChanged += (s, e) => water.Visible = Text.Length == 0;
            FontChanged += (s, e) => water.Font = Font;
        }

        public string WaterText
        {
            get { return water.Text; }
            set { water.Text = value; }
        }

        public Color WaterColor
        {
            get { return water.ForeColor; }
            set { water.ForeColor = value; }
        }

        private void Place()
        {
            if (Parent == null) return;
            Parent.Controls.Add(water);
            water.Location = Location;
            water.BackColor = BackColor;
            water.BringToFront();
            water.Visible = Text.Length == 0;
        }
    }

    /// <summary>A bordered box holding the WaterTextBox SkinTxt.</summary>
    public class SkinTextBox : Panel
    {
        public SkinTextBox()
        {
            SkinTxt = new WaterTextBox();
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(SkinTxt);
        }

        public WaterTextBox SkinTxt { get; private set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public CCWin.SkinClass.ControlState IconMouseState { get; set; }
        public CCWin.SkinClass.ControlState MouseState { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }
}
