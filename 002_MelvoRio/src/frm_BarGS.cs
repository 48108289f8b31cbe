/*
 * Edits GS1 barcode print formats that are stored as rows of the SQLite table tab_replace. Each
 * grid row describes one barcode element: an application identifier, its length, sample data, an
 * alignment and the variable that fills it. Three floating combo boxes write labels and keys into
 * the Identifier, Variable and Alignment cells. Picking a saved name parses its comma-separated
 * paravalue back into rows. Save validates the rows, merges adjacent rows that share an identifier
 * into TEXT or DATA segments, and replaces the stored row for that name; Save and Delete then
 * reload the name list and refresh the shared lists in GlobalVars3.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using MelvoRio.MyControl;
using Form = System.Windows.Forms.Form;
using Panel = System.Windows.Forms.Panel;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using System.Text;
using MelvoRio.Common;

namespace MelvoRio
{
    /// <summary>
    /// The designer code does not build the grid; dataGridView_Initialize creates it at load time
    /// inside pnl_gridview, and the floating combos are laid over its cells.
    /// </summary>
    public class Frm_BarGS : Form
    {
        private string barCode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_AddRow;
        private System.Windows.Forms.ComboBox cbo_Name;
        /// <summary>
        /// Barcode type picker. Its item keys (GS1_OMN and so on) become the first field of a saved
        /// paravalue, and initT matches them again when a format is loaded.
        /// </summary>
        public ComboBox1 cbo_type;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnl_gridview;
        private System.Windows.Forms.ComboBox cbb_identifier;
        private System.Windows.Forms.ComboBox cbb_Variable;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.ComboBox cbb_alignment;

        //声明数据网格控件
        private DataGridView dgv = new DataGridView();
        //声明数据表
        DataTable dt = new DataTable();
        private string TableName = "tab_replace";
        string scale = string.Empty;
        private List<string> _RowsID = new List<string>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the designer controls exist after construction. The grid, the lists and both
        /// dictionaries are filled in Frm_BarGS_Load, so dicField is empty until the form has
        /// loaded.
        /// </summary>
        public Frm_BarGS()
        {
            InitializeComponent();
        }

        //声明当前行
        private int CurrentRowIndex
        {
            get;
            set;
        }

        //声明资源管理器
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));

      
        /// <summary>
        /// Maps a variable key as stored in a format (for example Product_code) to the label shown
        /// in the Variable column (ProductCode). Load_dicField fills it.
        /// </summary>
        Dictionary<string, string> dicField = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of dicField, mapping label to key. It is built from dicField's values, so those
        /// labels must stay distinct or Dictionary.Add throws.
        /// </summary>
        Dictionary<string, string> dicFieldText = new Dictionary<string, string>();
        private List<int> rows = new List<int>();

        //声明对象
        private ComboBox cmbDepartment = new ComboBox();
        TextBox tbbb = new TextBox();
        //绑定网格控件
        private void dataGridView_Initialize()
        {
            // Replaces dgv with a new grid, lets DGV style it and place it in pnl_gridview, then
            // adds eight columns in this order: Identifier, Length, Data, Alignment, Variable,
            // Delete, VariableValue, IdentifierKey. cbo_Name_SelectedIndexChanged writes cells by
            // position, so this order must stay in step with the index numbers used there.
            try
            {
                dgv = new DataGridView();
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 32, 29, "small");
                // Generategrid receives pnl_gridview's width, height, top and left, so the grid
                // takes the panel's area.
                DGV.Generategrid(dgv, pnl_gridview, pnl_gridview.Width, pnl_gridview.Height, pnl_gridview.Top, pnl_gridview.Left, false);

                // Identifier, Variable and Alignment show readable labels. The VariableValue and
                // IdentifierKey columns keep the matching keys that Save writes out.
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Identifier", "Identifier", "", true, 300, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Length", "Length", "", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Data", "Default Value", "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Alignment", "Alignment", "", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Variable", "Variable", "", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                // Button column; dgv_CellClick removes the row when one of its cells is clicked.
                DGV.Templatecolumn(dgv, ControlTypes.Button, "Delete", "", "Delete", true, 130, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "Delete");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "VariableValue", "VariableValue", "", true, 5, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "IdentifierKey", "IdentifierKey", "", false, 5, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                // VariableValue stays in the row data but is hidden. It holds the variable key
                // picked in cbb_Variable.
                dgv.Columns["VariableValue"].Visible = false;


                dgv.Columns["Variable"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;//指定该列在网格控件中不允许排序
                // These columns cannot be typed into. Their values come from the floating combos
                // or from loading a saved format.
                dgv.Columns["Variable"].ReadOnly = true;//将该列设置为只读
                dgv.Columns["Alignment"].ReadOnly = true;//将该列设置为只读
                dgv.Columns["Identifier"].ReadOnly = true;//将该列设置为只读

                dgv.Columns["Data"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;//指定该列在网格控件中不允许排序

                dgv.Columns["Delete"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;//指定该列在网格控件中不允许排序



                // Handling DataError stops the grid from showing its own error dialog when a cell
                // value cannot be converted or formatted.
                dgv.DataError += (sender, e) =>
                {
                    e.Cancel = false;
                };

                //为网格控件添加单击事件
                dgv.CellEnter += new DataGridViewCellEventHandler(dgv_CellEnterClick);
                // CellClick and CurrentCellChanged both place the floating combos. CellBeginEdit
                // and CellEndEdit track the old and new cell text so that a Length edit can
                // rebuild the Data cell.
                dgv.CellClick += new DataGridViewCellEventHandler(dgv_CellClick);
                dgv.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgv_CellBeginEdit);
                dgv.CellEndEdit += new DataGridViewCellEventHandler(dgv_CellEndEdit);
                dgv.CurrentCellChanged += new EventHandler(dgv_CurrentCellChanged);

                dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                dgv.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(28, 28, 28);

                // The floating combos start hidden and appear only over a Variable, Identifier or
                // Alignment cell.
                dgv.ClearSelection();
                cbb_Variable.Visible = false;
                cbb_identifier.Visible = false;
                cbb_alignment.Visible = false;
                cbb_Variable.SelectedIndexChanged += new System.EventHandler(this.cbb_model_SelectedIndexChanged);
                cbb_identifier.SelectedIndexChanged += new System.EventHandler(this.cbb_model_SelectedIndexChanged);
  
            }
            catch (Exception e)
            {
                // Any failure while building the grid is shown in a message box, and the form goes
                // on loading.
                MessageBox.Show("Err1 " + e.Message);
            }

        }

        private void ComboBox_Init()
        {
            // Lists the saved barcode formats. In SQL LIKE the underscore is a single-character
            // wildcard, so the pattern matches any paravalue that contains GS1 followed by at
            // least one more character, not only the literal text GS1_.
            DataTable dt = TMySQLite.getTable("select _id,paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='B' and  paravalue like '%GS1_%';");

            // Text is cleared along with the items. btn_save_Click therefore keeps the typed name
            // in a local and puts it back after calling this method.
            cbo_Name.Text = "";
            cbo_Name.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each entry pairs the full stored paravalue, read back through Key when a name is
                // picked, with the paraname shown in the list.
                cbo_Name.Items.Add(new MyListItem(dt.Rows[i]["paravalue"].ToString(), dt.Rows[i]["paraname"].ToString()));
            }
        }

        private void CBB_Init()
        {
            // Fills the Variable and Identifier lists used by the floating grid combos, and the
            // barcode type picker.
            cbb_Variable_20();
            cbb_identifier_20();
            cbb_Type_20();
        }

        /// <summary>
        /// Lists the four GS1 barcode types in a fixed order. initT relies on that order when it
        /// maps a type key to an index.
        /// </summary>
        private void cbb_Type_20()
        {
            

            cbo_type.Items.Clear();
            cbo_type.Items.Add(new MyListItem("GS1_OMN", "GS1_OMN"));
            cbo_type.Items.Add(new MyListItem("GS1_OMN_STK", "GS1_OMN_STK"));
            cbo_type.Items.Add(new MyListItem("GS1_EXP", "GS1_EXP"));
            cbo_type.Items.Add(new MyListItem("GS1_EXP_STK", "GS1_EXP_STK"));

            // Selecting the first item gives a new format the GS1_OMN type until a loaded format
            // sets another one.
            cbo_type.SelectedIndex = 0;
        }

        /// <summary>
        /// Offers six GS1 application identifiers. The key is the bare code that goes into
        /// IdentifierKey and into the bracketed prefix of Data; the text is the label shown in the
        /// Identifier column.
        /// </summary>
        private void cbb_identifier_20()
        {
            cbb_identifier.Items.Clear();
            cbb_identifier.Items.Add(new MyListItem("01", "01:Global Trade Item Number (GTIN)"));
            cbb_identifier.Items.Add(new MyListItem("10", "10:Batch or lot number"));
            cbb_identifier.Items.Add(new MyListItem("17", "17:Expiration date (YYMMDD)"));
            cbb_identifier.Items.Add(new MyListItem("3103", "3103:Net weight, kilograms (variable measure trade item)"));
            cbb_identifier.Items.Add(new MyListItem("7003", "7003:Expiration datetime (YYMMDDHHMM)"));
            cbb_identifier.Items.Add(new MyListItem("8200", "8200:Extended Packaging URL"));            
        }

        /// <summary>
        /// Turns a stored identifier code back into the label that cbb_identifier_20 shows, so a
        /// loaded row looks the same as one picked by hand. Both lists must be kept in step. A code
        /// not listed here is returned unchanged, so "99" stays "99".
        /// </summary>
        private string GetIdentifierText(string sIndentifier)
        {
            string ret = sIndentifier;

            if (sIndentifier=="01")
            {
                ret="01:Global Trade Item Number (GTIN)";
            }
            else if (sIndentifier=="10")
            {
                 ret="10:Batch or lot number";
            }
            else if (sIndentifier=="17")
            {
                 ret="17:Expiration date (YYMMDD)";
            }
            else if (sIndentifier=="3103")
            {
                 ret="3103:Net weight, kilograms (variable measure trade item)";
            }
            else if (sIndentifier=="7003")
            {
                 ret="7003:Expiration datetime (YYMMDDHHMM)";
            }
            else if (sIndentifier=="8200")
            {
                 ret="8200:Extended Packaging URL";
            }
            return ret;
        }

        /// <summary>
        /// Keys are the variable names written into saved formats, and the texts are what the
        /// Variable column shows. These are the same pairs that Load_dicField loads.
        /// </summary>
        private void cbb_Variable_20()
        {
            cbb_Variable.Items.Clear();
           
            cbb_Variable.Items.Add(new MyListItem("TEXT", "Fixed Text"));
            cbb_Variable.Items.Add(new MyListItem("Branch ID", "Department"));
            cbb_Variable.Items.Add(new MyListItem("Product_code", "ProductCode"));
            cbb_Variable.Items.Add(new MyListItem("Net", "Net"));
            cbb_Variable.Items.Add(new MyListItem("expiration_date", "ExpiryDate"));
            cbb_Variable.Items.Add(new MyListItem("expiration_datetime", "ExpiryDateTime"));
         
        }
        /// <summary>
        /// Builds the two lookup tables used by getVariableText and getVariableKey. Both are
        /// cleared first, so a repeated call does not hit duplicate-key errors.
        /// </summary>
        private void Load_dicField()
        {
            dicField.Clear();
            dicField.Add("TEXT", "Fixed Text");
            dicField.Add("Branch ID", "Department");
            dicField.Add("Product_code", "ProductCode");
            dicField.Add("Net", "Net");
            dicField.Add("expiration_date", "ExpiryDate");
            dicField.Add("expiration_datetime", "ExpiryDateTime");


            dicFieldText.Clear();
            foreach (KeyValuePair<string, string> kvp in dicField)
            {
                dicFieldText.Add(kvp.Value, kvp.Key);
            }

        }
        // <summary>
        /// 选择后就显示对应文字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbb_model_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmBox = sender as ComboBox;
            // Setting SelectedIndex back to -1 at the end of this handler raises the event again.
            // This guard makes that second call return at once.
            if (cmBox.SelectedIndex < 0) return;

            if (dgv.CurrentCell.Value != null)
            {
                cellBeforeValue = dgv.CurrentCell.Value.ToString();
            }
            else
            {
                cellAfterValue = "";
            }
            // The visible combo text becomes the cell value, so the Identifier, Variable or
            // Alignment cell holds a label, not a key.
            dgv.CurrentCell.Value = cmBox.Text;

            if (cmBox.Name == cbb_Variable.Name)
            {
                // The key behind the chosen label goes into the hidden VariableValue cell. For
                // example, choosing ProductCode stores Product_code, and Save writes this key for
                // rows that are not fixed text.
                dgv.CurrentRow.Cells["VariableValue"].Value = ((MyListItem)cmBox.SelectedItem).Key;
            }
            else if (cmBox.Name == cbb_identifier.Name)
            {

                string sIndentifier=((MyListItem)cmBox.SelectedItem).Key;
                // Save compares IdentifierKey between neighbouring rows to decide whether they
                // belong to one segment.
                dgv.CurrentRow.Cells["IdentifierKey"].Value = sIndentifier;


                bool isSameId = false;
                if (dgv.CurrentRow.Index>0)
                {
                    if (Convert.ToString(dgv.Rows[dgv.CurrentRow.Index-1].Cells["IdentifierKey"].Value)== sIndentifier)
                    {
                        isSameId=true;
                    }
                }
                // Data is reset to just the identifier in brackets, such as "(17)". Editing Length
                // afterwards appends sample characters, and a later load counts the text after the
                // closing bracket as the element length.
                if (sIndentifier=="01")
                {
                    dgv.CurrentRow.Cells["Data"].Value="(01)";
                }
                else if (sIndentifier=="17")
                {
                    dgv.CurrentRow.Cells["Data"].Value="(17)";
                }
                else if (sIndentifier=="10")
                {
                    dgv.CurrentRow.Cells["Data"].Value="(10)";
                }
                else if (sIndentifier=="3103")
                {
                    dgv.CurrentRow.Cells["Data"].Value="(3103)";
                }
                else if (sIndentifier == "7003")
                {
                    dgv.CurrentRow.Cells["Data"].Value = "(7003)";
                }
                else if (sIndentifier == "8200")
                {
                    dgv.CurrentRow.Cells["Data"].Value = "(8200)";
                }
            }
            else if (cmBox.Name == cbb_alignment.Name)
            {
                
            }
            // Clearing the selection lets the same item be picked again for the next row, because
            // SelectedIndexChanged only fires when the index changes. Hiding the combo uncovers
            // the cell.
            cmBox.SelectedIndex = -1;
            cmBox.Visible = false;
            btn_AddRow.Focus();
        }
        /// <summary>
        /// The edit handlers and the combo handler share these two fields. They hold the text of
        /// the most recently edited cell before and after the change.
        /// </summary>
        string cellBeforeValue = string.Empty;
        string cellAfterValue = string.Empty;
        /// <summary>
        /// Entering any cell starts editing at once with its text selected. Read-only cells do not
        /// enter edit mode.
        /// </summary>
        private void dgv_CellEnterClick(object sender, System.EventArgs e)
        {
            if (!dgv.CurrentCell.OwningColumn.Name.Equals("chk"))
            {
                dgv.BeginEdit(true);
            }

        }

        /// <summary>
        /// Records the cell's text before editing. Column 0 (Identifier) is skipped, and a null
        /// value is stored as an empty string.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex > 0)
            {
                DataGridViewCell cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell.Value != null)
                {
                    cellBeforeValue = cell.Value.ToString();
                }
                else
                {
                    cellBeforeValue = "";
                }
            }
        }

        /// <summary>
        /// After an edit, a change to Length rebuilds that row's Data cell from its IdentifierKey.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex > 0)
            {
                DataGridViewCell cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell.Value != null)
                {
                    cellAfterValue = cell.Value.ToString();
                    if (!cellAfterValue.Equals(cellBeforeValue))
                    {
                    }

                }

                // Only the Length column rebuilds Data. The new Data is the bracketed identifier
                // plus the first n characters of a fixed string, so Length 5 on a row with
                // IdentifierKey 10 gives "(10)12345".
                if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Length"))
                {
                    if (cellAfterValue != null && cellAfterValue.Length>0)
                    {
                        // Substring throws when the length is not a number, is negative, or is
                        // longer than the fixed string (29 characters for the digit string). The
                        // empty catch then leaves Data as it was.
                        try
                        {
                        if (dgv.Rows[e.RowIndex].Cells["IdentifierKey"].Value != null)
                        {
                            string t = dgv.Rows[e.RowIndex].Cells["IdentifierKey"].Value.ToString();
                            if (t == "01")
                            {
                                dgv.Rows[e.RowIndex].Cells["Data"].Value = "(01)" + "12345678901234567890123456789".Substring(0, int.Parse(cellAfterValue));
                            }
                            else if (t == "17")
                            {
                                dgv.Rows[e.RowIndex].Cells["Data"].Value = "(17)" + "12345678901234567890123456789".Substring(0, int.Parse(cellAfterValue));
                            }
                            else if (t == "10")
                            {
                                dgv.Rows[e.RowIndex].Cells["Data"].Value = "(10)" +"12345678901234567890123456789".Substring(0, int.Parse(cellAfterValue));
                            }
                            else if (t == "3103")
                            {
                                dgv.Rows[e.RowIndex].Cells["Data"].Value = "(3103)" +"12345678901234567890123456789".Substring(0, int.Parse(cellAfterValue));
                            }
                            else if (t == "7003")
                            {
                                dgv.Rows[e.RowIndex].Cells["Data"].Value = "(7003)" + "12345678901234567890123456789".Substring(0, int.Parse(cellAfterValue));
                            }
                            else if (t == "8200")
                            {
                                // Identifier 8200 takes its characters from a different fixed text
                                // string, cut in the same way.
                                dgv.Rows[e.RowIndex].Cells["Data"].Value = "(8200)" + "http://example.commmmmmmmmmm".Substring(0, int.Parse(cellAfterValue));
                            }
                        }
                        }
                        catch (Exception)
                        {
                        }
                    }

                }


            }
        }

        /// <summary>
        /// Keeps the floating combos in step when the current cell moves by keyboard or by code. A
        /// Variable or Identifier cell gets its combo laid over it, and any other cell hides both.
        /// Alignment is handled only in dgv_CellClick.
        /// </summary>
        private void dgv_CurrentCellChanged(object sender, EventArgs e)
        {

            // With no current cell, for example just after dgv.Rows.Clear, CurrentCell is null and
            // the empty catch swallows the resulting exception.
            try
            {
                if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Variable"))
                {
                    cbb_identifier.Visible = false;

                    // The combo is placed on the cell's display rectangle and made 2 pixels
                    // narrower than the cell.
                    Rectangle ret = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    cbb_Variable.Left = ret.Left;
                    cbb_Variable.Top = ret.Top;
                    cbb_Variable.Width = ret.Width - 2;
                    cbb_Variable.Height = ret.Height;
                    cbb_Variable.Visible = true;
                }
                else if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Identifier"))
                {
                    cbb_Variable.Visible = false;
                    Rectangle ret = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    cbb_identifier.Left = ret.Left;
                    cbb_identifier.Top = ret.Top;
                    cbb_identifier.Width = ret.Width - 2;
                    cbb_identifier.Height = ret.Height;
                    cbb_identifier.Visible = true;
                }
                else
                {
                    cbb_identifier.Visible = false;
                    cbb_Variable.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Commits a pending edit as soon as the cell becomes dirty, so the value is stored without
        /// leaving the cell.
        /// </summary>
        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

    

        /// <summary>
        /// 点击按钮和下拉框触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked cell's column decides what happens. Variable, Identifier and Alignment
            // show their own combo over the cell and hide the other two. Delete removes the row.
            // Any other column hides all three combos.
            try
            {
                if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Variable"))
                {
                    cbb_identifier.Visible = false;
                    cbb_alignment.Visible = false;
                    Rectangle ret = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    cbb_Variable.Left = ret.Left;
                    cbb_Variable.Top = ret.Top;
                    cbb_Variable.Width = ret.Width - 2;
                    cbb_Variable.Height = ret.Height;
                    cbb_Variable.Visible = true;
                }
                else if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Identifier"))
                {
                    cbb_Variable.Visible = false;
                    cbb_alignment.Visible = false;
                    Rectangle ret = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    cbb_identifier.Left = ret.Left;
                    cbb_identifier.Top = ret.Top;
                    cbb_identifier.Width = ret.Width - 2;
                    cbb_identifier.Height = ret.Height;
                    cbb_identifier.Visible = true;
                }
                else if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Alignment"))
                {
                    cbb_Variable.Visible = false;
                    cbb_identifier.Visible = false;
                    Rectangle ret = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    cbb_alignment.Left = ret.Left;
                    cbb_alignment.Top = ret.Top;
                    cbb_alignment.Width = ret.Width - 2;
                    cbb_alignment.Height = ret.Height;
                    cbb_alignment.Visible = true;
                }
                else if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Delete"))
                {

                  
                    // Clicking the Delete column removes the current row at once, with no
                    // confirmation.
                    if (dgv.Columns["Delete"] is DataGridViewButtonColumn && dgv.CurrentCell.RowIndex > -1)
                    {
                        dgv.Rows.RemoveAt(dgv.CurrentCell.RowIndex);

                    }


                }
                else
                {
                    cbb_identifier.Visible = false;
                    cbb_Variable.Visible = false;
                    cbb_alignment.Visible = false;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the clicked row when the click lands in a button column. Header clicks carry
        /// RowIndex -1 and are ignored.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex > -1)
                {
                    dgv.Rows.RemoveAt(e.RowIndex);

                }

            }
            catch
            {
            }


        }

        /// <summary>
        /// Clears the selection whenever it changes, so no row stays highlighted.
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        { 
            dgv.ClearSelection();
        }

        /// <summary>
        /// Starts the grid with one empty row whose key cells hold strings, then empties cbo_Name.
        /// Frm_BarGS_Load calls ComboBox_Init right after this, which fills the names again.
        /// </summary>
        private void LoadData()
        {
            try
            {
                dgv.Rows.Add();
                #region 固定指定列是字符串，但不能处理数字
                // Cells[0] is the Identifier column, so a line below sets the same cell again by
                // name.
                dgv.Rows[0].Cells[0].ValueType = typeof(string);
                dgv.Rows[0].Cells["Variable"].ValueType = typeof(string);
                dgv.Rows[0].Cells["VariableValue"].ValueType = typeof(string);
                dgv.Rows[0].Cells["Identifier"].ValueType = typeof(string);

                dgv.Rows[0].Cells["Data"].ValueType = typeof(string);
                #endregion

                dgv.ClearSelection();
                this.cbo_Name.Items.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }


    

       
        /// <summary>
        /// Order matters here. The grid must exist before LoadData adds a row, and Load_dicField
        /// must fill dicField before any format is loaded through getVariableText.
        /// </summary>
        private void Frm_BarGS_Load(object sender, EventArgs e)
        {
            dataGridView_Initialize();

            LoadData();

            ComboBox_Init();

            CBB_Init();

            Load_dicField();

            updateLanguage();

           int[] listValue1 = { 246, 141, 46 };
                // The header colour is set only after the grid is built, because
                // dataGridView_Initialize replaces dgv with a new grid.
                dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(listValue1[0], listValue1[1], listValue1[2]);
         
        }

         /// <summary>
         /// Skips values whose text is System.Data.DataRowView, the default text of a DataRowView
         /// in a data-bound list. Any other selected value is passed to initT.
         /// </summary>
         private void cbo_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_type.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                initT(cbo_type.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Selects the barcode type whose key is s, using the order fixed by cbb_Type_20. An
        /// unknown key, such as one read from a damaged format, falls back to the first type.
        /// </summary>
        private void initT(string s)
        { 
             switch (s)
            {
                case "GS1_OMN":
                    {
                        cbo_type.SelectedIndex = 0;
                        break;
                    }
                case "GS1_OMN_STK":
                    {
                        cbo_type.SelectedIndex = 1;
                        break;
                    }
                case "GS1_EXP":
                    {
                        cbo_type.SelectedIndex = 2;
                        break;
                    }
                case "GS1_EXP_STK":
                    {
                        cbo_type.SelectedIndex = 3;
                         break;
                    }
               
                default:
                    {
                        cbo_type.SelectedIndex = 0;
                        break;
                
                    }
                    
            }
        }


        /// <summary>
        /// 按语言设置界面控件
        /// </summary>
        private void updateLanguage()
        {
            
            
        }

        /// <summary>
        /// 添加行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddRow_Click(object sender, EventArgs e)
        {
            try
            {
                //真正的添加行
                DataGridViewRow newRow = new DataGridViewRow();
                // The new row takes its cells from dgv's columns and is 30 pixels high, like the
                // rows built by the loader.
                newRow.CreateCells(dgv);
                newRow.Height = 30;

                // Column 0 (Identifier) keeps its default value type, and every other cell is set
                // to hold strings.
                for (int i = 1; i < dgv.Columns.Count; i++)
                {
                    newRow.Cells[i].ValueType = typeof(string);
                }

                dgv.Rows.Add(newRow);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 计算总长度
        /// </summary>
        /// <returns></returns>
        private int GetLength()
        {
            // Sums all Length cells and skips empty ones, so lengths 5, blank and 12 give 17. A
            // non-numeric entry makes int.Parse throw.
            int sum = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                object o = dgv.Rows[i].Cells["Length"].Value;
                if (o != null && o.ToString().Trim().Length > 0)
                {
                    sum += int.Parse(o.ToString());
                }
            }
            return sum;
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {

            // Builds one paravalue string from the grid and stores it under the name in cbo_Name,
            // replacing any earlier row with that name. The layout is the type key, 0, BC, then
            // segments. A run of adjacent rows with the same IdentifierKey becomes one DATA
            // segment: DATA, variable keys, Data texts, alignment codes and lengths, each list
            // joined with ';'. A single Fixed Text row becomes TEXT followed by its Data text.
            try
            {
                if (cbo_Name.Text == "")
                {
                    MessageBox.Show("Please input Format Name");
                    return;
                }
                // sinnerDate collects the segments. Each segment ends in a comma, and the comma
                // after the last one is trimmed from the final string.
                string sinnerDate = "";
                string alignment = "1";
                string paravalue = "";
                int sum = 0;
                bool bNull = false;

                #region 校验
                // Every row needs a numeric Length and non-null Variable, Data and Alignment
                // cells. The first gap stops the loop, and Save shows one message. A Length that
                // is not a number throws, and the outer catch reports it.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    object o = dgv.Rows[i].Cells["Length"].Value;
                    if (o != null && o.ToString().Trim().Length > 0)
                    {
                        sum += int.Parse(o.ToString());
                    }
                    else
                    {
                        bNull = true;
                        break;
                    }
                    o = dgv.Rows[i].Cells["Variable"].Value;
                    if (o == null)
                    {
                        bNull = true;
                        break;
                    }
                    o = dgv.Rows[i].Cells["Data"].Value;
                    if (o == null)
                    {
                        bNull = true;
                        break;
                    }
                    o = dgv.Rows[i].Cells["Alignment"].Value;
                    if (o == null)
                    {
                        bNull = true;
                        break;
                    }
                }

                if (bNull)
                {
                    MessageBox.Show("Null is not allowed");
                    return;
                }
                #endregion
                
                // In the loop below, data gathers variable keys (or TEXT) and variable gathers
                // Data cell texts for the current run of rows. lastIdentifier holds the
                // IdentifierKey of the previous row.
                string data = "";
                string variable="";
                string varValue = "";
                string alignValue = "";
                string lenValue = "";
                string lastIdentifier = "";



                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Alignment labels become codes: Left is 1, Center is 2 and anything else is
                    // 3. The loader turns them back into Left, Center and Right.
                    if (dgv.Rows[i].Cells["Alignment"].Value != null)
                    {
                        if (dgv.Rows[i].Cells["Alignment"].Value.ToString() == "Left")
                        {
                            alignment = "1";
                        }
                        else if (dgv.Rows[i].Cells["Alignment"].Value.ToString() == "Center")
                        {
                            alignment = "2";
                        }
                        else
                        {
                            alignment = "3";
                        }
                    }

                    // Every row needs an IdentifierKey, which only the identifier combo or the
                    // loader sets. With none, ToString throws here and the outer catch reports it.
                    if (dgv.Rows[i].Cells["IdentifierKey"].Value.ToString() ==lastIdentifier)
                    {
                        // getVariableText("Fixed Text") returns "Fixed Text" unchanged, because
                        // that string is a label and not a key. The comparison is therefore
                        // against the label shown in the Variable column.
                        if (dgv.Rows[i].Cells["Variable"].Value.ToString() == getVariableText("Fixed Text"))
                            data += "TEXT;";
                        else
                            data += dgv.Rows[i].Cells["VariableValue"].Value.ToString() + ";";

                        variable += dgv.Rows[i].Cells["Data"].Value.ToString() + ";";
                        alignValue += alignment + ";";
                        lenValue += dgv.Rows[i].Cells["Length"].Value + ";";

                        // When a run reaches the last row, it is written out as a DATA segment.
                        if (i == dgv.Rows.Count - 1)
                        {
                            sinnerDate = sinnerDate + "DATA," + data.Substring(0, data.Length - 1) + "," + variable.Substring(0, variable.Length - 1) + "," + alignValue.Substring(0, alignValue.Length - 1) + "," + lenValue.Substring(0, lenValue.Length - 1) + ",";
                        }
                    }
                    else
                    {
                        // A new identifier starts a new run, so the previous run is flushed first.
                        // It is written as TEXT plus its Data text when it began with fixed text,
                        // and otherwise as a full DATA segment. On the first row data is still
                        // empty, so nothing is written.
                        if (data.StartsWith("TEXT"))
                        {
                            sinnerDate = sinnerDate + data.Substring(0, data.Length - 1) + "," + variable.Substring(0, variable.Length - 1) + ",";
                        }
                        else if ( (data != ""))
                        {
                            sinnerDate = sinnerDate + "DATA," + data.Substring(0, data.Length - 1) + "," + variable.Substring(0, variable.Length - 1) + "," + alignValue.Substring(0, alignValue.Length - 1) + "," + lenValue.Substring(0, lenValue.Length - 1) + ",";
                        }

                        if (dgv.Rows[i].Cells["Variable"].Value.ToString() == getVariableText("Fixed Text"))
                            data =  "TEXT;";
                        else
                            data = dgv.Rows[i].Cells["VariableValue"].Value.ToString() + ";";

                        variable = dgv.Rows[i].Cells["Data"].Value.ToString() + ";";
                        alignValue = alignment + ";";
                        lenValue = dgv.Rows[i].Cells["Length"].Value + ";";

                        // The last row is written on its own. For example, rows (01, ProductCode,
                        // "(01)12345", Left, 5) then (10, Fixed Text, "(10)AB", Left, 2) end up as
                        // DATA,Product_code,(01)12345,1,5,TEXT,(10)AB,.
                        if (i == dgv.Rows.Count - 1)
                        {
                            if (dgv.Rows[i].Cells["Variable"].Value.ToString() == getVariableText("Fixed Text"))
                                sinnerDate = sinnerDate + "TEXT," + variable.Substring(0, variable.Length - 1) + ",";
                            else
                                sinnerDate = sinnerDate + "DATA," + data.Substring(0, data.Length - 1) + "," + variable.Substring(0, variable.Length - 1) + "," + alignValue.Substring(0, alignValue.Length - 1) + "," + lenValue.Substring(0, lenValue.Length - 1) + ",";
                        }
                    }
                     lastIdentifier = dgv.Rows[i].Cells["IdentifierKey"].Value.ToString();
                }

                // Adds the type key and the fixed 0 and BC fields in front of the segments. The
                // loader skips these fields and starts reading at the fourth one.
                paravalue = ((MyListItem)cbo_type.SelectedItem).Key + ",0,BC," + sinnerDate;

                // Drops the comma that ended the last segment. With an empty grid, sinnerDate is
                // empty and this removes the comma after BC instead, which leaves GS1_OMN,0,BC.
                paravalue = paravalue.Substring(0, paravalue.Length - 1);

                DataTable GRID_DataTable = null;
                //执行数据库写入操作
                using (SQLiteConnection m_dbConnection = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand command = new SQLiteCommand())
                    {
                        command.Connection = m_dbConnection;
                        // The delete and the insert run on one open connection. Every old row with
                        // this name is removed first, so the insert leaves exactly one row with
                        // this paraname.
                        m_dbConnection.Open();
                        SQLiteHelper SQLITE = new SQLiteHelper(command);
                        command.CommandText = " delete  from tab_replace where paraname=@paraname;";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@paraname", this.cbo_Name.Text);
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();


                        // Sets paranum for the new row. With 0 or 1 existing rows it is count+1 (1
                        // or 2). From 2 rows on it is max(paranum)+1, so rows numbered 1, 2 and 5
                        // give 6.
                        int maxid = SQLITE.ExecuteScalar<Int32>("select count(paranum) from tab_replace;") + 1;


                        if (maxid > 2)
                        {
                            maxid = SQLITE.ExecuteScalar<Int32>("select max(paranum) from tab_replace;") + 1;
                        }





                        // parakey is fixed to 'B', the value that ComboBox_Init and the reload
                        // query filter on. remark stores the type and the name joined by a dot,
                        // such as GS1_OMN.Label1.
                        string sql = "insert into tab_replace(paranum,paraname,parakey,paravalue,remark) values(@paranum,@paraname,'B',@paravalue,@remark)";
                        command.CommandText = sql;
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@paranum", maxid.ToString());
                        command.Parameters.AddWithValue("@paraname", this.cbo_Name.Text);
                        command.Parameters.AddWithValue("@paravalue", paravalue);
                        command.Parameters.AddWithValue("@remark", cbo_type.Text + "." + this.cbo_Name.Text);
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();

                        ////直接条码数据
                        GRID_DataTable = SQLITE.Select("select _id,paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='B' and  paravalue like '%GS1_%';");

                        m_dbConnection.Close();
                    }
                }


                // list1 keeps each remark once, in query order. list2 holds the paravalue of the
                // first row with that remark, so the two lists stay the same length and
                // index-aligned.
                List<string> list1 = new List<string>();

                List<string> list2 = new List<string>();
                // An empty or missing result leaves both lists empty, and the globals are still
                // replaced.
                if (GRID_DataTable != null && GRID_DataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < GRID_DataTable.Rows.Count; i++)
                    {
                        if (!list1.Contains(GRID_DataTable.Rows[i]["remark"].ToString()))
                        {
                            list1.Add(GRID_DataTable.Rows[i]["remark"].ToString());

                            list2.Add(GRID_DataTable.Rows[i]["paravalue"].ToString());
                        }
                    }

                }


                // Replaces the shared lists in GlobalVars3 with the refreshed ones.
                GlobalVars3.List31 = list1;
                GlobalVars3.ListParaValue31 = list2;

                // ComboBox_Init clears cbo_Name's text, so the name is kept in a local and put
                // back after the list is reloaded.
                string text = this.cbo_Name.Text;
                ComboBox_Init();
                this.cbo_Name.Text = text;
                MessageBox.Show("Save Success！");



            }
            catch (Exception ex)
            {
                MessageBox.Show("Err1 " + ex.Message);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Asks for confirmation using texts from the ResourceManager built on frm_Main's
            // resources. Only a Yes answer deletes.
            if (MessageBox.Show(rm.GetString("content4") + " " + rm.GetString("BarCode Format") + " \" " + this.cbo_Name.Text + " \" ", rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                List<string> list1 = new List<string>();

                List<string> list2 = new List<string>();
                DataTable GRID_DataTable = null;
                using (SQLiteConnection m_dbConnection = new SQLiteConnection(Config.DataSource))
                {

                    using (SQLiteCommand command = new SQLiteCommand())
                    {
                        command.Connection = m_dbConnection;
                        m_dbConnection.Open();

                        SQLiteHelper SQLITE = new SQLiteHelper(command);
                        // Deletes every row whose paraname matches the current name text, whether
                        // or not it was picked from the list.
                        command.CommandText = " delete  from tab_replace where paraname=@paraname;";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@paraname", this.cbo_Name.Text);
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();

                        GRID_DataTable = SQLITE.Select("select _id,paranum,paraname,parakey,paravalue,remark from tab_replace  where parakey='B' and  paravalue like '%GS1_%';");

                        m_dbConnection.Close();
                    }
                }
                // Same refresh as after Save: each distinct remark with its first paravalue goes
                // into GlobalVars3.
                if (GRID_DataTable != null && GRID_DataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < GRID_DataTable.Rows.Count; i++)
                    {
                        if (!list1.Contains(GRID_DataTable.Rows[i]["remark"].ToString()))
                        {
                            list1.Add(GRID_DataTable.Rows[i]["remark"].ToString());

                            list2.Add(GRID_DataTable.Rows[i]["paravalue"].ToString());
                        }
                    }

                }


                GlobalVars3.List31 = list1;
                GlobalVars3.ListParaValue31 = list2;



                ComboBox_Init();


                // The grid is emptied after the delete; ComboBox_Init has already cleared
                // cbo_Name's text.
                dgv.Rows.Clear();
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the grid from the selected format's paravalue. Fields 0 to 2 hold the type key,
        /// 0 and BC, and from field 3 on each TEXT or DATA marker starts a segment. Any parsing
        /// error, such as a missing bracket or too few fields, stops the rebuild and shows the
        /// corrupt-format message.
        /// </summary>
        private void cbo_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string s = ((MyListItem)cbo_Name.SelectedItem).Key;
                dgv.Rows.Clear();
                string[] valueAr=s.Split(',');
                 // i moves one field at a time, and only fields equal to TEXT or DATA act. The
                 // fields after a marker are read through i+1 to i+4 and then passed over. In
                 // GS1_OMN,0,BC,DATA,Product_code,(01)12345,1,5,TEXT,(10)AB the markers sit at 3
                 // and 8.
                 for (int i = 3; i < valueAr.Length; i = i + 1)
                {
                     if (valueAr[i]=="TEXT")
                     {
                         // A TEXT segment is one row. Its Data is the next field, Variable shows
                         // Fixed Text, Alignment is always Left and VariableValue stays empty.
                         DataGridViewRow newRow = new DataGridViewRow();
                         newRow.CreateCells(dgv);
                         newRow.Height = 30;
                         newRow.Cells[4].ValueType = typeof(string);
                         newRow.Cells[4].Value = getVariableText("Fixed Text");
                         string value_ = valueAr[i+1];
                         // The identifier is the text between the first character and the first
                         // ')', so "(10)AB" gives 10. A Data text without ')' makes Substring
                         // throw, which leads to the corrupt-format message.
                         string identifier = value_.Substring(1, value_.IndexOf(")") - 1);
                         newRow.Cells[0].ValueType = typeof(string);
                         newRow.Cells[0].Value = GetIdentifierText(identifier);
                    
                         newRow.Cells[1].ValueType = typeof(string);
                         // Length is not read from the format but recounted as the number of
                         // characters after ')', so "(10)AB" gives 2.
                         newRow.Cells[1].Value = (value_.Substring(value_.IndexOf(")") + 1).Length).ToString();
                    
                         newRow.Cells[3].ValueType = typeof(string);
                         newRow.Cells[3].Value = "Left";
                    
                         newRow.Cells[2].ValueType = typeof(string);
                         newRow.Cells[2].Value =value_;

                         newRow.Cells[7].ValueType = typeof(string);
                         newRow.Cells[7].Value = identifier;
                    
                         //真正的添加行
                         dgv.Rows.Add(newRow);
                    
                     }
                     else if (valueAr[i] == "DATA")
                     {
                         // A DATA segment holds four ';'-separated lists, each giving one value
                         // per row: variable keys, Data texts, alignment codes and lengths. The
                         // variable-key list sets the row count, so a shorter Data or alignment
                         // list throws. The stored lengths are not read, and length is recounted
                         // from Data.
                         string[] var = valueAr[i + 1].Split(';');
                         string[] data = valueAr[i + 2].Split(';');
                         string[] alignment = valueAr[i + 3].Split(';');
                         string[] length = valueAr[i + 4].Split(';');

                         for (int j = 0; j < var.Length; j++)
                         {
                             DataGridViewRow newRow = new DataGridViewRow();
                             newRow.CreateCells(dgv);
                             newRow.Height = 30;

                             string value_ = data[j];
                             string identifier = value_.Substring(1, value_.IndexOf(")") - 1);
                             // Cell 6 is VariableValue (the key) and cell 4 is Variable (its
                             // label), so Product_code is shown as ProductCode. The indices follow
                             // the column order built in dataGridView_Initialize.
                             newRow.Cells[6].ValueType = typeof(string);
                             newRow.Cells[6].Value = var[j];
                        
                             newRow.Cells[4].ValueType = typeof(string);
                             newRow.Cells[4].Value = getVariableText((var[j]));
                        
                             newRow.Cells[0].ValueType = typeof(string);
                             newRow.Cells[0].Value = GetIdentifierText(identifier);
                             
                             newRow.Cells[7].ValueType = typeof(string);
                             newRow.Cells[7].Value = identifier;

                             newRow.Cells[1].ValueType = typeof(string);
                             newRow.Cells[1].Value = (value_.Substring(value_.IndexOf(")") + 1).Length).ToString(); 
                        
                             newRow.Cells[3].ValueType = typeof(string);
                             // Alignment codes 1, 2 and 3 map back to Left, Center and Right. Any
                             // other code leaves the cell null, which Save's validation then
                             // rejects.
                             if (alignment[j] == "1")
                                 newRow.Cells[3].Value = "Left";
                             else if (alignment[j] == "2")
                                 newRow.Cells[3].Value = "Center";
                             else if (alignment[j] == "3")
                                 newRow.Cells[3].Value = "Right";
                        
                             newRow.Cells[2].ValueType = typeof(string);
                             newRow.Cells[2].Value = value_;
                        
                             //真正的添加行
                             dgv.Rows.Add(newRow);
                         }
        
                     }
                }
                // Hides the floating combos so that none is left over the rebuilt rows.
                cbb_Variable.Visible = false;
                cbb_identifier.Visible = false;
                btn_AddRow.Focus();
                // Finally, the type picker is set from field 0; initT falls back to the first
                // entry for an unknown type.
                initT(valueAr[0]);
            }
            catch (Exception)
            {
                MessageBox.Show("The print format is corrupt");

            }

        }

       
        /// <summary>
        /// 根据变量文本取到key
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        string getVariableKey(string pKey)
        {
            // Maps a label to its key through dicFieldText, so ProductCode gives Product_code. An
            // empty string stays empty, and an unknown text is returned as it is.
            if (pKey == "") return "";
            if (dicFieldText.ContainsKey(pKey))
                return dicFieldText[pKey].ToString();
            else
                return pKey;
        }

        /// <summary>
        /// 根据变量的key取到text
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        string getVariableText(string pKey)
        {
            // Maps a key to its label through dicField, so expiration_date gives ExpiryDate. An
            // empty string stays empty, and an unknown key is returned as it is, which is why
            // passing the label Fixed Text yields the same text.
            if (pKey == "") return "";
            if (dicField.ContainsKey(pKey))
                return dicField[pKey].ToString();
            else
                return pKey;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components when it exists, then lets the base Form dispose itself and its
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_AddRow = new System.Windows.Forms.Button();
            this.cbo_Name = new System.Windows.Forms.ComboBox();
            this.cbo_type = new MelvoRio.ComboBox1();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnl_gridview = new System.Windows.Forms.Panel();
            this.cbb_identifier = new System.Windows.Forms.ComboBox();
            this.cbb_Variable = new System.Windows.Forms.ComboBox();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.cbb_alignment = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnl_gridview.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_AddRow);
            this.panel1.Controls.Add(this.cbo_Name);
            this.panel1.Controls.Add(this.cbo_type);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(870, 93);
            this.panel1.TabIndex = 52;
            // 
            // btn_AddRow
            // 
            this.btn_AddRow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_AddRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_AddRow.Location = new System.Drawing.Point(617, 42);
            this.btn_AddRow.Name = "btn_AddRow";
            this.btn_AddRow.Size = new System.Drawing.Size(78, 28);
            this.btn_AddRow.TabIndex = 4;
            this.btn_AddRow.Text = "Add Row";
            this.btn_AddRow.UseVisualStyleBackColor = true;
            this.btn_AddRow.Click += new System.EventHandler(this.btn_AddRow_Click);
            // 
            // cbo_Name
            // 
            this.cbo_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_Name.FormattingEnabled = true;
            this.cbo_Name.Location = new System.Drawing.Point(175, 13);
            this.cbo_Name.Name = "cbo_Name";
            this.cbo_Name.Size = new System.Drawing.Size(332, 25);
            this.cbo_Name.TabIndex = 50;
            this.cbo_Name.SelectedIndexChanged += new System.EventHandler(this.cbo_Name_SelectedIndexChanged);
            // 
            // cbo_type
            // 
            this.cbo_type.AutoComplete = false;
            this.cbo_type.AutoDropdown = false;
            this.cbo_type.BackColorEven = System.Drawing.Color.White;
            this.cbo_type.BackColorOdd = System.Drawing.Color.White;
            this.cbo_type.ColumnNames = "";
            this.cbo_type.ColumnWidthDefault = 85;
            this.cbo_type.ColumnWidths = "";
            this.cbo_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbo_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_type.FormattingEnabled = true;
            this.cbo_type.LinkedColumnIndex = 0;
            this.cbo_type.LinkedTextBox = null;
            this.cbo_type.Location = new System.Drawing.Point(175, 45);
            this.cbo_type.Name = "cbo_type";
            this.cbo_type.Size = new System.Drawing.Size(332, 24);
            this.cbo_type.TabIndex = 51;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(60, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Barcode Type";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(60, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "FormatName";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_save);
            this.panel3.Controls.Add(this.btn_Delete);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 340);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(870, 58);
            this.panel3.TabIndex = 53;
            // 
            // pnl_gridview
            // 
            this.pnl_gridview.Controls.Add(this.cbb_alignment);
            this.pnl_gridview.Controls.Add(this.cbb_identifier);
            this.pnl_gridview.Controls.Add(this.cbb_Variable);
            this.pnl_gridview.Location = new System.Drawing.Point(0, 94);
            this.pnl_gridview.Name = "pnl_gridview";
            this.pnl_gridview.Size = new System.Drawing.Size(871, 247);
            this.pnl_gridview.TabIndex = 54;
            // 
            // cbb_identifier
            // 
            this.cbb_identifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_identifier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbb_identifier.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.cbb_identifier.FormattingEnabled = true;
            this.cbb_identifier.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cbb_identifier.Location = new System.Drawing.Point(480, 246);
            this.cbb_identifier.Name = "cbb_identifier";
            this.cbb_identifier.Size = new System.Drawing.Size(121, 27);
            this.cbb_identifier.TabIndex = 3;
            this.cbb_identifier.SelectedIndexChanged += new System.EventHandler(this.cbb_model_SelectedIndexChanged);
            // 
            // cbb_Variable
            // 
            this.cbb_Variable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Variable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbb_Variable.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.cbb_Variable.FormattingEnabled = true;
            this.cbb_Variable.Location = new System.Drawing.Point(649, 246);
            this.cbb_Variable.Name = "cbb_Variable";
            this.cbb_Variable.Size = new System.Drawing.Size(121, 27);
            this.cbb_Variable.TabIndex = 3;
            this.cbb_Variable.SelectedIndexChanged += new System.EventHandler(this.cbb_model_SelectedIndexChanged);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(617, 13);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 33);
            this.btn_Delete.TabIndex = 0;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(733, 13);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 33);
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // cbb_alignment
            // 
            this.cbb_alignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_alignment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbb_alignment.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.cbb_alignment.FormattingEnabled = true;
            this.cbb_alignment.Items.AddRange(new object[] {
            "Left",
            "Right"});
            this.cbb_alignment.Location = new System.Drawing.Point(480, 307);
            this.cbb_alignment.Name = "cbb_alignment";
            this.cbb_alignment.Size = new System.Drawing.Size(121, 27);
            this.cbb_alignment.TabIndex = 3;
            this.cbb_alignment.SelectedIndexChanged += new System.EventHandler(this.cbb_model_SelectedIndexChanged);
            // 
            // Frm_BarGS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 398);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnl_gridview);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_BarGS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_BarGS_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pnl_gridview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
