namespace MelvoRio
{
    /// <summary>
    /// Fixed measures of the label design surface, in surface pixels: the left margin that
    /// layouts are shifted by (GetX/SetX), the top band no element may enter, the box heights of
    /// the two font levels, and the human-readable band under a barcode.
    /// </summary>
    public static class PrintCommon
    {
        public static int _leftEdge = 8;
        public static int _topDisable = 0;
        public static int _TextBoxHeight1 = 40;
        public static int _TextBoxHeight2 = 52;
        public static int _LabelBoxHeight1 = 40;
        public static int _LabelBoxHeight2 = 52;
        public static int _BarcodeHeight = 20;
    }
}
