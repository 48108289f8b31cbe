/*
 * Edits the QR code content formats kept as rows of tab_replace with parakey 'QR', each stored in
 * paravalue as one comma-joined token string. On load the grid is built, one blank row and the
 * variable lists are added, and the saved format names fill cbo_Name and lstemp. Picking a name
 * parses its tokens into grid rows of Variable, Length, Alignment and Data. Variable and Alignment
 * are read-only and get their values from two combo boxes laid over the clicked cell. Saving turns
 * the rows back into tokens and replaces the row with that name, deleting removes it, both reload
 * the names, and lstemp is handed to GlobalVars4.List5 on delete and on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MelvoRio;
using System.Windows.Forms;
using CCWin.SkinControl;
using System.Data;
using CCWin;
using CCWin.SkinClass;
using System.Resources;
using System.Data.SQLite;
using MelvoRio.Industry;
using MelvoRio.Language;
using MelvoRio.MyControl;
using Form = System.Windows.Forms.Form;
using Panel = System.Windows.Forms.Panel;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using MelvoRio.Model;
using IndusModel = MelvoRio.Industry.IndusModel;
namespace MelvoRio
{
    public class Frm_QRCode : Form
    {
        /// <summary>
        /// Resources of frm_Main; here they supply only the delete confirmation texts "content4",
        /// "QRCode Format" and "title".
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
   

        /// <summary>
        /// Ini  实例化；
        /// </summary>
        private INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");

        /// <summary>
        /// 用于保存数据库的行索引;
        /// </summary>
        private List<int> rows = new List<int>();

        /// <summary>
        /// 表格控件
        /// </summary>
        private DataGridView dgv = new DataGridView();

        /// <summary>
        /// 用于绑定数据库数据;
        /// </summary>
        private DataTable dt = new DataTable();

        //批量设置表名
        private string TableName = "tab_replace";

        private string scale = string.Empty;

        /// <summary>
        /// Filled by the edit events and the combo handler. Only cellAfterValue is read, in
        /// dgv_CellEndEdit, and it keeps its last value when an edited cell ends up null.
        /// </summary>
        string cellBeforeValue = string.Empty;
        string cellAfterValue = string.Empty;
        private ComboBox cmbDepartment = new ComboBox();
        TextBox tbbb = new TextBox();
        List<string> _RowsID = new List<string>();

        string barCode;
        /// <summary>
        /// Maps the localized display text of each variable to its stored key. getVariableKey uses
        /// it when saving.
        /// </summary>
        Dictionary<string, string> dicField = new Dictionary<string, string>();
        /// <summary>
        /// Inverse of dicField, from stored key to localized text. getVariableText uses it when a
        /// saved format is loaded back into the grid.
        /// </summary>
        Dictionary<string, string> dicFieldText = new Dictionary<string, string>();
        Dictionary<string, string> keyVal = new Dictionary<string, string>();
        /// <summary>
        /// Format names read by initFormatName. The same list instance is cleared and refilled on
        /// each reload, and it is the object assigned to GlobalVars4.List5.
        /// </summary>
        List<string> lstemp = new List<string>();
        private int CurrentRowIndex { get; set; }

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Panel panel3;
        private Panel pnl_gridview;
        private SkinButton btn_save;
        private SkinButton btn_Delete;
        private ComboBox cbo_Name;
        private Label label1;
        private Button btn_AddRow;
        private ComboBox cbb_alignment;
        private ComboBox cbb_Variable;


        /// <summary>
        /// Only builds the controls. The grid, its rows and the variable lists are created later by
        /// Frm_QRCode_Load.
        /// </summary>
        public Frm_QRCode()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 表格初始化
        /// </summary>

        private void dataGridView_Initialize()
        {
            try
            {
                // A new grid replaces the field's instance, so every handler that reads dgv works
                // on this one. DGV.Generategrid then places it inside pnl_gridview using that
                // panel's size and position.
                dgv = new DataGridView();
                DGV.Layouts(dgv, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 32, 29, "small");
                DGV.Generategrid(dgv, pnl_gridview, pnl_gridview.Width, pnl_gridview.Height, pnl_gridview.Top, pnl_gridview.Left, false);
                // The later lookups by column name and the positional Cells[0] to Cells[3] in
                // cbo_Name_SelectedIndexChanged both depend on this order: Variable, Length,
                // Alignment, Data, then the Delete button column at index 4.
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Variable", Language.Lang.rmGetString("Variable"), "", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Length", Language.Lang.rmGetString("Length"), "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Alignment", Language.Lang.rmGetString("Alignment"), "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Data", Language.Lang.rmGetString("Data"), "", true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.Button, "Delete", "", Language.Lang.rmGetString("Delete"), true, 150, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "Delete");
                
                dgv.Columns["Variable"].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Typing into Variable and Alignment is blocked, so their values come only from
                // the overlay combos, which restrict them to the listed choices.
                dgv.Columns["Variable"].ReadOnly = true;
                dgv.Columns["Length"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns["Alignment"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns["Alignment"].ReadOnly = true;
                dgv.Columns["Data"].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgv.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;

                //禁止系统错误提示
                dgv.DataError += new DataGridViewDataErrorEventHandler((sender, e) => { e.Cancel = false; });

                // The order does not matter for the grid itself, but every handler here reads
                // dgv.CurrentCell, so each one assumes a current cell exists.
                dgv.CellEnter += new DataGridViewCellEventHandler(dgv_CellEnterClick);
                dgv.CellPainting += new DataGridViewCellPaintingEventHandler(dgv_CellPainting);
                dgv.CellClick += new DataGridViewCellEventHandler(dgv_CellClick);
                dgv.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgv_CellBeginEdit);
                dgv.CellEndEdit += new DataGridViewCellEventHandler(dgv_CellEndEdit);
                dgv.CurrentCellChanged += dgv_CurrentCellChanged;
                dgv.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                dgv.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(28, 28, 28);
                dgv.ClearSelection();
                // Both combos stay hidden until a cell in their column becomes current. They are
                // children of pnl_gridview, so the cell rectangle coordinates position them
                // correctly over the grid.
                cbb_Variable.Visible = false;
                cbb_alignment.Visible = false;
                // One handler serves both combos and uses the sender to tell them apart, writing
                // the chosen text into whatever cell is current.
                cbb_Variable.SelectedIndexChanged += cbb_model_SelectedIndexChanged;
                cbb_alignment.SelectedIndexChanged += cbb_model_SelectedIndexChanged;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Porduct_Price Err1 " + ex.Message);
            }
        }
        /// <summary>
        /// Fills cbo_Name from the parakey 'B' rows, read through TMySQLite, with paravalue as each
        /// item's key and paraname as its text. Load does not run it, and initFormatName refills
        /// the same box from the QR rows.
        /// </summary>
        private void ComboBox_Init()
        {
            //加载价签备注；
            DataTable RemaekDs = TMySQLite.getTable("select _id,paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='B';");
            cbo_Name.Text = "";            
            cbo_Name.Items.Clear();
            for (int i = 0; i < RemaekDs.Rows.Count; i++)
            {
                cbo_Name.Items.Add((new MyListItem(RemaekDs.Rows[i]["paravalue"].ToString(), RemaekDs.Rows[i]["paraname"].ToString())));
            }
        }
        /// <summary>
        /// Copies the chosen combo text into the current cell. It then hides the combo and moves
        /// focus to btn_AddRow, so the combo does not keep focus over the grid.
        /// </summary>
        private void cbb_model_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb_model = sender as ComboBox;

            if (dgv.CurrentCell.Value != null)
            {
                cellBeforeValue = dgv.CurrentCell.Value.ToString();
            }
            else
            {
                cellAfterValue = "";
            }

            dgv.CurrentCell.Value = cbb_model.Text;

            cbb_model.Visible = false;
            btn_AddRow.Focus();
        }
        /// <summary>
        /// Starts editing as soon as a cell is entered, so a click or Tab lets the user type
        /// straight away. The read-only Variable and Alignment cells do not become editable through
        /// this call.
        /// </summary>
        private void dgv_CellEnterClick(object sender, EventArgs e)
        {
            if (!dgv.CurrentCell.OwningColumn.Name.Equals("chk"))
            {
                dgv.BeginEdit(true);
            }
        }
        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
          
        }
        /// <summary>
        /// Records the value a cell had before editing, with null stored as an empty string. Row
        /// headers (index below 0) and column 0, Variable, are skipped.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int nrowindex = e.RowIndex;
            if (nrowindex < 0) return;
            int ncellindex = e.ColumnIndex;
            if (ncellindex <= 0) return;
            DataGridViewCell cell = dgv.Rows[nrowindex].Cells[ncellindex];
            if (cell.Value != null)
            {
                cellBeforeValue = cell.Value.ToString();
            }
            else
            {
                cellBeforeValue = "";
            }
        }
        /// <summary>
        /// Reads the edited value into cellAfterValue. When a Length cell was edited, it rewrites
        /// the Data cell of the same row with the digit sample.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int nrowindex = e.RowIndex;
            if (nrowindex < 0) return;
            int ncellindex = e.ColumnIndex;
            // Column 0 (Variable) is ignored, as in dgv_CellBeginEdit. Its value is set by the
            // combo and not by typing.
            if (ncellindex <= 0) return;
            DataGridViewCell cell = dgv.Rows[nrowindex].Cells[ncellindex];
            if (cell.Value != null)//这里的cell.Value从cbo中选择出来的一个字符串
            {
                cellAfterValue = cell.Value.ToString();
            }
            if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Length"))
            {
                if (cellAfterValue != null && cellAfterValue.Length > 0)
                {
                    // Fills Data with a digit sample as long as the typed length, e.g. Length 5
                    // gives "12345". The sample has 29 characters, so only a whole number from 0
                    // to 29 fills it.
                    int newLen;
                    if (int.TryParse(cellAfterValue, out newLen) && newLen >= 0 && newLen <= 29)
                        dgv.Rows[e.RowIndex].Cells["Data"].Value ="12345678901234567890123456789".Substring(0, newLen);
                    int ntotallength = 0;
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        object olength = dgv.Rows[i].Cells["Length"].Value;
                        int rowLen;
                        if (olength != null && int.TryParse(olength.ToString(), out rowLen))
                        {
                            ntotallength += rowLen;
                        }
                    }
                }
            }
           
        }

        #region 表格单元格事件
        /// <summary>
        /// Moves the matching combo over the new current cell and hides the other one, so the
        /// picker follows keyboard moves as well as clicks. When there is no current cell, for
        /// example after the rows are cleared, the null access throws and the empty catch ignores
        /// it.
        /// </summary>
        private void dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Variable"))
                {
                    cbb_alignment.Visible = false;
                    
                    Rectangle cellrect = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    this.cbb_Variable.Left = cellrect.Left;
                    this.cbb_Variable.Top = cellrect.Top;
                    // The width is cut by 2 pixels so the combo fits inside the cell's right
                    // border.
                    this.cbb_Variable.Width = cellrect.Width - 2;
                    this.cbb_Variable.Height = cellrect.Height;
                    this.cbb_Variable.Visible = true;
                }
                else if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Alignment"))
                {
                    cbb_Variable.Visible = false;

                    Rectangle cellrect = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    this.cbb_alignment.Left = cellrect.Left;
                    this.cbb_alignment.Top = cellrect.Top;
                    this.cbb_alignment.Width = cellrect.Width - 2;
                    this.cbb_alignment.Height = cellrect.Height;
                    this.cbb_alignment.Visible = true;
                }
                else
                {
                    cbb_alignment.Visible = false;
                    cbb_Variable.Visible = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Commits a pending edit as soon as the cell becomes dirty. The new value is then in
        /// Cell.Value without waiting for the cell to lose focus.
        /// </summary>
        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Does the same combo placement as dgv_CurrentCellChanged. A click on a cell whose column
        /// has the DataPropertyName "Delete" removes that row instead. Any exception, including one
        /// from a missing current cell, is swallowed.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Variable")) //Variable
                {
                    cbb_alignment.Visible = false;

                    Rectangle cellrect = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    this.cbb_Variable.Left = cellrect.Left;
                    this.cbb_Variable.Top = cellrect.Top;
                    this.cbb_Variable.Width = cellrect.Width - 2;
                    this.cbb_Variable.Height = cellrect.Height;
                    this.cbb_Variable.Visible = true;
                }
                else if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Alignment"))
                {
                    cbb_Variable.Visible = false;

                    Rectangle cellrect = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    this.cbb_alignment.Left = cellrect.Left;
                    this.cbb_alignment.Top = cellrect.Top;
                    this.cbb_alignment.Width = cellrect.Width - 2;
                    this.cbb_alignment.Height = cellrect.Height;
                    this.cbb_alignment.Visible = true;
                }
                else if (dgv.CurrentCell.OwningColumn.DataPropertyName.Equals("Delete"))//删除行
                {
                     // Removing the row changes the current cell. Because the check on RowIndex >
                     // -1 comes first, a click on a header row removes nothing.
                     if (dgv.Columns["Delete"] is DataGridViewButtonColumn && dgv.CurrentCell.RowIndex > -1)
                     {
                           dgv.Rows.RemoveAt(dgv.CurrentCell.RowIndex);
                     }
                }
                else
                {
                    cbb_alignment.Visible = false;
                    cbb_Variable.Visible = false;
                }
            }
            catch
            {
            }
        }
      

        /// <summary>
        /// Removes the row when the button content of a button column is clicked. A header click
        /// gives RowIndex -1 and is ignored.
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
        /// Keeps the grid free of highlighted selection each time the selection changes.
        /// </summary>
        private void dgv_SelectionChanged(Object sender, EventArgs e)
        {
            this.dgv.ClearSelection();
        }
        #endregion
        /// <summary>
        /// Needs dataGridView_Initialize to have run, because it indexes the columns by name. It
        /// adds a single blank row, replaces the three designer items of cbb_Variable with ten
        /// variable choices, builds both lookup maps from the same localized texts, and then loads
        /// the format names.
        /// </summary>
        private void LoadData()
        {
            try
            {
                dgv.Rows.Add();
                dgv.Rows[0].Cells[0].ValueType = typeof(string);
                dgv.Rows[0].Cells["Variable"].ValueType = typeof(string);
                // In this first row Length is typed as int. Rows from btn_AddRow and
                // cbo_Name_SelectedIndexChanged use string, and dgv_CellEndEdit and btn_save_Click
                // read the value through ToString, so both kinds are accepted.
                dgv.Rows[0].Cells["Length"].ValueType = typeof(int);
                dgv.Rows[0].Cells["Alignment"].ValueType = typeof(string);
                dgv.Rows[0].Cells["Data"].ValueType = typeof(string);
              
                dgv.ClearSelection();
                cbb_Variable.Items.Clear();
                cbb_Variable.Items.Add(new MyListItem("Fixed Text", Lang.rmGetString("Fixed Text")));
                cbb_Variable.Items.Add(new MyListItem(IndusModel.ModelLabelData.Product_Code, Lang.rmGetString("Product Code")));
                cbb_Variable.Items.Add(new MyListItem(IndusModel.ModelLabelData.Product_num, Lang.rmGetString("PLU Num")));
                cbb_Variable.Items.Add(new MyListItem(IndusModel.ModelLabelData.Product_name, Lang.rmGetString("Product Name")));
                cbb_Variable.Items.Add(new MyListItem(IndusModel.ModelLabelData.Net, Lang.rmGetString("Net")));
                cbb_Variable.Items.Add(new MyListItem(IndusModel.ModelLabelData.ListNumber, Lang.rmGetString("List NO")));
                cbb_Variable.Items.Add(new MyListItem(IndusModel.ModelLabelData.Gross, Lang.rmGetString("Gross")));
                cbb_Variable.Items.Add(new MyListItem(IndusModel.ModelLabelData.Quantity, Lang.rmGetString("Quantity")));
                cbb_Variable.Items.Add(new MyListItem(IndusModel.ModelLabelData.Date, Lang.rmGetString("Print Date")));
                cbb_Variable.Items.Add(new MyListItem(IndusModel.ModelLabelData.Time, Lang.rmGetString("Print Time")));
                // Keys are the localized texts, so two variables translated to the same text make
                // Add throw. The catch then shows the message, and the remaining entries and
                // initFormatName are skipped.
                dicField.Clear();
                dicField.Add(Lang.rmGetString("Fixed Text"), "Fixed Text");
                dicField.Add(Lang.rmGetString("Product Code"), IndusModel.ModelLabelData.Product_Code);
                dicField.Add(Lang.rmGetString("PLU Num"), IndusModel.ModelLabelData.Product_num);
                dicField.Add(Lang.rmGetString("Product Name"), IndusModel.ModelLabelData.Product_name);
                dicField.Add(Lang.rmGetString("Net"), IndusModel.ModelLabelData.Net);
                dicField.Add(Lang.rmGetString("List NO"), IndusModel.ModelLabelData.ListNumber);
                dicField.Add(Lang.rmGetString("Gross"), IndusModel.ModelLabelData.Gross);
                dicField.Add(Lang.rmGetString("Quantity"), IndusModel.ModelLabelData.Quantity);
                dicField.Add(Lang.rmGetString("Print Date"), IndusModel.ModelLabelData.Date);
                dicField.Add(Lang.rmGetString("Print Time"), IndusModel.ModelLabelData.Time);
                // Built by reversing dicField, so each stored key maps back to the text shown in
                // cbb_Variable.
                dicFieldText.Clear();
                foreach (KeyValuePair<string, string> kval in dicField)
                {
                    dicFieldText.Add(kval.Value, kval.Key);
                }
                
                initFormatName();
                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + e.StackTrace);
            }

        }
        #region 方法；
        /// <summary>
        /// Replaces cbo_Name items and lstemp with the 'QR' rows. With none, both are left empty.
        /// </summary>
        private void initFormatName()
        {
            DataTable dt = null;
            dt = TSQLite.getTable("select paraname,paravalue from tab_replace where parakey='QR'");
            cbo_Name.Items.Clear();
            lstemp.Clear();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cbo_Name.Items.Add(new MyListItem(dt.Rows[i][1].ToString(), dt.Rows[i][0].ToString()));
                    lstemp.Add(dt.Rows[i][0].ToString());
                }
            }
        }

        #endregion
        /// <summary>
        /// Loads the picked format into the grid. Its key is split on commas and read as keywords
        /// with fixed offsets: "TEXT,t" gives a Fixed Text row with data t, Length t.Length and
        /// Center alignment. "DATA,k,d,a,n" gives a row with the text for key k, data d, alignment
        /// code a and length n. Each keyword must be followed by all of its tokens, and tokens that
        /// are not a keyword are passed over.
        /// </summary>
        private void cbo_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
          
          string exValue =  ((MyListItem)cbo_Name.SelectedItem).Key;
          dgv.Rows.Clear();
          // Example: "TEXT,AB,DATA,k,123,2,3" splits into seven tokens. Index 0 gives a Fixed Text
          // row with Length 2 and data AB. Index 2 gives a row for k with data 123, Center
          // alignment and Length 3.
          string[] id = exValue.Split(',');
          for (int i = 0; i < id.Length; i++)
          {
              if (id[i] == "TEXT")
              {

                  DataGridViewRow row = new DataGridViewRow();
                  row.CreateCells(dgv);
                  row.Height = 30;
                  row.Cells[0].ValueType = typeof(string);
                  row.Cells[0].Value = getVariableText("Fixed Text");
                  row.Cells[1].ValueType = typeof(string);
                  row.Cells[1].Value = id[i + 1].Length.ToString();
                  row.Cells[2].ValueType = typeof(string);
                  row.Cells[2].Value = "Center";
                  row.Cells[3].ValueType = typeof(string);
                  row.Cells[3].Value = id[i + 1];
                  dgv.Rows.Add(row);
                  // The text is not read again as a keyword, e.g. a fixed text "DATA".
                  i += 1;
              }
              else if (id[i] == "DATA")
              {
                  DataGridViewRow row = new DataGridViewRow();
                  row.CreateCells(dgv);
                  row.Height = 30;
                  row.Cells[0].ValueType = typeof(string);
                  // A key that is not in dicFieldText is shown as it was stored, since
                  // getVariableText returns it unchanged.
                  row.Cells[0].Value = getVariableText(id[i+1]);
                  row.Cells[1].ValueType = typeof(string);
                  row.Cells[1].Value = id[i + 4]??"";
                  row.Cells[2].ValueType = typeof(string);
                  // Codes 1, 2 and 3 are the reverse of the mapping in btn_save_Click. Any other
                  // code leaves the Alignment cell empty, and saving then refuses that row.
                  if(id[i + 3]=="1")
                      row.Cells[2].Value = "Left";
                  else if (id[i + 3] == "2")
                      row.Cells[2].Value = "Center";
                  else if (id[i + 3] == "3")
                      row.Cells[2].Value = "Right";
                 
                  row.Cells[3].ValueType = typeof(string);
                  // The data is shown as stored, so a comma that saving turned into "，" stays
                  // full-width here.
                  row.Cells[3].Value = id[i + 2];
                  dgv.Rows.Add(row);
                  // The four tokens after DATA are skipped, and with the loop's own increment the
                  // next read starts at the following keyword.
                  i += 4;
              }
          }
          cbb_Variable.Visible = false;
          btn_AddRow.Focus();
        }

        /// <summary>
        /// The order matters: the grid and its columns must exist before LoadData adds a row and
        /// fills the lists, and updateLanguage only sets captions.
        /// </summary>
        private void Frm_QRCode_Load(object sender, EventArgs e)
        {
            dataGridView_Initialize();
            LoadData();
            updateLanguage();
        }

        /// <summary>
        /// Replaces the designer captions with localized ones. The window title uses the "BarCode"
        /// text.
        /// </summary>
        void updateLanguage()
        {
            btn_Delete.Text = Language.Lang.rmGetString("Delete Format");
            this.Text = Language.Lang.rmGetString("BarCode");
            label1.Text = Language.Lang.rmGetString("FormatName");
            this.btn_AddRow.Text = Language.Lang.rmGetString("Add Row");
            this.btn_save.Text = Language.Lang.rmGetString("Save Format");
        }
        /// <summary>
        /// Appends a blank row of string-typed cells after the Variable column, then reloads the
        /// format names from the database. Any error is swallowed without a message.
        /// </summary>
        private void btn_AddRow_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dgv);
                row.Height = 30;
                // Starts at 1, so the Variable cell keeps its default value type. Its value is
                // only ever set by the combo as text.
                for (int i = 1; i < dgv.Columns.Count; i++)
                {
                    row.Cells[i].ValueType = typeof(string);
                }
                dgv.Rows.Add(row);

                initFormatName();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Checks that every row has all four values, turns the rows into one comma-joined token
        /// string, and replaces the QR row named in cbo_Name with it. The new row gets the next
        /// paranum. Errors, including one on an empty grid, are shown with the "Frm_BarCode Err1"
        /// prefix.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {

                string saveValue = "";
                string alignment = "2";//对齐方式
                bool b = false;
                // The first row with a null Length, Variable, Data or Alignment stops the check,
                // and the save is abandoned with a message. Because of this, the value reads in
                // the next loop can call ToString without a null check.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    object len = dgv.Rows[i].Cells["Length"].Value;
                    if (len == null)
                    {
                        b=true;
                        break;
                    }
                    object cb = dgv.Rows[i].Cells["Variable"].Value;
                    if (cb == null)
                    {
                        b = true;
                        break;
                    }
                    object mindata = dgv.Rows[i].Cells["Data"].Value;
                    if (mindata == null)
                    {
                        b = true;
                        break;
                    }
                    object maxdata = dgv.Rows[i].Cells["Alignment"].Value;
                    if (maxdata == null)
                    {
                        b = true;
                        break;
                    }
                }
                if (b)
                {
                    MessageBox.Show("不可为空");
                    return;
                }
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells["Alignment"].Value != null)
                    {
                        // "Left" maps to 1, "Center" to 2, and any other text to 3. These are the
                        // codes cbo_Name_SelectedIndexChanged turns back into words.
                        if (dgv.Rows[i].Cells["Alignment"].Value.ToString() == "Left") alignment = "1";
                        else if (dgv.Rows[i].Cells["Alignment"].Value.ToString() == "Center") alignment = "2";
                        else alignment = "3";
                    }

                    // A fixed-text row stores only its data. Length and alignment are dropped and
                    // get rebuilt on load from the text length and Center. A comma in the data
                    // would split the comma-joined string, so it is stored as a full-width "，",
                    // as the label and receipt designers store text.
                    if (dgv.Rows[i].Cells["Variable"].Value.ToString() == getVariableText("Fixed Text"))
                    {
                        saveValue += "TEXT," + dgv.Rows[i].Cells["Data"].Value.ToString().Replace(",", "，") + ",";
                    }
                    else
                    {
                        // The token order DATA, key, data, alignment, length matches the offsets
                        // i+1 to i+4 read on load. Example: variable key k, data 123, Center and
                        // Length 3 append "DATA,k,123,2,3,".
                        saveValue += "DATA," + getVariableKey(dgv.Rows[i].Cells["Variable"].Value.ToString()) + "," + dgv.Rows[i].Cells["Data"].Value.ToString().Replace(",", "，") + "," + alignment + "," + dgv.Rows[i].Cells["Length"].Value + ",";
                    }
                }
                // Drops the trailing comma left by the last row. With no rows the string is empty,
                // Substring(0, -1) throws, and the catch reports the error.
                saveValue = saveValue.Substring(0, saveValue.Length - 1);
                 DataTable dt = null;
                 using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
                 {
                     using (SQLiteCommand cmd = new SQLiteCommand())
                     {
                         cmd.Connection = cnn;

                         cnn.Open();
                         SQLiteHelper sqlh = new SQLiteHelper(cmd);

                             // Removes the QR row with this name before inserting. Saving under
                             // an existing name therefore replaces it instead of adding a second row.
                             cmd.CommandText = " delete  from tab_replace where parakey='QR' and paraname=@paraname;";
                             cmd.Parameters.Clear();
                             cmd.Parameters.AddWithValue("@paraname", cbo_Name.Text);
                             cmd.ExecuteNonQuery();
                             cmd.Parameters.Clear();
                             // Counts the rows with a paranum over the whole table, after the
                             // same-named row was removed. With 0 or 1 rows the number is simply
                             // that count plus 1, giving 1 or 2.
                             int max=sqlh.ExecuteScalar<int>("select count(paranum) from tab_replace;")+1;
                             // From two rows up the number is max(paranum) + 1 instead. Example: 5
                             // rows whose largest paranum is 9 give 10, so the new row follows the
                             // highest number even when the numbers have gaps.
                             if (max > 2)
                             {
                                 max = sqlh.ExecuteScalar<int>("select max(paranum) from tab_replace;")+1;
                             }
                             cmd.CommandText = "insert into tab_replace(paranum,paraname,parakey,paravalue,remark) values(@paranum,@paraname,'QR',@paravalue,@remark)";
                             cmd.Parameters.Clear();
                             cmd.Parameters.AddWithValue("@paranum", max.ToString());
                             cmd.Parameters.AddWithValue("@paraname", cbo_Name.Text);
                             cmd.Parameters.AddWithValue("@paravalue", saveValue);
                             cmd.Parameters.AddWithValue("@remark", cbo_Name.Text);
                             cmd.ExecuteNonQuery();
                             cmd.Parameters.Clear();
                    
                         
                         // Reads all QR rows back into a local table before the connection closes.
                         // This form does not use that table afterwards.
                         dt = sqlh.Select("select _id,paranum,paraname,parakey,paravalue,remark from tab_replace where parakey='QR';");
                         cnn.Close();
                     }
                 }
                // The names are read again so a new format is listed here and in lstemp, which is
                // handed to GlobalVars4.List5; the saved name stays in the box.
                string savedName = cbo_Name.Text;
                initFormatName();
                cbo_Name.Text = savedName;
                MessageBox.Show("Save Success！");

            }
            catch (Exception ex)
            {
                 MessageBox.Show("Frm_BarCode Err1 " + ex.Message);
            }
        }

        /// <summary>
        /// After the user confirms with Yes, deletes every QR row whose name equals the text in
        /// cbo_Name. It then reloads the names, publishes lstemp to GlobalVars4.List5 and clears
        /// the grid. Errors are swallowed without a message.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt text comes from frm_Main's resources, with the format name in quotes;
                // the first button, Yes, is the default.
                if (MessageBox.Show(rm.GetString("content4") + " " + rm.GetString("QRCode Format") + " \" " + cbo_Name.Text + " \" ", rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand())
                        {
                            cmd.Connection = cnn;
                            cnn.Open();
                            SQLiteHelper sqlh = new SQLiteHelper(cmd);
                            cmd.CommandText = " delete  from tab_replace where parakey='QR' and paraname=@paraname;";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@paraname", cbo_Name.Text);
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();

                            cnn.Close();
                        }
                    }
                    // initFormatName refills lstemp in place, so the list assigned next already
                    // lacks the deleted name.
                    initFormatName();
                    MyControl.GlobalVars4.List5 = lstemp;
                    dgv.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void Frm_QRCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close, an earlier shared list is emptied and then pointed at this form's name list.
            if (GlobalVars4.List5 != null && !ReferenceEquals(GlobalVars4.List5, lstemp))
            {
                GlobalVars4.List5.Clear();
            }
            MyControl.GlobalVars4.List5 = lstemp;
        }
        /// <summary>
        /// Turns a localized variable text into its stored key for saving. An empty string stays
        /// empty, and text not found in dicField is returned unchanged and so stored as-is.
        /// </summary>
        private string getVariableKey(String pKey)
        {
            if (pKey == "") return "";
            else if (this.dicField.ContainsKey(pKey)) return this.dicField[pKey].ToString();
            else return pKey;
        }
        /// <summary>
        /// Turns a stored key back into its localized text for the grid, with the same empty and
        /// not-found rules as getVariableKey.
        /// </summary>
        private string getVariableText(String pKey)
        {
            if (pKey == "") return "";
            else if (this.dicFieldText.ContainsKey(pKey)) return this.dicFieldText[pKey].ToString();
            else return pKey;
        }

        /// <summary>
        /// Disposes the designer container when disposing is true; the base form then disposes the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The top panel holds the format name box and Add Row button, the bottom
        /// panel holds Save and Delete, and the fill panel hosts the grid and both overlay combos.
        /// The alignment combo's Left, Center and Right are the texts btn_save_Click maps to codes
        /// 1, 2 and 3.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_AddRow = new System.Windows.Forms.Button();
            this.cbo_Name = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_save = new CCWin.SkinControl.SkinButton();
            this.btn_Delete = new CCWin.SkinControl.SkinButton();
            this.pnl_gridview = new System.Windows.Forms.Panel();
            this.cbb_alignment = new System.Windows.Forms.ComboBox();
            this.cbb_Variable = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnl_gridview.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_AddRow);
            this.panel1.Controls.Add(this.cbo_Name);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 78);
            this.panel1.TabIndex = 43;
            // 
            // btn_AddRow
            // 
            this.btn_AddRow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_AddRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_AddRow.Location = new System.Drawing.Point(524, 24);
            this.btn_AddRow.Name = "btn_AddRow";
            this.btn_AddRow.Size = new System.Drawing.Size(117, 23);
            this.btn_AddRow.TabIndex = 55;
            this.btn_AddRow.Text = "Add Content";
            this.btn_AddRow.UseVisualStyleBackColor = true;
            this.btn_AddRow.Click += new System.EventHandler(this.btn_AddRow_Click);
            // 
            // cbo_Name
            // 
            this.cbo_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_Name.FormattingEnabled = true;
            this.cbo_Name.Location = new System.Drawing.Point(143, 23);
            this.cbo_Name.Name = "cbo_Name";
            this.cbo_Name.Size = new System.Drawing.Size(332, 25);
            this.cbo_Name.TabIndex = 54;
            this.cbo_Name.SelectedIndexChanged += new System.EventHandler(this.cbo_Name_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(28, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 17);
            this.label1.TabIndex = 53;
            this.label1.Text = "Select Format";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_save);
            this.panel3.Controls.Add(this.btn_Delete);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 438);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(780, 48);
            this.panel3.TabIndex = 45;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.BaseColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.btn_save.BorderColor = System.Drawing.Color.Transparent;
            this.btn_save.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_save.DownBack = null;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_save.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_save.GlowColor = System.Drawing.Color.Transparent;
            this.btn_save.IsDrawBorder = false;
            this.btn_save.IsDrawGlass = false;
            this.btn_save.Location = new System.Drawing.Point(504, 9);
            this.btn_save.MouseBack = null;
            this.btn_save.MouseBaseColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.btn_save.Name = "btn_save";
            this.btn_save.NormlBack = null;
            this.btn_save.Radius = 10;
            this.btn_save.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btn_save.Size = new System.Drawing.Size(110, 31);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "Save Format";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_Delete.BaseColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.btn_Delete.BorderColor = System.Drawing.Color.Transparent;
            this.btn_Delete.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Delete.DownBack = null;
            this.btn_Delete.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Delete.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Delete.GlowColor = System.Drawing.Color.Transparent;
            this.btn_Delete.IsDrawBorder = false;
            this.btn_Delete.IsDrawGlass = false;
            this.btn_Delete.Location = new System.Drawing.Point(173, 9);
            this.btn_Delete.MouseBack = null;
            this.btn_Delete.MouseBaseColor = System.Drawing.Color.FromArgb(44, 129, 195);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.NormlBack = null;
            this.btn_Delete.Radius = 10;
            this.btn_Delete.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btn_Delete.Size = new System.Drawing.Size(110, 31);
            this.btn_Delete.TabIndex = 1;
            this.btn_Delete.Text = "Delete Format";
            this.btn_Delete.UseVisualStyleBackColor = false;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // pnl_gridview
            // 
            this.pnl_gridview.Controls.Add(this.cbb_alignment);
            this.pnl_gridview.Controls.Add(this.cbb_Variable);
            this.pnl_gridview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gridview.Location = new System.Drawing.Point(0, 78);
            this.pnl_gridview.Name = "pnl_gridview";
            this.pnl_gridview.Size = new System.Drawing.Size(780, 360);
            this.pnl_gridview.TabIndex = 46;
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
            this.cbb_alignment.Location = new System.Drawing.Point(632, 310);
            this.cbb_alignment.Name = "cbb_alignment";
            this.cbb_alignment.Size = new System.Drawing.Size(121, 27);
            this.cbb_alignment.TabIndex = 4;
            // 
            // cbb_Variable
            // 
            this.cbb_Variable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Variable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbb_Variable.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.cbb_Variable.FormattingEnabled = true;
            this.cbb_Variable.Items.AddRange(new object[] {
            "Fixed Text",
            "Product Name",
            "Product Code"});
            this.cbb_Variable.Location = new System.Drawing.Point(632, 259);
            this.cbb_Variable.Name = "cbb_Variable";
            this.cbb_Variable.Size = new System.Drawing.Size(121, 27);
            this.cbb_Variable.TabIndex = 5;
            // 
            // Frm_QRCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 486);
            this.Controls.Add(this.pnl_gridview);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_QRCode";
            this.Text = "Frm_QRCode";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_QRCode_FormClosed);
            this.Load += new System.EventHandler(this.Frm_QRCode_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pnl_gridview.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
