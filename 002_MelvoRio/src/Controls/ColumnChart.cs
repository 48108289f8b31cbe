/*
 * Turns the rows of a DataTable into label/value pairs (SetDataSource) and paints them as coloured
 * columns on a new bitmap (GetChart). The chart can add guide lines, value captions above each
 * column, description captions below and a shaded 3D side. GetChart reads the style properties
 * only when it runs, so they can be set before or after the data. Every GetChart call paints from
 * scratch on a fresh bitmap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace MelvoRio
{
    /// <summary>
    /// Draws a column chart of one numeric column of a table, one column per row, labelled with
    /// another column, onto a Width x Height bitmap (GetChart).
    /// </summary>
    public class ColumnChart
    {
        /// <summary>
        /// Filled by SetDataSource in row order; GetChart draws one column per entry, left to
        /// right.
        /// </summary>
        private readonly List<KeyValuePair<string, double>> _items = new List<KeyValuePair<string, double>>();

        public Color BackgroundColor { get; set; } = Color.White;
        public bool ShowGuideLines { get; set; } = true;
        public Font ValueFont { get; set; } = SystemFonts.DefaultFont;
        public Font DescriptionFont { get; set; } = SystemFonts.DefaultFont;
        public int Width { get; set; } = 400;
        public int Height { get; set; } = 300;
        public int ColumnSpacing { get; set; } = 5;
        public int Margins { get; set; } = 5;
        /// <summary>Depth in pixels of the shaded side and top drawn on each column.</summary>
        public int Depth { get; set; }
        public string ValueFormat { get; set; } = "0";
        public string GuideLineFormat { get; set; } = "0";
        public int GuideLinesCount { get; set; } = 5;
        public bool ShowDescriptions { get; set; } = true;
        public bool ShowValues { get; set; } = true;

        /// <summary>Takes the values of valueColumn, labelled by descriptionColumn; empty values count as 0.</summary>
        public void SetDataSource(DataTable table, string valueColumn, string descriptionColumn)
        {
            // Clearing first makes each call replace the data instead of adding to it.
            _items.Clear();
            foreach (DataRow row in table.Rows)
            {
                double value;
                // A failed parse leaves value at 0, so any text that is not a number, not only
                // empty text, becomes a zero-height column.
                double.TryParse(Convert.ToString(row[valueColumn]), out value);
                _items.Add(new KeyValuePair<string, double>(Convert.ToString(row[descriptionColumn]), value));
            }
        }

        public Bitmap GetChart()
        {
            // A new bitmap on each call, returned to the caller, who owns it.
            Bitmap bitmap = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Brush text = new SolidBrush(Color.Black))
            using (Pen guide = new Pen(Color.LightGray))
            {
                g.Clear(BackgroundColor);
                double max = 0;
                foreach (KeyValuePair<string, double> item in _items) max = Math.Max(max, item.Value);
                // The largest value becomes the full plot height. With no items, or no positive
                // value, max is set to 1 so the divisions below never divide by zero.
                if (max <= 0) max = 1;
                int guideCount = Math.Max(1, GuideLinesCount);
                // The guide label for max is measured as the widest one, and the plot starts to
                // its right.
                float labelWidth = ShowGuideLines ? g.MeasureString(max.ToString(GuideLineFormat), ValueFont).Width + 4 : 0;
                float bottomSpace = ShowDescriptions ? DescriptionFont.GetHeight(g) + 4 : 0;
                float top = Margins + (ShowValues ? ValueFont.GetHeight(g) + 2 : 0);
                // Example: Width 400, Margins 5 and labelWidth 30 give a plot that starts at x =
                // 35 and is 400 - 10 - 30 = 360 wide. Its height loses the value captions on top
                // and the descriptions underneath.
                RectangleF plot = new RectangleF(Margins + labelWidth, top, Width - 2 * Margins - labelWidth, Height - top - Margins - bottomSpace);
                if (ShowGuideLines)
                {
                    // Draws guideCount + 1 lines from the bottom (0) to the top (max). With max
                    // 200 and 5 guide lines the labels read 0, 40, 80, 120, 160, 200.
                    for (int i = 0; i <= guideCount; i++)
                    {
                        float y = plot.Bottom - plot.Height * i / guideCount;
                        g.DrawLine(guide, plot.Left, y, plot.Right, y);
                        string label = (max * i / guideCount).ToString(GuideLineFormat);
                        g.DrawString(label, ValueFont, text, Margins, y - ValueFont.GetHeight(g) / 2);
                    }
                }
                // An empty chart still gets its background and guide lines.
                if (_items.Count == 0) return bitmap;
                float slot = plot.Width / _items.Count;
                // Each row gets an equal slot, and its column fills the slot less the spacing and
                // the side depth, never under 1 pixel. Example: 360 / 4 gives a 90-pixel slot; 90
                // - 5 - 0 gives an 85-pixel column, shifted in by half the spacing.
                float columnWidth = Math.Max(1, slot - ColumnSpacing - Depth);
                for (int i = 0; i < _items.Count; i++)
                {
                    // Scaled to max: value 100 with max 200 on a 250-pixel plot gives a column 125
                    // pixels high.
                    float h = (float)(plot.Height * _items[i].Value / max);
                    float x = plot.Left + i * slot + ColumnSpacing / 2f;
                    float y = plot.Bottom - h;
                    Color color = ColorOf(i);
                    // The darker side face and lighter top face are parallelograms shifted up and
                    // to the right by Depth.
                    if (Depth > 0)
                    {
                        using (Brush side = new SolidBrush(System.Windows.Forms.ControlPaint.Dark(color)))
                            g.FillPolygon(side, new[] { new PointF(x + columnWidth, y), new PointF(x + columnWidth + Depth, y - Depth), new PointF(x + columnWidth + Depth, plot.Bottom - Depth), new PointF(x + columnWidth, plot.Bottom) });
                        using (Brush topFace = new SolidBrush(System.Windows.Forms.ControlPaint.Light(color)))
                            g.FillPolygon(topFace, new[] { new PointF(x, y), new PointF(x + Depth, y - Depth), new PointF(x + columnWidth + Depth, y - Depth), new PointF(x + columnWidth, y) });
                    }
                    using (Brush face = new SolidBrush(color))
                        g.FillRectangle(face, x, y, columnWidth, h);
                    if (ShowValues)
                        DrawCentred(g, _items[i].Value.ToString(ValueFormat), ValueFont, text, x, columnWidth, y - ValueFont.GetHeight(g) - 1);
                    if (ShowDescriptions)
                        DrawCentred(g, _items[i].Key, DescriptionFont, text, x, columnWidth, plot.Bottom + 2);
                }
            }
            return bitmap;
        }

        private static void DrawCentred(Graphics g, string s, Font font, Brush brush, float x, float width, float y)
        {
            float w = g.MeasureString(s, font).Width;
            g.DrawString(s, font, brush, x + (width - w) / 2, y);
        }

        /// <summary>
        /// Colours repeat every six columns.
        /// </summary>
        private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal };

        private static Color ColorOf(int i) { return Palette[i % Palette.Length]; }
    }
}
