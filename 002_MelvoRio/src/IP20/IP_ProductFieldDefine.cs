/*
 * Lets the user set, for each target product field, an import rule made of index:length pairs, a
 * digits-only conversion list and a format, and saves them as indented JSON together with a header
 * flag. On load, four string columns are added to a DataTable, the grid is built inside pnl1, and
 * the saved JSON is read. Saved mappings whose field name is in the caller's list fill the table;
 * if none match, the table is seeded with the default product field names. The loaded model is
 * kept in pm so that saving can carry over its file encoding, path and type. Saving runs
 * ValidateCells first, then rebuilds the model from the grid rows and overwrites the same JSON
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using Newtonsoft.Json;

namespace MelvoRio.IP20
{
    /// <summary>
    /// Exit only closes the form, so nothing is written unless Save is pressed and validation
    /// passes.
    /// </summary>
    public class IP_ProductFieldDefine : Form
    {
        private ResourceManager rm = new ResourceManager(typeof(frm_Main));
        private INI Ini = new INI(Application.StartupPath + @"\Config.ini");
        private Panel panel1;
        /// <summary>
        /// Holds the cell text captured when editing starts in dgv_CellBeginEdit; it keeps its
        /// previous value when the edited cell is empty.
        /// </summary>
        private String cellBeforeValue = String.Empty;
        private String cellAfterValue = String.Empty;
        private List<int> rows = new List<int>();
        private DataGridView dgv = new DataGridView();
        private Button btn_Exit;
        private Button btn_Export;
        private Panel pnl1;
        /// <summary>
        /// Backing table that InitField binds to the grid. Its four columns are added in the Load
        /// handler in fieldName order, and export reads cells by those positions.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Display texts and database names of the default product fields. LoadData fills both
        /// lists in parallel, so index i refers to the same field in each.
        /// </summary>
        private List<string> Row = new List<string>();
        private List<string> RowDbField = new List<string>();
        private Dictionary<String, String> dic = null;
        /// <summary>
        /// Grid column names. ValidateCells looks up cells by these names, and the same names are
        /// given to the DataTable columns and the grid columns.
        /// </summary>
        private string[] fieldName = new String[]{"target_field_name","import_rules","data_conversion","format"};
        private CheckBox cb_header;
        /// <summary>
        /// This relative path resolves against the process's current directory. InitField creates
        /// the file when it is missing, but not the config_files folder.
        /// </summary>
        private string jsonfile = ".//config_files//product_mapping_startindex.json";
        private string jsonfileNo = ".//config_files//product_mapping_no.json";
        /// <summary>
        /// Field names passed in by the caller. A saved mapping is shown only when its
        /// target_field_name equals one of these exactly.
        /// </summary>
        private List<string> _Rows = null;

        /// <summary>
        /// Configuration read by InitField. It stays null when the file deserializes to nothing.
        /// </summary>
        private MelvoRio.IP20.Model.Product_Mapping_Ixnenor pm = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Rows should be supplied, because InitField iterates it whenever the saved configuration
        /// contains mappings.
        /// </summary>
        public IP_ProductFieldDefine(List<string> Rows = null)
        {
            InitializeComponent();
            _Rows = Rows;
        }

        /// 初始化Dgv
        private void dataGridView_Initialize()
        {
            try
            {
                // A fresh grid replaces the one from the field initializer, so every handler below
                // is attached to this instance.
                dgv = new DataGridView();
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false,
                Color.FromArgb(44, 129, 195), false, false, false, Color.White, Convert.ToInt32(55), Convert.ToInt32(55), "small");
                DGV.Generategrid(dgv, pnl1, pnl1.Width, pnl1.Height, pnl1.Top, pnl1.Left, false);
                //加入列
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, fieldName[0], "Field Name", "", true, 180, System.Windows.Forms.DataGridViewTriState.True, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Drawing.Color.Transparent, null, "", "", System.Drawing.Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, fieldName[1], "Rules(index:length),index start 0", "", true, 200, System.Windows.Forms.DataGridViewTriState.True, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Drawing.Color.Transparent, null, "", "", System.Drawing.Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, fieldName[2], "DataConversion\r\n([OldValue:NewValue];)", "", true, 200, System.Windows.Forms.DataGridViewTriState.True, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Drawing.Color.Transparent, null, "", "", System.Drawing.Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, fieldName[3], "format", "", true, 100, System.Windows.Forms.DataGridViewTriState.True, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Drawing.Color.Transparent, null, "", "", System.Drawing.Color.Black, "");

                //绑定事件
                dgv.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.Cancel = false; };
                // With a DataError handler attached, the grid does not show its default error
                // dialog when a cell value can't be committed.
                dgv.CellValidating += new DataGridViewCellValidatingEventHandler(
                    dgv_CellValidating);

                // Entering a cell starts editing immediately, so one click is enough to begin
                // typing.
                dgv.CellEnter += new DataGridViewCellEventHandler(
                    dgv_CellEnter);

                dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(
                    dgv_CellFormatting);

                dgv.CellPainting += new DataGridViewCellPaintingEventHandler(
                    dgv_CellPainting);

                // CellClick is routed to dgv_CellContentClick, so that handler runs for a click
                // anywhere in a cell, not only on its content.
                dgv.CellClick += new DataGridViewCellEventHandler(
                    dgv_CellContentClick);

                dgv.CellBeginEdit += new DataGridViewCellCancelEventHandler(
                    dgv_CellBeginEdit);

                dgv.CellEndEdit += new DataGridViewCellEventHandler(
                    dgv_CellEndEdit);

                dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgv_Hearder);
                dgv.CurrentCellChanged += new EventHandler(dgv_CurrentCellChanged);
                dgv.Scroll += new ScrollEventHandler(dgv_Scroll);

                dgv.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                dgv.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(28, 28, 28);
                dgv.SelectionChanged += new EventHandler(dgv_SelectionChange);
                dgv.ClearSelection();
                // Field names come from the saved file or from LoadData and can't be edited here.
                // The begin/end edit handlers skip column 0 for the same reason.
                dgv.Columns[0].ReadOnly = true;

            }
            catch (Exception ex)
            {
                // Setup errors are shown with an Err1 prefix, and the form still opens.
                MessageBox.Show("Err1 "+ex.Message);
            }
        }

        private void dgv_Hearder(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgv_Scroll(null, null); 
        }

        private void dgv_Scroll(object sender, ScrollEventArgs e)
        {
          

        }

        private void dgv_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            if (!e.ThrowException && e.Exception != null)
            {
            }

        }

        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {


            // Only body cells are considered. The column's DataPropertyName is read, but nothing
            // is rejected, so this handler never cancels validation.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                string DataPropertyName = dgv.CurrentCell.OwningColumn.DataPropertyName;
            }
        }

        private void dgv_SelectionChange(object sender, EventArgs e)
        {

        }

        private void dgv_CellEnter(object sender, EventArgs e)
        {

            // Any column not named chk goes straight into edit mode with its text selected; the
            // read-only first column stays out of edit mode.
            if (!dgv.CurrentCell.OwningColumn.Name.Equals("chk"))
            {
                dgv.BeginEdit(true);
            }

        }

        private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex == -1 &(e.ColumnIndex ==0)))
            {

            }

        }

        private void dgv_CellBeginEdit(Object sender,
DataGridViewCellCancelEventArgs e)
        {
            // Header cells (row -1) and the read-only first column are ignored.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex > 0)
                {
                    DataGridViewCell dgvc;

                    dgvc = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    if (dgvc.Value != null)
                    {
                        cellBeforeValue = dgvc.Value.ToString();
                    }
                }
            }
        }

        private void dgv_CellEndEdit(Object sender,
            DataGridViewCellEventArgs e)
        {
            try
            {
                // Mirrors dgv_CellBeginEdit by recording the edited cell's text after editing; any
                // exception is swallowed.
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex > 0)
                    {
                        DataGridViewCell dgvc;

                        dgvc = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];

                        if (dgvc.Value != null)
                        {
                            cellAfterValue = dgvc.Value.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        private void dgv_CurrentCellChanged(Object sender,
    EventArgs e)
        {
        }

        private void dgv_CurrentCellDirtyStateChanged(Object sender,
    EventArgs e)
        {
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgv_CellContentClick(Object sender,
DataGridViewCellEventArgs e)
        {
            try
            {
                // In the chk column a click starts editing; elsewhere it calls the empty
                // current-cell handler. In both cases the whole current row is then selected, and
                // any exception, such as one from a null current row, is swallowed.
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

        #region   Code


        private void btn_Export_Click(object sender, EventArgs e)
        {
            // Validation runs on the grid's cell values before anything is built. A failure writes
            // nothing and shows the same message as a write exception.
            if (ValidateCells())
            {
                try
                {
                    // Rows are read back from the grid rather than from dt and are addressed by
                    // position 0 to 3 below, so the column order must stay field name, rules,
                    // conversion, format.
                    DataTable dt = TDataCommon.Get_DgvToTable(dgv);
                    dt.TableName = "";

                    MelvoRio.IP20.Model.Product_Mapping_Ixnenor productMapping = new MelvoRio.IP20.Model.Product_Mapping_Ixnenor();
                    // Encoding, path and type are copied only when a configuration was loaded.
                    // Otherwise they keep the model's defaults.
                    if (cb_header.Checked) productMapping.import_file_header = true; else productMapping.import_file_header = false;
                    if (pm != null)
                    {
                        productMapping.import_file_encoding = pm.import_file_encoding;
                        productMapping.import_file_path = pm.import_file_path;
                        productMapping.import_file_type= pm.import_file_type;
                    }

                    // One mapping per grid row in grid order, so the saved order follows the
                    // displayed order.
                    MelvoRio.IP20.Model.PMMappingIxnenor[] mapping = new MelvoRio.IP20.Model.PMMappingIxnenor[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        MelvoRio.IP20.Model.PMMappingIxnenor pmap = new MelvoRio.IP20.Model.PMMappingIxnenor();
                        pmap.target_field_name = dt.Rows[i][0].ToString();
                        // A value is stored only when its pattern check passes. An empty cell
                        // passes ValidateCells but fails IsRules and IsRulesReplace, so empty
                        // rules and conversions keep the model default instead of being saved as
                        // empty strings.
                        if (dt.Rows[i][1] != null && IsRules(dt.Rows[i][1].ToString())) pmap.import_rules = dt.Rows[i][1].ToString();
                        if (dt.Rows[i][2] != null && IsRulesReplace(dt.Rows[i][2].ToString())) pmap.data_conversion =dt.Rows[i][2].ToString();
                        // Format is saved as entered, with no check.
                        if (dt.Rows[i][3] != null) pmap.format = dt.Rows[i][3].ToString();

                        mapping[i] = pmap;
                    }

                    productMapping.mapping = mapping;

                    String jo = JsonConvert.SerializeObject(productMapping, Newtonsoft.Json.Formatting.Indented);

                    // FileMode.Create truncates an existing file, so the whole previous
                    // configuration is replaced. Saved mappings that were not loaded because their
                    // names were not in _Rows are not written back.
                    System.IO.FileStream fs =new System.IO.FileStream(jsonfile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                     // Encoding.UTF8 makes the writer emit a byte-order mark at the start of the
                     // file.
                     System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);
                    sw.WriteLine(jo);
                    sw.Close();
                    fs.Close();
                    MessageBox.Show("Save Success");
                }
                catch (Exception ex)
                {
                    // Any failure while building or writing, such as an unwritable path, shows
                    // only this generic message; the exception text is not displayed.
                    MessageBox.Show("Save ERROR");
                }
            }
            else
            {
                MessageBox.Show("Save ERROR");
            }
        }
        /// <summary>
        /// 验证输入的单元格格式是否正确,否则不允许保存
        /// </summary>
        /// <returns></returns>
        private bool ValidateCells()
        {
            // Empty or null cells are skipped, and res is set back to true after each row that
            // passes. The first failing check breaks out with res false. Example: rules 0:5 pass,
            // but conversion a:b fails IsRulesReplace, so the loop stops and false is returned.
            // With no rows the loop never runs and false is returned, so an empty grid can't be
            // saved.
            Boolean res = false;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                //[index:length]
                if (dgv.Rows[i].Cells[fieldName[1]].Value != null)
                {
                    string str = dgv.Rows[i].Cells[fieldName[1]].Value.ToString();
                    if (!str.Equals(""))
                    {
                        res=IsRules(str);
                        if (!res)
                        {
                            break;
                        }
                    }
                }
                if (dgv.Rows[i].Cells[fieldName[2]].Value != null)
                {
                    string str = dgv.Rows[i].Cells[fieldName[2]].Value.ToString();
                    if (!str.Equals(""))
                    {
                        res=IsRulesReplace(str);
                        if (!res)
                        {
                            break;
                        }
                    }
                }
                res = true ;
            }
            return res;
        }

        public bool IsRules(string input)
        {
            // A semicolon is prepended so that every pair, including the first, must look like
            // ;index:length. Example: 0:5;6:3 becomes ;0:5;6:3 and matches. 0:5; fails because the
            // trailing semicolon has no pair, and empty input fails. Either number may be empty,
            // so a lone colon passes.
            return System.Text.RegularExpressions.Regex.IsMatch(";" + input , "^(;[0-9]*:[0-9]*)+$");
        }

        public bool IsRulesReplace(string input)
        {
            // Accepts one or more digits:digits groups, each followed by any number of semicolons.
            // 1:2;3:4 and 1:2;; match. 1:A fails because only digits are allowed on both sides,
            // and empty input fails.
            return System.Text.RegularExpressions.Regex.IsMatch(input, "^([0-9]*:[0-9]*;*)+$");
        }
        public bool IsInt(string input)
        {
            // Because of the star quantifier, the empty string also matches.
            return System.Text.RegularExpressions.Regex.IsMatch(input, "^[0-9]*$");
        }


        #endregion

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void IP_ProductFieldDefine_Load(object sender, EventArgs e)
        {
            // Columns are added before the grid is built and before InitField binds dt, so the
            // binding finds all four.
            dt.Columns.Add(fieldName[0], typeof(string));
            dt.Columns.Add(fieldName[1], typeof(string));
            dt.Columns.Add(fieldName[2], typeof(string));
            dt.Columns.Add(fieldName[3], typeof(string));

            dataGridView_Initialize();
            InitField();
        }


        private void InitField()
        {
            dic = new Dictionary<String, String>();
            try
            {

                // On first run an empty file is created so that ReadAllText does not throw. The
                // using block closes the handle before the read.
                if (!System.IO.File.Exists(jsonfile))
                {
                    using (System.IO.File.Create(jsonfile))
                    {
                    }
                }

                string text = System.IO.File.ReadAllText(jsonfile); 

              // When the text deserializes to null, as an empty file does, pm stays null. The
              // header box then keeps its designer default, and export keeps the model's default
              // file settings.
              pm = JsonConvert.DeserializeObject<MelvoRio.IP20.Model.Product_Mapping_Ixnenor>(text); 
              if (pm != null)
               {
                   if (pm.import_file_header)
                   {
                       cb_header.Checked = true;
                   }
                   else
                   {
                       cb_header.Checked = false;
                   }

                   MelvoRio.IP20.Model.PMMappingIxnenor[] mapping = pm.mapping;

                   // Rows follow the file's mapping order. The break adds each mapping at most
                   // once, but two saved mappings with the same name are both added.
                   for (int i = 0; i < mapping.Length; i++)
                   {
                       for(int n=0;n<_Rows.Count;n++){
                           if (mapping[i].target_field_name == _Rows[n])
                           {
                               dt.Rows.Add(new object[] { mapping[i].target_field_name, mapping[i].import_rules, mapping[i].data_conversion, mapping[i].format });
                               break;
                           }
                       }
                   }
               }


               // Falls back to the default field list when nothing matched, which includes an
               // empty or new file.
               if (dt == null || dt.Rows.Count == 0)
                {
                    LoadData();
                }
                // Binding happens after the rows are filled, so the grid opens with either the
                // saved rows or the default rows.
                dgv.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }

        private void LoadData()
        {
            try
            {
                // Clearing both lists keeps a repeated call from duplicating fields.
                Row.Clear();
                RowDbField.Clear();
                //从产品表获取字段名添加到dt
                if (frm_Main.TTCUser == MelvoRio.Common.APPUSER.AU_IXNENOR_S)
                {
                    Row.Add(Model.ModelProducts.C_ProductNumber._text);
                    RowDbField.Add(Model.ModelProducts.C_ProductNumber._name);
                    Row.Add(Model.ModelProducts.C_Code._text);
                    RowDbField.Add(Model.ModelProducts.C_Code._name);
                    Row.Add(Model.ModelProducts.C_Name1._text);
                    RowDbField.Add(Model.ModelProducts.C_Name1._name);
                    Row.Add(Model.ModelProducts.C_Type._text);
                    RowDbField.Add(Model.ModelProducts.C_Type._name);
                    Row.Add(Model.ModelProducts.C_PrintFormat._text);
                    RowDbField.Add(Model.ModelProducts.C_PrintFormat._name);
                    Row.Add(Model.ModelProducts.C_Price._text);
                    RowDbField.Add(Model.ModelProducts.C_Price._name);
                    Row.Add(Model.ModelProducts.C_PriceUnit._text);
                    RowDbField.Add(Model.ModelProducts.C_PriceUnit._name);
                    Row.Add(Model.ModelProducts.C_Pcs._text);
                    RowDbField.Add(Model.ModelProducts.C_Pcs._name);
                    Row.Add(Model.ModelProducts.C_Tare._text);
                    RowDbField.Add(Model.ModelProducts.C_Tare._name);
                    Row.Add(Model.ModelProducts.C_Weight1._text);
                    RowDbField.Add(Model.ModelProducts.C_Weight1._name);
                    Row.Add(Model.ModelProducts.C_Tolerance1._text);
                    RowDbField.Add(Model.ModelProducts.C_Tolerance1._name);
                    Row.Add(Model.ModelProducts.C_GradPrice1._text);
                    RowDbField.Add(Model.ModelProducts.C_GradPrice1._name);
                    Row.Add(Model.ModelProducts.C_Weight2._text);
                    RowDbField.Add(Model.ModelProducts.C_Weight2._name);
                    Row.Add(Model.ModelProducts.C_Tolerance2._text);
                    RowDbField.Add(Model.ModelProducts.C_Tolerance2._name);
                    Row.Add(Model.ModelProducts.C_GradPrice2._text);
                    RowDbField.Add(Model.ModelProducts.C_GradPrice2._name);
                    Row.Add(Model.ModelProducts.C_PackedDaysID._text);
                    RowDbField.Add(Model.ModelProducts.C_PackedDaysID._name);
                    Row.Add(Model.ModelProducts.C_PackedDate._text);
                    RowDbField.Add(Model.ModelProducts.C_PackedDate._name);
                    Row.Add(Model.ModelProducts.C_PackedDays._text);
                    RowDbField.Add(Model.ModelProducts.C_PackedDays._name);
                    Row.Add(Model.ModelProducts.C_UseByDaysID._text);
                    RowDbField.Add(Model.ModelProducts.C_UseByDaysID._name);
                    Row.Add(Model.ModelProducts.C_UseByDate._text);
                    RowDbField.Add(Model.ModelProducts.C_UseByDate._name);
                    Row.Add(Model.ModelProducts.C_UseByDays._text);
                    RowDbField.Add(Model.ModelProducts.C_UseByDays._name);
                    Row.Add(Model.ModelProducts.C_ProductionDaysID._text);
                    RowDbField.Add(Model.ModelProducts.C_ProductionDaysID._name);
                    Row.Add(Model.ModelProducts.C_ProductionDate._text);
                    RowDbField.Add(Model.ModelProducts.C_ProductionDate._name);
                    Row.Add(Model.ModelProducts.C_ProductionDays._text);
                    RowDbField.Add(Model.ModelProducts.C_ProductionDays._name);
                    Row.Add(Model.ModelProducts.C_Category._text);
                    RowDbField.Add(Model.ModelProducts.C_Category._name);
                    Row.Add(Model.ModelProducts.C_Group._text);
                    RowDbField.Add(Model.ModelProducts.C_Group._name);
                    Row.Add(Model.ModelProducts.C_TaxCode._text);
                    RowDbField.Add(Model.ModelProducts.C_TaxCode._name);
                    Row.Add(Model.ModelProducts.C_ExtraText1._text);
                    RowDbField.Add(Model.ModelProducts.C_ExtraText1._name);
                    Row.Add(Model.ModelProducts.C_ExtraText2._text);
                    RowDbField.Add(Model.ModelProducts.C_ExtraText2._name);
                    Row.Add(Model.ModelProducts.C_ExtraText3._text);
                    RowDbField.Add(Model.ModelProducts.C_ExtraText3._name);
                    Row.Add(Model.ModelProducts.C_ExtraText4._text);
                    RowDbField.Add(Model.ModelProducts.C_ExtraText4._name);
                    Row.Add(Model.ModelProducts.C_Name2._text);
                    RowDbField.Add(Model.ModelProducts.C_Name2._name);
                    Row.Add(Model.ModelProducts.C_Name3._text);
                    RowDbField.Add(Model.ModelProducts.C_Name3._name);
                    Row.Add(Model.ModelProducts.C_ExtraText5._text);
                    RowDbField.Add(Model.ModelProducts.C_ExtraText5._name);
                    Row.Add(Model.ModelProducts.C_ExtraText6._text);
                    RowDbField.Add(Model.ModelProducts.C_ExtraText6._name);
                    Row.Add(Model.ModelProducts.C_SalePrice._text);
                    RowDbField.Add(Model.ModelProducts.C_SalePrice._name);
                    Row.Add(Model.ModelProducts.C_Image._text);
                    RowDbField.Add(Model.ModelProducts.C_Image._name);
                }
                else
                {
                }

                //写入dt      
                    for (int i = 0; i < Row.Count; i++)
                    {
                        // Only the name and an empty rule are given, and the other columns take
                        // the table defaults. For users other than AU_IXNENOR_S, Row is empty and
                        // the grid gets no rows.
                        dt.Rows.Add(new object[] { Row[i].ToString(), "" });
                    }
            }
            catch (Exception ex)
            {
                // Errors are shown with an Err5 prefix. Rows added before the exception stay in
                // dt.
                MessageBox.Show("Err5 "+ex.Message);
            }
        }


        /// <summary>
        /// InitializeComponent never assigns components, so in practice only the base disposal
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 
        /// <summary>
        /// A bottom-docked bar holds the Header box, Save and Exit. pnl1 fills the rest of the form
        /// and hosts the grid that is created at load time.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Export = new System.Windows.Forms.Button();
            this.pnl1 = new System.Windows.Forms.Panel();
            this.cb_header = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cb_header);
            this.panel1.Controls.Add(this.btn_Exit);
            this.panel1.Controls.Add(this.btn_Export);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 412);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(783, 37);
            this.panel1.TabIndex = 15;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.btn_Exit.Image = global::MelvoRio.Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(690, 3);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(81, 35);
            this.btn_Exit.TabIndex = 9;
            this.btn_Exit.Text = "Exit(&E)";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Export
            // 
            this.btn_Export.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.btn_Export.Image = global::MelvoRio.Properties.Resources.Save;
            this.btn_Export.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Export.Location = new System.Drawing.Point(515, 2);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(132, 35);
            this.btn_Export.TabIndex = 8;
            this.btn_Export.Text = "Save";
            this.btn_Export.UseVisualStyleBackColor = true;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // pnl1
            // 
            this.pnl1.BackColor = System.Drawing.Color.White;
            this.pnl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl1.Location = new System.Drawing.Point(0, 0);
            this.pnl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(783, 412);
            this.pnl1.TabIndex = 18;
            // 
            // cb_header
            // 
            this.cb_header.AutoSize = true;
            this.cb_header.Location = new System.Drawing.Point(84, 9);
            this.cb_header.Name = "cb_header";
            this.cb_header.Size = new System.Drawing.Size(60, 16);
            this.cb_header.TabIndex = 10;
            this.cb_header.Text = "Header";
            this.cb_header.UseVisualStyleBackColor = true;
            // 
            // IP_ProductFieldDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 449);
            this.Controls.Add(this.pnl1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "IP_ProductFieldDefine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Field Definitions";
            this.Load += new System.EventHandler(this.IP_ProductFieldDefine_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
