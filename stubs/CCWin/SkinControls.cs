// Stand-in for the CCWin skin-control library, which can't be had: plain WinForms subclasses that
// keep the members 002_MelvoRio sets. The skin images (NormlBack, MouseBack, DownBack) are kept but not drawn;
// the colours that the forms set are painted by the ordinary controls.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }

    public enum RoundStyle { None, All, Left, Right, Top, Bottom, BottomLeft, BottomRight }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public class SkinButton : Button
    {
        private Color _baseColor = SystemColors.Control;
        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
        public Color BorderColor { get; set; }
        public Color GlowColor { get; set; }
        public Color MouseBaseColor { get; set; }
        public bool IsDrawBorder { get; set; }
        public bool IsDrawGlass { get; set; }
        public int Radius { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public ControlState ControlState { get; set; }

        /// <summary>The face colour; the mouse turns it to MouseBaseColor while over the button.</summary>
        public Color BaseColor
        {
            get { return _baseColor; }
            set { _baseColor = value; FlatStyle = FlatStyle.Flat; BackColor = value; }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            ControlState = ControlState.Hover;
            if (!MouseBaseColor.IsEmpty) BackColor = MouseBaseColor;
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            ControlState = ControlState.Normal;
            if (FlatStyle == FlatStyle.Flat) BackColor = _baseColor;
        }
    }

    /// <summary>A text box inside a panel; the inner box is SkinTxt and carries the text.</summary>
    public class SkinTextBox : Panel
    {
        public WaterTextBox SkinTxt { get; } = new WaterTextBox();

        public SkinTextBox()
        {
            SkinTxt.Dock = DockStyle.Fill;
            SkinTxt.BorderStyle = BorderStyle.None;
            Controls.Add(SkinTxt);
        }

        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }
        public override string Text { get { return SkinTxt.Text; } set { SkinTxt.Text = value; } }
        public string[] Lines { get { return SkinTxt.Lines; } set { SkinTxt.Lines = value; } }
        public int MaxLength { get { return SkinTxt.MaxLength; } set { SkinTxt.MaxLength = value; } }
        public bool Multiline { get { return SkinTxt.Multiline; } set { SkinTxt.Multiline = value; } }
        public bool ReadOnly { get { return SkinTxt.ReadOnly; } set { SkinTxt.ReadOnly = value; } }
        public bool WordWrap { get { return SkinTxt.WordWrap; } set { SkinTxt.WordWrap = value; } }
        public ScrollBars ScrollBars { get { return SkinTxt.ScrollBars; } set { SkinTxt.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return SkinTxt.TextAlign; } set { SkinTxt.TextAlign = value; } }
        public char IsPasswordChat { get { return SkinTxt.PasswordChar; } set { SkinTxt.PasswordChar = value; } }
        public bool IsSystemPasswordChar { get { return SkinTxt.UseSystemPasswordChar; } set { SkinTxt.UseSystemPasswordChar = value; } }
        public Color WaterColor { get { return SkinTxt.WaterColor; } set { SkinTxt.WaterColor = value; } }
        public string WaterText { get { return SkinTxt.WaterText; } set { SkinTxt.WaterText = value; } }
    }

    /// <summary>A text box that shows WaterText in WaterColor while it is empty and unfocused.</summary>
    public class WaterTextBox : TextBox
    {
        private string _waterText = "";
        public Color WaterColor { get; set; } = Color.Gray;
        public string WaterText { get { return _waterText; } set { _waterText = value ?? ""; Invalidate(); } }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0xF && Text.Length == 0 && !Focused && _waterText.Length > 0)
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, _waterText, Font, ClientRectangle, WaterColor, TextFormatFlags.Left);
        }
    }

    /// <summary>A combo box with a hint text (WaterText) drawn while nothing is chosen.</summary>
    public class SkinComboBox : ComboBox
    {
        public string WaterText { get; set; } = "";

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            string text = e.Index >= 0 ? GetItemText(Items[e.Index]) : WaterText;
            Color color = e.Index >= 0 ? e.ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, text, e.Font ?? Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
        }
    }

    public class SkinPanel : Panel
    {
        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
        public ControlState ControlState { get; set; }
    }

    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
    }

    public class SkinPictureBox : PictureBox
    {
    }

    public class SkinTreeView : TreeView
    {
        public Color BorderColor { get; set; }
    }
}
