/*
 * A column header cell that draws a "+" push button inside its bounds and raises OnButtonClicked
 * on a click within the header, passing along the grid given to its constructor. Paint records the
 * cell's location and bounds, and OnMouseClick uses them to turn a cell-relative click into grid
 * coordinates, so a click is tested against the last painted position.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MelvoRio.MyControl
{
    public class DataGridViewButtonHeaderCell : DataGridViewColumnHeaderCell
    {
        Point _cellLocation = new Point();
        Rectangle _ButtonLocation = new Rectangle();
        Size _ButtonSize = new Size();
        Rectangle _rectangle = new Rectangle();

        /// <summary>
        /// The grid given at construction, handed to listeners in the event args; it need not be
        /// the grid hosting this cell.
        /// </summary>
        DataGridView MasterDGV = null;

        public delegate void HeaderEventHander(object sender, DataGridViewButtonHeaderEventArgs e);

        public event HeaderEventHander OnButtonClicked;

        public DataGridViewButtonHeaderCell(DataGridView masterDGV)
        {
            MasterDGV = masterDGV;
        }

        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            _cellLocation = cellBounds.Location;

            // Saved before the inset below, so the click test covers the whole header cell, not
            // only the drawn button.
            _ButtonLocation = cellBounds;
 
            // Insets the button 5 pixels on each side, so a 100x30 header at (0, 0) gets a 90x20
            // button at (5, 5).
            cellBounds.Width = cellBounds.Width - 10;
            cellBounds.Height = cellBounds.Height - 10;

            cellBounds.X = cellBounds.X + 5;
            cellBounds.Y = cellBounds.Y + 5;

            ButtonRenderer.DrawButton(
                graphics, 
                cellBounds,
                "+", 
                null,
                TextFormatFlags.Bottom, 
                false,
                System.Windows.Forms.VisualStyles.PushButtonState.Normal
            );
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // Mouse coordinates are relative to the cell, so adding the painted location makes
            // them comparable with the saved bounds. A click at (12, 8) in a cell at (200, 0)
            // tests (212, 8).
            Point p = new Point(
                e.X + this._cellLocation.X,
                e.Y + this._cellLocation.Y);

            if (p.X >= _ButtonLocation.X &&
                p.X <= _ButtonLocation.X + _ButtonLocation.Width &&
                p.Y >= _ButtonLocation.Y &&
                p.Y <= _ButtonLocation.Y + _ButtonLocation.Height)
            {
                DataGridViewButtonHeaderEventArgs args = new DataGridViewButtonHeaderEventArgs();
                args.DGV = MasterDGV;

                object o = new object();

                // Without a listener nothing is raised and the cell is not invalidated. The sender
                // passed is a fresh object, not this cell.
                if (OnButtonClicked != null)
                {
                    OnButtonClicked(o, args);
                    // Clicked event를 발생시키고 그 이후에 Cell을 다시 그림
                    this.DataGridView.InvalidateCell(this);
                }
            }

            base.OnMouseClick(e);
        }
    }

    public class DataGridViewButtonHeaderEventArgs : EventArgs
    {
        private DataGridView dgv = null;

        public DataGridView DGV
        {
            get { return dgv; }
            set { dgv = value; }
        }
    }
}
