namespace MelvoRio
{
    /// <summary>
    /// Row and header heights, in pixels, that the report grids pass to DGV.Layouts.
    /// </summary>
    public class RowHeights
    {
        public enum Heights
        {
            Height_55 = 55
        }
    }

    public class ColumnHeights
    {
        public enum Heights
        {
            Height_45 = 45
        }
    }
}
