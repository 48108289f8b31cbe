/*
 * Edits named QR code formats. Each format is a list of pieces stored as one comma-separated
 * string in tab_replace under parakey QR. Each grid row is one piece, and the Variable and
 * Alignment cells are filled through two drop-down lists that float over the current cell.
 * Choosing a variable also stores its dictionary key in the VariableValue column. Saving turns the
 * rows into TEXT and DATA pieces and replaces the stored row of that name, while picking a name in
 * cbo_Name splits its string back into rows. The stored names are kept in lstemp and handed to
 * GlobalVars4.List5 after a delete and on close.
 */
namespace MelvoRio.Industry
{
    using CCWin.SkinControl;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using MelvoRio;
    using ClassListItem = MelvoRio.Model.MyListItem;
    using MelvoRio.Industry.IndusModel;
    using MelvoRio.Language;
    using MelvoRio.MyControl;
    using Form = System.Windows.Forms.Form;
    using Panel = System.Windows.Forms.Panel;
    using Button = System.Windows.Forms.Button;
    using Label = System.Windows.Forms.Label;

    public class Indus_QRCode : Form
    {
        private ComboBox cbb_alignment;
        private ComboBox cbb_Variable;
        private ComboBox cbo_Name;
        private SkinButton btn_save;
        private SkinButton btn_Delete;
        private int CurrentRowIndex { get; set; }
        private IContainer components = null;
        private List<int> rows = new List<int>();
        /// <summary>
        /// This instance is replaced by the grid built in dataGridView_Initialize, so anything that
        /// uses dgv must run after that call in the Load handler.
        /// </summary>
        private DataGridView dgv = new DataGridView();
        private DataTable dt = new DataTable();
        private string TableName = "tab_replace";
        private string barCode;
        /// <summary>
        /// Resource set of the main form, used for the delete confirmation text and by the local
        /// rmGetString.
        /// </summary>
        private ResourceManager rm = new ResourceManager(typeof(frm_Main));
        private INI Ini = new INI(Config.DataBaseDirectory + @"\Config.ini");
        private string scale = string.Empty;
        /// <summary>
        /// Set when editing begins and when a drop-down value is chosen, and read in
        /// dgv_CellEndEdit to react to a new Length.
        /// </summary>
        private string cellBeforeValue = string.Empty;
        private string cellAfterValue = string.Empty;
        private ComboBox cmbDepartment = new ComboBox();
        private TextBox tbbb = new TextBox();
        private List<string> _RowsID = new List<string>();
        /// <summary>
        /// Maps each variable key to its display text. The same map serves both lookups,
        /// getVariableKey and getVariableText.
        /// </summary>
        private Dictionary<string, string> dicField = new Dictionary<string, string>();
        private Dictionary<string, string> dicFieldText = new Dictionary<string, string>();
        private Dictionary<string, string> keyVal = new Dictionary<string, string>();
        /// <summary>
        /// Names of all stored QR formats, rebuilt by initFormatName and shared with
        /// GlobalVars4.List5.
        /// </summary>
        private List<string> lstemp = new List<string>();
        private Panel panel1;
        private Button btn_AddRow;
        private Panel panel3;
        private Panel pnl_gridview;
        private Label label1;

        public Indus_QRCode()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Appends an empty 30-pixel row whose cells are built from the grid's current columns.
        /// Every cell except column 0 is typed as string. The new cells start as null, so the row
        /// must be filled before btn_save_Click will accept it. Any exception is swallowed.
        /// </summary>
        private void btn_AddRow_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(this.dgv);
                row.Height = 30;
                for (int i = 1; i < this.dgv.Columns.Count; i++)
                {
                    row.Cells[i].ValueType = typeof(string);
                }
                this.dgv.Rows.Add(row);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After a Yes in the confirmation box, deletes only the QR rows whose paraname equals the
        /// text in cbo_Name, so an unknown name deletes nothing. It then reloads the names with an
        /// empty selection, publishes the refreshed lstemp list and clears the grid.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(rm.GetString("content4") + " " + rm.GetString("QRCode Format") + " \" " + this.cbo_Name.Text + " \" ", rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand())
                        {
                            cmd.Connection = cnn;
                            cnn.Open();
                            cmd.CommandText = " delete  from tab_replace where parakey='QR' and paraname=@paraname;";
                            cmd.Parameters.AddWithValue("@paraname", this.cbo_Name.Text);
                            cmd.ExecuteNonQuery();
                            cnn.Close();
                        }
                    }
                    this.initFormatName("");
                    GlobalVars4.List5 = this.lstemp;

                    this.dgv.Rows.Clear();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Validates the grid, builds the format string and writes it under the name typed in
        /// cbo_Name. Any exception raised while saving is shown as an Err1 message.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if ("" == this.cbo_Name.Text.Trim())
                {
                    MessageBox.Show(("Format Name Required"));
                    return;
                }

                string replaceStr = "";
                string align = "2";
                DataTable dt = null;
                string cmd = "";
                int lengthSum = 0;
                bool bIsChk = false;
                // A row with a null Length, Variable, Data or Alignment cell stops the whole save.
                // This includes the blank row added by LoadData or btn_AddRow_Click, and no
                // partial string is written.
                for (int j = 0; j < this.dgv.Rows.Count; j++)
                {
                    object len = this.dgv.Rows[j].Cells["Length"].Value;
                    if (len == null)
                    {
                        bIsChk = true;
                        break;
                    }
                    object searchField = this.dgv.Rows[j].Cells["Variable"].Value;
                    if (searchField == null)
                    {
                        bIsChk = true;
                        break;
                    }
                    object value = this.dgv.Rows[j].Cells["Data"].Value;
                    if (value == null)
                    {
                        bIsChk = true;
                        break;
                    }
                    object placeHolder = this.dgv.Rows[j].Cells["Alignment"].Value;
                    if (placeHolder == null)
                    {
                        bIsChk = true;
                        break;
                    }

                }
                if (bIsChk)
                {
                    MessageBox.Show(("不可为空"));
                    return;
                }
                // Alignment is coded as Left 1, Center 2, and 3 for anything else. A DATA row with
                // VariableValue K, Data 123, Alignment Left and Length 3 adds "DATA,K,123,1,3," to
                // the string.
                for (int i = 0; i < this.dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells["Alignment"].Value != null)
                    {
                        if (dgv.Rows[i].Cells["Alignment"].Value.ToString() == "Left")
                        {
                            align = "1";
                        }
                        else if (dgv.Rows[i].Cells["Alignment"].Value.ToString() == "Center")
                        {
                            align = "2";
                        }
                        else
                        {
                            align = "3";
                        }
                    }
                    if (dgv.Rows[i].Cells["Variable"].Value.ToString() == this.getVariableText("Fixed Text")) //fixedText
                    {
                        // Fixed text stores only its text, so a cell holding AB gives TEXT,AB,
                        // here. Length and alignment are not saved; they are rebuilt when the
                        // format is loaded. A comma in the text or data would split the string, so
                        // it is stored as a full-width "，", as the label and receipt designers do.
                        replaceStr = replaceStr + ("TEXT," + dgv.Rows[i].Cells["Data"].Value.ToString().Replace(",", "，")) + ",";
                    }
                    else
                    {

                        replaceStr = replaceStr + ("DATA," + dgv.Rows[i].Cells["VariableValue"].Value.ToString() + "," + dgv.Rows[i].Cells["Data"].Value.ToString().Replace(",", "，") + "," + align + "," + dgv.Rows[i].Cells["Length"].Value) + ",";
                    }
                }
                // Drops the trailing comma. With no rows the string is empty, so Substring is
                // given a length of -1 and throws; the catch then shows Err1 and nothing is saved.
                replaceStr = replaceStr.Substring(0, replaceStr.Length - 1);

                dt = null;
                using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd2 = new SQLiteCommand())
                    {
                        cmd2.Connection = cnn;
                        cnn.Open();
                        SQLiteHelper sh = new SQLiteHelper(cmd2);
                        // Any earlier row under this name is removed before the insert, so saving
                        // an existing name replaces it instead of adding a second row. This delete
                        // is limited to parakey QR.
                        cmd2.CommandText = " delete  from tab_replace where parakey='QR' and paraname=@paraname;";
                        cmd2.Parameters.AddWithValue("@paraname", this.cbo_Name.Text);
                        cmd2.ExecuteNonQuery();
                        cmd2.Parameters.Clear();

                        // paranum is the row count of the whole table plus one while that gives 1
                        // or 2; beyond that it is the highest paranum plus one. For example, an
                        // empty table gives 1, and a table holding three rows with a highest
                        // paranum of 7 gives 8. The count is taken after the delete above, so a
                        // replaced row is not counted.
                        int asignID = 0;
                        asignID = sh.ExecuteScalar<int>("select count(paranum) from tab_replace;") + 1;
                        if (asignID > 2)
                        {
                            asignID = sh.ExecuteScalar<int>("select max(paranum) from tab_replace;") + 1;
                        }

                        cmd = "insert into tab_replace(paranum,paraname,parakey,paravalue,remark) values(@paranum,@paraname,'QR',@paravalue,@remark)";
                        cmd2.CommandText = cmd;
                        cmd2.Parameters.AddWithValue("@paranum", asignID.ToString());
                        cmd2.Parameters.AddWithValue("@paraname", this.cbo_Name.Text);
                        cmd2.Parameters.AddWithValue("@paravalue", replaceStr);
                        cmd2.Parameters.AddWithValue("@remark", this.cbo_Name.Text);
                        cmd2.ExecuteNonQuery();
                        cmd2.Parameters.Clear();
                        dt = sh.Select("select _id,paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='QR';");
                        cnn.Close();
                    }
                }
                // Reloads the name list so a new name appears, then puts the saved name back in
                // the box.
                this.initFormatName(this.cbo_Name.Text);
                MessageBox.Show(("Save Success！"));

            }
            catch (Exception exception)
            {
                MessageBox.Show("Err1 " + exception.Message);
            }
        }

        /// <summary>
        /// Fills cbo_Name from tab_replace rows with parakey B. As in initFormatName, paravalue
        /// becomes the item key and paraname is the second value.
        /// </summary>
        private void ComboBox_Init()
        {
            DataTable table = TMySQLite.getTable("select _id,paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='B';");
            this.cbo_Name.Text = "";
            this.cbo_Name.Items.Clear();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.cbo_Name.Items.Add(new ClassListItem(table.Rows[i]["paravalue"].ToString(), table.Rows[i]["paraname"].ToString()));
            }
        }

        /// <summary>
        /// Shared by both floating drop-downs. It writes the chosen text into the current grid
        /// cell, then hides the list and moves focus to the Add Row button. If no cell is current,
        /// CurrentCell is null and this handler throws, because it has no catch.
        /// </summary>
        private void cbb_model_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comb = sender as ComboBox;
            if (this.dgv.CurrentCell.Value != null)
            {
                this.cellBeforeValue = this.dgv.CurrentCell.Value.ToString();
            }
            else
            {
                this.cellAfterValue = "";
            }
            this.dgv.CurrentCell.Value = comb.Text;
            // Only the variable list also fills VariableValue, with the dictionary key of the
            // chosen item. btn_save_Click writes that key into DATA pieces, while the Variable
            // cell holds only the display text.
            if (comb.Name == this.cbb_Variable.Name)
            {
                this.dgv.CurrentRow.Cells["VariableValue"].Value = ((ClassListItem)comb.SelectedItem).Key;
            }
            else if (comb.Name == this.cbb_alignment.Name)
            {

            }

            comb.Visible = false;
            this.btn_AddRow.Focus();
        }

        /// <summary>
        /// The key of the chosen item is the stored format string, because initFormatName builds
        /// each item from paravalue.
        /// </summary>
        private void cbo_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            string replaceStr = ((ClassListItem)this.cbo_Name.SelectedItem).Key;
            dgv.Rows.Clear();

            // TEXT starts a two-token piece and DATA a five-token piece; the following fields are
            // read by offset and then stepped over, so this must mirror the layout written in
            // btn_save_Click.
            string[] strArray = replaceStr.Split(new char[] { ',' });
            for (int i = 0; i < strArray.Length; i++)
            {

                // Cells are addressed by position: 0 Variable, 1 Length, 2 Alignment, 3 Data and 5
                // VariableValue, with 4 the Delete button. This follows the column order set in
                // dataGridView_Initialize. A fixed text gets its own length as Length and Center
                // as Alignment, because neither is stored.
                if (strArray[i] == "TEXT")
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(this.dgv);
                    row.Height = 30;
                    row.Cells[0].ValueType = typeof(string);
                    row.Cells[0].Value = this.getVariableText("Fixed Text");
                    row.Cells[1].ValueType = typeof(string);
                    row.Cells[1].Value = strArray[(i + 1)].Length.ToString();
                    row.Cells[2].ValueType = typeof(string);
                    row.Cells[2].Value = "Center";
                    row.Cells[3].ValueType = typeof(string);
                    row.Cells[3].Value = strArray[(i + 1)];
                    row.Cells[5].Value =  this.getVariableText("Fixed Text");
                    this.dgv.Rows.Add(row);
                    // The text is not read again as a keyword, e.g. a fixed text "DATA".
                    i += 1;
                }
                else if (strArray[i] == "DATA")
                {
                    DataGridViewRow row2 = new DataGridViewRow();
                    row2.CreateCells(this.dgv);
                    row2.Height = 30;
                    row2.Cells[0].ValueType = typeof(string);

                    // A known key is shown as its dictionary text, and an unknown key is shown as
                    // it is. The key itself goes to column 5, so saving again writes the same key.
                    // The full-width comma written by save is not turned back into a comma, so
                    // Data shows the stored character.
                    row2.Cells[0].Value = this.getVariableText(strArray[(i + 1)]);
                    row2.Cells[1].ValueType = typeof(string);
                    row2.Cells[1].Value = strArray[(i + 4)] ?? "";
                    row2.Cells[2].ValueType = typeof(string);
                    // An alignment code other than 1, 2 or 3 leaves the Alignment cell empty, and
                    // a later save then refuses the row.
                    if (strArray[(i + 3)] == "1")
                        row2.Cells[2].Value = "Left";
                    else if (strArray[(i + 3)] == "2")
                        row2.Cells[2].Value = "Center";
                    else if (strArray[(i + 3)] == "3")
                        row2.Cells[2].Value = "Right";

                    row2.Cells[3].ValueType = typeof(string);
                    row2.Cells[3].Value = strArray[(i + 2)];
                    row2.Cells[5].Value = strArray[(i + 1)];
                    this.dgv.Rows.Add(row2);
                    i += 4;
                }

            }
            this.cbb_Variable.Visible = false;
            this.btn_AddRow.Focus();
        }

        /// <summary>
        /// Returns an empty string for an empty key, the mapped text for a key in dicField, and
        /// otherwise the key unchanged. A null key is not equal to an empty string and reaches
        /// ContainsKey, which throws ArgumentNullException.
        /// </summary>
        private string getVariableKey(string pKey)
        {
            if (pKey == "")
                return "";
            else if (this.dicField.ContainsKey(pKey))
                return this.dicField[pKey].ToString();
            else
                return pKey;
        }

        /// <summary>
        /// Has the same lookup as getVariableKey. btn_save_Click uses it to test for Fixed Text,
        /// which InitValiable maps to itself, so the comparison works in any language.
        /// </summary>
        private string getVariableText(string pKey)
        {
            if (pKey == "")
                return "";
            else if (this.dicField.ContainsKey(pKey))
                return this.dicField[pKey].ToString();
            else
                return pKey;

        }

        /// <summary>
        /// Builds a new grid inside pnl_gridview through the DGV helper and adds its columns in
        /// order. cbo_Name_SelectedIndexChanged fills cells by index, so the order of these
        /// Templatecolumn calls must not change.
        /// </summary>
        private void dataGridView_Initialize()
        {
            try
            {
                #region  初始化 DataGridView
                dgv = new DataGridView();
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 32, 29, "small");
                DGV.Generategrid(dgv, pnl_gridview, pnl_gridview.Width, pnl_gridview.Height, pnl_gridview.Top, pnl_gridview.Left, false);

                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Variable", Language.Lang.rmGetString("Variable"), "", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Length", Language.Lang.rmGetString("Length"), "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Alignment", Language.Lang.rmGetString("Alignment"), "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Data", Language.Lang.rmGetString("Data"), "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.Button, "Delete", "", Language.Lang.rmGetString("Delete"), true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "Delete");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "VariableValue", "", "", false, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");


                // Variable and Alignment are read-only because their values come only from the
                // floating drop-downs, which cbb_model_SelectedIndexChanged copies into the cell.
                this.dgv.Columns["Variable"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgv.Columns["Variable"].ReadOnly = true;

                this.dgv.Columns["Length"].SortMode = DataGridViewColumnSortMode.NotSortable;

                this.dgv.Columns["Alignment"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgv.Columns["Alignment"].ReadOnly = true;


                this.dgv.Columns["Data"].SortMode = DataGridViewColumnSortMode.NotSortable;

                this.dgv.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Setting Cancel to false lets a value that fails the cell's type stay without
                // raising the grid's default error dialog.
                this.dgv.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e)
                {
                    e.Cancel = false;
                };

                this.dgv.CellEnter += new DataGridViewCellEventHandler(this.dgv_CellEnterClick);
                this.dgv.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgv_CellPainting);
                this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
                this.dgv.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgv_CellBeginEdit);
                this.dgv.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_CellEndEdit);
                this.dgv.CurrentCellChanged += new EventHandler(this.dgv_CurrentCellChanged);

                dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                dgv.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(28, 28, 28);
                this.dgv.ClearSelection();

                // Both lists start hidden and are shown over a cell only by dgv_CellClick or
                // dgv_CurrentCellChanged.
                this.cbb_Variable.Visible = false;
                this.cbb_alignment.Visible = false;


                this.cbb_Variable.SelectedIndexChanged += new EventHandler(cbb_model_SelectedIndexChanged);
                this.cbb_alignment.SelectedIndexChanged += new EventHandler(cbb_model_SelectedIndexChanged);
                #endregion
            }
            catch (Exception e)
            {
                MessageBox.Show("Err1 " + e.Message);
            }
        }

        /// <summary>
        /// Records the text of any cell past column 0 as it enters edit, using an empty string for
        /// null. Header rows (index below 0) are ignored.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex > 0)
            {
                DataGridViewCell cell = this.dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell.Value != null)
                {
                    this.cellBeforeValue = cell.Value.ToString();
                }
                else
                {
                    this.cellBeforeValue = "";
                }
            }
        }

        /// <summary>
        /// Moves the matching drop-down over the clicked cell and hides the other one. The width is
        /// reduced by 2 so the list stays inside the cell border. A click in the Delete column
        /// removes the current row instead. Exceptions, such as a null current cell, are swallowed.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Variable"))
                {
                    this.cbb_alignment.Visible = false;
                    Rectangle rRedangle = this.dgv.GetCellDisplayRectangle(this.dgv.CurrentCell.ColumnIndex, this.dgv.CurrentCell.RowIndex, false);
                    this.cbb_Variable.Left = rRedangle.Left;
                    this.cbb_Variable.Top = rRedangle.Top;
                    this.cbb_Variable.Width = rRedangle.Width - 2;
                    this.cbb_Variable.Height = rRedangle.Height;
                    this.cbb_Variable.Visible = true;
                }
                else if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Alignment"))
                {
                    this.cbb_Variable.Visible = false;
                    Rectangle rRedangle = this.dgv.GetCellDisplayRectangle(this.dgv.CurrentCell.ColumnIndex, this.dgv.CurrentCell.RowIndex, false);
                    this.cbb_alignment.Left = rRedangle.Left;
                    this.cbb_alignment.Top = rRedangle.Top;
                    this.cbb_alignment.Width = rRedangle.Width - 2;
                    this.cbb_alignment.Height = rRedangle.Height;
                    this.cbb_alignment.Visible = true;
                }
                else if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Delete"))
                {
                    if (this.dgv.Columns["Delete"] is DataGridViewButtonColumn && this.dgv.CurrentCell.RowIndex > -1)
                    {
                        this.dgv.Rows.RemoveAt(this.dgv.CurrentCell.RowIndex);
                    }
                }
                else
                {
                    this.cbb_alignment.Visible = false;
                    this.cbb_Variable.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the row of a clicked button cell. The only button column is Delete.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (this.dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex > -1)
                {
                    this.dgv.Rows.RemoveAt(e.RowIndex);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// cellAfterValue is updated only when the edited cell holds a value, so after a null edit
        /// it keeps its earlier text.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex > 0)
            {
                DataGridViewCell cell = this.dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (cell.Value != null)
                {
                    this.cellAfterValue = cell.Value.ToString();
                    if (!this.cellAfterValue.Equals(this.cellBeforeValue))
                    {

                    }
                }

                // A new Length from 0 to 29 replaces Data with that many sample digits; for
                // example, a Length of 5 writes "12345". A value that is not a number or is
                // outside that range leaves Data unchanged.
                if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Length"))
                {
                    if ((this.cellAfterValue != null) && (this.cellAfterValue.Length > 0))
                    {
                        int newLen;
                        if (int.TryParse(this.cellAfterValue, out newLen) && newLen >= 0 && newLen <= 29)
                        {
                            this.dgv.Rows[e.RowIndex].Cells["Data"].Value = "12345678901234567890123456789".Substring(0, newLen);
                        }

                        int lengthSum = 0;
                        for (int i = 0; i < this.dgv.Rows.Count; i++)
                        {
                            object len = this.dgv.Rows[i].Cells["Length"].Value;
                            int rowLen;
                            if ((len != null) && int.TryParse(len.ToString(), out rowLen))
                                lengthSum += rowLen;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Starts editing with the text selected as soon as a cell is entered, so typing replaces
        /// the old value. A column named chk is the one exception.
        /// </summary>
        private void dgv_CellEnterClick(object sender, EventArgs e)
        {
            if (!this.dgv.CurrentCell.OwningColumn.Name.Equals("chk"))
            {
                this.dgv.BeginEdit(true);
            }
        }

        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// Repeats the drop-down placement from dgv_CellClick, so moving between cells with the
        /// keyboard also brings up the right list. This handler does not delete rows.
        /// </summary>
        private void dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Variable"))
                {
                    this.cbb_alignment.Visible = false;
                    Rectangle rRedangle = this.dgv.GetCellDisplayRectangle(this.dgv.CurrentCell.ColumnIndex, this.dgv.CurrentCell.RowIndex, false);
                    this.cbb_Variable.Left = rRedangle.Left;
                    this.cbb_Variable.Top = rRedangle.Top;
                    this.cbb_Variable.Width = rRedangle.Width-2;
                    this.cbb_Variable.Height = rRedangle.Height;
                    this.cbb_Variable.Visible = true;
                }
                else if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Alignment"))
                {
                    this.cbb_Variable.Visible = false;
                    Rectangle rRedangle = this.dgv.GetCellDisplayRectangle(this.dgv.CurrentCell.ColumnIndex, this.dgv.CurrentCell.RowIndex, false);
                    this.cbb_alignment.Left = rRedangle.Left;
                    this.cbb_alignment.Top = rRedangle.Top;
                    this.cbb_alignment.Width = rRedangle.Width-2;
                    this.cbb_alignment.Height = rRedangle.Height;
                    this.cbb_alignment.Visible = true;
                }
                else
                {
                    this.cbb_alignment.Visible = false;
                    this.cbb_Variable.Visible = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Commits a changed cell at once instead of waiting for the cell to lose focus.
        /// </summary>
        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgv.IsCurrentCellDirty)
            {
                this.dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            this.dgv.ClearSelection();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each item keeps the stored format string as its key and the name as its second value.
        /// The text box is then set to Ctype, which is an empty string after a delete and the saved
        /// name after a save.
        /// </summary>
        private void initFormatName(string Ctype)
        {
            DataTable dt = null;
            dt = TSQLite.getTable("select paraname,paravalue from tab_replace where parakey='QR'");
            // The items and lstemp are always cleared, then refilled from any QR rows that exist.
            this.cbo_Name.Items.Clear();
            this.lstemp.Clear();
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.cbo_Name.Items.Add(new ClassListItem(dt.Rows[i][1].ToString(), dt.Rows[i][0].ToString()));
                    this.lstemp.Add(dt.Rows[i][0].ToString());
                }
            }
            this.cbo_Name.Text = Ctype;
        }

        /// <summary>
        /// Replaces the designer's plain-string items with list items built from dicField.
        /// cbb_model_SelectedIndexChanged casts the selected item to ClassListItem, so a plain
        /// string there would throw. This must run after InitValiable.
        /// </summary>
        private void cbb_Variable_20()
        {
            this.cbb_Variable.Items.Clear();
            foreach (KeyValuePair<string, string> kvp in dicField)
            {
                this.cbb_Variable.Items.Add(new ClassListItem(kvp.Key, kvp.Value));
            }
        }

        /// <summary>
        /// 初始化条码对应关系
        /// </summary>
        private void InitValiable()
        {
            // The map is cleared first so a repeated call does not hit duplicate keys in Add.
            // Fixed Text maps to itself and is not localized.
            dicField.Clear();
            dicField.Add("Fixed Text", "Fixed Text");
            dicField.Add(ModelLabelData.Product_Code, Lang.rmGetString("Product Code"));
            dicField.Add(ModelLabelData.Product_num, Lang.rmGetString("PLU Num"));
            dicField.Add(ModelLabelData.Product_name, Lang.rmGetString("Product Name"));
            dicField.Add(ModelLabelData.Net, Lang.rmGetString("Net"));
            dicField.Add(ModelLabelData.Gross, Lang.rmGetString("Gross"));
            dicField.Add(ModelLabelData.Quantity, Lang.rmGetString("Quantity"));
            dicField.Add(ModelLabelData.Date, Lang.rmGetString("Print Date"));
            dicField.Add(ModelLabelData.Time, Lang.rmGetString("Print Time"));

        }

        /// <summary>
        /// Falls back to the key itself when the resource set has no string for it.
        /// </summary>
        string rmGetString(string text)
        {
            if (rm.GetString(text) == null)
                return text;
            return rm.GetString(text);
        }

        /// <summary>
        /// A list already held in GlobalVars4.List5 that is not lstemp is cleared, then lstemp
        /// takes its place. Any other holder of the old list will see it empty.
        /// </summary>
        private void Indus_QRCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (GlobalVars4.List5 != null && !object.ReferenceEquals(GlobalVars4.List5, this.lstemp))
            {
                GlobalVars4.List5.Clear();
            }
            GlobalVars4.List5 = this.lstemp;
        }

        /// <summary>
        /// Order matters: the grid must exist before the others touch dgv, and dicField must be
        /// filled before the variable list is built from it. LoadData comes last because it adds a
        /// row to the finished grid.
        /// </summary>
        private void Indus_QRCode_Load(object sender, EventArgs e)
        {
            dataGridView_Initialize();
            updateLanguage();
            InitValiable();
            cbb_Variable_20();
            LoadData();
        }

        /// <summary>
        /// Starts with one blank row, whose Length cell is typed as int, unlike rows added later.
        /// It then loads the stored names with nothing selected.
        /// </summary>
        private void LoadData()
        {
            try
            {

                string TextColumnName = "Variable,Length,Alignment,Data";

                dgv.Rows.Add();
                dgv.Rows[0].Cells[0].ValueType = typeof(string);
                dgv.Rows[0].Cells["Variable"].ValueType = typeof(string);
                dgv.Rows[0].Cells["Length"].ValueType = typeof(int);
                dgv.Rows[0].Cells["Alignment"].ValueType = typeof(string);
                dgv.Rows[0].Cells["Data"].ValueType = typeof(string);
                dgv.ClearSelection();
                this.initFormatName("");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Uses Lang.rmGetString rather than this form's own resource lookup.
        /// </summary>
        private void updateLanguage()
        {
            this.btn_Delete.Text = Lang.rmGetString("Delete Format");
            this.Text = Lang.rmGetString("BarCode");
            this.label1.Text = Lang.rmGetString("FormatName");
            this.btn_AddRow.Text = Lang.rmGetString("Add Row");
            this.btn_save.Text = Lang.rmGetString("Save Format");
        }

        /// <summary>
        /// The two floating drop-downs are children of pnl_gridview, so they appear inside the grid
        /// area. The alignment texts Left, Center and Right are the exact strings btn_save_Click
        /// compares against. The designer items of cbb_Variable are replaced at load by
        /// cbb_Variable_20.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.btn_AddRow = new Button();
            this.cbo_Name = new ComboBox();
            this.label1 = new Label();
            this.panel3 = new Panel();
            this.btn_save = new SkinButton();
            this.btn_Delete = new SkinButton();
            this.pnl_gridview = new Panel();
            this.cbb_alignment = new ComboBox();
            this.cbb_Variable = new ComboBox();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnl_gridview.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.btn_AddRow);
            this.panel1.Controls.Add(this.cbo_Name);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x2de, 50);
            this.panel1.TabIndex = 0x33;
            this.btn_AddRow.FlatStyle = FlatStyle.Popup;
            this.btn_AddRow.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            this.btn_AddRow.Location = new Point(0x1b5, 15);
            this.btn_AddRow.Name = "btn_AddRow";
            this.btn_AddRow.Size = new Size(0x75, 0x17);
            this.btn_AddRow.TabIndex = 0x37;
            this.btn_AddRow.Text = "Add Row";
            this.btn_AddRow.UseVisualStyleBackColor = true;
            this.btn_AddRow.Click += new EventHandler(this.btn_AddRow_Click);
            this.cbo_Name.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            this.cbo_Name.FormattingEnabled = true;
            this.cbo_Name.Location = new Point(0xa4, 15);
            this.cbo_Name.Name = "cbo_Name";
            this.cbo_Name.Size = new Size(0xf7, 0x19);
            this.cbo_Name.TabIndex = 0x36;
            this.cbo_Name.SelectedIndexChanged += new EventHandler(this.cbo_Name_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            this.label1.Location = new Point(20, 0x10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x7e, 0x11);
            this.label1.TabIndex = 0x35;
            this.label1.Text = "Select Format Name";
            this.panel3.Controls.Add(this.btn_save);
            this.panel3.Controls.Add(this.btn_Delete);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 0x16d);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x2de, 0x30);
            this.panel3.TabIndex = 0x34;
            this.btn_save.BackColor = Color.Transparent;
            this.btn_save.BaseColor = Color.FromArgb(0x2c, 0x81, 0xc3);
            this.btn_save.BorderColor = Color.Transparent;
            this.btn_save.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_save.DownBack = null;
            this.btn_save.Font = new Font("微软雅黑", 9f);
            this.btn_save.ForeColor = SystemColors.ButtonHighlight;
            this.btn_save.GlowColor = Color.Transparent;
            this.btn_save.IsDrawBorder = false;
            this.btn_save.IsDrawGlass = false;
            this.btn_save.Location = new Point(0x1f5, 9);
            this.btn_save.MouseBack = null;
            this.btn_save.MouseBaseColor = Color.FromArgb(0x2c, 0x81, 0xc3);
            this.btn_save.Name = "btn_save";
            this.btn_save.NormlBack = null;
            this.btn_save.Radius = 10;
            this.btn_save.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btn_save.Size = new Size(110, 0x1f);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "Save Format";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_Delete.BackColor = Color.Transparent;
            this.btn_Delete.BaseColor = Color.FromArgb(0x2c, 0x81, 0xc3);
            this.btn_Delete.BorderColor = Color.Transparent;
            this.btn_Delete.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Delete.DownBack = null;
            this.btn_Delete.Font = new Font("微软雅黑", 9f);
            this.btn_Delete.ForeColor = SystemColors.ButtonHighlight;
            this.btn_Delete.GlowColor = Color.Transparent;
            this.btn_Delete.IsDrawBorder = false;
            this.btn_Delete.IsDrawGlass = false;
            this.btn_Delete.Location = new Point(0x87, 6);
            this.btn_Delete.MouseBack = null;
            this.btn_Delete.MouseBaseColor = Color.FromArgb(0x2c, 0x81, 0xc3);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.NormlBack = null;
            this.btn_Delete.Radius = 10;
            this.btn_Delete.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btn_Delete.Size = new Size(110, 0x1f);
            this.btn_Delete.TabIndex = 1;
            this.btn_Delete.Text = "Delete Format";
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
            this.pnl_gridview.Controls.Add(this.cbb_alignment);
            this.pnl_gridview.Controls.Add(this.cbb_Variable);
            this.pnl_gridview.Location = new Point(0, 46);
            this.pnl_gridview.Name = "pnl_gridview";
            this.pnl_gridview.Size = new Size(0x2de, 0x142);
            this.pnl_gridview.TabIndex = 0x35;
            this.cbb_alignment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbb_alignment.FlatStyle = FlatStyle.Flat;
            this.cbb_alignment.Font = new Font("微软雅黑", 9.5f);
            this.cbb_alignment.FormattingEnabled = true;
            this.cbb_alignment.Items.AddRange(new object[] { "Left", "Center", "Right" });
            this.cbb_alignment.Location = new Point(0x19c, 0x9d);
            this.cbb_alignment.Name = "cbb_alignment";
            this.cbb_alignment.Size = new Size(0x79, 0x1b);
            this.cbb_alignment.TabIndex = 4;
            this.cbb_Variable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbb_Variable.FlatStyle = FlatStyle.Flat;
            this.cbb_Variable.Font = new Font("微软雅黑", 9.5f);
            this.cbb_Variable.FormattingEnabled = true;
            this.cbb_Variable.Items.AddRange(new object[] { "Fixed Text", "Product Name", "Product Code" });
            this.cbb_Variable.Location = new Point(0x19c, 0x69);
            this.cbb_Variable.Name = "cbb_Variable";
            this.cbb_Variable.Size = new Size(0x79, 0x1b);
            this.cbb_Variable.TabIndex = 5;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2de, 0x19d);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.pnl_gridview);
            base.Name = "Indus_QRCode";
            this.Text = "QRCode";
            base.FormClosed += new FormClosedEventHandler(this.Indus_QRCode_FormClosed);
            base.Load += new EventHandler(this.Indus_QRCode_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pnl_gridview.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
