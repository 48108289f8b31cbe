/*
 * Shows weighing records from a report table, read through TMySQLite, in three views, and exports
 * the current result to CSV. On load, the form creates the table if it is missing, fills the
 * field-to-caption dictionary and the product and operator pick lists, builds the three grids and
 * loads the daily view. The radio buttons select a tab page and call LoadData_Find, which builds
 * one of three queries: detail rows in a date range, totals grouped by product, or totals grouped
 * by operator. It binds the result to that page's grid and sums its weight column into that page's
 * labels. The result is also kept in the form-wide table that every export button writes, so a CSV
 * holds whatever the last search returned. Other buttons receive records from the scale through a
 * transfer dialog and then repeat the search, or delete every row in the table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MelvoRio.Industry
{
    public partial class Indus_Report : BaseForm
    {
        /// <summary>
        /// InitializeComponent creates the designer controls; anything that queries the table or
        /// fills those controls waits for the Load event.
        /// </summary>
        public Indus_Report()
        {
            InitializeComponent();
        }

        #region 公共變數區

        /// <summary>
        /// Resource strings read from frm_Main's resources; used here only for the Save, Success
        /// and title texts of the message box shown after a CSV export.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));

        INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");

        List<int> rows = new List<int>();

        private DataGridView dgv = null;
        /// <summary>
        /// One grid per tab page. dataGridView_Initialize replaces the daily instance with a new
        /// one, while the product and operator grids keep these instances.
        /// </summary>
        private DataGridView dgv_daily = new DataGridView();
        private DataGridView dgv_product = new DataGridView();
        private DataGridView dgv_operate = new DataGridView();
        /// <summary>
        /// Holds the result of the latest LoadData_Find query, whatever page it was for. Every
        /// export button writes this table, so its columns appear in query order, not in the grid's
        /// on-screen order, which users may rearrange.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Name of the report table used by every query, by the CREATE at load and by the clear
        /// button.
        /// </summary>
        private string TableName = MelvoRio.Industry.IndusModel.ModelReport.TableName;
        private int CurrentRowIndex { get; set; }
        private string scale = string.Empty;

        /// <summary>
        /// Page keys passed to LoadData_Find; "0", "1" and "2" match tab indexes 0, 1 and 2, as
        /// btn_Search_Click relies on.
        /// </summary>
        private string index_daily = "0";
        private string index_product = "1";
        private string index_user = "2";
        #endregion

        #region 自定義函數
        private void LoadData()
        {
            try
            {
                string FieldStr = IndusModel.ModelReport.GetProductField();
                string[] FieldArr = FieldStr.Split(',');
                dt = TMySQLite.getTable("SELECT  " + FieldStr
                    + " from " + TableName
                    + " where date(ir_Date)>='" + dtp_start.Value.ToString("yyyy-MM-dd")
                    + "' and date(ir_Date) <= '" + dtp_end.Value.ToString("yyyy-MM-dd") + "'");
                dgv.DataSource = dt;
                 double totalNet = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string sNet = dt.Rows[i][IndusModel.ModelReport.Field_Gross].ToString();
                    if (sNet != "")
                        totalNet = totalNet + double.Parse(sNet.Replace("kg", "").Replace("g", "").Trim());
                }
                lb_totalitems.Text = dt.Rows.Count + "";
                lb_totalNet.Text = totalNet + "";

                dgv.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds the SQL for the page named by sPageIndex, runs it, binds the rows to that page's
        /// grid and writes the row count and weight total into that page's labels. The daily page
        /// uses startDate and endDate, and the product and operator pages use sContent; each caller
        /// passes empty strings for the arguments its page ignores. An unknown page key runs the
        /// plain unfiltered SELECT and binds it nowhere. Any exception is shown in a message box.
        /// </summary>
        private void LoadData_Find(string sPageIndex,string startDate, string endDate, string sContent)
        {
            try
            {
                string FieldStr = IndusModel.ModelReport.GetProductField();
                string[] FieldArr = FieldStr.Split(',');
                string sSql = "SELECT  " + FieldStr
                    + " from " + TableName+"  ";
                // Both bounds are inclusive and arrive as yyyy-MM-dd text, which SQLite's date()
                // also returns, so the text comparison follows calendar order. A start later than
                // the end returns no rows.
                if (sPageIndex == index_daily)
                {
                    sSql += " where date(ir_Date)>='" + startDate
                       + "' and date(ir_Date) <= '" + endDate + "'";
                }
                else if (sPageIndex == index_product)
                {
                    // One row per group: PLU number, product name, the record count aliased as
                    // TotalItems, the net sum rounded to three decimals aliased as TotalWeight,
                    // and the ResultWeight sum aliased as TotalPcs. These aliases are the field
                    // names the product grid and the caption dictionary use.
                    sSql = "select "+IndusModel.ModelReport.Field_PLUNumber+"," 
                        + IndusModel.ModelReport.Field_ProductName + "," + "count(*) "
                        + IndusModel.ModelReport.Field_TotalItems+",round(sum("+ IndusModel.ModelReport.Field_Net + "),3) "
                        + IndusModel.ModelReport.Field_TotalWeight+",sum("+ IndusModel.ModelReport.Field_ResultWeight + ") "+ IndusModel.ModelReport.Field_TotalPcs+" from " + TableName + "  ";
                    // "-ALL-" is the first entry InitControl puts in each pick list; it groups
                    // every record by PLU number. Any other text filters on an exact product name,
                    // with single quotes doubled so the name stays one SQL string literal.
                    if (sContent == "-ALL-")
                    {
                        sSql += " group by "+IndusModel.ModelReport.Field_PLUNumber;
                    }
                    else
                        sSql += " where "+ IndusModel.ModelReport.Field_ProductName + " ='" + (sContent ?? "").Replace("'", "''") + "' group by " + IndusModel.ModelReport.Field_ProductName;
                }
                else if (sPageIndex == index_user)
                {
                    // Same totals as the product query, grouped by operator; "-ALL-" groups all
                    // operators, and any other text filters on one operator name, again with
                    // quotes doubled.
                    sSql = "select " + IndusModel.ModelReport.Field_User + "," + "count(*) "
                        + IndusModel.ModelReport.Field_TotalItems + ",round(sum(" + IndusModel.ModelReport.Field_Net + "),3) "
                        + IndusModel.ModelReport.Field_TotalWeight + ",sum(" + IndusModel.ModelReport.Field_ResultWeight + ") " + IndusModel.ModelReport.Field_TotalPcs + " from " + TableName + "  ";
                    if (sContent == "-ALL-")
                    {
                        sSql += " group by " + IndusModel.ModelReport.Field_User;
                    }
                    else
                        sSql += " where " + IndusModel.ModelReport.Field_User + " ='" + (sContent ?? "").Replace("'", "''") + "' group by " + IndusModel.ModelReport.Field_User;
                }
                
                // If the query throws, control jumps to the catch, so dt, the grids and the labels
                // keep their previous values.
                dt = TMySQLite.getTable(sSql);                
                double totalNet = 0;
                // The daily grid is bound before the totals are summed. A value left unparsable
                // after WeightDo therefore shows its rows but leaves the old totals in the labels,
                // and the error appears in a message box.
                if (sPageIndex == index_daily)
                {
                    dgv_daily.DataSource = dt;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Sums the Net column of each detail row; empty cells are skipped. For
                        // example, "1.250 kg" and "0.750 kg" give 2, and the items label shows 2
                        // as well.
                        string sNet = dt.Rows[i][IndusModel.ModelReport.Field_Net].ToString();
                        if (sNet != "")
                            totalNet = totalNet + double.Parse(WeightDo(sNet));
                    }
                    lb_totalitems.Text = dt.Rows.Count + "";
                    lb_totalNet.Text = totalNet + "";
                }
                else if (sPageIndex == index_product)
                {
                    // Here each row is a group, so the sum runs over the TotalWeight aliases. The
                    // items label counts groups, not records: two products with 3 and 5 records
                    // show 2 items, while the TotalItems column shows 3 and 5.
                    dgv_product.DataSource = dt;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string sNet = dt.Rows[i][IndusModel.ModelReport.Field_TotalWeight].ToString();
                        if (sNet != "")
                            totalNet = totalNet + double.Parse(WeightDo(sNet));
                    }
                    lb_totalitems_product.Text = dt.Rows.Count + "";
                    lb_totalNet_product.Text = totalNet + "";
                }
                else if (sPageIndex == index_user)
                {
                    // Same totals as the product page, over one row per operator.
                    dgv_operate.DataSource = dt;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string sNet = dt.Rows[i][IndusModel.ModelReport.Field_TotalWeight].ToString();
                        if (sNet != "")
                            totalNet = totalNet + double.Parse(WeightDo(sNet));
                    }
                    lb_totalitems_operator.Text = dt.Rows.Count + "";
                    lb_totalNet_operator.Text = totalNet + "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Strips unit suffixes so double.Parse sees a bare number, for example "12.5 lb" becomes
        /// "12.5" and "300 g" becomes "300". Units are removed, not converted, so the callers add
        /// the bare numbers.
        /// </summary>
        private string WeightDo(string sWeight)
        {
            // "kg" must be removed before "g"; in the other order, "1.5 kg" would leave "1.5 k",
            // which fails to parse.
            return sWeight.Replace("kg", "").Replace("g", "").Replace("oz", "").Replace("lb", "").Trim();
        }
        #endregion

        #region UI 事件
        /// <summary>
        /// Opens the transfer dialog in receive mode for the report data. The left-panel date
        /// pickers give the range, as start and end in yyyyMMdd joined by a comma.
        /// </summary>
        private void btn_scaleTopc_Click(object sender, EventArgs e)
        {
            Indus_Trans Frm = new Indus_Trans(this, TDataCommon.Transfer_Type_Receive, "i_Report", null, IndusModel.ModelReport.GetProductField(), "", dtp_start.Value.ToString("yyyyMMdd") + "," + dtp_end.Value.ToString("yyyyMMdd"), "");
            Frm.StartPosition = FormStartPosition.CenterScreen;
            // After a confirmed transfer, the page on screen is searched again. The product and
            // operator pick lists are built only at load, so newly received names appear in them
            // only after the form is opened again.
            if (Frm.ShowDialog() == DialogResult.OK)
            {
                btn_Search_Click(null, null);
            }
        }

        /// <summary>
        /// CheckedChanged fires both on the button that loses the check and on the one that gains
        /// it, so each handler acts only when its own button is checked. This prevents loading
        /// twice per switch.
        /// </summary>
        private void rb_DailyReport_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_DailyReport.Checked)
            {
                // Shows the daily page, then loads it from the daily pickers on that page, not
                // from the left-panel pickers.
                tabControl1.SelectedIndex = 0;
                LoadData_Find(index_daily, dtp_start_daily.Value.ToString("yyyy-MM-dd"), dtp_end_daily.Value.ToString("yyyy-MM-dd"), "");
            }
        }

        private void rb_ProductReport_CheckedChanged(object sender, EventArgs e)
        {
            // Loads product totals for whatever text the combo holds; its style is not set, so
            // typed text that is not in the list is used as a filter.
            if (rb_ProductReport.Checked)
            {
                tabControl1.SelectedIndex = 1;
                LoadData_Find(index_product, "", "", cbb_ProductName.Text);
            }
        }

        private void rb_OperateReport_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_OperateReport.Checked)
            {
                tabControl1.SelectedIndex = 2;
                LoadData_Find(index_user, "", "", cbb_Operator.Text);
            }
        }

        private void rb_MonthlyReport_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region 全局資料
        public static Dictionary<string, string> _Dictionary = new Dictionary<string, string>();
        #endregion

        #region 事件

        /// <summary>
        /// 窗體 Load 事件
        /// </summary>
        private void Indus_Report_Load(object sender, EventArgs e)
        {
            // The report table that the receive fills: its fields as text.
            TMySQLite.ExeSql("CREATE TABLE IF NOT EXISTS " + TableName + "(" + IndusModel.ModelReport.GetProductField().Replace(",", " TEXT,") + " TEXT)");
            // The table has to exist before InitControl reads distinct names from it. The grids
            // have to exist before the daily load binds rows to dgv_daily.
            InitData();
            InitControl();
            updateLanguage();
            dataGridView_Initialize();
            dataGridView_Initialize_product();
            dataGridView_Initialize_operator();
            // The designer checks the daily button before it attaches this handler, so no event
            // fires for it; the first view is loaded by calling the handler directly.
            rb_DailyReport_CheckedChanged(null, null);
        }
        #endregion

        #region 功能函數

        /// <summary>
        /// 更新窗體語言
        /// </summary>
        private void updateLanguage()
        {
            // Replaces the designer captions with texts looked up by key in the current language.
            this.Text = MelvoRio.Language.Lang.rmGetString("Report");
            rb_DailyReport.Text = MelvoRio.Language.Lang.rmGetString("Daily report");
            rb_ProductReport.Text = MelvoRio.Language.Lang.rmGetString("Product")+" "+ MelvoRio.Language.Lang.rmGetString("Report");
            rb_OperateReport.Text = MelvoRio.Language.Lang.rmGetString("Operate") + " " + MelvoRio.Language.Lang.rmGetString("Report"); ;
            // Chained assignments give the same text to matching controls on different pages, for
            // example both Start Date labels.
            label1.Text=label3.Text = MelvoRio.Language.Lang.rmGetString("Start")+" "+ MelvoRio.Language.Lang.rmGetString("Date");
            label2.Text = label4.Text = MelvoRio.Language.Lang.rmGetString("End") + " " + MelvoRio.Language.Lang.rmGetString("Date");
            btn_scaleTopc.Text = MelvoRio.Language.Lang.rmGetString("Scale to PC");
            lb_totalitems1.Text= label14.Text = label10.Text = MelvoRio.Language.Lang.rmGetString("Total items") + ":";
            // The "Total Net" labels on all three pages are captioned "Total Weight", matching the
            // TotalWeight column on the grouped pages.
            lb_totalNet1.Text= label12.Text = label8.Text = MelvoRio.Language.Lang.rmGetString("Total Weight") + ":";
            btn_csv_operator.Text = btn_csv_product.Text= btn_csv.Text = MelvoRio.Language.Lang.rmGetString("Export") + "(.csv)";
            btn_Search_operator.Text = btn_Search.Text = btn_Search_product.Text = MelvoRio.Language.Lang.rmGetString("Search");
            label5.Text = MelvoRio.Language.Lang.rmGetString("Product");
            label6.Text = MelvoRio.Language.Lang.rmGetString("Operator");

        }

        /// <summary>
        /// Fills both pick lists from the whole table, with no date filter, each led by "-ALL-".
        /// LoadData_Find reads that entry as "group everything".
        /// </summary>
        private void InitControl()
        {
            // The names come from DISTINCT, so a name appears once however many records carry it;
            // an empty table leaves only "-ALL-".
            DataTable dt = TMySQLite.getTable("select distinct(" + IndusModel.ModelReport.Field_ProductName + ") from " + TableName ?? "");

            List<string> list = new List<string>();
            list.Add("-ALL-");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(dt.Rows[i][0].ToString());
            }
            // Binding the list selects its first item, so each combo starts on "-ALL-".
            cbb_ProductName.DataSource = list;

            DataTable dt1 = TMySQLite.getTable("select distinct(" + IndusModel.ModelReport.Field_User + ") from " + TableName ?? "");

            List<string> list1 = new List<string>();
            list1.Add("-ALL-");
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                list1.Add(dt1.Rows[i][0].ToString());
            }
            cbb_Operator.DataSource = list1;
        }

        /// <summary>
        /// _Dictionary is static, so all instances of the form share it. Dictionary.Add throws on a
        /// key already present, so the dictionary is cleared before the refill to keep a second
        /// opening of the form from failing.
        /// </summary>
        private void InitData()
        {
            if (_Dictionary.Count > 0)
            {
                _Dictionary.Clear();
            }
            _Dictionary.Add(IndusModel.ModelReport.Field_PLUNumber, MelvoRio.Language.Lang.rmGetString("PLU Num"));
            _Dictionary.Add(IndusModel.ModelReport.Field_ProductName, MelvoRio.Language.Lang.rmGetString("Product Name"));
            // These four captions are fixed English texts; the rest are looked up in the current
            // language.
            _Dictionary.Add(IndusModel.ModelReport.Field_SerialNumber, "SerialNumber");
            _Dictionary.Add(IndusModel.ModelReport.Field_ScaleNumber, "ScaleNumber");
            _Dictionary.Add(IndusModel.ModelReport.Field_Result, "Result");
            _Dictionary.Add(IndusModel.ModelReport.Field_User, "User");
            _Dictionary.Add(IndusModel.ModelReport.Field_Pcs, MelvoRio.Language.Lang.rmGetString("Pcs"));
            _Dictionary.Add(IndusModel.ModelReport.Field_Date, MelvoRio.Language.Lang.rmGetString("Date"));
            _Dictionary.Add(IndusModel.ModelReport.Field_Time, MelvoRio.Language.Lang.rmGetString("Time"));
            _Dictionary.Add(IndusModel.ModelReport.Field_Type, MelvoRio.Language.Lang.rmGetString("Type"));
            _Dictionary.Add(IndusModel.ModelReport.Field_Hi, MelvoRio.Language.Lang.rmGetString("High"));
            _Dictionary.Add(IndusModel.ModelReport.Field_Low, MelvoRio.Language.Lang.rmGetString("Low"));
            _Dictionary.Add(IndusModel.ModelReport.Field_Tare, MelvoRio.Language.Lang.rmGetString("Tare"));
            _Dictionary.Add(IndusModel.ModelReport.Field_Net, MelvoRio.Language.Lang.rmGetString("Net"));
            _Dictionary.Add(IndusModel.ModelReport.Field_Gross, MelvoRio.Language.Lang.rmGetString("Gross"));
            // ResultWeight is captioned by the "ResultWeight" key here; the daily grid shows the
            // same field under "Pcs".
            _Dictionary.Add(IndusModel.ModelReport.Field_ResultWeight, MelvoRio.Language.Lang.rmGetString("ResultWeight"));
            _Dictionary.Add(IndusModel.ModelReport.Field_TotalItems, MelvoRio.Language.Lang.rmGetString("Total items"));
            _Dictionary.Add(IndusModel.ModelReport.Field_TotalWeight, MelvoRio.Language.Lang.rmGetString("Total Weight"));
            _Dictionary.Add(IndusModel.ModelReport.Field_TotalPcs, MelvoRio.Language.Lang.rmGetString("Total pcs"));
        }

        /// <summary>
        /// Maps a column name to its caption for the CSV header. A name that is not in the
        /// dictionary is returned unchanged, so an unknown column still gets a header.
        /// </summary>
        private string GetReportShowText(string pField)
        {
            if (_Dictionary.ContainsKey(pField))
            {
                return _Dictionary[pField];
            }
            else
                return pField;
        }

        /// <summary>
        /// Writes dt as CSV: one header row of captions and then one row per record. The product
        /// and operator export buttons call this same method, so every export writes the last
        /// search, whatever page it came from.
        /// </summary>
        private void btn_csv_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "CSV Files(*.csv)|*.csv";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.FileName = "Report";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string localFilePath = System.IO.Path.GetFileName(saveFileDialog.FileName);

                    var ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
                    string split = ",";
                    // Only the UI culture named exactly "es" gets semicolon separators; regional
                    // names such as "es-ES" keep commas.
                    if (ci.Name.Equals("es"))
                    {
                        split = ";";
                    }
                    string split_1 = split == "," ? "." : "";
                    FileStream fs = null;
                    StreamWriter sw = null;
                    try
                    {
                        string headerRow = "";
                        string sheaderRow = "";
                        // FileMode.Create overwrites an existing file of the same name.
                        fs = new FileStream(saveFileDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                        // Header captions are written unquoted and without separator replacement,
                        // unlike the value cells below.
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            sheaderRow = GetReportShowText(dt.Columns[i].ColumnName);
                            headerRow += sheaderRow;
                            if (i < dt.Columns.Count - 1)
                            {
                                headerRow += split;
                            }
                        }
                        sw.WriteLine(headerRow);
                        // Each record becomes one line with every cell quoted; the column order is
                        // the order of dt's columns.
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            headerRow = "";
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                // Every value is quoted. A comma separator inside a value becomes a
                                // point, so the decimal-comma value "1,5" is written as "1.5"; a
                                // semicolon separator is removed and commas are kept.
                                headerRow += "\"" + dt.Rows[j][i].ToString().Replace(split, split_1) + "\"";
                                if (i < dt.Columns.Count - 1)
                                {
                                    headerRow += split;
                                }
                            }
                            sw.WriteLine(headerRow);
                        }
                        // The success message appears only after every line has been written; it
                        // uses frm_Main's resource strings.
                        if (MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {

                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    finally
                    {
                        // Both writers are closed whether writing succeeded or failed; a write
                        // error is caught silently by the inner catch.
                        sw.Close(); fs.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_ProductField Err8 " + ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Runs the search for whatever tab is shown, mapping tab indexes 0, 1 and 2 to the three
        /// page keys. The scale transfer and the clear button also call it to refresh the view.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                LoadData_Find(index_daily, dtp_start_daily.Value.ToString("yyyy-MM-dd"), dtp_end_daily.Value.ToString("yyyy-MM-dd"), "");
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                LoadData_Find(index_product, "", "", cbb_ProductName.Text);
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                LoadData_Find(index_user, "", "", cbb_Operator.Text);
            }
        }

        /// <summary>
        /// Builds the daily grid inside pnl_gridview, using the panel's size and position, with one
        /// column per field of the detail query. The field names passed here are the same names the
        /// daily query selects.
        /// </summary>
        private void dataGridView_Initialize()
        {
            try
            {
                // The daily grid is re-created here, so the instance made by the field initializer
                // is replaced before anything binds to it.
                dgv_daily = new DataGridView();
                DGV.Layouts(dgv_daily, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 42, 29, "small");
                DGV.Generategrid(dgv_daily, pnl_gridview, pnl_gridview.Width, pnl_gridview.Height, pnl_gridview.Top, pnl_gridview.Left, false);
                DGV.Templatecolumn(dgv_daily, ControlTypes.TextBox, IndusModel.ModelReport.Field_Date, MelvoRio.Language.Lang.rmGetString("Date"), MelvoRio.Language.Lang.rmGetString("Date"), true, 80,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_daily, ControlTypes.TextBox, IndusModel.ModelReport.Field_Time, MelvoRio.Language.Lang.rmGetString("Time"), MelvoRio.Language.Lang.rmGetString("Time"), true, 80,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_daily, ControlTypes.TextBox, IndusModel.ModelReport.Field_SerialNumber, MelvoRio.Language.Lang.rmGetString("SN"), "", true, 80,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_daily, ControlTypes.TextBox, IndusModel.ModelReport.Field_PLUNumber, MelvoRio.Language.Lang.rmGetString("PLU Num"), "", true, 120,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_daily, ControlTypes.TextBox, IndusModel.ModelReport.Field_ProductName, MelvoRio.Language.Lang.rmGetString("Product Name"), "", true, 150,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                // ResultWeight is shown under the Pcs caption, which matches the TotalPcs alias
                // that sums ResultWeight in the grouped queries.
                DGV.Templatecolumn(dgv_daily, ControlTypes.TextBox, IndusModel.ModelReport.Field_ResultWeight, MelvoRio.Language.Lang.rmGetString("Pcs"), "", true, 80,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_daily, ControlTypes.TextBox, IndusModel.ModelReport.Field_Tare, MelvoRio.Language.Lang.rmGetString("Tare"), "", true, 80,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_daily, ControlTypes.TextBox, IndusModel.ModelReport.Field_Net, MelvoRio.Language.Lang.rmGetString("Net"), "", true, 80,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_daily, ControlTypes.TextBox, IndusModel.ModelReport.Field_Gross, MelvoRio.Language.Lang.rmGetString("Gross"), "", true, 80,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                dgv_daily.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                dgv_daily.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(28, 28, 28);
                // Formatting is routed to dgv_CellFormatting for the daily grid only.
                dgv_daily.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
                dgv_daily.ClearSelection();
                dgv_daily.AllowUserToOrderColumns = true;
                // The grid cannot be edited, but its columns can be reordered on screen; the
                // reordering does not affect the CSV column order.
                dgv_daily.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err1 " + ex.Message);
            }
        }

        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Searches the product page without switching tabs; the combo text is passed as typed or
        /// as selected.
        /// </summary>
        private void btn_Search_product_Click(object sender, EventArgs e)
        {
            LoadData_Find(index_product, "", "", cbb_ProductName.Text);
        }

        /// <summary>
        /// Exports dt through the shared export routine, which writes the latest result whatever
        /// page it came from.
        /// </summary>
        private void btn_csv_product_Click(object sender, EventArgs e)
        {
            btn_csv_Click(null, null);
        }

        /// <summary>
        /// Builds the product grid in pnl_gridview_product, with columns for the five fields the
        /// product query selects, aliases included.
        /// </summary>
        private void dataGridView_Initialize_product()
        {
            try
            {                
                DGV.Layouts(dgv_product, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 32, 29, "small");
                DGV.Generategrid(dgv_product, pnl_gridview_product, pnl_gridview_product.Width, pnl_gridview_product.Height, pnl_gridview_product.Top, pnl_gridview_product.Left, false);                
                DGV.Templatecolumn(dgv_product, ControlTypes.TextBox, IndusModel.ModelReport.Field_PLUNumber, MelvoRio.Language.Lang.rmGetString("PLU Num"), "", true, 100,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_product, ControlTypes.TextBox, IndusModel.ModelReport.Field_ProductName, MelvoRio.Language.Lang.rmGetString("Product Name"), "", true, 150,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_product, ControlTypes.TextBox, IndusModel.ModelReport.Field_TotalItems, MelvoRio.Language.Lang.rmGetString("Total items"), "", true, 150,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_product, ControlTypes.TextBox, IndusModel.ModelReport.Field_TotalWeight, MelvoRio.Language.Lang.rmGetString("Total Weight"), "", true, 150,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_product, ControlTypes.TextBox, IndusModel.ModelReport.Field_TotalPcs, MelvoRio.Language.Lang.rmGetString("Total pcs"), "", true, 150,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                dgv_product.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                dgv_product.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(28, 28, 28);
                dgv_product.ClearSelection();
                dgv_product.AllowUserToOrderColumns = true;
                dgv_product.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err1 " + ex.Message);
            }
        }

        private void btn_csv_operator_Click(object sender, EventArgs e)
        {
            btn_csv_Click(null, null);
        }

        /// <summary>
        /// Builds the operator grid in pnl_gridview_operator, with columns for the operator name
        /// and the three total aliases of the operator query.
        /// </summary>
        private void dataGridView_Initialize_operator()
        {
            try
            {
                DGV.Layouts(dgv_operate, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 32, 29, "small");
                DGV.Generategrid(dgv_operate, pnl_gridview_operator, pnl_gridview_operator.Width, pnl_gridview_operator.Height, pnl_gridview_operator.Top, pnl_gridview_operator.Left, false);
                DGV.Templatecolumn(dgv_operate, ControlTypes.TextBox, IndusModel.ModelReport.Field_User, MelvoRio.Language.Lang.rmGetString("User"), "", true, 80,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_operate, ControlTypes.TextBox, IndusModel.ModelReport.Field_TotalItems, MelvoRio.Language.Lang.rmGetString("Total items"), "", true, 150,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_operate, ControlTypes.TextBox, IndusModel.ModelReport.Field_TotalWeight, MelvoRio.Language.Lang.rmGetString("Total Weight"), "", true, 150,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                DGV.Templatecolumn(dgv_operate, ControlTypes.TextBox, IndusModel.ModelReport.Field_TotalPcs, MelvoRio.Language.Lang.rmGetString("Total pcs"), "", true, 150,
                    DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                    DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "",
                    Color.Black, "");
                dgv_operate.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                dgv_operate.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(28, 28, 28);
                dgv_operate.ClearSelection();
                dgv_operate.AllowUserToOrderColumns = true;
                dgv_operate.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err1 " + ex.Message);
            }
        }

        private void btn_Search_operator_Click(object sender, EventArgs e)
        {
            // Searches the operator page with the combo text, typed or selected; "-ALL-" groups
            // all operators.
            LoadData_Find(index_user, "", "", cbb_Operator.Text);
        }

        /// <summary>
        /// Deletes every row in the report table, with no date or name filter, then repeats the
        /// search for the page on screen. The pick lists keep their old names until the form is
        /// loaded again.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            int b = TMySQLite.ExeSql("delete  from " + TableName ?? "");
            // A result of 0 or more from ExeSql counts as success, so clearing an already empty
            // table also reports success.
            if (b >= 0)
            {
                btn_Search_Click(null,null);
                MessageBox.Show("success");
            }
            else
                MessageBox.Show("fail");
        }
    }
}
