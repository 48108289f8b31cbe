/*
 * Shows a grid of sales rows from the tab_bar_report table in a local SQLite database, saves those
 * rows to CSV, and keeps the settings for a timed auto-export in Config.ini. The grid, the loaded
 * DataTable and the date range are static, so the static loaders LoadData and LoadDataToExcel
 * share them with any open form. The date pickers write BeginDate and EndDate, and both loaders
 * read them to filter rows. Receiving, manual export and field picking go through separate forms,
 * and this form passes them the table name, a column list, the save path and the dates. The
 * auto-export button stores its schedule in the ini file and in static fields of frm_Main, and the
 * load handler reads it back to restore the button and the locked controls.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Static, so it is shared by all instances and can be used by the static LoadData.
        /// dataGridView_Initialize replaces it, so the grid of the last form loaded is the one that
        /// gets bound.
        /// </summary>
        static DataGridView dgv = new DataGridView();
        /// <summary>
        /// Holds the rows of the last query from LoadData or LoadDataToExcel; SaveAs writes this
        /// table, not the grid.
        /// </summary>
        private static DataTable dt = new DataTable();
        /// <summary>
        /// All display strings come from the resource set of frm_Main. GetString returns null for a
        /// missing key, so a missing key leaves an empty label or header cell.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Passed to the scale-select forms as the table to fill or read. The local queries name
        /// the table directly.
        /// </summary>
        string TableName = "tab_bar_report";
        /// <summary>
        /// Config.ini in the database directory holds every setting this form reads or writes under
        /// the OPTIONS section.
        /// </summary>
        INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        /// <summary>
        /// Kept as "yyyy-MM-dd" text so SQLite date() can parse it when it is concatenated into the
        /// queries.
        /// </summary>
        static string BeginDate = string.Empty;
        static string EndDate = string.Empty;
        int Hour = 0;
        int Minutes = 0;
        string paths = string.Empty;
        /// <summary>
        /// Only builds the designer controls; the grid, texts and saved settings are set up in
        /// Frm_Rpt_Load.
        /// </summary>
        public Frm_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表格初始化
        /// </summary>
        private void dataGridView_Initialize()
        {
            // Any failure while building the grid is shown in a message box, and the form goes on
            // loading without a grid.
            try
            {
                // A new grid each time, replacing the static one, so columns are never added twice
                // to the same grid.
                dgv = new DataGridView();
                //设置表格属性
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 40, 40, "small");
                // Sizes and places the grid from pnl_Bottom's current bounds, so the layout code
                // in Load must run before this call.
                DGV.Generategrid(dgv, pnl_Bottom, pnl_Bottom.Width, pnl_Bottom.Height, pnl_Bottom.Top, pnl_Bottom.Left, false);

                #region 插入表格列
                // The 17 columns follow the order of the SELECT in LoadData and of the headers in
                // SaveAs; each column's first name string matches a result column, such as
                // add_time.
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "add_time", rm.GetString("Date"), "add_time", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "shop_id", rm.GetString("Shop No"), "shop_id", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "branch_id", rm.GetString("Department"), "branch_id", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "pos_no", rm.GetString("Scale No"), "pos_no", true, 140, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "report_vendor", rm.GetString("Username"), "report_vendor", true, 140, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "report_product", rm.GetString("ProductNumber"), "report_product", true, 140, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "product_name", rm.GetString("ProductName"), "product_name", true, 140, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "report_price", rm.GetString("Unit price"), "report_price", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "report_total", rm.GetString("Subtotal"), "report_total", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "report_net", rm.GetString("Weight"), "report_net", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "report_tare", rm.GetString("Tare"), "report_tare", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "pcs_flag", rm.GetString("Pcs"), "pcs_flag", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "w_unit", rm.GetString("Weight unit"), "w_unit", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "p_unit", rm.GetString("Price Unit"), "p_unit", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "tax", rm.GetString("Tax"), "tax", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "user_name", rm.GetString("User Name"), "user_name", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "free_id", rm.GetString("Free id"), "free_id", true, 100, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                // Subscribed on the new grid only, because the old grid was dropped at the start
                // of this method.
                dgv.SelectionChanged += new EventHandler(dgv_SelectionChanged);
                #endregion
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Report Err1 " + err.Message);
            }
        }

        /// <summary>
        /// Clears every selection as soon as one is made, so rows in this report never stay
        /// selected.
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            dgv.ClearSelection();
        }

        /// <summary>
        /// 从数据库中读取已经导出的数据用于导出到Excel
        /// </summary>
        public static void LoadDataToExcel()
        {
            // Errors are shown in a message box rather than thrown, and dt keeps its old rows when
            // the query fails.
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = con;
                        con.Open();
                        SQLiteHelper sh = new SQLiteHelper(cmd);
                        // Same query as LoadData, but the grid is left alone, so callers can
                        // refresh dt alone before writing a file. The CASE turns the
                        // 'True'/'False' text into '1'/'0'; any other pcs_flag value gives NULL.
                        dt = sh.Select("SELECT add_time, shop_id, branch_id, pos_no, report_vendor, report_product, product_name, report_price, report_total, report_net, report_tare, CASE pcs_flag WHEN 'True' THEN '1' WHEN 'False' THEN '0' END AS 'pcs_flag', w_unit, p_unit, tax, user_name, free_id FROM TAB_BAR_REPORT where datetime(add_time)>=date('" + BeginDate + "') and date(add_time)<=date('" + EndDate + "')  order by report_num;");
                        con.Close();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Frm_Report Err2 " + e.Message);
            }
        }


        /// <summary>
        /// Reloads dt with the current date range and rebinds the shared grid; called from Search
        /// and Receive.
        /// </summary>
        public static void LoadData()
        {
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = con;
                        con.Open();
                        SQLiteHelper sh = new SQLiteHelper(cmd);
                        // The lower bound compares datetime(add_time) with the begin date at
                        // midnight, and the upper bound compares only the date part, so the whole
                        // end day is included. A row at 13:05 on the end day passes because
                        // date(add_time) equals EndDate. Rows come out in report_num order.
                        dt = sh.Select("SELECT add_time, shop_id, branch_id, pos_no, report_vendor, report_product, product_name, report_price, report_total, report_net, report_tare, CASE pcs_flag WHEN 'True' THEN '1' WHEN 'False' THEN '0' END AS 'pcs_flag', w_unit, p_unit, tax, user_name, free_id FROM TAB_BAR_REPORT where datetime(add_time)>=date('" + BeginDate + "') and date(add_time)<=date('" + EndDate + "')  order by report_num;");
                        con.Close();
                        // The source is cleared first so the old rows go away even when the new
                        // query returns nothing.
                        dgv.DataSource = null;
                        // With zero rows the grid stays unbound and shows only its columns.
                        if (dt.Rows.Count > 0)
                        {
                            dgv.DataSource = dt;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Frm_Report Err2 " + e.Message);
            }
        }
 
        /// <summary>
        /// 窗口加载事件
        /// 1.初始化界面
        /// 2.改变界面布局
        /// 3.读取配置文件
        /// 4.读取上次保存的路径、字段显示、自动导出时间等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Rpt_Load(object sender, EventArgs e)
        {
            try
            {
                // The three panels are stretched to the form width, and pnl_Bottom takes the
                // height that is left. For example, a form 700 high with panels of 557 and 60
                // leaves 83 for pnl_Bottom.
                pnl_Center.Width = pnl_Bottom.Width = pnl_Top.Width = this.Width;
                pnl_Bottom.Height = this.Height - pnl_Top.Height - pnl_Center.Height;
                lbl_Title.Left = (this.Width - lbl_Title.Width) / 2;
                lbl1.Text = rm.GetString("Report");
                lbl_BeginDate.Text = rm.GetString("Begin Date");
                // A first value only; the picker value assigned on the line after the grid is
                // built replaces it.
                lbl_BeginDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                lbl_EndDate.Text = rm.GetString("EndDate");
                lbl_EndDate1.Text = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
                // Setting the text moves the end date to tomorrow and fires
                // dtp_EndDate_ValueChanged when the value changes.
                dtp_EndDate.Text = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
                btn_Receive.Text = rm.GetString("Receive");
                btn_Search.Text = rm.GetString("Search");
                btn_Export.Text = rm.GetString("Export");
                btn_Print.Text = rm.GetString("Print");
                btn_Exit.Text = rm.GetString("Exit");
                lbl_Title.Text = rm.GetString("Sales Report");
                lbl_Date.Text = rm.GetString("Date");
                lbl_To.Text = rm.GetString("To");

                // Must follow the panel sizing above, since the grid takes pnl_Bottom's size and
                // position.
                dataGridView_Initialize();
                // Copies the picker values into the static range, so LoadData works before either
                // picker is touched.
                lbl_BeginDate1.Text = BeginDate = dtp_BeginDate.Value.ToString("yyyy-MM-dd");
                lbl_EndDate1.Text = EndDate = dtp_EndDate.Value.ToString("yyyy-MM-dd");
                lb_savepath.Text = Ini.ReadValue("OPTIONS", "ReportSavePath");
                lb_field.Text = Ini.ReadValue("OPTIONS", "AutoExportFieldShow");
                // The weekday setting is matched by substring, so any separators or order in the
                // stored text do not matter. Written as "1,MondayFriday", it checks Monday and
                // Friday.
                string s = Ini.ReadValue("OPTIONS", "AutoExportWeekDay");
                if (s.Contains("Monday"))
                {
                    cb_Monday.Checked = true;
                }
                if (s.Contains("Thursday"))
                {
                    cb_Thursday.Checked = true;
                }
                if (s.Contains("Wednesday"))
                {
                    cb_Wednesday.Checked = true;
                }
                if (s.Contains("Tuesday"))
                {
                    cb_Tuesday.Checked = true;
                }
                if (s.Contains("Friday"))
                {
                    cb_Friday.Checked = true;
                }
                if (s.Contains("Saturday"))
                {
                    cb_Saturday.Checked = true;
                }
                if (s.Contains("Sunday"))
                {
                    cb_Sunday.Checked = true;
                }
                // An empty key falls back to "00"; the minutes and days settings below work the
                // same way, with "00" and "01".
                string h = Ini.ReadValue("OPTIONS", "AutoExportHour");
                if (h.Length > 0)
                {
                    cbb_hour.Text = h;
                }
                else
                {
                    cbb_hour.Text = "00";
                }
                string m = Ini.ReadValue("OPTIONS", "AutoExportMiniutes");
                if (m.Length > 0)
                {
                    cbb_minitues.Text = m;
                }
                else
                {
                    cbb_minitues.Text = "00";
                }
                string d = Ini.ReadValue("OPTIONS", "AutoExportDays");
                if (d.Length > 0)
                {
                    cbb_days.Text = d;
                }
                else
                {
                    cbb_days.Text = "01";
                }

                // Only the exact text "TRUE" restores the running state: the button shows "Stop"
                // and the schedule controls are locked, which is the same state btn_Auto_Click
                // sets.
                if (Ini.ReadValue("OPTIONS", "AutoExporReport") == "TRUE")
                {
                    btn_AutoExport.Text = "Stop";
                    cb_Monday.Enabled = false;
                    cb_Thursday.Enabled = false;
                    cb_Wednesday.Enabled = false;
                    cb_Tuesday.Enabled = false;
                    cb_Friday.Enabled = false;
                    cb_Saturday.Enabled = false;
                    cb_Sunday.Enabled = false;
                    cbb_hour.Enabled = false;
                    cbb_minitues.Enabled = false;
                    cbb_days.Enabled = false;
                }
                else
                {
                    btn_AutoExport.Text = "AutoSave";
                }
                // Only one fixed special-user value switches the form to the other button and
                // header style.
                if (Config.SpecialUser == "LANRERO")
                {
                    setLANRERO();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Report Err3 " + err.Message);
            }
        }

        /// <summary>
        /// Repeats the layout steps of Frm_Rpt_Load so the panels and the centered title follow
        /// every resize.
        /// </summary>
        private void Frm_Rpt_Resize(object sender, EventArgs e)
        {
            try
            {
                pnl_Center.Width = pnl_Bottom.Width = pnl_Top.Width = this.Width;
                pnl_Bottom.Height = this.Height - pnl_Top.Height - pnl_Center.Height;
                lbl_Title.Left = (this.Width - lbl_Title.Width) / 2;
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Report Err4 " + err.Message);
            }
        }
        /// <summary>
        /// 接收数据按钮单击事件
        /// 将值当前所有值之前将当前要过滤的表的数据全部清除，然后在打开磅秤选择界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Receive_Click(object sender, EventArgs e)
        {
            // Empties the whole report table before the scale-select form opens, so the received
            // rows are not mixed with older ones.
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = con;
                        con.Open();
                        SQLiteHelper sh = new SQLiteHelper(cmd);
                        sh.Execute("delete from tab_bar_report;");
                        con.Close();
                    }
                }
                // The column list has no FROM clause; Frm_Scale_Select gets it together with the
                // table name and empty path and date values.
                string query = "select add_time,shop_id,branch_id,pos_no,report_product,product_name,report_price,report_total,report_net,report_tare,pcs_flag,w_unit,p_unit,tax,user_name,free_id ";
                Frm_Scale_Select fss = new Frm_Scale_Select(TableName,query,"","","");
                fss.Name = "frm_Scale_Select";
                // Show opens the form without waiting for it, so the next line runs right away.
                fss.Show();
                LoadData();
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Report Err5 " + err.Message);
            }
        }

        /// <summary>
        /// Keeps the static BeginDate and the header label in step with the picker, in the same
        /// format the queries parse.
        /// </summary>
        private void dtp_BeginDate_ValueChanged(object sender, EventArgs e)
        {
            lbl_BeginDate1.Text = BeginDate = dtp_BeginDate.Value.ToString("yyyy-MM-dd");
        }

        private void dtp_EndDate_ValueChanged(object sender, EventArgs e)
        {
            lbl_EndDate1.Text = EndDate = dtp_EndDate.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Runs the query again with the range last written by the picker handlers.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// 保存CSV格式
        /// </summary>
        /// <param name="dgv"></param>
        private void SaveAs(DataGridView dgv)
        {
            // Any failure in the dialog or while writing is shown in a message box, and the method
            // returns.
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                //设置文件类型 
                saveFileDialog.Filter = "CSV files (*.csv)|*.csv";

                saveFileDialog.FilterIndex = 0;

                saveFileDialog.RestoreDirectory = true;

                // CreatePrompt asks the user before a file that does not yet exist is created.
                saveFileDialog.CreatePrompt = true;
                saveFileDialog.Title = "Export CSV File";
                // The default name is the localized report title followed by the date and time in
                // brackets.
                saveFileDialog.FileName = rm.GetString("Sales Report") + "(" + DateTime.Now.ToString("yyyyMMddhhmm") + ")";
                saveFileDialog.ShowDialog();
                Stream myStream;
                myStream = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.Default);

                //写标题
                string sLine = "";
                // Headers are written in the column order of the SELECT: index 0 is add_time and
                // index 16 is free_id. Any further column falls back to its own name used as a
                // resource key.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sLine += rm.GetString("Date");
                            break;
                        case 1:
                            sLine += rm.GetString("Shop No");
                            break;
                        case 2:
                            sLine += rm.GetString("Department");
                            break;
                        case 3:
                            sLine += rm.GetString("Scale No");
                            break;
                        case 4:
                            sLine += rm.GetString("Username");
                            break;
                        case 5:
                            sLine += rm.GetString("ProductNumber");
                            break;
                        case 6:
                            sLine += rm.GetString("ProductName");
                            break;
                        case 7:
                            sLine += rm.GetString("Unit price");
                            break;
                        case 8:
                            sLine += rm.GetString("Subtotal");
                            break;
                        case 9:
                            sLine += rm.GetString("Weight");
                            break;
                        case 10:
                            sLine += rm.GetString("Tare");
                            break;
                        case 11:
                            sLine += rm.GetString("Pcs");
                            break;
                        case 12:
                            sLine += rm.GetString("Weight unit");
                            break;
                        case 13:
                            sLine += rm.GetString("Price Unit");
                            break;
                        case 14:
                            sLine += rm.GetString("Tax");
                            break;
                        case 15:
                            sLine += rm.GetString("User Name");
                            break;
                        case 16:
                            sLine += rm.GetString("Free id");
                            break;
                        default:
                            sLine += rm.GetString(dt.Columns[i].ColumnName.ToString());
                            break;
                    }
                    // A comma is added after every header except the last, so the line has exactly
                    // one field per column.
                    if (i < dt.Columns.Count - 1)
                    {
                        sLine += ",";
                    }
                }
                sw.WriteLine(sLine);
                //写数据
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sLine = "";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Commas inside a value become the full-width comma and line breaks become
                        // a literal backslash-n, so each row stays one CSV line with the right
                        // field count. For example, "A,B" is written as "A，B".
                        sLine += (dt.Rows[i][j].ToString()).Replace(",", "，").Replace(Environment.NewLine, "\\n");
                        if (j < dt.Columns.Count - 1)
                        {
                            sLine += ",";
                        }
                    }
                    sw.WriteLine(sLine);
                }
                // The writer is closed first so its buffer reaches the stream before the stream is
                // closed.
                sw.Close();
                myStream.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Report Err6 " + err.Message);
            }
        }
        /// <summary>
        /// 手动导出单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Export_Click(object sender, EventArgs e)
        {
            try
            {
                // The column list comes from AutoExportField1, the table's own columns that the
                // receive inserts under, while lb_field shows AutoExportFieldShow. Both are
                // written by the field dialog.
                string query = "select  "+ Ini.ReadValue("OPTIONS", "AutoExportField1").ToString();
                // The picker texts use the custom "yyyy-MM-dd" format, so the export form gets the
                // same date form the local queries use. The save path comes from the label that
                // btn_floder_Click fills.
                Frm_Scale_Select10 fss = new Frm_Scale_Select10(TableName, query,lb_savepath.Text, dtp_BeginDate.Text, dtp_EndDate.Text);
                fss.Name = "frm_Scale_Select10";
                fss.Show();
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Report Err7 " + err.Message);
            }
        }

        /// <summary>
        /// 打印按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                PageSetupDialog dlg = new PageSetupDialog();
                dlg.Document = printDocument1;
                // The shared dialog is tied to printDocument1 in the designer, so margins chosen
                // here are used by the preview.
                if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
                {
                    PrintPreviewDialog ppdialog = new PrintPreviewDialog();
                    ppdialog.Document = printDocument1;
                    printDocument1.DocumentName = "Sales Report";
                    ppdialog.StartPosition = FormStartPosition.CenterScreen;
                    // The preview is shown without waiting for it; drawing it calls
                    // printDocument1_PrintPage.
                    ppdialog.Show();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Report Err8 " + err.Message);
            }
        }

        
        /// <summary>
        /// 绘制要截屏的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The title panel is drawn to a bitmap at its screen size and placed at the
                // top-left of the page graphics.
                Bitmap bmTop = new Bitmap(pnl_Center.Width, pnl_Center.Height);
                pnl_Center.DrawToBitmap(bmTop, new Rectangle(0, 0, bmTop.Width, bmTop.Height));
                e.Graphics.DrawImage(bmTop, 0, 0, bmTop.Width, bmTop.Height);

                Bitmap bmBottom = new Bitmap(pnl_Bottom.Width, pnl_Bottom.Height);
                pnl_Bottom.DrawToBitmap(bmBottom, new Rectangle(0, 0, bmBottom.Width, bmBottom.Height));
                // The grid panel is drawn right below the title panel, offset by its height.
                // HasMorePages is never set, so all of it goes on one page.
                e.Graphics.DrawImage(bmBottom, 0, pnl_Center.Height, bmBottom.Width, bmBottom.Height);
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Report Err9 " + err.Message);
            }
        }

        /// <summary>
        /// Closing this form leaves the auto-export settings and frm_Main's fields as they were
        /// last set.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Auto_Click(object sender, EventArgs e)
        {
            // The button text holds the state: "AutoSave" means stopped and "Stop" means running,
            // and the load handler restores it from the AutoExporReport key.
            if (btn_AutoExport.Text == "AutoSave")
            {
                cb_Monday.Enabled = false;
                cb_Thursday.Enabled = false;
                cb_Wednesday.Enabled = false;
                cb_Tuesday.Enabled = false;
                cb_Friday.Enabled = false;
                cb_Saturday.Enabled = false;
                cb_Sunday.Enabled = false;
                cbb_hour.Enabled = false;
                cbb_minitues.Enabled = false;
                cbb_days.Enabled = false;
                btn_AutoExport.Text = "Stop";
                // Checked day names are appended with no separator; the load handler finds each
                // one by substring.
                string weekDay = "1,";
                if (cb_Monday.Checked)
                {
                    weekDay += cb_Monday.Text;
                }
                if (cb_Thursday.Checked)
                {
                    weekDay += cb_Thursday.Text;
                }
                if (cb_Wednesday.Checked)
                {
                    weekDay += cb_Wednesday.Text;
                }
                if (cb_Tuesday.Checked)
                {
                    weekDay += cb_Tuesday.Text;
                }
                if (cb_Friday.Checked)
                {
                    weekDay += cb_Friday.Text;
                }
                if (cb_Saturday.Checked)
                {
                    weekDay += cb_Saturday.Text;
                }
                if (cb_Sunday.Checked)
                {
                    weekDay += cb_Sunday.Text;
                }
                Ini.WriteValue("OPTIONS", "AutoExportWeekDay", weekDay);
                Ini.WriteValue("OPTIONS", "AutoExportHour", cbb_hour.Text.ToString());
                Ini.WriteValue("OPTIONS", "AutoExportMiniutes", cbb_minitues.Text.ToString());
                Ini.WriteValue("OPTIONS", "AutoExportDays", cbb_days.Text.ToString());
                frm_Main.p2 = true;
                // The combo lists hold only two-digit numbers, so int.Parse turns "08" into 8 and
                // "30" into 30. An empty selection would throw, because this branch has no
                // try/catch.
                frm_Main.Hour = int.Parse(cbb_hour.Text.ToString());
                frm_Main.Minutes = int.Parse(cbb_minitues.Text.ToString());
                frm_Main.Days = int.Parse(cbb_days.Text.ToString());
                // Written last, after the schedule keys, so "TRUE" is never saved unless the
                // schedule values were saved and parsed.
                Ini.WriteValue("OPTIONS", "AutoExporReport", "TRUE");
            }
            else
            {
                cb_Monday.Enabled = true;
                cb_Thursday.Enabled = true;
                cb_Wednesday.Enabled = true;
                cb_Tuesday.Enabled = true;
                cb_Friday.Enabled = true;
                cb_Saturday.Enabled = true;
                cb_Sunday.Enabled = true;
                cbb_hour.Enabled = true;
                cbb_minitues.Enabled = true;
                cbb_days.Enabled = true;
                btn_AutoExport.Text = "AutoSave";
                // Stopping resets frm_Main's values to 0 but keeps the saved weekday, hour, minute
                // and day keys, so the next load shows the last schedule again.
                frm_Main.p2 = false;
                frm_Main.Hour = 0;
                frm_Main.Minutes = 0;
                frm_Main.Days = 0;
                Ini.WriteValue("OPTIONS", "AutoExporReport", "FALSE");
            }
        }

        private void chk_Delete_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the choice to the IsDelete key right away on every change.
            if (chk_Delete.Checked)
            {
                Ini.WriteValue("OPTIONS", "IsDelete", "TRUE");
            }
            else
            {
                Ini.WriteValue("OPTIONS", "IsDelete", "FALSE");
            }
        }

        private void btn_selectField_Click(object sender, EventArgs e)
        {
            // The field dialog gets the current date range. Owner keeps it above this form, and
            // ShowDialog waits for it to close.
            Frm_Report_Field fss = new Frm_Report_Field(BeginDate, EndDate, "");
            fss.Owner = this;
            if (fss.ShowDialog() == DialogResult.OK)
            {
                // The dialog saves its choice to the ini file, so on OK the label is read back
                // from there instead of from the dialog.
                string fs = Ini.ReadValue("OPTIONS", "AutoExportFieldShow");
                lb_field.Text = fs;
            }
        }

        private void btn_floder_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.ShowNewFolderButton = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The path is saved right away, so the load handler shows it next time and
                    // manual export passes it on.
                    lb_savepath.Text = dialog.SelectedPath;
                    Ini.WriteValue("OPTIONS", "ReportSavePath", lb_savepath.Text);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Backup Err10" + err.Message);
            }
        }

        /// <summary>
        /// 设置窗体特殊用户风格（LANRERO）
        /// </summary>
        private void setLANRERO()
        {
            // Restyles every button except btn_Search and recolors the header label.
            setButton(btn_Exit);
            setButton(btn_AutoExport);
            setButton(btn_Export);
            setButton(btn_Receive);
            setButton(btn_floder);
            setButton(btn_Print);
            setButton(btn_selectField);
            lbl1.BackColor = Color.FromArgb(246, 141, 46);
        }
        /// <summary>
        /// 设置按钮风格（LANRERO）
        /// </summary>
        /// <param name="bt"></param>
        private void setButton(Button bt)
        {
            // Stretches one shared background image over the button and makes the hover, press and
            // border colors transparent, with an alpha of 0, so only the image shows.
            bt.BackgroundImage = Properties.Resources._101;
            bt.BackColor = Color.Transparent;
            bt.BackgroundImageLayout = ImageLayout.Stretch;
            bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
            bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bt.ForeColor = Color.Black;
            bt.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
        }
        /// <summary>
        /// 设置背景颜色（LANRERO）
        /// </summary>
        /// <param name="p"></param>
        private void setBackgroud(Panel p)
        {
            // Uses the same color that setLANRERO gives the header label.
            p.BackColor = Color.FromArgb(246, 141, 46);
        }
    }
}
