/*
 * Edits barcode formats stored in the SQLite table tab_replace as rows with parakey 'B', each
 * format held as one comma-separated paravalue string. Choosing a name in cbo_Name splits that
 * string into grid rows of fixed text or data fields. The user edits those rows, picking Variable
 * and Alignment through combo boxes laid over the current cell. Save joins the rows back into one
 * string, replaces the database row of that name and rebuilds the shared GlobalVars3 lists. Load
 * must set up the grid, the combos and the field dictionaries before any format is chosen, because
 * loading and saving translate field names through those dictionaries. The hidden txt_value only
 * carries a length limit, set per barcode type by initT, which Save checks against the summed
 * Length column.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using MelvoRio.MyControl;
using Form = System.Windows.Forms.Form;
using Panel = System.Windows.Forms.Panel;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using System.Data.SQLite;
using MelvoRio.Common;
using MelvoRio.Model;
using MyListItem = MelvoRio.Common.MyListItem;

namespace MelvoRio
{
    /// <summary>
    /// The numeric cell indexes used when a format is loaded (0 Variable, 2 Length, 3 Alignment, 4
    /// Data, 6 VariableValue) follow the column order set up in dataGridView_Initialize, so adding
    /// or reordering columns there means changing those indexes.
    /// </summary>
    public class FrmBarCodeGS : Form
    {
        private string barCode;

        private Panel panel1;
        private Button btn_AddRow;
        private ComboBox cbo_Name;
        public ComboBox1 cbo_type;
        public TextBox txt_value;
        private Label label2;
        private Label label1;
        private Panel panel3;
        private Panel pnl_gridview;
        private ComboBox cbb_alignment;
        private ComboBox cbb_Variable;
        private Button btn_save;
        private Button btn_Delete;
        private ComboBox cbo_identi;
        int CurrentRowIndex { get; set; }
        /// <summary>
        /// The delete confirmation takes its strings from frm_Main's resources, not from this
        /// form's.
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        INI Ini = new INI(Application.StartupPath + "\\Config.ini");

        /// <summary>
        /// Maps a field's display text to its internal name; Load_dicField fills it, and
        /// getVariableKey uses it when saving.
        /// </summary>
        Dictionary<string, string> dicField = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of dicField, mapping internal name to display text; getVariableText uses it when
        /// a saved format is shown.
        /// </summary>
        Dictionary<string, string> dicFieldText = new Dictionary<string, string>();
        List<int> rows = new List<int>();
        //表格对象
        DataGridView dgv = new DataGridView();
        //表格绑定数据
        DataTable dt = new DataTable();

        string TableName = "tab_replace";
        /// <summary>
        /// Only compared with "Industnal" in initT; nothing in this class assigns it, so it stays
        /// empty and those checks pass.
        /// </summary>
        string scale = string.Empty;

        /// <summary>
        /// Cell text before an edit, recorded by dgv_CellBeginEdit and
        /// cbb_model_SelectedIndexChanged; cellAfterValue holds the text after dgv_CellEndEdit.
        /// </summary>
        string cellBeforeValue = string.Empty;
        string cellAfterValue = string.Empty;

        ComboBox cmbDepartment = new ComboBox();
        TextBox tbbb = new TextBox();

        List<string> _RowsID = new List<string>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid columns and list contents are not built here but later, in FrmBarCodeGS_Load.
        /// </summary>
        public FrmBarCodeGS(string BarCode)
        {
            this.InitializeComponent();
            this.barCode = BarCode;
        }

        public FrmBarCodeGS()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Replaces dgv with a new grid sized and placed from pnl_gridview, defines its seven
        /// columns and wires the cell events. Variable and Alignment are read-only because the
        /// overlay combos write their values; nobody types them. VariableValue is hidden and holds
        /// the internal field name behind the visible Variable text.
        /// </summary>
        private void dataGridView_Initialize()
        {
            try
            {
                dgv = new DataGridView();
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 32, 29, "small");
                DGV.Generategrid(dgv, pnl_gridview, pnl_gridview.Width, pnl_gridview.Height, pnl_gridview.Top, pnl_gridview.Left, false);
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Variable", "Variable", "", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Identifier ", "Identifier ", "", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Length", "Length", "", false, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Alignment", "Alignment", "", false, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Data", "Default Value", "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.Button, "Delete", "", "Delete", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "Delete");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "VariableValue", "VariableValue", "", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                dgv.Columns["VariableValue"].Visible = false;

                this.dgv.Columns["Variable"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgv.Columns["Variable"].ReadOnly = true;
                this.dgv.Columns["Length"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgv.Columns["Alignment"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgv.Columns["Alignment"].ReadOnly = true;
                this.dgv.Columns["Data"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgv.Columns["Delete"].SortMode = DataGridViewColumnSortMode.NotSortable;

                // Handling DataError keeps the grid from showing its default error dialog when a
                // cell value cannot be converted, such as letters typed into the int-typed Length
                // cell of the first row.
                dgv.DataError += (s, e1) =>
                {
                    e1.Cancel = false;
                };

                this.dgv.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEnterClick);
                this.dgv.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgv_CellPainting);
                this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
                this.dgv.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgv_CellBeginEdit);
                this.dgv.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_CellEndEdit);

                this.dgv.CurrentCellChanged += new System.EventHandler(this.dgv_CurrentCellChanged);
                dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                dgv.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(28, 28, 28);
                dgv.ClearSelection();

                // The overlay combos start hidden and are shown over a cell only by
                // dgv_CurrentCellChanged or dgv_CellClick.
                cbb_Variable.Visible = false;
                cbb_alignment.Visible = false;

                // All three combos share one handler, which writes the chosen text into whichever
                // cell is current.
                cbb_Variable.SelectedIndexChanged += new System.EventHandler(this.cbb_model_SelectedIndexChanged);
                cbb_alignment.SelectedIndexChanged += new System.EventHandler(this.cbb_model_SelectedIndexChanged);

                this.cbo_identi.SelectedIndexChanged += new System.EventHandler(this.cbb_model_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Porduct_Price Err1 " + ex.Message);
            }
        }

        private void ComboBox_Init()
        {
            // Only 'B' rows whose paravalue contains GS1 are listed; each item's key is the whole
            // stored string and its text is the format name.
            DataTable dt3 = TMySQLite.getTable("select _id,paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='B' and paravalue like '%GS1%';");
            // Clearing the text and the items first keeps repeated calls after save or delete from
            // stacking duplicates.
            cbo_Name.Text = "";
            cbo_Name.Items.Clear();
            for (int i = 0; i < dt3.Rows.Count; i++)
            {
                this.cbo_Name.Items.Add(new MyListItem(dt3.Rows[i]["paravalue"].ToString(), dt3.Rows[i]["paraname"].ToString()));
            }
            cbb_Variable_20();
        }

        /// <summary>
        /// Fills the Variable overlay with Fixed Text plus six print fields, each item keyed by the
        /// field's internal name and showing its display text. This set must stay in step with
        /// Load_dicField so that names and texts translate both ways.
        /// </summary>
        private void cbb_Variable_20()
        {
            cbb_Variable.Items.Clear();
            this.cbb_Variable.Items.Add(new MyListItem("Fixed Text", "Fixed Text"));
            cbb_Variable.Items.Add(new MyListItem(ModelPrint.C_ProductCode._name, ModelPrint.C_ProductCode._text));
            cbb_Variable.Items.Add(new MyListItem(ModelPrint.C_TotalPrice._name, ModelPrint.C_TotalPrice._text));
            cbb_Variable.Items.Add(new MyListItem(ModelPrint.C_Net._name, ModelPrint.C_Net._text));
            cbb_Variable.Items.Add(new MyListItem(ModelPrint.C_KillDate._name, ModelPrint.C_KillDate._text));
            cbb_Variable.Items.Add(new MyListItem(ModelPrint.C_Gross._name, ModelPrint.C_Gross._text));
            cbb_Variable.Items.Add(new MyListItem(ModelPrint.C_ExpiryDate._name, ModelPrint.C_ExpiryDate._text));

        }

        /// <summary>
        /// 字段的替换表
        /// </summary>
        private void Load_dicField()
        {
            // Clearing first lets this run again without Add throwing on existing keys. Add still
            // throws if two fields share a display text, and the reverse loop throws if two share
            // a name.
            dicField.Clear();

            dicField.Add("Fixed Text", "Fixed Text");

            dicField.Add(ModelPrint.C_ProductCode._text, ModelPrint.C_ProductCode._name);
            dicField.Add(ModelPrint.C_TotalPrice._text, ModelPrint.C_TotalPrice._name);
            dicField.Add(ModelPrint.C_Net._text, ModelPrint.C_Net._name);
            dicField.Add(ModelPrint.C_KillDate._text, ModelPrint.C_KillDate._name);
            dicField.Add(ModelPrint.C_Gross._text, ModelPrint.C_Gross._name);
            dicField.Add(ModelPrint.C_ExpiryDate._text, ModelPrint.C_ExpiryDate._name);

            dicFieldText.Clear();
            foreach (KeyValuePair<string, string> kvp in dicField)
            {
                dicFieldText.Add(kvp.Value, kvp.Key);
            }
        }
        /// <summary>
        /// Writes the chosen combo text into the current cell. For the Variable combo it also puts
        /// the item key into the row's hidden VariableValue cell, which Save writes as the field
        /// name.
        /// </summary>
        private void cbb_model_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb_model = sender as ComboBox;
            // dgv_CurrentCellChanged resets SelectedIndex to -1 before showing a combo, and that
            // reset raises this event; returning here stops it from writing into the cell.
            if (cb_model.SelectedIndex < 0)
                return;
            if (dgv.CurrentCell.Value != null)
            {
                this.cellBeforeValue = dgv.CurrentCell.Value.ToString();
            }
            else
            {
                cellAfterValue = "";
            }
            dgv.CurrentCell.Value = cb_model.Text;
            if (cb_model.Name == this.cbb_Variable.Name)
            {
                dgv.CurrentRow.Cells["VariableValue"].Value = ((MyListItem)cb_model.SelectedItem).Key;
            }
            else if (cb_model.Name == this.cbb_alignment.Name || cb_model.Name == this.cbo_identi.Name)
            { }
            // Hiding the combo and moving focus to btn_AddRow takes the user off the overlay once
            // a value is chosen.
            cb_model.Visible = false;
            this.btn_AddRow.Focus();
        }
        /// <summary>
        /// Entering any cell outside a column named chk starts editing at once, so one click is
        /// enough to type; BeginEdit(true) selects the existing text.
        /// </summary>
        private void dgv_CellEnterClick(object sender, EventArgs e)
        {//单击一次进入编辑状态
            if (!dgv.CurrentCell.OwningColumn.Name.Equals("chk"))
                dgv.BeginEdit(true);
        }

        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }
        /// <summary>
        /// Records the cell's text before editing, or an empty string when it is null. Column 0
        /// (Variable) is skipped since it is read-only and set through its combo.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex > 0)
                {
                    DataGridViewCell cellbefore = this.dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];//拿到被点击的那个单元格对象
                    if (cellbefore.Value != null)
                    {
                        this.cellBeforeValue = cellbefore.Value.ToString();
                    }
                    else
                    {
                        this.cellBeforeValue = "";
                    }
                }
            }
        }
        /// <summary>
        /// Stores the edited cell's new text in cellAfterValue for comparison with cellBeforeValue;
        /// a null value leaves cellAfterValue unchanged.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex > 0)
                {
                    DataGridViewCell cell = this.dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];//拿到被点击的那个单元格对象
                    if (cell.Value != null)
                    {
                        this.cellAfterValue = cell.Value.ToString();
                        if (this.cellAfterValue.Equals(this.cellBeforeValue) == false)
                        {
                        }
                    }
                    else
                    { }
                    if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Length"))
                    {
                    }
                    else if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Identifier"))
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Places the combo that matches the new current cell's column over that cell's display
        /// rectangle, two pixels narrower, and hides the others. Columns without a combo hide all
        /// three.
        /// </summary>
        private void dgv_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // When the grid has no current cell, such as after Rows.Clear, reading
            // CurrentCell.OwningColumn throws. The empty catch swallows it and leaves the combos
            // as they were.
            try
            {
                if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Variable"))
                {
                    this.cbb_alignment.Visible = false;
                    this.cbo_identi.Visible = false;
                    // Resetting to -1 means that picking the value already shown still raises
                    // SelectedIndexChanged.
                    this.cbb_Variable.SelectedIndex = -1;
                    //获取单元格各项数值
                    Rectangle r = this.dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    //相应的移动控件
                    this.cbb_Variable.Left = r.Left;
                    this.cbb_Variable.Top = r.Top;
                    this.cbb_Variable.Width = r.Width - 2;
                    this.cbb_Variable.Height = r.Height;
                    this.cbb_Variable.Visible = true;
                }
                else if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Alignment"))
                {
                    this.cbb_Variable.Visible = false;
                    this.cbo_identi.Visible = false;
                    this.cbb_alignment.SelectedIndex = -1;
                    //获取单元格各项数值
                    Rectangle r = this.dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    //相应的移动控件
                    this.cbb_alignment.Left = r.Left;
                    this.cbb_alignment.Top = r.Top;
                    this.cbb_alignment.Width = r.Width - 2;
                    this.cbb_alignment.Height = r.Height;
                    this.cbb_alignment.Visible = true;
                }
                else if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Identifier"))
                {
                    this.cbb_Variable.Visible = false;
                    this.cbb_alignment.Visible = false;
                    //获取单元格各项数值
                    Rectangle r = this.dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    //相应的移动控件
                    this.cbo_identi.Left = r.Left;
                    this.cbo_identi.Top = r.Top;
                    this.cbo_identi.Width = r.Width - 2;
                    this.cbo_identi.Height = r.Height;
                    this.cbo_identi.Visible = true;
                }
                else
                {
                    this.cbb_alignment.Visible = false;
                    this.cbb_Variable.Visible = false;
                    this.cbo_identi.Visible = false;
                }
            }
            catch
            { }
        }

        //DataGridView列的代理只会发生在鼠标左键点击时，DataGridView首先会触发CurrentCellDirtyStateChanged事件.这个事件会直接触发
        //CommitEdit方法：提交更改.这样一来你只要按一下，就会提交更改了。
        private void dgv_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            if (this.dgv.IsCurrentCellDirty)
            {
                this.dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Repeats the combo placement on a click, which covers clicking the cell that is already
        /// current, when CurrentCellChanged does not fire. A click in the Delete column removes the
        /// current row at once.
        /// </summary>
        private void dgv_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Variable"))
                {
                    this.cbb_alignment.Visible = false;

                    //获取单元格各项数值
                    Rectangle r = this.dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    //相应的移动控件
                    this.cbb_Variable.Left = r.Left;
                    this.cbb_Variable.Top = r.Top;
                    this.cbb_Variable.Width = r.Width - 2;
                    this.cbb_Variable.Height = r.Height;
                    this.cbb_Variable.Visible = true;
                }
                else if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Alignment"))
                {
                    this.cbb_Variable.Visible = false;

                    //获取单元格各项数值
                    Rectangle r = this.dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    //相应的移动控件
                    this.cbb_alignment.Left = r.Left;
                    this.cbb_alignment.Top = r.Top;
                    this.cbb_alignment.Width = r.Width - 2;
                    this.cbb_alignment.Height = r.Height;
                    this.cbb_alignment.Visible = true;
                }
                else if (this.dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Delete"))
                {
                    // RemoveAt takes the row out of the grid only; the database changes only when
                    // Save rewrites the whole format.
                    if (dgv.Columns["Delete"] is DataGridViewButtonColumn && dgv.CurrentCell.RowIndex > -1)
                    {
                        this.dgv.Rows.RemoveAt(dgv.CurrentCell.RowIndex);
                    }
                }
                else
                {
                    this.cbb_alignment.Visible = false;
                    this.cbb_Variable.Visible = false;
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Removes the clicked row when its column is a button column; any exception is discarded.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex > -1)
                {
                    this.dgv.Rows.RemoveAt(e.RowIndex);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Clearing the selection on every change keeps no row highlighted.
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            dgv.ClearSelection();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            try
            {
                string header = "Variable,Length,Alignment,Data";
                // Starts the grid with one empty row. Its Length cell is typed int so entered
                // digits are parsed as numbers, while rows added later use string cells.
                dgv.Rows.Add();
                dgv.Rows[0].Cells[0].ValueType = typeof(string);
                dgv.Rows[0].Cells["Variable"].ValueType = typeof(string);
                dgv.Rows[0].Cells["VariableValue"].ValueType = typeof(string);
                dgv.Rows[0].Cells["Length"].ValueType = typeof(int);
                dgv.Rows[0].Cells["Alignment"].ValueType = typeof(string);
                dgv.Rows[0].Cells["Data"].ValueType = typeof(string);
                dgv.ClearSelection();
                // cbo_Name is emptied here and refilled by ComboBox_Init, which FrmBarCodeGS_Load
                // calls next.
                cbo_Name.Items.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

        }


        /// <summary>
        /// The order matters. The grid must exist before LoadData adds a row. Load_dicField must
        /// fill the dictionaries before a format chosen in cbo_Name is translated by
        /// getVariableText.
        /// </summary>
        private void FrmBarCodeGS_Load(object sender, System.EventArgs e)
        {
            this.dataGridView_Initialize();
            this.LoadData();
            this.ComboBox_Init();

            Load_dicField();

            this.updateLanguage();
        }

        private void cbo_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A DataRowView's ToString is its type name; such a value is skipped so that initT
            // only receives a barcode type code.
            if (cbo_type.SelectedValue.ToString() != "System.Data.DataRowView")
                this.initT(cbo_type.SelectedValue.ToString());
        }
        /// <summary>
        /// Selects type s in cbo_type and sets txt_value.MaxLength, the total length Save allows
        /// for a format; for example, EAN gives 30 and E18 gives 18. Codes not listed keep the
        /// previous limit.
        /// </summary>
        private void initT(String s)
        {
            cbo_type.SelectedValue = s;
            switch (s)
            {
                case "E30":
                    txt_value.MaxLength = 12;
                    if (this.scale != "Industnal")
                    {
                    }
                    break;
                case "E18":
                    this.txt_value.MaxLength = 18;
                    break;
                case "EANC":
                    this.txt_value.MaxLength = 18;
                    break;
                case "EAN":
                    this.txt_value.MaxLength = 30;
                    break;
                case "E80":
                    // With scale always empty here, E80 gets a limit of 7.
                    if (this.scale != "Industnal")
                    {
                        this.txt_value.MaxLength = 7;
                    }
                    break;
                case "UA0":
                    this.txt_value.MaxLength = 12;
                    break;
                case "3":
                    this.txt_value.MaxLength = 30;
                    break;
                case "1":
                    this.txt_value.MaxLength = 30;
                    break;
                case "0":
                    this.txt_value.MaxLength = 30;
                    break;
                case "EAN128":
                    this.txt_value.MaxLength = 30;
                    break;
                case "K":
                    this.txt_value.MaxLength = 30;
                    break;
                case "2":
                    this.txt_value.MaxLength = 30;
                    break;
                case "ITF25":
                    this.txt_value.MaxLength = 30;
                    break;
                case "SE_W":
                    this.txt_value.MaxLength = 12;
                    break;
                case "SE_P":
                    this.txt_value.MaxLength = 12;
                    break;
            }
            // The box is cleared on every type change. SE_W and SE_P then get twelve-character
            // texts that exactly fill their limit of 12.
            this.txt_value.Text = string.Empty;

            if (cbo_type.SelectedValue.ToString() == "SE_W")
            {
                this.txt_value.Text = "SWEDENWWWWWW";
            }
            else if (cbo_type.SelectedValue.ToString() == "SE_P")
            {
                this.txt_value.Text = "SWEDENPPPPPP";
            }
        }

        private void updateLanguage()
        {
        }
        /// <summary>
        /// Appends a 30-pixel row whose cells from index 1 on are typed string; column 0 keeps its
        /// default type since Variable is filled through its combo. Any exception is discarded.
        /// </summary>
        private void btn_AddRow_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow dgvRow = new DataGridViewRow();
                dgvRow.CreateCells(dgv);
                dgvRow.Height = 30;
                for (int i = 1; i < dgv.Columns.Count; i++)
                {
                    dgvRow.Cells[i].ValueType = typeof(string);
                }
                dgv.Rows.Add(dgvRow);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Sums the Length column, skipping null or blank cells; for lengths 4, blank and 6 the
        /// result is 10. A non-numeric entry makes int.Parse throw, and nothing here catches it.
        /// </summary>
        private int GetLength()
        {
            int length = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                object obj = dgv.Rows[i].Cells["Length"].Value;
                if (obj != null)
                {
                    if (obj.ToString().Trim().Length > 0)
                    {
                        length += int.Parse(obj.ToString());
                    }
                }
            }
            return length;
        }
        /// <summary>
        /// Validates the grid and encodes it as one comma-separated string. It then replaces the
        /// stored format of the same name and refreshes GlobalVars3 and the name list.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cbo_Name.Text == "")
                {
                    MessageBox.Show("Please input Format Name");
                    return;
                }

                string str = "";
                string align = "2";
                string str2 = "";
                int length = 0;
                DataTable dt1 = null;
                bool isNotSave = false;

                // Every row needs Length, Variable, Data and Alignment, and the first gap stops
                // the loop and blocks the save. Lengths are summed along the way, and a
                // non-numeric Length throws into the outer catch.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    object obj = dgv.Rows[i].Cells["Length"].Value;
                    if (obj != null)
                    {
                        if (obj.ToString().Trim().Length > 0)
                        {
                            length += int.Parse(obj.ToString());
                        }
                        else
                        {
                            isNotSave = true;
                            break;
                        }
                    }
                    else
                    {
                        isNotSave = true;
                        break;
                    }
                    object obj1 = dgv.Rows[i].Cells["Variable"].Value;
                    if (obj1 == null)
                    {
                        isNotSave = true;
                        break;
                    }
                    object obj2 = dgv.Rows[i].Cells["Data"].Value;
                    if (obj2 == null)
                    {
                        isNotSave = true;
                        break;
                    }
                    object obj0 = dgv.Rows[i].Cells["Alignment"].Value;
                    if (obj0 == null)
                    {
                        isNotSave = true;
                        break;
                    }
                }
                if (isNotSave == true)
                {
                    MessageBox.Show("Null is not allowed");
                    return;
                }
                // The summed lengths must not exceed the limit of the current type; with EAN (30),
                // rows of 20 and 12 total 32 and are refused.
                if (length > this.txt_value.MaxLength)
                {
                    MessageBox.Show("maxlength " + this.txt_value.MaxLength);
                    return;
                }

                // Alignment is coded Left 1, Center 2 and anything else 3;
                // cbo_Name_SelectedIndexChanged decodes the same numbers.
                for (int i = 0; i < dgv.Rows.Count; i++)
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
                    // Fixed-text rows store only TEXT and their data. Data rows store DATA, field
                    // name, default data, alignment code and length. For example, a Fixed Text row
                    // "01" plus a Right-aligned field named N with data 000 and length 6 give
                    // TEXT,01,DATA,N,000,3,6, before the type prefix is added.
                    if (dgv.Rows[i].Cells["Variable"].Value.ToString() == getVariableText("Fixed Text"))
                    {
                        str = str + "TEXT," + getVariableKey(dgv.Rows[i].Cells["Data"].Value.ToString()) + ",";
                    }
                    else
                    {
                        str = str + "DATA," + getVariableKey(dgv.Rows[i].Cells["VariableValue"].Value.ToString()) + "," + dgv.Rows[i].Cells["Data"].Value + "," + align + "," + dgv.Rows[i].Cells["Length"].Value + ",";
                    }
                }

                // The type code and the fixed tokens 0 and BC lead the string, which is why
                // loading starts reading segments at index 3. The trailing comma is then cut, so
                // an empty grid gives just type,0,BC.
                str = this.cbo_type.SelectedValue + ",0,BC," + str;
                str = str.Substring(0, str.Length - 1);

                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        SQLiteHelper sh = new SQLiteHelper(cmd);

                        // Deleting by name first turns save into an overwrite and keeps the old
                        // row out of the counts below.
                        cmd.CommandText = " delete  from tab_replace where paraname=@paraname;";
                        cmd.Parameters.AddWithValue("@paraname", this.cbo_Name.Text);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();

                        // paranum is count plus one while that is at most 2, otherwise max plus
                        // one. An empty table gives 1, one row gives 2, and rows numbered 1 and 5
                        // give 6. Both queries span the whole table, not only 'B' rows.
                        int pNum = sh.ExecuteScalar<int>("select count(paranum) from tab_replace;") + 1;

                        if (pNum > 2)
                        {
                            pNum = sh.ExecuteScalar<int>("select max(paranum) from tab_replace;") + 1;
                        }

                        // remark is set to the name as well; the GlobalVars3 lists below are built
                        // from remark.
                        string sql = "insert into tab_replace(paranum,paraname,parakey,paravalue,remark) values(@paranum,@paraname,'B',@paravalue,@remark)";
                        cmd.CommandText = sql;
                        cmd.Parameters.AddWithValue("@paranum", pNum.ToString());
                        cmd.Parameters.AddWithValue("@paraname", this.cbo_Name.Text);
                        cmd.Parameters.AddWithValue("@paravalue", str);
                        cmd.Parameters.AddWithValue("@remark", this.cbo_Name.Text);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();


                        // All 'B' formats, not only GS1 ones, are read back for the shared lists.
                        dt1 = sh.Select("select _id,paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='B';");

                        conn.Close();
                    }
                }

                List<string> list3 = new List<string>();
                List<string> listParaValue = new List<string>();

                // Builds parallel lists of distinct remarks and the paravalue of the first row
                // with each remark, so index i in both lists describes the same format.
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        if (!list3.Contains((dt1.Rows[i]["remark"].ToString())))
                        {
                            list3.Add((dt1.Rows[i]["remark"].ToString()));
                            listParaValue.Add((dt1.Rows[i]["paravalue"].ToString()));
                        }
                    }
                }
                GlobalVars3.List3 = list3;
                GlobalVars3.ListParaValue = listParaValue;

                // ComboBox_Init clears cbo_Name's text, so the name is kept aside and put back
                // afterwards.
                string cboName = cbo_Name.Text;
                this.ComboBox_Init();
                cbo_Name.Text = cboName;

                MessageBox.Show("Save Success！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_BarCode Err1 " + ex.Message);
            }
        }

        /// <summary>
        /// After a Yes answer, deletes every row with the name in cbo_Name and rebuilds GlobalVars3
        /// the same way Save does. It then refills the name list and empties the grid.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // The prompt text and title come from the resource keys content4, BarCode Format and
            // title.
            if (MessageBox.Show(rm.GetString("content4") + " " + rm.GetString("BarCode Format") + " \" " + this.cbo_Name.Text + " \" ", rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                List<string> list3 = new List<string>();
                List<string> listParaValue = new List<string>();

                DataTable dt1 = null;
                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        SQLiteHelper sh = new SQLiteHelper(cmd);

                        cmd.CommandText = " delete  from tab_replace where paraname=@paraname;";
                        cmd.Parameters.AddWithValue("@paraname", this.cbo_Name.Text);
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();

                        dt1 = sh.Select("select _id,paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='B';");

                        conn.Close();
                    }
                }

                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        if (!list3.Contains((dt1.Rows[i]["remark"].ToString())))
                        {
                            list3.Add((dt1.Rows[i]["remark"].ToString()));
                            listParaValue.Add((dt1.Rows[i]["paravalue"].ToString()));
                        }
                    }
                }

                GlobalVars3.List3 = list3;
                GlobalVars3.ListParaValue = listParaValue;

                this.ComboBox_Init();
                dgv.Rows.Clear();
            }
        }

        /// <summary>
        /// Splits the chosen format's stored string on commas and rebuilds the grid from index 3
        /// on; each TEXT or DATA token starts a row whose values are read at fixed offsets after
        /// it. For example, EAN128,0,BC,TEXT,01,DATA,N,000,3,6 gives a Fixed Text row (Length 2,
        /// Center, Data 01) and a row for N (Data 000, Right, Length 6). initT then receives
        /// EAN128.
        /// </summary>
        private void cbo_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_Name.SelectedItem == null)
                return;
            string strParaValue = ((MyListItem)cbo_Name.SelectedItem).Key;
            dgv.Rows.Clear();
            string[] sArray3 = strParaValue.Split(',');

            for (int i = 3; i < sArray3.Length; i++)
            {
                if (sArray3[i] == "TEXT")
                {
                    DataGridViewRow dgvRow = new DataGridViewRow();
                    dgvRow.CreateCells(dgv);
                    dgvRow.Height = 30;
                    dgvRow.Cells[0].ValueType = typeof(string);
                    dgvRow.Cells[0].Value = getVariableText("Fixed Text");
                    dgvRow.Cells[2].ValueType = typeof(string);
                    // Fixed text is stored without a length, so the length is recomputed from the
                    // text itself.
                    dgvRow.Cells[2].Value = sArray3[i + 1].Length.ToString();
                    dgvRow.Cells[3].ValueType = typeof(string);
                    dgvRow.Cells[3].Value = "Center";
                    dgvRow.Cells[4].ValueType = typeof(string);
                    dgvRow.Cells[4].Value = sArray3[i + 1];
                    dgv.Rows.Add(dgvRow);
                }
                else if (sArray3[i] == "DATA")
                {
                    DataGridViewRow dgvRow = new DataGridViewRow();
                    dgvRow.CreateCells(dgv);
                    dgvRow.Height = 30;
                    // The field name goes into the hidden VariableValue cell so that a later save
                    // writes it back unchanged, while the Variable cell shows its display text.
                    dgvRow.Cells[6].ValueType = typeof(string);
                    dgvRow.Cells[6].Value = sArray3[i + 1];
                    dgvRow.Cells[0].ValueType = typeof(string);
                    dgvRow.Cells[0].Value = getVariableText(sArray3[i + 1]);
                    dgvRow.Cells[2].ValueType = typeof(string);
                    dgvRow.Cells[2].Value = sArray3[i + 4] == null ? "" : sArray3[i + 4] + "";
                    dgvRow.Cells[3].ValueType = typeof(string);
                    // Alignment codes 1, 2 and 3 map back to Left, Center and Right. Any other
                    // code leaves the cell empty, and Save then refuses the row.
                    if (sArray3[i + 3] == "1")
                        dgvRow.Cells[3].Value = "Left";
                    else if (sArray3[i + 3] == "2")
                        dgvRow.Cells[3].Value = "Center";
                    else if (sArray3[i + 3] == "3")
                        dgvRow.Cells[3].Value = "Right";
                    dgvRow.Cells[4].ValueType = typeof(string);
                    dgvRow.Cells[4].Value = sArray3[i + 2];

                    dgv.Rows.Add(dgvRow);
                }
            }
            cbb_Variable.Visible = false;
            this.btn_AddRow.Focus();

            // Token 0 is the barcode type, so the length limit follows the loaded format.
            this.initT(sArray3[0]);
        }

        /// <summary>
        /// Translates display text to internal name through dicField. Empty input gives empty
        /// output, and unknown text passes through, so free text in a fixed-text row is stored as
        /// typed.
        /// </summary>
        private string getVariableKey(string pKey)
        {
            if (pKey == "")
                return "";
            else if (dicField.ContainsKey(pKey))
                return dicField[pKey].ToString();
            else
                return pKey;
        }

        /// <summary>
        /// Reverse of getVariableKey through dicFieldText: it turns an internal name into display
        /// text and returns unknown names and empty strings as given.
        /// </summary>
        private string getVariableText(string pKey)
        {
            if (pKey == "")
                return "";
            else if (dicFieldText.ContainsKey(pKey))
                return dicFieldText[pKey].ToString();
            else
                return pKey;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the form: a top panel with the name and type selectors, a bottom panel with
        /// Save and Delete, and a filling grid panel that holds the three overlay combos.
        /// cbb_alignment's items Left, Center and Right are the strings Save encodes.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_AddRow = new System.Windows.Forms.Button();
            this.cbo_Name = new System.Windows.Forms.ComboBox();
            this.cbo_type = new MelvoRio.ComboBox1();
            this.txt_value = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.pnl_gridview = new System.Windows.Forms.Panel();
            this.cbb_alignment = new System.Windows.Forms.ComboBox();
            this.cbb_Variable = new System.Windows.Forms.ComboBox();
            this.cbo_identi = new System.Windows.Forms.ComboBox();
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
            this.panel1.Controls.Add(this.txt_value);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(795, 104);
            this.panel1.TabIndex = 52;
            // 
            // btn_AddRow
            // 
            this.btn_AddRow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_AddRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_AddRow.Location = new System.Drawing.Point(629, 57);
            this.btn_AddRow.Name = "btn_AddRow";
            this.btn_AddRow.Size = new System.Drawing.Size(78, 35);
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
            // txt_value
            // 
            this.txt_value.Location = new System.Drawing.Point(598, 17);
            this.txt_value.MaxLength = 13;
            this.txt_value.Name = "txt_value";
            this.txt_value.Size = new System.Drawing.Size(131, 21);
            this.txt_value.TabIndex = 49;
            this.txt_value.Visible = false;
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
            this.panel3.Location = new System.Drawing.Point(0, 509);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(795, 48);
            this.panel3.TabIndex = 53;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(542, 13);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(79, 23);
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(179, 13);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 23);
            this.btn_Delete.TabIndex = 0;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // pnl_gridview
            // 
            this.pnl_gridview.Controls.Add(this.cbb_alignment);
            this.pnl_gridview.Controls.Add(this.cbo_identi);
            this.pnl_gridview.Controls.Add(this.cbb_Variable);
            this.pnl_gridview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gridview.Location = new System.Drawing.Point(0, 0);
            this.pnl_gridview.Name = "pnl_gridview";
            this.pnl_gridview.Size = new System.Drawing.Size(795, 557);
            this.pnl_gridview.TabIndex = 54;
            // 
            // cbb_alignment
            // 
            this.cbb_alignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_alignment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbb_alignment.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.cbb_alignment.FormattingEnabled = true;
            this.cbb_alignment.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cbb_alignment.Location = new System.Drawing.Point(649, 297);
            this.cbb_alignment.Name = "cbb_alignment";
            this.cbb_alignment.Size = new System.Drawing.Size(121, 27);
            this.cbb_alignment.TabIndex = 3;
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
            // 
            // cbo_identi
            // 
            this.cbo_identi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_identi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbo_identi.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.cbo_identi.FormattingEnabled = true;
            this.cbo_identi.Location = new System.Drawing.Point(649, 191);
            this.cbo_identi.Name = "cbo_identi";
            this.cbo_identi.Size = new System.Drawing.Size(121, 27);
            this.cbo_identi.TabIndex = 3;
            // 
            // FrmBarCodeGS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 557);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnl_gridview);
            this.Name = "FrmBarCodeGS";
            this.Text = "FrmBarCodeGS";
            this.Load += new System.EventHandler(this.FrmBarCodeGS_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pnl_gridview.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
