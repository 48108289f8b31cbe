/*
 * Draws one horizontal or vertical line as a Windows Forms control. Each property setter stores
 * its value and calls Invalidate, so the next OnPaint builds a fresh Pen from ForeColor, width and
 * dash style.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MelvoRio.MyControl
{
    public enum LineOrientation
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// A straight line for label and receipt layouts, drawn through the middle of the control in
    /// ForeColor with the given dash style and width.
    /// </summary>
    public class Line : Control
    {
        private DashStyle _dashStyle = DashStyle.Solid;
        private int _lineWidth = 1;
        private LineOrientation _orientation = LineOrientation.Horizontal;

        public Line()
        {
            // SupportsTransparentBackColor must be set before BackColor is given Transparent
            // below, which Control otherwise rejects; ResizeRedraw repaints the whole control on
            // resize, so the line stays centred.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            ForeColor = Color.Black;
        }

        [DefaultValue(DashStyle.Solid)]
        public DashStyle DashStyle
        {
            get { return _dashStyle; }
            set { _dashStyle = value; Invalidate(); }
        }

        [DefaultValue(1)]
        public int LineWidth
        {
            get { return _lineWidth; }
            // Widths below one, such as 0 or -3, are stored as 1.
            set { _lineWidth = value < 1 ? 1 : value; Invalidate(); }
        }

        [DefaultValue(LineOrientation.Horizontal)]
        public LineOrientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(ForeColor, _lineWidth))
            {
                pen.DashStyle = _dashStyle;
                // Integer division centres the line, so a Height of 9 draws at y = 4.
                if (_orientation == LineOrientation.Horizontal)
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
                else
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
            }
        }
    }
}
