/*
 * Paints a check box centred in a column header and flips its state when a click lands inside that
 * box. Paint records where the cell and the box were last drawn, and OnMouseClick uses those
 * positions for its hit test. The test therefore depends on the header having been painted at
 * least once. The state lives only in this cell and reaches subscribers through the event,
 * together with the grid passed to the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace MelvoRio.Controls
{
    /// <summary>
    /// Column header cell with a check box, the twin of MyControl.DataGridViewButtonHeaderCell:
    /// a click on the box flips it and raises OnCheckBoxClicked with the new state.
    /// </summary>
    public class DataGridViewCheckboxHeaderCell : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// Grid coordinates of the cell and of the check box glyph, refreshed on every Paint.
        /// </summary>
        Point _cellLocation = new Point();
        Point _checkBoxLocation = new Point();
        Size _checkBoxSize = new Size();
        bool _checked = false;

        DataGridView MasterDGV = null;

        public delegate void HeaderEventHander(object sender, DataGridViewCheckboxHeaderEventArgs e);

        public event HeaderEventHander OnCheckBoxClicked;

        public DataGridViewCheckboxHeaderCell(DataGridView masterDGV)
        {
            MasterDGV = masterDGV;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The header's Value (set to false by the callers) is not drawn as text.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            _checkBoxSize = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
            _cellLocation = cellBounds.Location;
            _checkBoxLocation = new Point(
                cellBounds.X + (cellBounds.Width - _checkBoxSize.Width) / 2,
                cellBounds.Y + (cellBounds.Height - _checkBoxSize.Height) / 2);
            CheckBoxRenderer.DrawCheckBox(graphics, _checkBoxLocation,
                _checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // The click offsets are relative to the cell; adding the cell's location puts them in
            // the same grid coordinates as the stored box. Example: a cell at (100, 0) with a 13 x
            // 13 box at (143, 5) maps a click at (45, 10) to (145, 10), which hits.
            Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);
            if (p.X >= _checkBoxLocation.X && p.X <= _checkBoxLocation.X + _checkBoxSize.Width &&
                p.Y >= _checkBoxLocation.Y && p.Y <= _checkBoxLocation.Y + _checkBoxSize.Height)
            {
                _checked = !_checked;
                DataGridViewCheckboxHeaderEventArgs args = new DataGridViewCheckboxHeaderEventArgs();
                args.DGV = MasterDGV;
                args.CheckedState = _checked;
                // Subscribers run before the repaint and read the new state from
                // args.CheckedState.
                if (OnCheckBoxClicked != null)
                    OnCheckBoxClicked(this, args);
                // Repaints the header so the glyph shows the new state.
                this.DataGridView.InvalidateCell(this);
            }
            base.OnMouseClick(e);
        }
    }

    public class DataGridViewCheckboxHeaderEventArgs : EventArgs
    {
        public DataGridView DGV { get; set; }

        public bool CheckedState { get; set; }
    }
}
