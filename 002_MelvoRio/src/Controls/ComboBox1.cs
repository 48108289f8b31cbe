/*
 * Owner-draws each list item as cells and lays them out by the ColumnWidths list. A DataRowView
 * gives one cell per column; any other item gives a single cell of its display text. CellsOf and
 * WidthOf are shared by the drawing, the drop-down width and the linked text box, so ColumnNames
 * and ColumnWidths decide what all three see. With AutoComplete on, typing selects the first item
 * whose text starts with what was typed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>
    /// A combo box that lists the columns of its data rows side by side (ColumnNames, ColumnWidths),
    /// in alternating row colours, can complete typed text from its items, and writes the chosen
    /// row's LinkedColumnIndex column into LinkedTextBox. Plain items are drawn as one column.
    /// </summary>
    public class ComboBox1 : ComboBox
    {
        private string _columnNames = "";
        private string _columnWidths = "";

        public ComboBox1()
        {
            // Owner drawing makes the control call OnDrawItem for each list item and for the edit
            // portion.
            DrawMode = DrawMode.OwnerDrawVariable;
        }

        public bool AutoComplete { get; set; }
        public bool AutoDropdown { get; set; }
        public Color BackColorEven { get; set; } = Color.White;
        public Color BackColorOdd { get; set; } = Color.White;
        public int ColumnWidthDefault { get; set; } = 75;
        public int LinkedColumnIndex { get; set; }
        public TextBox LinkedTextBox { get; set; }

        /// <summary>Names of the columns to show, parted by commas or semicolons; empty shows all.</summary>
        public string ColumnNames
        {
            get { return _columnNames; }
            set { _columnNames = value ?? ""; Invalidate(); }
        }

        /// <summary>Widths of the shown columns, parted by commas or semicolons; a missing one is ColumnWidthDefault.</summary>
        public string ColumnWidths
        {
            get { return _columnWidths; }
            set { _columnWidths = value ?? ""; Invalidate(); }
        }

        /// <summary>
        /// Empty entries are dropped, so "a,,b" yields two names; callers trim the blanks around
        /// each entry.
        /// </summary>
        private static string[] Split(string s)
        {
            return s.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private List<string> CellsOf(object item)
        {
            List<string> cells = new List<string>();
            DataRowView row = item as DataRowView;
            if (row == null)
            {
                cells.Add(GetItemText(item));
                return cells;
            }
            // When names are given, a name that is not a column of the row's table gives an empty
            // cell. This keeps cell positions in line with the widths list.
            string[] names = Split(_columnNames);
            if (names.Length == 0)
                foreach (DataColumn c in row.Row.Table.Columns) cells.Add(Convert.ToString(row[c.ColumnName]));
            else
                foreach (string n in names) cells.Add(row.Row.Table.Columns.Contains(n.Trim()) ? Convert.ToString(row[n.Trim()]) : "");
            return cells;
        }

        private int WidthOf(int column)
        {
            string[] widths = Split(_columnWidths);
            int w;
            // Example: ColumnWidths "50,abc" gives 50 for column 0. Column 1 gets
            // ColumnWidthDefault (75) because abc does not parse, and so does every later column.
            return column < widths.Length && int.TryParse(widths[column].Trim(), out w) ? w : ColumnWidthDefault;
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            int total = 0;
            // The column count is taken from the first item only.
            int columns = Items.Count > 0 ? CellsOf(Items[0]).Count : 1;
            for (int i = 0; i < columns; i++) total += WidthOf(i);
            // Three columns of 50, 75 and 75 open a 200-pixel list, or the box's own width if that
            // is wider; a single column keeps the box width.
            DropDownWidth = Math.Max(Width, columns > 1 ? total : Width);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // A negative index leaves nothing to draw.
            if (e.Index < 0) return;
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            Color back = selected ? SystemColors.Highlight : (e.Index % 2 == 0 ? BackColorEven : BackColorOdd);
            Color fore = selected ? SystemColors.HighlightText : ForeColor;
            using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            List<string> cells = CellsOf(Items[e.Index]);
            bool inEdit = (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit;
            int x = e.Bounds.Left;
            for (int i = 0; i < cells.Count; i++)
            {
                // A single cell, and the edit portion of the closed box, use the full width. The
                // edit portion shows only the first cell, because the loop stops after it.
                int w = cells.Count == 1 || inEdit ? e.Bounds.Width : WidthOf(i);
                TextRenderer.DrawText(e.Graphics, cells[i], Font, new Rectangle(x, e.Bounds.Top, w, e.Bounds.Height), fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                if (inEdit) break;
                x += w;
            }
            e.DrawFocusRectangle();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (LinkedTextBox != null && SelectedIndex >= 0)
            {
                List<string> cells = CellsOf(Items[SelectedIndex]);
                // An index past the row's cells leaves the linked box unchanged.
                if (LinkedColumnIndex < cells.Count) LinkedTextBox.Text = cells[LinkedColumnIndex];
            }
        }

        // Completes the typed start of an item's text and selects the rest.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control characters such as Backspace are left to the default handling.
            if (!AutoComplete || DropDownStyle == ComboBoxStyle.DropDownList || char.IsControl(e.KeyChar)) return;
            if (AutoDropdown && !DroppedDown) DroppedDown = true;
            // Example: Text "App" with the caret at 3 and key 'l' gives "Appl", and FindString
            // returns the first item starting with it.
            string typed = Text.Substring(0, SelectionStart) + e.KeyChar;
            int found = FindString(typed);
            if (found < 0) return;
            // Marking the key handled stops the control from inserting the character again after
            // the text has been replaced by the found item.
            e.Handled = true;
            SelectedIndex = found;
            // The completed tail stays selected, so the next key typed overwrites it.
            Select(typed.Length, Text.Length - typed.Length);
        }
    }
}
