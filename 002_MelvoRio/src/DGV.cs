/*
 * Sets up WinForms DataGridView controls through three stateless static helpers. Generategrid
 * places a grid inside a parent control. Layouts applies colours, fonts, fixed sizing and full-row
 * selection. Templatecolumn builds one column of a chosen kind and appends it, so the order of
 * calls sets the order of the columns. Every helper changes only the grid it is given. Layouts
 * sets the row template height, so it should run before rows are added.
 */
using System;

namespace MelvoRio
{
	internal class DGV
	{
		/// <summary>
		/// The fontSize string picks one of three size pairs, and the header font is always larger
		/// than the cell font. "big" gives 14pt bold headers and 12pt bold cells. "middle" gives
		/// 12pt and 10.5pt regular. Any other value, including null or "Big", since the match is
		/// case-sensitive, gives 10pt and 9pt.
		/// </summary>
		public static void Layouts(System.Windows.Forms.DataGridView dataGridView, System.Drawing.Color BackgroundColor, System.Drawing.Color RowsBackColor, System.Drawing.Color AlternatebackColor, bool AutoGenerateColumns, System.Drawing.Color HeaderColor, bool HeaderVisual, bool RowHeadersVisible, bool AllowUserToAddRows, System.Drawing.Color HeaderForeColor, int headerHeight, int rowheight, string fontSize)
		{
			dataGridView.BackgroundColor = BackgroundColor;
			dataGridView.RowsDefaultCellStyle.BackColor = RowsBackColor;
			dataGridView.AlternatingRowsDefaultCellStyle.BackColor = AlternatebackColor;
			dataGridView.AutoGenerateColumns = AutoGenerateColumns;
			// The header colours only show when HeaderVisual is false, because with
			// EnableHeadersVisualStyles on, the system theme draws the headers.
			dataGridView.ColumnHeadersDefaultCellStyle.BackColor = HeaderColor;
			dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = HeaderForeColor;
			// This height holds because header resizing is switched off further down, so neither
			// the user nor auto-sizing changes it.
			dataGridView.ColumnHeadersHeight = headerHeight;
			if (fontSize == "big")
			{
				dataGridView.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("等线", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			}
			else if (fontSize == "middle")
			{
				dataGridView.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("等线", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			}
			else
			{
				dataGridView.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("等线", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			}
			// This takes effect together with the header colours above; passing true hides them
			// behind the theme.
			dataGridView.EnableHeadersVisualStyles = HeaderVisual;
			dataGridView.RowHeadersVisible = RowHeadersVisible;
			// RowTemplate only shapes rows created after this point, and AutoSizeRowsMode None
			// below keeps every such row at exactly rowheight.
			dataGridView.RowTemplate.Height = rowheight;
			if (fontSize == "big")
			{
				dataGridView.DefaultCellStyle.Font = new System.Drawing.Font("等线", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			}
			else if (fontSize == "middle")
			{
				dataGridView.DefaultCellStyle.Font = new System.Drawing.Font("等线", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			}
			else
			{
				dataGridView.DefaultCellStyle.Font = new System.Drawing.Font("等线", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			}
			dataGridView.AllowUserToAddRows = AllowUserToAddRows;
			// These settings lock the layout: clicking selects the whole row, and rows and columns
			// keep the sizes given here and in Templatecolumn.
			dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
			dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
			dataGridView.AllowUserToResizeRows = false;
			dataGridView.AllowUserToResizeColumns = false;
			dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Fill docking makes the grid take the parent's whole client area, the same docking
			// that Generategrid applies.
			dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
		}

		/// <summary>
		/// The grid is added to ctrlName.Controls last, after it is configured. Calling this twice
		/// with one grid moves it rather than duplicating it, because a control has a single
		/// parent.
		/// </summary>
		public static void Generategrid(System.Windows.Forms.DataGridView dataGridView, System.Windows.Forms.Control ctrlName, int width, int height, int x, int y, bool fill = false)
		{
			// With Dock set to Fill on the next lines, the parent's layout decides position and
			// size. x, y, width and height only matter if Dock is later changed.
			dataGridView.Location = new System.Drawing.Point(x, y);
			dataGridView.Size = new System.Drawing.Size(width, height);
			dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// With fill true the columns share the grid's width, and the width set on each column
			// by Templatecolumn becomes a relative weight rather than a fixed size.
			if (fill)
			{
				dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			}
			ctrlName.Controls.Add(dataGridView);
		}

		/// <summary>
		/// Each call builds exactly one column from ControlTypes and appends it after any existing
		/// columns. A ControlTypes value without a case adds nothing. Some parameters only apply to
		/// some column kinds: dtsource, DisplayMember and ValueMember are read only for ComboBox,
		/// and ImageName only for Image.
		/// </summary>
		public static void Templatecolumn(System.Windows.Forms.DataGridView dataGridView, ControlTypes ControlTypes, string ctrlName, string Headertext, string ToolTipText, bool Visible, int width, System.Windows.Forms.DataGridViewTriState Resizable, System.Windows.Forms.DataGridViewContentAlignment cellAlignment, System.Windows.Forms.DataGridViewContentAlignment headerAlignment, System.Drawing.Color CellTemplateBackColor, System.Data.DataTable dtsource, string DisplayMember, string ValueMember, System.Drawing.Color CellTemplateforeColor, string ImageName)
		{
			switch (ControlTypes)
			{
			case MelvoRio.ControlTypes.CheckBox:
			{
				System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				dataGridViewCheckBoxColumn.ValueType = typeof(bool);
				dataGridViewCheckBoxColumn.Name = ctrlName;
				dataGridViewCheckBoxColumn.ReadOnly = false;
				dataGridViewCheckBoxColumn.HeaderText = Headertext;
				dataGridViewCheckBoxColumn.ToolTipText = ToolTipText;
				dataGridViewCheckBoxColumn.Visible = Visible;
				dataGridViewCheckBoxColumn.Width = width;
				dataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				dataGridViewCheckBoxColumn.Resizable = Resizable;
				dataGridViewCheckBoxColumn.DefaultCellStyle.Alignment = cellAlignment;
				dataGridViewCheckBoxColumn.HeaderCell.Style.Alignment = headerAlignment;
				// The cell template's own style outranks the grid's row and alternating-row
				// colours. Passing Color.Transparent therefore leaves the colours from Layouts
				// visible in this column.
				if (CellTemplateBackColor.Name.ToString() != "Transparent")
				{
					dataGridViewCheckBoxColumn.CellTemplate.Style.BackColor = CellTemplateBackColor;
				}
				dataGridViewCheckBoxColumn.DefaultCellStyle.ForeColor = CellTemplateforeColor;
				dataGridView.Columns.Add(dataGridViewCheckBoxColumn);
				break;
			}
			case MelvoRio.ControlTypes.ComboBox:
			{
				System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
				// No DataPropertyName is set here, so the column is not bound to the grid's data
				// source by name. The cell value is the ValueMember entry from dtsource, while the
				// DisplayMember entry is what the user sees.
				dataGridViewComboBoxColumn.ValueType = typeof(decimal);
				dataGridViewComboBoxColumn.Name = ctrlName;
				dataGridViewComboBoxColumn.HeaderText = Headertext;
				dataGridViewComboBoxColumn.ToolTipText = ToolTipText;
				dataGridViewComboBoxColumn.DataSource = dtsource;
				dataGridViewComboBoxColumn.DisplayMember = DisplayMember;
				dataGridViewComboBoxColumn.ValueMember = ValueMember;
				dataGridViewComboBoxColumn.Visible = Visible;
				dataGridViewComboBoxColumn.Width = width;
				dataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				dataGridViewComboBoxColumn.Resizable = Resizable;
				dataGridViewComboBoxColumn.DefaultCellStyle.Alignment = cellAlignment;
				dataGridViewComboBoxColumn.HeaderCell.Style.Alignment = headerAlignment;
				if (CellTemplateBackColor.Name.ToString() != "Transparent")
				{
					dataGridViewComboBoxColumn.CellTemplate.Style.BackColor = CellTemplateBackColor;
				}
				dataGridViewComboBoxColumn.DefaultCellStyle.ForeColor = CellTemplateforeColor;
				dataGridView.Columns.Add(dataGridViewComboBoxColumn);
				break;
			}
			case MelvoRio.ControlTypes.LinkButton:
			{
				System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn = new System.Windows.Forms.DataGridViewLinkColumn();
				dataGridViewLinkColumn.ValueType = typeof(string);
				dataGridViewLinkColumn.Name = ctrlName;
				dataGridViewLinkColumn.HeaderText = Headertext;
				dataGridViewLinkColumn.Visible = Visible;
				// UseColumnTextForLinkValue makes every cell show the column Text "Delete"
				// whatever its bound value. This column ignores width, tooltip, alignment and
				// colours.
				dataGridViewLinkColumn.Text = "Delete";
				dataGridViewLinkColumn.UseColumnTextForLinkValue = true;
				dataGridView.Columns.Add(dataGridViewLinkColumn);
				break;
			}
			case MelvoRio.ControlTypes.TextBox:
			{
				System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn.ValueType = typeof(decimal);
				// DataPropertyName equal to the column name binds the column to the data source
				// field of the same name when AutoGenerateColumns is off.
				dataGridViewTextBoxColumn.DataPropertyName = ctrlName;
				dataGridViewTextBoxColumn.Name = ctrlName;
				dataGridViewTextBoxColumn.HeaderText = Headertext;
				dataGridViewTextBoxColumn.ToolTipText = ToolTipText;
				dataGridViewTextBoxColumn.Visible = Visible;
				dataGridViewTextBoxColumn.Width = width;
				dataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				dataGridViewTextBoxColumn.Resizable = Resizable;
				dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = cellAlignment;
				dataGridViewTextBoxColumn.HeaderCell.Style.Alignment = headerAlignment;
				if (CellTemplateBackColor.Name.ToString() != "Transparent")
				{
					dataGridViewTextBoxColumn.CellTemplate.Style.BackColor = CellTemplateBackColor;
				}
				dataGridViewTextBoxColumn.DefaultCellStyle.ForeColor = CellTemplateforeColor;
				dataGridView.Columns.Add(dataGridViewTextBoxColumn);
				break;
			}
			case MelvoRio.ControlTypes.Button:
			{
				System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
				dataGridViewButtonColumn.Name = ctrlName;
				dataGridViewButtonColumn.DataPropertyName = ctrlName;
				dataGridViewButtonColumn.Visible = Visible;
				// Integer division halves the width, so 80 gives 40 and 81 also gives 40.
				dataGridViewButtonColumn.Width = width / 2;
				dataGridViewButtonColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				dataGridViewButtonColumn.Resizable = Resizable;
				dataGridViewButtonColumn.DefaultCellStyle.Alignment = cellAlignment;
				// Cells with no value show ToolTipText as the button caption, and the header is
				// left blank.
				dataGridViewButtonColumn.DefaultCellStyle.NullValue = ToolTipText;
				dataGridViewButtonColumn.HeaderCell.Style.Alignment = headerAlignment;
				dataGridViewButtonColumn.HeaderText = "";
				dataGridView.Columns.Add(dataGridViewButtonColumn);
				break;
			}
			case MelvoRio.ControlTypes.Image:
			{
				System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
				dataGridViewImageColumn.Name = ctrlName;
				dataGridViewImageColumn.DefaultCellStyle.BackColor = System.Drawing.Color.White;
				// The image is looked up in the project resources by ImageName. If the named
				// resource is not an Image, the cast throws InvalidCastException.
				dataGridViewImageColumn.Image = (System.Drawing.Image)MelvoRio.Properties.Resources.ResourceManager.GetObject(ImageName);
				dataGridViewImageColumn.Visible = Visible;
				dataGridViewImageColumn.Width = width;
				// Stretch scales the image to the cell, and the 4-pixel padding set below keeps a
				// white margin on each side inside the cell.
				dataGridViewImageColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
				dataGridViewImageColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				dataGridViewImageColumn.HeaderText = Headertext;
				dataGridViewImageColumn.Resizable = Resizable;
				dataGridViewImageColumn.DefaultCellStyle.Alignment = cellAlignment;
				dataGridViewImageColumn.HeaderCell.Style.Alignment = headerAlignment;
				dataGridViewImageColumn.DefaultCellStyle.BackColor = System.Drawing.Color.White;
				dataGridViewImageColumn.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4);
				dataGridViewImageColumn.HeaderText = Headertext;
				dataGridView.Columns.Add(dataGridViewImageColumn);
				break;
			}
			}
		}
	}
}
