/*
 * Draws the outline of a rectangle or an ellipse that fills the control, over a transparent
 * background. Each setter stores its value and calls Invalidate, so the shape redraws at once.
 * OnPaint builds a pen from the current colour, dash style and width, and insets the shape by half
 * the pen width so the stroke stays within the control's bounds.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MelvoRio.ShapeControl
{
    public enum ShapeType
    {
        Rectangle,
        Ellipse
    }

    /// <summary>
    /// The outline of a rectangle or an ellipse filling the control, drawn in BorderColor with
    /// BorderStyle's dashes and BorderWidth; the base of the layout designers' Rectangle and Round.
    /// </summary>
    public class CustomControl : Control
    {
        private ShapeType _shape = ShapeType.Rectangle;
        private Color _borderColor = Color.Black;
        private DashStyle _borderStyle = DashStyle.Solid;
        private int _borderWidth = 1;

        public CustomControl()
        {
            // Transparent BackColor is accepted only with SupportsTransparentBackColor set.
            // ResizeRedraw repaints the whole shape when the control resizes, not just the newly
            // exposed area.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// These DefaultValue attributes match the field initialisers, so the designer doesn't
        /// serialise unchanged values.
        /// </summary>
        [DefaultValue(ShapeType.Rectangle)]
        public ShapeType Shape
        {
            get { return _shape; }
            set { _shape = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [DefaultValue(DashStyle.Solid)]
        public DashStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        [DefaultValue(1)]
        public int BorderWidth
        {
            get { return _borderWidth; }
            // Widths of zero or below become 1, so the pen and the inset always have a positive
            // width.
            set { _borderWidth = value < 1 ? 1 : value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(_borderColor, _borderWidth))
            {
                pen.DashStyle = _borderStyle;
                // The outline is kept inside the control, whatever its width.
                float inset = _borderWidth / 2f;
                // With Width = 100 and BorderWidth = 4, the inset is 2 and the rectangle runs from
                // 2 to 98. A 4 px stroke centred on its edge then spans 0 to 100.
                RectangleF r = new RectangleF(inset, inset, Width - _borderWidth, Height - _borderWidth);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                if (_shape == ShapeType.Ellipse)
                    e.Graphics.DrawEllipse(pen, r);
                else
                    e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            }
        }
    }
}
