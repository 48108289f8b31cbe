/*
 * Shows the rows of a product table from the local SQLite database in a grid built at runtime and
 * lets the user edit, add, delete, save and transfer them. On load, CreateTable ensures the table,
 * InitField reads the CSV config to decide the columns (C00, C01 and so on),
 * dataGridView_Initialize builds a checkbox column plus one text column per configured field, and
 * LoadData fills the rows. InitField must run first because sSql, dic, dicJson and columnName_Type
 * feed every later step. Column 0 holds each row's check state, which Delete, Fast Send and the
 * header checkbox read or write. Edits stay in the grid until Save writes the whole grid back
 * keyed on the ID column, while Delete passes the IDs of checked rows to TMySQLite straight away.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using MelvoRio.Controls;

namespace MelvoRio
{
    public partial class Frm_PLU_Ixnenor3 : BaseForm
    {
        private ResourceManager rm = new ResourceManager(typeof(frm_Main));
        private INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        private int CurrentRowIndex { get; set; }
        private List<int> rows = new List<int>();
        DataGridView dgv = new DataGridView();
        DataTable dt = new DataTable();
        DataTable dtDataTable = null;
        /// <summary>
        /// Every query, save, delete and transfer on this form targets this one table name.
        /// </summary>
        string TableName = IP20.Data.CommonData.T_Product103;
        string scale = string.Empty;
        /// <summary>
        /// These two fields hold a cell's text from the start and the end of an edit;
        /// dgv_CellEndEdit compares them to decide whether Save gets enabled.
        /// </summary>
        string cellBeforeValue = string.Empty;
        string cellAfterValue = string.Empty;

        ComboBox cmbDepartment = new ComboBox();
        TextBox tbbb = new TextBox();

        private List<string> _RowsID = new List<string>();

        /// <summary>
        /// Builds a new grid inside pnl_gridview. It reads dic, so InitField must have filled it
        /// first.
        /// </summary>
        private void dataGridView_Initialize()
        {
            try
            {
                dgv = new DataGridView();
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 40, 29, "small");
                DGV.Generategrid(dgv, pnl_gridview, pnl_gridview.Width, pnl_gridview.Height, pnl_gridview.Top, pnl_gridview.Left, false);

                #region  选择框和选择单元格灰色显示问题
                // Column 0, named chk, holds each row's selection. Delete, Fast Send, the header
                // checkbox and the edit handlers all rely on it being at index 0, and the header
                // cell swap below casts it to a checkbox column.
                DGV.Templatecolumn(this.dgv, ControlTypes.CheckBox, "chk", "", "", true, 60,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");

                // One text column per configured field, named by the key (C00, C01 and so on) so
                // LoadData can find it with Columns.Contains.
                foreach (KeyValuePair<string, string> item in dic)
                {
                    DGV.Templatecolumn(dgv, ControlTypes.TextBox, item.Key, item.Value, "", show, 120,
                        DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                }

                // Handling DataError keeps the grid from showing its default error dialog when a
                // cell value cannot be converted.
                this.dgv.DataError += new DataGridViewDataErrorEventHandler((object sender, DataGridViewDataErrorEventArgs e) =>
                {
                    // Do nothing!
                    e.Cancel = false;
                });

                dgv.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
                dgv.CellEnter += new DataGridViewCellEventHandler(dgv_CellEnter);
                dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
                dgv.CellPainting += new DataGridViewCellPaintingEventHandler(dgv_CellPainting);
                dgv.CellClick += new DataGridViewCellEventHandler(dgv_CellContentClick);

                dgv.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgv_CellBeginEdit);
                dgv.CellEndEdit += new DataGridViewCellEventHandler(dgv_CellEndEdit);
                dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgv_Hearder);
                dgv.CurrentCellChanged += new EventHandler(dgv_CurrentCellChanged);
                dgv.Scroll += new ScrollEventHandler(dgv_Scroll);
                dgv.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                dgv.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(28, 28, 28);
               
                this.dgv.SelectionChanged += new EventHandler(dgv_SelectionChange);
               
                // Swaps the plain header of the checkbox column for a header cell that draws its
                // own checkbox; clicking it raises OnCheckBoxClicked, which ticks or clears every
                // row.
                MelvoRio.Controls.DataGridViewCheckboxHeaderCell ch = new MelvoRio.Controls.DataGridViewCheckboxHeaderCell(dgv);

                DataGridViewCheckBoxColumn checkboxColumn = dgv.Columns[0] as DataGridViewCheckBoxColumn;
                checkboxColumn.HeaderCell = ch;

                //This will make the initial Checkbox state as UnChecked 
                //when we load the grid
                checkboxColumn.HeaderCell.Value = false;
                ch.OnCheckBoxClicked += new DataGridViewCheckboxHeaderCell.HeaderEventHander(OnHeaderCheckBoxClicked);

                dgv.ClearSelection();
                #endregion  选择框和选择单元格灰色显示问题

            }
            catch (Exception ex)
            {
                MessageBox.Show("116" + ex.Message + ex.StackTrace);
            }

        }

        /// <summary>
        /// Sorting by a header click is treated like a scroll: focus leaves the grid.
        /// </summary>
        private void dgv_Hearder(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgv_Scroll(null, null);
        }

        /// <summary>
        /// Moves keyboard focus onto the Add button, out of the grid, where dgv_CellEnter may have
        /// left a cell in edit mode.
        /// </summary>
        private void dgv_Scroll(object sender, ScrollEventArgs e)
        {
            btn_Add.Focus();
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ThrowException == false && e.Exception != null)
            {

            }
        }

        /// <summary>
        /// Shows the Type column as a label rather than its stored code: an empty or "0" value
        /// shows the weight label, any other value the piece label, e.g. "1" shows
        /// C_String_Pcs._text. A null value is first replaced in the cell with the weight name. If
        /// no config row is named Type, columnName_Type stays C99 and this applies only if a column
        /// of that name exists.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgv.Columns[e.ColumnIndex].Name == columnName_Type)
                {
                    if (dgv.Rows[e.RowIndex].Cells[columnName_Type] != null && dgv.Rows[e.RowIndex].Cells[columnName_Type].Value != null)
                    {
                        if (dgv.Rows[e.RowIndex].Cells[columnName_Type].Value != null && (dgv.Rows[e.RowIndex].Cells[columnName_Type].Value.ToString() == "" || dgv.Rows[e.RowIndex].Cells[columnName_Type].Value.ToString() == "0"))
                        {
                            e.Value = ScaleLibrary.ToolProduct.C_String_Weight._text;
                        }
                        else
                        {
                            e.Value = ScaleLibrary.ToolProduct.C_String_Pcs._text;
                        }
                    }
                    else
                    {
                        dgv.Rows[e.RowIndex].Cells[columnName_Type].Value = ScaleLibrary.ToolProduct.C_String_Weight._name;
                        e.Value = ScaleLibrary.ToolProduct.C_String_Weight._text;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                var ss = dgv.CurrentCell.OwningColumn.DataPropertyName;
                switch (ss)
                {
                    default: break;
                }
            }

        }

        /// <summary>
        /// 单元格点击变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_SelectionChange(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Opens the editor as soon as any non-checkbox cell is entered, so typing goes straight
        /// into the cell; the checkbox column is left to the click handler.
        /// </summary>
        private void dgv_CellEnter(object sender, EventArgs e)
        {
            if (!dgv.CurrentCell.OwningColumn.Name.Equals("chk"))
            {
                dgv.BeginEdit(true);
            }
        }

        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 & e.ColumnIndex == 0)
            {
            }
        }

        /// <summary>
        /// Remembers the text a cell had before editing. Column 0 is skipped, and a null cell
        /// leaves the previously remembered value in place.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex > 0)
                {
                    DataGridViewCell c = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (c.Value != null)
                    {
                        cellBeforeValue = c.Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Enables Save only when the text after editing differs from the remembered text, e.g.
        /// "12.5" edited to "13" enables it, while retyping "12.5" does not. Errors here are
        /// ignored.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex > 0)
                    {
                        DataGridViewCell c = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        if (c.Value != null)
                        {
                            cellAfterValue = c.Value.ToString();
                            if (!cellAfterValue.Equals(cellBeforeValue))
                            {
                                btn_Save.Enabled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgv.CurrentCell != null)
                {
                }
            }
            catch { }

        }

        private void dgv_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Wired to CellClick. A click in the checkbox column starts an edit so the box toggles,
        /// then the whole current row is selected; any failure, such as there being no current
        /// cell, is ignored.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv.CurrentCell.OwningColumn.Name.Equals("chk"))
                {
                    dgv.BeginEdit(true);
                }
                else
                {
                    dgv_CurrentCellChanged(null, null);
                }
                dgv.CurrentRow.Selected = true;
            }
            catch
            {

            }
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            dgv.ClearSelection();
        }

        private string SelectDataPropertyName = "";

        /// 用于表头的事件处理
        private void OnHeaderCheckBoxClicked(object sender, DataGridViewCheckboxHeaderEventArgs e)
        {
            // Ends any pending edit first, otherwise a checkbox cell still in edit mode could keep
            // showing its edited state instead of the value set below.
            dgv.EndEdit();
            // Every row, visible or not, gets the header's new check state.
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                if (e.CheckedState)
                {
                    dr.Cells[0].Value = true;
                }
                else
                {
                    dr.Cells[0].Value = false;
                }
            }
        }

        /// <summary>
        /// Maps each grid column name to the field label from the config CSV; its values are also
        /// the field list passed to the Rules dialog.
        /// </summary>
        private Dictionary<string, string> dic = null;
        /// <summary>
        /// sSql is the comma-separated list of configured column names, used as the SELECT list and
        /// as the field list for saving and sending.
        /// </summary>
        string sSql = "";
        string sJsonStr = "";
        /// <summary>
        /// dicJson maps each column name to the second CSV value of its line and is handed to the
        /// receive dialog.
        /// </summary>
        Dictionary<string, string> dicJson = new Dictionary<string, string>();
        bool show = true;

        /// <summary>
        /// Name of the column whose CSV label is Type; C99 is used when the config has no such
        /// line.
        /// </summary>
        string columnName_Type = "C99";
        /// <summary>
        /// Rebuilds the grid from the table: one grid row per database row, each configured column
        /// copied as a string. Names in sSql with no matching grid column are skipped. Existing
        /// rows, checks and unsaved edits are dropped.
        /// </summary>
        private void LoadData()
        {
            try
            {
                string[] arrSql = sSql.Split(',');
                dt = TMySQLite.getTable("SELECT  " + sSql + " from " + TableName + " ; ");

                // DataSource is cleared before Rows.Clear because a data-bound grid does not allow
                // its rows to be cleared directly.
                dgv.DataSource = null;
                dgv.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv.Rows.Add();
                    for (int j = 0; j < arrSql.Length; j++)
                    {
                        string s = arrSql[j];
                        if (dgv.Columns.Contains(s))
                        {
                            // Values are stored as text, matching the string type that Add sets on
                            // new rows.
                            dgv.Rows[i].Cells[s].ValueType = typeof(string);
                            dgv.Rows[i].Cells[s].Value = dt.Rows[i][s].ToString();
                        }
                        
                    }

                }
                dgv.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }
        public Frm_PLU_Ixnenor3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the table and the column config must exist before the grid is built, and
        /// the grid must exist before it is filled.
        /// </summary>
        private void Frm_Client_Load(object sender, EventArgs e)
        {
            CreateTable(TableName);
            InitField();
            dataGridView_Initialize();

            LoadData();

            updateLanguage();

            // The Rules button is shown only to the AU_S_Ixnenor user.
            if (frm_Main.TTCUser == Common.APPUSER.AU_S_Ixnenor)
                btn_Rules.Visible = true;
            else
                btn_Rules.Visible = false;

        }

        private void CreateTable(string tableName)
        {
            IP20.Data.CommonData.CreateTableLong(tableName);
        }

        private void InitField()
        {
            dic = new Dictionary<string, string>();

            string path_product_mapping = ".//dll_config_files//product_mapping.json";
            string path_product_format_config = ".//dll_config_files//product_format_config.csv";

            try
            {
                string[] result_csv_records = System.IO.File.ReadAllLines(path_product_format_config);
                string text_json= System.IO.File.ReadAllText(path_product_mapping);

                sSql = "";
                for (int i = 1; i < result_csv_records.Length; i++)
                {
                    string colName = "C" + (i - 1).ToString().PadLeft(2, '0');
                    string[] temp1 = result_csv_records[i].Split(',');
                    if (temp1.Length == 2)
                    {
                        if (temp1[0] == "Type")
                            columnName_Type = colName;

                        dic.Add(colName, temp1[0]);
                        sSql += colName + ",";
                        sJsonStr += temp1[1];
                        dicJson.Add(colName, temp1[1]);
                    }
                    else
                    {
                        MessageBox.Show("Config Info Error");
                        break;
                    }
                }
                // Drops the trailing comma, e.g. "C00,C01," becomes "C00,C01".
                sSql = sSql.Substring(0, sSql.Length - 1);
                sJsonStr = sJsonStr.Substring(0, sSql.Length - 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only Add, Save, Delete and the window title are localised; the other buttons keep their
        /// designer text.
        /// </summary>
        private void updateLanguage()
        {
            btn_Add.Text = Language.Lang.rmGetString("Add");
            btn_Save.Text = Language.Lang.rmGetString("Save");
            btn_Delete.Text = Language.Lang.rmGetString("Delete");
            this.Text = Language.Lang.rmGetString("Product Information");
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {

        }

        private void btn_Add_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the category form without waiting for it, passing this form to it.
        /// </summary>
        private void btn_In_Out_Click(object sender, EventArgs e)
        {
            Frm_Category _Frm_Category = new Frm_Category(this);
            _Frm_Category.Show();
        }

        /// <summary>
        /// Sends only checked rows to the scale. With the "Delete PLUs on scale" box ticked, the
        /// transfer uses TDataSendCondition.delete instead of none. When Add is disabled, the user
        /// is asked to save first and nothing is sent.
        /// </summary>
        private void btn_BatchPcToScale_Click(object sender, EventArgs e)
        {
            if (btn_Add.Enabled == false)
            {
                MessageBox.Show("Please save");
            }
            else
            {
                // Get_DgvToTable_Check is given the grid and its result is treated as the checked
                // rows; an empty result shows a prompt instead of opening the transfer.
                DataTable dtSelect = TDataCommon.Get_DgvToTable_Check(dgv);
                dtSelect.TableName = TableName;
                if (dtSelect == null || dtSelect.Rows.Count < 1)
                {
                    MessageBox.Show("Please select the data");
                }
                else
                {
                    if (dtSelect != null)
                    {
                        Industry.Indus_Trans SendFrm = null;

                        if (cb_isdelete.Checked)
                            SendFrm = new Industry.Indus_Trans(this, TDataCommon.Transfer_Type_Send, TableName, dtSelect, sSql, "", "", "", TDataSendCondition.delete, null);
                        else
                            SendFrm = new Industry.Indus_Trans(this, TDataCommon.Transfer_Type_Send, TableName, dtSelect, sSql, "", "", "", TDataSendCondition.none, null);

                        SendFrm.StartPosition = FormStartPosition.CenterScreen;
                        SendFrm.ShowDialog();
                    }
                }          
            }
        }

        /// <summary>
        /// Appends a row with the smallest ID from 1 to 10000 not already in the grid, e.g. with
        /// IDs 1, 2 and 4 present the new row gets 3. If all 10000 are taken the ID stays 1. A row
        /// with an empty ID cell makes Int32.Parse throw, and the catch then adds no row and shows
        /// no message.
        /// </summary>
        private void btn_Add_Click_1(object sender, EventArgs e)
        {
            try
            {
                int _ID = 1;
                for (int i = 1; i < 10001; i++)
                {
                    bool isMatch = false;

                    for (int j = 0; j < dgv.Rows.Count; j++)
                    {
                        if (i == Int32.Parse(dgv.Rows[j].Cells[IP20.Model.ModelProducts.C_ID._name].Value.ToString()))
                        {
                            isMatch = true;
                            break;
                        }
                    }
                    if (isMatch == false)
                    {
                        _ID = i;
                        break;
                    }
                }

                DataGridViewRow dr = new DataGridViewRow();
                dr.Height = 29;
                dr.CreateCells(dgv);
                // Starts at 1 to leave the checkbox column untyped; every other cell is typed as
                // string like the rows LoadData fills, and only the ID cell gets a value.
                for (int i = 1; i < dgv.Columns.Count; i++)
                {
                    dr.Cells[i].ValueType = typeof(string);
                    if (dgv.Columns[i].Name == IP20.Model.ModelProducts.C_ID._name)
                    {
                        dr.Cells[i].Value = _ID + "";
                    }
                }
                dgv.Rows.Add(dr);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Converts the whole grid, checked or not, to a table named after the product table and
        /// hands it with the column list to TMySQLite, keyed on the ID column; the result only
        /// decides which message appears. ValidateCells returns true, so nothing is blocked.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (ValidateCells())
            {
                dtDataTable = TDataCommon.Get_DgvToTable(dgv);
                dtDataTable.TableName = TableName;

                bool val;

                val = TMySQLite.FillDataTableFrom1_CommitS(dtDataTable, sSql, IP20.Model.ModelProducts.C_ID._name);

                if (val)
                {
                    MessageBox.Show("Save Success");
                }
                else
                {
                    MessageBox.Show("Save Failure");
                }
            }
        }

        /// <summary>
        /// EditedFormattedValue is read so a checkbox ticked but not yet committed still counts as
        /// checked.
        /// </summary>
        private void btn_Delete_Click_1(object sender, EventArgs e)
        {
            int nCount = 0;
            for (int row = 0; row < dgv.Rows.Count; row++)
            {
                if ((bool)dgv.Rows[row].Cells[0].EditedFormattedValue)
                {
                    nCount = 1;
                }
            }
            if (nCount == 0)
            {
                MessageBox.Show("please select data！");
            }
            else
            {
                if (MessageBox.Show(" delete ?", rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Collects the IDs of checked rows; checked rows with no ID are not passed to
                    // the database but are still removed from the grid below.
                    _RowsID.Clear();
                    for (int row = 0; row < dgv.Rows.Count; row++)
                    {
                        if ((bool)dgv.Rows[row].Cells[0].EditedFormattedValue)
                        {
                            if (dgv.Rows[row].Cells[IP20.Model.ModelProducts.C_ID._name].Value != null)
                            {
                                _RowsID.Add(dgv.Rows[row].Cells[IP20.Model.ModelProducts.C_ID._name].Value.ToString());
                            }
                        }
                    }

                    // Result starts true so that, when no checked row has an ID, the grid rows are
                    // still removed.
                    bool Result = true;

                    if (_RowsID.Count > 0)
                    {
                        Result =TMySQLite.ExeTrnasSql_ByKey(TableName, _RowsID, IP20.Model.ModelProducts.C_ID._name);
                    }

                    if (Result)
                    {
                        // Walks from the last row upward so removing a row does not shift the rows
                        // still to be checked.
                        for (int row = dgv.Rows.Count; row > 0; row--)
                        {
                            if ((bool)dgv.Rows[row - 1].Cells[0].EditedFormattedValue)
                            {
                                dgv.Rows.RemoveAt(row - 1);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the receive dialog with the product field list and dicJson, and reloads the grid
        /// from the table only when it closes with OK.
        /// </summary>
        private void btn_scaleTopc_Click(object sender, EventArgs e)
        {
            Industry.Indus_Trans ReceiveFrm = new Industry.Indus_Trans(this, TDataCommon.Transfer_Type_Receive, TableName, null, IP20.Model.ModelProducts.SelectField(), "", "", "", TDataSendCondition.none, dicJson);

            ReceiveFrm.StartPosition = FormStartPosition.CenterScreen;
            if (ReceiveFrm.ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }

        private bool ValidateCells()
        {
            return true;
        }
     
        /// <summary>
        /// Refreshes the grid from the table; unsaved grid edits are lost.
        /// </summary>
        public override void Reload()
        {
            LoadData();
        }

        /// <summary>
        /// Passes the configured field labels from dic to the field definition dialog and waits for
        /// it to close.
        /// </summary>
        private void btn_Rules_Click(object sender, EventArgs e)
        {
            IP20.IP_ProductFieldDefine dataFrm = new IP20.IP_ProductFieldDefine(new List<string>(dic.Values));
            dataFrm.ShowDialog();
        }

        private void SetCbbStataus(bool isshow)
        {
        }
    }
}
