using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>A double-buffered panel, so the report charts and grids on it redraw without flicker.</summary>
    public class Panel1 : Panel
    {
        public Panel1()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }
    }
}
