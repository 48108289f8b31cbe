/*
 * Drives the report form's vehicle, product, client, ID group, operator, daily and monthly views
 * by switching tab pages and stacking overlapping panels, then filling combo boxes and grids from
 * the local SQLite database. Each query opens its own connection from Config.DataSource, runs
 * through SQLiteHelper or a parameterised SQLiteCommand, and closes it before the results are
 * bound. Selector combos get an extra "All" row keyed 0, and the product report turns a single
 * "All" end into a one-product range and two "All" ends into no name filter. The monthly and
 * product grids reuse the form-level dgv/dt and dgv1/dt1 pairs, which every load clears and
 * rebuilds, so each grid holds one report at a time. Date labels hold the current day or month as
 * text, which the navigation buttons parse, shift and write back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using Newtonsoft.Json;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;
using System.Text;
using System.Net.NetworkInformation;

namespace MelvoRio
{
    public partial class Frm_ReportCar : Form
    {
        #region 车牌统计查询

        #region 出入场车辆统计表
        //出入场车辆统计表
        private void panel_vehicle_2_detail_Click(object sender, EventArgs e)
        {
            // Panels 1–3 overlap, so only panel 3 is left visible and it is brought to the front
            // before GetVehicleDetail fills it.
            panel_vehicle_2.Visible = false;//出入场车牌统计表
            panel_vehicle_3.Visible = true;//出入场车牌统计_详细浏览表
            panel_vehicle_1.Visible = false;
            panel_vehicle_3.BringToFront();
            GetVehicleDetail();
        }

        /// <summary>
        /// 出入场车辆统计表返回按钮
        /// </summary>
        private void panel_vehicle_3_back_Click(object sender, EventArgs e)
        {
            // Coming back from the detail view re-shows the summary panel and reloads it through
            // GetVehicle, so changes made since the summary was last drawn appear.
            panel_vehicle_2.Visible = true;
            panel_vehicle_3.Visible = false;
            panel_vehicle_1.Visible = false;
            GetVehicle();
        }

        /// <summary>
        /// 出入场车牌统计表返回按钮
        /// </summary>    
        private void panel_vehicle_2_back_Click(object sender, EventArgs e)
        {
            // Going back from the summary shows panel_vehicle_1 without reloading anything.
            panel_vehicle_2.Visible = false;
            panel_vehicle_1.Visible = true;
        }
        #endregion

        #endregion

        #region 产品统计查询

        private void rb_Product_Click(object sender, EventArgs e)
        {
            // Selects tab page 3 first; the lookup below runs on every click, so the combos always
            // reflect the goods table as it is now.
            tab1.SelectedIndex = 3;
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqlH = new SQLiteHelper(cmd);

                    // The name ordering here is replaced by the pro_num sort applied further down.
                    DataTable dt = sqlH.Select("select pro_num,pro_name  from goods  order by pro_name;");
                    // With an empty goods table no "All" row is added and both combos keep
                    // whatever data source they already had.
                    if (dt.Rows.Count > 0)
                    {
                        // Values follow the two selected columns, {number, name}, so "All" gets
                        // key 0.
                        dt.Rows.Add(new object[] { 0, "All" });
                        // ToTable copies the rows in view order; with positive product numbers the
                        // "All" row (0) sorts first and is the first item each combo shows.
                        dt.DefaultView.Sort = "pro_num asc";
                        dt = dt.DefaultView.ToTable();
                        // The To box is bound to a copy of the table, so each box has its own
                        // CurrencyManager and picking in one does not move the other.
                        cbo_Product_From.DataSource = dt;
                        cbo_Product_From.DisplayMember = "pro_name";
                        cbo_Product_From.ValueMember = "pro_num";
                        cbo_Product_To.DataSource = dt.Copy();
                        cbo_Product_To.DisplayMember = "pro_name";
                        cbo_Product_To.ValueMember = "pro_num";

                    }
                    // The explicit Close comes before the using blocks dispose the command and
                    // connection.
                    conn.Close();
                }
            }
        }

        #endregion

        #region 客户统计查询

        private void rb_Client_Click(object sender, EventArgs e)
        {
            // Tab page 4; hiding both detail layers and sending them back leaves the client
            // selection page in view.
            tab1.SelectedIndex = 4;
            pnl_Client_Detail.Visible = false;
            pnl_Client_Detail.SendToBack();
            pnl_Client_Detail_Detail.Visible = false;
            pnl_Client_Detail_Detail.SendToBack();

            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqlH = new SQLiteHelper(cmd);

                    // Same pattern as the product lookup: key cmpy_num, display cmpy_name, and
                    // "All" keyed 0 sorted to the top when company numbers are positive.
                    DataTable dt = sqlH.Select("select cmpy_num,cmpy_name  from company order by cmpy_name;");
                    if (dt.Rows.Count > 0)
                    {
                        // Added only when at least one company exists; otherwise the combos keep
                        // their previous data.
                        dt.Rows.Add(new object[] { 0, "All" });
                        dt.DefaultView.Sort = "cmpy_num asc";
                        dt = dt.DefaultView.ToTable();
                        cbo_Client_From.DataSource = dt;
                        cbo_Client_From.DisplayMember = "cmpy_name";
                        cbo_Client_From.ValueMember = "cmpy_num";
                        cbo_Client_To.DataSource = dt.Copy();
                        cbo_Client_To.DisplayMember = "cmpy_name";
                        cbo_Client_To.ValueMember = "cmpy_num";
                    }

                    conn.Close();
                }
            }
        }

        #endregion

        #region IDGroups统计查询
        private void rb_IDGroups_Click(object sender, EventArgs e)
        {
            // Tab page 5; both detail layers are hidden so the first ID group panel below is the
            // one in view.
            tab1.SelectedIndex = 5;// 设置tabpage中的标签到指定
            pnl_IDGroups_Detail.Visible = false;
            pnl_IDGroups_Detail.SendToBack();
            pnl_IDGroups_Detail_Detail.Visible = false;
            pnl_IDGroups_Detail_Detail.SendToBack();

            // This selector also raises its own first panel explicitly, which the client and
            // operator selectors do not.
            idgroups_panel1.Visible = true;
            idgroups_panel1.BringToFront();

            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqlH = new SQLiteHelper(cmd);
                    // Ordered by name, then re-sorted by _id below, so the "All" row keyed 0 comes
                    // first when ids are positive.
                    DataTable dt = sqlH.Select("select _id,idgroup_name  from idgroups  order by idgroup_name;");
                    // There is no row-count check here: with an empty idgroups table both combos
                    // still get a table holding only the "All" row.
                    dt.Rows.Add(new object[] { 0, "All" });
                    dt.DefaultView.Sort = "_id asc";
                    dt = dt.DefaultView.ToTable();
                    cbo_IDGroups_From.DataSource = dt;
                    cbo_IDGroups_From.DisplayMember = "idgroup_name";
                    cbo_IDGroups_From.ValueMember = "_id";

                    // The To combo gets its own copy so the two combos do not share one selection
                    // position.
                    cbo_IDGroups_To.DataSource = dt.Copy();
                    cbo_IDGroups_To.DisplayMember = "idgroup_name";
                    cbo_IDGroups_To.ValueMember = "_id";

                    conn.Close();
                }
            }
        }
        #endregion

        #region 操作员统计查询

        private void rb_Operator_Click(object sender, EventArgs e)
        {
            // Tab page 6; both username detail layers are hidden so the operator selection page is
            // in view.
            tab1.SelectedIndex = 6;
            pnl_Username_Detail.Visible = false;
            pnl_Username_Detail.SendToBack();
            pnl_Username_Detail_Detail.Visible = false;
            pnl_Username_Detail_Detail.SendToBack();

            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqlH = new SQLiteHelper(cmd);

                    // Key user_code, display user_name; as with the other lookups, "All" is keyed
                    // 0 and only added when at least one user exists.
                    DataTable dt = sqlH.Select("select user_code,user_name  from user  order by user_name;");
                    if (dt.Rows.Count > 0)
                    {
                        dt.Rows.Add(new object[] { 0, "All" });
                        dt.DefaultView.Sort = "user_code asc";
                        dt = dt.DefaultView.ToTable();
                        cbo_Username_From.DataSource = dt;
                        cbo_Username_From.DisplayMember = "user_name";
                        cbo_Username_From.ValueMember = "user_code";
                        cbo_Username_To.DataSource = dt.Copy();
                        cbo_Username_To.DisplayMember = "user_name";
                        cbo_Username_To.ValueMember = "user_code";
                    }
                    conn.Close();
                }
            }
        }

        #endregion

        #region 日报表
        /// <summary>
        /// 跳转到日报表详细界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Daily_Detail_Click(object sender, EventArgs e)
        {
            // The detail panel is filled for whatever date text lbl_Daily_Date holds at this
            // moment, in yyyy/MM/dd form as written by the navigation buttons.
            pnl_Daily_Detail.Visible = true;
            pnl_Daily_Detail.BringToFront();
            GetDailyDetail(lbl_Daily_Date.Text);
        }

        /// <summary>
        /// 打印日报表
        /// </summary>
        private void btn_Daily_Detail_Print_Click(object sender, EventArgs e)
        {
            // The report title passed to Print is the fixed text "Daily Report".
            Print("Daily Report");
        }

        /// <summary>
        /// 返回上一页
        /// </summary>
        private void btn_Daily_Detail_Back_Click(object sender, EventArgs e)
        {
            // Hiding and sending back the detail panel reveals the daily summary underneath
            // without reloading it.
            pnl_Daily_Detail.Visible = false;
            pnl_Daily_Detail.SendToBack();
        }

        /// <summary>
        /// 下一天
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Daily_Next_Click(object sender, EventArgs e)
        {
            // The current label is parsed, moved one day and reformatted as yyyy/MM/dd, and the
            // chained assignment writes the same text into both labels; the last day of a month
            // rolls over to the 1st of the next. Only the summary is refreshed here, and the
            // detail panel reloads when it is next opened.
            this.lbl_Daily_Detail_Title.Text = lbl_Daily_Date.Text = DateTime.Parse(lbl_Daily_Date.Text).AddDays(1).ToString("yyyy/MM/dd");
            GetDaily(lbl_Daily_Date.Text);
        }

        /// <summary>
        /// 前一天
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Daily_Previous_Click(object sender, EventArgs e)
        {
            // Mirror of the next-day button: one day back, so the 1st of a month becomes the last
            // day of the previous month.
            this.lbl_Daily_Detail_Title.Text = lbl_Daily_Date.Text = DateTime.Parse(lbl_Daily_Date.Text).AddDays(-1).ToString("yyyy/MM/dd");
            GetDaily(lbl_Daily_Date.Text);
        }

        private void btn_Receive_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqlH = new SQLiteHelper(cmd);
                    // Every row of the record table is deleted on this connection before the
                    // dialog opens, so the table is already empty by the time Frm_Scale_Select is
                    // shown.
                    sqlH.Execute("delete from record;");
                    conn.Close();
                }
            }
            StringBuilder sql = new StringBuilder();
            // Builds the SELECT column list of record fields, which is passed as text to the
            // dialog along with the table name "record" and three empty strings.
            sql.Append("SELECT _id,car_plate,pro_name,supplier,client,entry_date,entry_time,entry_wgt,exit_date,exit_time,exit_wgt,remark,entry_picture,exit_picture,entry_mode,id1_name,id2_name,id3_name");
            sql.Append(",user_name,hide,idgroup_name,is_idgroup_record,prt_list_no,id4_name,id5_name,");
            sql.Append("id6_name,id7_name,id8_name,id9_name,id10_name ");



            Frm_Scale_Select pDialog = new Frm_Scale_Select("record", sql.ToString(), "", "", "");
            pDialog.Name = "frm_Scale_Select";
            // Show is modeless, so this handler returns as soon as the dialog appears.
            pDialog.Show();
        }
        #endregion

        #region 月报表
        public void GetMonthly(string Month)
        {
            // monthBegin takes the year and month of the parsed label with the day forced to 1,
            // and monthEnd is one month later minus one day, which is the last calendar day of the
            // month: 31 for a 31-day month, 28 or 29 for February.
            DateTime monthBegin = new DateTime(DateTime.Parse(Month).Year, DateTime.Parse(Month).Month, 1);
            DateTime monthEnd = monthBegin.AddMonths(1).AddDays(-1);
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqlH = new SQLiteHelper(cmd);
                    // An aggregate with no GROUP BY returns exactly one row even for an empty
                    // month, with count 0 and a NULL sum. Each bound is a yyyy-MM-dd string
                    // produced through a short-date round trip, which SQLite's datetime() turns
                    // into "yyyy-MM-dd 00:00:00" text for comparison with Entry_date.
                    DataTable dt = sqlH.Select("SELECT count(*) AS Total_items, sum(EXIT_WGT) AS Total_Weight from record " +
                                               "  WHERE Entry_date >= datetime('" + DateTime.Parse(monthBegin.ToShortDateString()).ToString("yyyy-MM-dd") + "') and Entry_date <= datetime('" + DateTime.Parse(monthEnd.ToShortDateString()).ToString("yyyy-MM-dd") + "');");
                    // The connection is closed before the result is read; dt is a filled, detached
                    // table at this point.
                    conn.Close();
                    if (dt.Rows.Count > 0)
                    {
                        // Because the aggregate yields one row, this loop body runs exactly once.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            lbl_Monthly_items.Text = dt.Rows[i]["Total_items"].ToString();
                            // A NULL sum comes back as an empty string and is shown as "0.000kg";
                            // otherwise the value is formatted with three decimals, e.g. 1234.5
                            // becomes "1234.500kg".
                            lbl_Monthly_Weight.Text = (dt.Rows[i]["Total_Weight"].ToString() == "" ? "0.000" : decimal.Parse(dt.Rows[i]["Total_Weight"].ToString()).ToString("#0.000")) + "kg";
                        }
                    }
                }
            }
        }
        public void GetMonthlyDetail(string Month)
        {
            DateTime monthBegin = new DateTime(DateTime.Parse(Month).Year, DateTime.Parse(Month).Month, 1);
            DateTime monthEnd = monthBegin.AddMonths(1).AddDays(-1);
            // Removes the old grid from the panel and clears both the columns of the shared dgv
            // and the rows of the form-level dt, so nothing from an earlier report survives.
            pnl_Monthly_Detail_Center.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();
            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, 55, 45, "middle");
            DGV.Generategrid(dgv, pnl_Monthly_Detail_Center, pnl_Monthly_Detail_Center.Width, pnl_Monthly_Detail_Center.Height, pnl_Daily_Detail_Center.Top, pnl_Monthly_Detail_Center.Left, false);
            // The third argument of each Templatecolumn call matches a column alias in the query
            // below: _id, ENTRY_DATE, CAR_PLATE, ENTRY_WGT, EXIT_WGT, NET.
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "_id", rm.GetString("Number"), "No", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "ENTRY_DATE", "ENTRY_DATE", "ENTRY_DATE", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "CAR_PLATE", "CAR_PLATE", "CAR_PLATE", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "ENTRY_WGT", "ENTRY_WGT", "ENTRY_WGT", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "EXIT_WGT", "EXIT_WGT", "EXIT_WGT", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "NET", "NET", "NET", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            dgv.Columns[2].DefaultCellStyle.Format = "N4";
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqlH = new SQLiteHelper(cmd);
                    StringBuilder sql = new StringBuilder();
                    // date(ENTRY_DATE) drops the time part, so the grid shows dates only. NET is
                    // exit minus entry weight rounded to five decimals, e.g. exit 1500.25 and
                    // entry 500.10 give 1000.15, and it comes out negative when the exit weight is
                    // lower.
                    sql.Append("SELECT _id,CAR_PLATE,date(ENTRY_DATE) ENTRY_DATE,ENTRY_TIME,ENTRY_WGT,EXIT_DATE,EXIT_TIME,EXIT_WGT,round((Exit_wgt-entry_wgt),5) AS NET " +
                                 " FROM record ");
                    // The month bounds are built the same way as in GetMonthly, so the summary and
                    // detail cover the same rows.
                    sql.Append("WHERE ENTRY_DATE >= datetime('" + DateTime.Parse(monthBegin.ToShortDateString()).ToString("yyyy-MM-dd") + "') and ENTRY_DATE <= datetime('" + DateTime.Parse(monthEnd.ToShortDateString()).ToString("yyyy-MM-dd") + "') order by ENTRY_DATE; ");
                    // This assigns the form-level dt field, not a local variable, replacing the
                    // table that was cleared above.
                    dt = sqlH.Select(sql.ToString());
                    conn.Close();
                    // With no rows the grid is never bound and shows only the template columns
                    // created above.
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }
        /// <summary>
        /// 切换月报表模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdo_Monthly_Click(object sender, EventArgs e)
        {
            tab1.SelectedIndex = 1;
            // The back handler is reused to hide the detail panel, so switching to monthly mode
            // always lands on the summary.
            btn_Monthly_Detail_Back_Click(sender, e);
            // The summary reloads for whichever month the label currently shows.
            GetMonthly(lbl_Monthly_Date.Text);
        }

        /// <summary>
        /// 上一月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Monthly_Previous_Click(object sender, EventArgs e)
        {
            // The label's yyyy/MM text parses as the 1st of that month; AddMonths(-1) crosses year
            // ends, so a January label becomes December of the year before. The detail title gets
            // the same text.
            this.lbl_Monthly_Detail_Title.Text = lbl_Monthly_Date.Text = DateTime.Parse(lbl_Monthly_Date.Text).AddMonths(-1).ToString("yyyy/MM");
            GetMonthly(lbl_Monthly_Date.Text);
        }

        /// <summary>
        /// 下一月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Monthly_Next_Click(object sender, EventArgs e)
        {
            // Mirror of the previous-month button: one month forward, so a December label becomes
            // January of the next year.
            this.lbl_Monthly_Detail_Title.Text = lbl_Monthly_Date.Text = DateTime.Parse(lbl_Monthly_Date.Text).AddMonths(1).ToString("yyyy/MM");
            GetMonthly(lbl_Monthly_Date.Text);
        }

        /// <summary>
        /// 跳转到月报表详细界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Monthly_Detail_Click(object sender, EventArgs e)
        {
            // The detail grid is rebuilt from scratch for the month in lbl_Monthly_Date every time
            // the panel opens.
            pnl_Monthly_Detail.Visible = true;
            pnl_Monthly_Detail.BringToFront();
            GetMonthlyDetail(lbl_Monthly_Date.Text);
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Monthly_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Monthly_Detail.Visible = false;
            pnl_Monthly_Detail.SendToBack();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Monthly_Detail_Print_Click(object sender, EventArgs e)
        {
            // The report title passed to Print is the fixed text "Monthly Report".
            Print("Monthly Report");
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Monthly_Detail_Export_Click(object sender, EventArgs e)
        {
            // Exports the grid identified by the string "dgv"; the confirmation below is shown as
            // soon as SaveAs returns, and no result from it is checked.
            SaveAs("dgv", "Monthly Report");
            MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
        #endregion

        #region 产品统计
        public void GetProduct(string From, string To, string BeginDate, string EndDate)
        {
            // A single "All" end collapses the range onto the other end. For example, From "All"
            // and To "Steel" become From = To = "Steel", so only that product is reported. When
            // both ends are "All" they stay unchanged, and the query below applies no name filter.
            if (From == "All" || To == "All")
            {
                if (From == "All" && To != "All")
                {
                    From = To;
                }
                else if (From != "All" && To == "All")
                {
                    To = From;
                }
            }

            // Clears the shared dgv and dt (also used by the monthly detail), so loading this
            // report replaces the monthly grid contents.
            pnl_Product_Detail_gv.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();

            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, 55, 45, "middle");
            DGV.Generategrid(dgv, pnl_Product_Detail_gv, pnl_Product_Detail_gv.Width, pnl_Product_Detail_gv.Height, pnl_Product_Detail_gv.Top, pnl_Product_Detail_gv.Left, false);
            // The column names match the query aliases Product, TotalItems, TotalWeight and
            // TotalPcs.
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Product", rm.GetString("Product1"), "Product", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalItems", rm.GetString("Total items"), "TotalItems", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalWeight", rm.GetString("Total Weight"), "TotalWeight", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalPcs", rm.GetString("Total pcs"), "TotalPcs", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    // After the normalisation above, this branch is taken only when both ends were
                    // "All".
                    if (From == "All" || To == "All")
                    {
                        // sum(exit_wgt)||'kg' turns the total into text such as "2500.5kg", and
                        // TotalPcs is always the text "0pcs". GROUP BY gives one row per product
                        // name, and no matching records give zero rows.
                        cmd.CommandText = "SELECT pro_name AS Product, COUNT(*) AS TotalItems, sum(exit_wgt)||'kg' AS TotalWeight, '0'||'pcs' AS TotalPcs " +
                                          " FROM record WHERE exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) GROUP BY pro_name;";
                    }
                    else
                    {
                        // pro_name is compared as text, so the range follows name order and not
                        // product number; a From name that sorts after the To name matches
                        // nothing.
                        cmd.CommandText = "SELECT pro_name AS Product, COUNT(*) AS TotalItems, sum(exit_wgt)||'kg' AS TotalWeight, '0'||'pcs' AS TotalPcs" +
                                          " FROM    record  WHERE pro_name >= @From AND pro_name <= @To AND exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) GROUP BY pro_name;";
                        cmd.Parameters.AddWithValue("@From", From);
                        cmd.Parameters.AddWithValue("@To", To);
                    }
                    // Both dates come straight from the pickers' text. They must be in a form that
                    // SQLite's datetime() accepts, such as yyyy-MM-dd, because datetime() returns
                    // NULL for other strings and then no row passes the filter.
                    cmd.Parameters.AddWithValue("@BeginDate", BeginDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);
                    // A new table is assigned to the form-level dt before filling, so the cleared
                    // one is no longer referenced.
                    dt = new DataTable();
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }

                    conn.Close();
                    // With no rows the grid stays unbound and keeps only its template columns.
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }
        public void GetProductDetail(string From, string To, string BeginDate, string EndDate)
        {
            // Same "All" collapsing as GetProduct, so the detail list covers the same products as
            // the summary.
            if (From == "All" || To == "All")
            {
                if (From == "All" && To != "All")
                {
                    From = To;
                }
                else if (From != "All" && To == "All")
                {
                    To = From;
                }
            }
            // This pair, dgv1 and dt1, is separate from dgv and dt, so the summary grid stays
            // intact beneath the detail panel.
            pnl_Product_detaildetail_gv.Controls.Clear();
            dgv1.Columns.Clear();
            dt1.Clear();

            DGV.Layouts(dgv1, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, 55, 45, "middle");
            DGV.Generategrid(dgv1, pnl_Product_detaildetail_gv, pnl_Product_detaildetail_gv.Width, pnl_Product_detaildetail_gv.Height, pnl_Product_detaildetail_gv.Top, pnl_Product_detaildetail_gv.Left, false);
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "_id", rm.GetString("Number"), "No", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            // The arrow in the header marks the ascending pro_name order applied by both queries
            // below.
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Product", rm.GetString("Product1") + "↑", "Product", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "exit_date", rm.GetString("Date"), "exit_date", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "entry_wgt", "Inbound(kg)", "entry_wgt", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "exit_wgt", "Outbound(kg)", "exit_wgt", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Net", "Net(kg)", "Net", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");

            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    // Both ends "All" means every record in the date range, with no product
                    // filter.
                    if (From == "All" || To == "All")
                    {
                        // One row per record; Net is rounded to five decimals as in the monthly
                        // detail and can be negative.
                        cmd.CommandText = "select _ID,pro_name AS Product,exit_date,entry_wgt, exit_wgt ,round((exit_wgt-entry_wgt),5)  as Net from record " +
                                          "WHERE exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) order by pro_name;";
                    }
                    else
                    {
                        cmd.CommandText = "select _ID,pro_name AS Product,exit_date,entry_wgt, exit_wgt ,round((exit_wgt-entry_wgt),5)  as Net " +
                                          " FROM record  WHERE pro_name >= @From AND pro_name <= @To AND exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) order by pro_name;";
                        cmd.Parameters.AddWithValue("@From", From);
                        cmd.Parameters.AddWithValue("@To", To);
                    }
                    // The same datetime() format requirement applies here as in GetProduct.
                    cmd.Parameters.AddWithValue("@BeginDate", BeginDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);
                    // Replaces the form-level dt1 reference before filling it.
                    dt1 = new DataTable();
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    {
                        da.Fill(dt1);
                    }
                    conn.Close();

                    if (dt1.Rows.Count > 0)
                    {
                        dgv1.DataSource = dt1;
                    }
                }
            }
        }

        /// <summary>
        /// 切换到产品统计模式
        /// </summary>
        private void rdo_Product_Click(object sender, EventArgs e)
        {
            // Same goods lookup as rb_Product_Click, but on tab page 2; both handlers fill the
            // same pair of product combos.
            tab1.SelectedIndex = 2;
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqlH = new SQLiteHelper(cmd);

                    DataTable dt = sqlH.Select("select pro_num,pro_name  from goods  order by pro_name;");
                    if (dt.Rows.Count > 0)
                    {
                        // "All" keyed 0 is added only when goods exist, then sorted ahead of
                        // positive product numbers.
                        dt.Rows.Add(new object[] { 0, "All" });
                        dt.DefaultView.Sort = "pro_num asc";
                        dt = dt.DefaultView.ToTable();
                        cbo_Product_From.DataSource = dt;
                        cbo_Product_From.DisplayMember = "pro_name";
                        cbo_Product_From.ValueMember = "pro_num";
                        cbo_Product_To.DataSource = dt.Copy();
                        cbo_Product_To.DisplayMember = "pro_name";
                        cbo_Product_To.ValueMember = "pro_num";

                    }
                    conn.Close();
                }
            }
        }

        private void btn_Product_Ok_Click(object sender, EventArgs e)
        {
            pnl_Product_Detail.Visible = true;
            pnl_Product_Detail.BringToFront();
            // The pickers' text is copied into the detail header labels exactly as displayed.
            lb_product_detail_fromtime.Text = dtp_Product_Date_BeginDate.Text;
            lb_product_detail_totime.Text = dtp_Product_Date_EndDate.Text;
            // Title rules: with one side "All", the title names the other product, matching the
            // collapsed range in GetProduct; with both "All" it uses the "Product ALL" resource
            // text; otherwise it reads From … To ….
            if (cbo_Product_From.Text == "All" || cbo_Product_To.Text == "All")
            {
                if (cbo_Product_From.Text == "All" && cbo_Product_To.Text != "All")
                {
                    lbl_Product_Detail_Table.Text = rm.GetString("Product1") + " " + cbo_Product_To.Text;
                }
                else if (cbo_Product_From.Text != "All" && cbo_Product_To.Text == "All")
                {
                    lbl_Product_Detail_Table.Text = rm.GetString("Product1") + " " + cbo_Product_From.Text;
                }
                else if (cbo_Product_From.Text == "All" && cbo_Product_To.Text == "All")
                {
                    lbl_Product_Detail_Table.Text = rm.GetString("Product ALL");
                }
            }
            else
            {
                lbl_Product_Detail_Table.Text = rm.GetString("Product1") + " " + rm.GetString("From") + " " + cbo_Product_From.Text + " " + rm.GetString("To") + " " + cbo_Product_To.Text;
            }
            // Passes the combos' display Text (product names), not their numeric values, because
            // GetProduct filters on pro_name.
            GetProduct(cbo_Product_From.Text, cbo_Product_To.Text, dtp_Product_Date_BeginDate.Text, dtp_Product_Date_EndDate.Text);

        }

        private void btn_Product_Ok_Click_1(object sender, EventArgs e)
        {
            // Null arguments are fine because btn_Product_Ok_Click never reads sender or e.
            btn_Product_Ok_Click(null, null);//Ok事件
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void btn_Product_Detail_Back_Click(object sender, EventArgs e)
        {
            // Hiding the summary panel reveals the product selection page underneath.
            pnl_Product_Detail.Visible = false;
            pnl_Product_Detail.SendToBack();
        }

        /// <summary>
        /// 详细
        /// </summary>
        private void btn_Product_Detail_Detail_Click(object sender, EventArgs e)
        {
            pnl_Product_detaildetail.Visible = true;
            pnl_Product_detaildetail.BringToFront();
            lbl_Product_Detail_Detail.Text = rm.GetString("Product report");
            // Reads the combos and pickers again at click time, so the detail reflects any
            // selection made after OK even though the summary header still shows the earlier one.
            GetProductDetail(cbo_Product_From.Text, cbo_Product_To.Text, dtp_Product_Date_BeginDate.Text, dtp_Product_Date_EndDate.Text);
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void btn_Product_Detail_Detail_Back_Click(object sender, EventArgs e)
        {
            // Hiding the detail panel reveals the product summary, which is not reloaded.
            pnl_Product_detaildetail.Visible = false;
            pnl_Product_detaildetail.SendToBack();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btn_Product_Detail_Detail_Export_Click(object sender, EventArgs e)
        {
            // Builds the same localized confirmation text as the monthly export from the Save,
            // Success and title resource strings.
            MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
        #endregion
    }
}
