/*
 * A user control that paints one key. On each paint a type-1 key is first clipped to a rounded
 * square; then the text is drawn at the top-left and the background image is stretched over the
 * whole face. The text is DisplayText when it is set, and otherwise the key's integer value.
 * Setting DisplayText or BackgroundImage invalidates the control, so the next paint uses the new
 * value. The Load handler picks the size: 64 for type 1 and 75 for any other type.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using MelvoRio.IP20.vnc;
namespace MelvoRio.MyControl
{
    public partial class MyButton : UserControl
    {
        /// <summary>
        /// 按键类型  1是视讯  2 是中控按键,不需要很多预留参数
        /// </summary>
        private int _buttongType = 1;
        private vnckey _vnckey;
        /// <summary>
        /// 按键的名字用于更新按键和底板命名控件，控件在创建时就命名
        /// </summary>
        private string _name;

        /// <summary>
        /// 更新按键要显示的按键的文字内容，可以是vnckey，可以是任意内容
        /// </summary>
        private string displayText = "";
        /// <summary>
        /// The fields are set before InitializeComponent, which hooks up Load and Paint, so both
        /// handlers see the key type chosen here.
        /// </summary>
        public MyButton(string name, string imgName, vnckey vnckey, int buttongType = 1)
        {
            _name = name;
            _vnckey = vnckey;
            _buttongType = buttongType;
            InitializeComponent();

        }

        public void SetImage()
        {

        }

        public void SetName(string name = "")
        {
            _name = name;
        }

        public string GetName()
        {
            return _name;
        }

        public vnckey GetKey()
        {
            return _vnckey;
        }


        /// <summary>
        ///按键的圆角效果
        /// </summary> 
        public void SetRegion()
        {
            GraphicsPath roundRect = new GraphicsPath();
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            // The 20 is used as the side of each arc's box, so every corner is a quarter circle of
            // radius 10. For a 64x64 key the boxes sit at x 0 or 44 and y 0 or 44.
            roundRect = GetRoundedRectPath(rect, 20);
            this.Region = new Region(roundRect);
        }
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // 左上角的弧 
            path.AddArc(arcRect, 180, 90);
            // 右上角的弧 
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            // 右下角的弧 
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            // 左下角的弧 
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }

        private void MyButton_Paint(object sender, PaintEventArgs e)
        {
            // The region follows the current Width and Height, because it is rebuilt on every
            // paint.
            if (_buttongType == 1)
            {
                SetRegion();
            }
            using (SolidBrush sb = new SolidBrush(ForeColor))
            {
                // The display text is drawn when set; otherwise the enum is drawn as its integer
                // code, e.g. a key whose value is 5 shows "5".
                e.Graphics.DrawString(string.IsNullOrEmpty(displayText) ? ((int)_vnckey)+"" : displayText, this.Font, sb, 0, 0);
            }
            // The image is drawn after the text, so an opaque image covers the text.
            if (backgroundImage != null)
            {
                e.Graphics.DrawImage(backgroundImage, 0, 0, this.Width, this.Height);
            }

        }
        private void SetString(string sShow)
        {

        }
        public string DisplayText
        {

            get { return displayText; }
            set { displayText = value; this.Invalidate(); }


        }
        private Image backgroundImage;
        public Image BackgroundImage
        {
            get { return backgroundImage; }
            set { backgroundImage = value; this.Invalidate(); }
        }

        /// <summary>
        /// Load runs after the constructor, so the size set here replaces the 117x109 size from
        /// InitializeComponent.
        /// </summary>
        private void MyButton_Load(object sender, EventArgs e)
        {

            this.BackColor = Color.White;
            if (_buttongType == 1)
            {
                this.Width = 64;
                this.Height = 64;
            }
            else
            {
                this.Width = 75;
                this.Height = 75;
            }
        }

    }
}
