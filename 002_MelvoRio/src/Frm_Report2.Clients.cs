/*
 * Builds two reports on this form from weighing records held in the record_check and
 * temp_record_chk tables. For the client report, rdo_Client_Click fills the two client boxes with
 * company names and an "All" entry. btn_Client_Ok_Click then shows a summary panel, and
 * btn_Client_Detail_Detail_Click passes the same box and date picker text to GetClientDetail,
 * which lists each matching record in dgv1 from dt1. GetIDGroups counts and totals records per ID
 * group into dgv and dt. The box handlers read the boxes' text, so rdo_Client_Click must run first
 * for them to hold company names.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace MelvoRio
{
    public partial class Frm_Report2 : Form
    {
        #region 分页Report客户 Ok

        /// <summary>
        /// Lists, in client order, the records whose date falls between BeginDate and EndDate and
        /// whose client name lies in the From to To range. When exactly one bound is "All", the
        /// other bound is copied over it. For example, From "All" and To "Acme" becomes From = To =
        /// "Acme", and the range then matches only "Acme". When both are "All", no client filter is
        /// applied.
        /// </summary>
        public void GetClientDetail(string From, string To, string BeginDate, string EndDate)
        {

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
            // The panel, the grid columns and the old table's rows are emptied first, so columns
            // from an earlier run are not added a second time by the calls below.
            pnl_Client_Detail_Detail_Center.Controls.Clear();
            dgv1.Columns.Clear();
            dt1.Clear();
            DGV.Layouts(
                  this.dgv1,
                  Color.FromArgb(216, 226, 234),
                  Color.White,
                  Color.White,
                  false,
                  Color.FromArgb(94, 120, 150),
                  false,
                  false,
                  false,
                  Color.White, 45, 35, "middle");
            DGV.Generategrid(dgv1, pnl_Client_Detail_Detail_Center, pnl_Client_Detail_Detail_Center.Width, pnl_Client_Detail_Detail_Center.Height, pnl_Client_Detail_Detail_Center.Top, pnl_Client_Detail_Detail_Center.Left, false);

            // The names given here are the same as the aliases the query gives its first seven
            // columns: No, Client, Weight, Unit, Result, Quantity and Date.
            DGV.Templatecolumn(this.dgv1, ControlTypes.TextBox, "No", rm.GetString("Number"), "No", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            // The arrow added to the Client header matches the query's "order by client", which
            // sorts the rows by client name in ascending order.
            DGV.Templatecolumn(this.dgv1, ControlTypes.TextBox, "Client", rm.GetString("Client") + "↑", "Client", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(this.dgv1, ControlTypes.TextBox, "Weight", rm.GetString("Weight"), "Weight", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(this.dgv1, ControlTypes.TextBox, "Unit", rm.GetString("Unit"), "Unit", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(this.dgv1, ControlTypes.TextBox, "Result", rm.GetString("Result"), "Result", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(this.dgv1, ControlTypes.TextBox, "Quantity", rm.GetString("Quantity"), "Quantity", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(this.dgv1, ControlTypes.TextBox, "Date", rm.GetString("Date"), "Date", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");


            // The using blocks dispose the connection and the command even when the query throws.
            // The numbering loop below works only on the filled in-memory table.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();


                    // These columns are appended after the seven displayed ones. weight appears a
                    // second time under the name OK. limit_unit codes 0 to 4 map to kg, g, lb, oz
                    // and t. Because that CASE has no ELSE, any other code gives NULL rather than
                    // kg.
                    string strRecord_check_column = "pro_name, supplier, id1_name, id2_name, id3_name, id4_name, tare, time, user_name, hide, unit_weight, picture, idgroup_name, prt_list_no, id5_name, id6_name,weight as OK, hi_limit, low_limit, " +
                          "CASE WHEN limit_unit = '0' THEN 'kg' ELSE " +
                          "CASE WHEN limit_unit = '1' THEN 'g' ELSE " +
                          "CASE WHEN limit_unit = '2' THEN 'lb' ELSE " +
                          "CASE WHEN limit_unit = '3' THEN 'oz' ELSE " +
                          "CASE WHEN limit_unit = '4' THEN 't' END END END END END AS 'Limit Unit', " +
                          "pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial ";
                    // After the normalisation at the top of the method, this branch is taken only
                    // when both bounds are "All", so the query filters on date alone.
                    if (From == "All" || To == "All")
                    {
                        // UNION ALL keeps every row from both tables, so a record present in both
                        // appears twice. Weight unit codes 0 to 4 become kg, g, lb, oz and t, as
                        // for limit_unit. Any other code, including NULL, is shown as kg.
                        cmd.CommandText = "SELECT '0' No,client AS Client, weight AS Weight,weight_unit as Unit, result AS Result,pcs as Quantity,date(date) as Date," + strRecord_check_column + " FROM ( " +
                                              "SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, " +

                        "CASE weight_unit WHEN '0' THEN 'kg' " +
                        "WHEN '1' THEN 'g' " +
                        "WHEN '2' THEN 'lb' " +
                        "WHEN '3' THEN 'oz' " +
                        "WHEN '4' THEN 't' " +
                        "ELSE 'kg' END AS weight_unit, " +

                        "result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial " +
                          "FROM record_check " +
                          "UNION ALL " +
                          "SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, CASE weight_unit WHEN '0' THEN 'kg' WHEN '1' THEN 'g' WHEN '2' THEN 'lb' WHEN '3' THEN 'oz' WHEN '4' THEN 't' ELSE 'kg' END AS weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial " +
                          "FROM temp_record_chk " +
                          ") a WHERE date >= datetime(@BeginDate) and date <= datetime(@EndDate) " +
                          "order by client;";
                    }
                    else
                    {
                        // The client test compares text, so the range is lexical. With From "B"
                        // and To "D", "Baker" and "Carter" match, but "Delta" does not, because it
                        // sorts after "D".
                        cmd.CommandText = "SELECT '0' No,client AS Client, weight AS Weight,weight_unit as Unit, result AS Result,pcs as Quantity,date(date) as Date," + strRecord_check_column + " FROM ( " +
                                  "SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, " +

                         "CASE weight_unit WHEN '0' THEN 'kg' " +
                        "WHEN '1' THEN 'g' " +
                        "WHEN '2' THEN 'lb' " +
                        "WHEN '3' THEN 'oz' " +
                        "WHEN '4' THEN 't' " +
                        "ELSE 'kg' END AS weight_unit, " +

                        "result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial " +
                          "FROM record_check " +
                          "UNION ALL " +
                          "SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, CASE weight_unit WHEN '0' THEN 'kg' WHEN '1' THEN 'g' WHEN '2' THEN 'lb' WHEN '3' THEN 'oz' WHEN '4' THEN 't' ELSE 'kg' END AS weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial " +
                          "FROM temp_record_chk " +
                          ") a WHERE client >= @From AND client <= @To AND date >= datetime(@BeginDate) and date <= datetime(@EndDate) " +
                          "order by client;";
                        // @From and @To are bound only in this branch, because only this query
                        // text refers to them.
                        cmd.Parameters.AddWithValue("@From", From);
                        cmd.Parameters.AddWithValue("@To", To);
                    }
                    // The date strings go through SQLite's datetime(). Text that SQLite cannot
                    // parse yields NULL, the date comparisons are then never true, and no rows
                    // come back.
                    cmd.Parameters.AddWithValue("@BeginDate", BeginDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);
                    // dt1 is replaced by a new table here, so the Clear call above affects only
                    // the table from the previous run.
                    dt1 = new DataTable();
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    {
                        da.Fill(dt1);
                    }
                    // The adapter has already read every row into dt1, so the connection can be
                    // closed before the rows are renumbered.
                    conn.Close();
                    

                    // The query fills the No column with the constant '0'. Each row is renumbered
                    // here by its position in client order, so the first row gets 1 and the third
                    // gets 3.
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        dt1.Rows[i][0] = i + 1;
                    }
                    // When no record matches, the grid is not bound to the new empty table and
                    // shows only the columns defined above.
                    if (dt1.Rows.Count > 0)
                    {
                        dgv1.DataSource = dt1;
                    }
                }
            }
        }

        #region Report客户

        /// <summary>
        /// Switches to the fourth tab and hides both client panels. Then each combo box gets its
        /// own freshly queried company list, with an "All" row inserted.
        /// </summary>
        private void rdo_Client_Click(object sender, EventArgs e)
        {
            tab1.SelectedIndex = 3;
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
                    SQLiteHelper SQLh = new SQLiteHelper(cmd);
                    // Each company's number and name are read. The boxes later pass the displayed
                    // name, not the number, to the report queries.
                    DataTable dtt1 = SQLh.Select("select cmpy_num,cmpy_name  from company order by cmpy_name;");
                    // If the company table is empty, no "All" row is added and the box is left
                    // unbound.
                    if (dtt1.Rows.Count > 0)
                    {
                        // The "All" row gets number 0. Sorting the view by cmpy_num and copying it
                        // with ToTable reorders the list by number. The name order from the SQL is
                        // lost, and "All" comes ahead of any company with a higher number.
                        dtt1.Rows.Add(new object[] { 0, "All" });
                        dtt1.DefaultView.Sort = "cmpy_num asc";
                        dtt1 = dtt1.DefaultView.ToTable();
                        cbo_Client_From.DataSource = dtt1;
                        cbo_Client_From.DisplayMember = "cmpy_name";
                        cbo_Client_From.ValueMember = "cmpy_num";
                    }
                    // A second, separate table is loaded for the "To" box. If both boxes were
                    // bound to one table, they would share a single current position and change
                    // together.
                    DataTable dtt2 = SQLh.Select("select cmpy_num,cmpy_name  from company  order by cmpy_name;");
                    if (dtt2.Rows.Count > 0)
                    {
                        dtt2.Rows.Add(new object[] { 0, "All" });
                        dtt2.DefaultView.Sort = "cmpy_num asc";
                        dtt2 = dtt2.DefaultView.ToTable();
                        cbo_Client_To.DataSource = dtt2;
                        cbo_Client_To.DisplayMember = "cmpy_name";
                        cbo_Client_To.ValueMember = "cmpy_num";
                    }
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Shows the client summary panel and copies the picked dates into its labels. It builds a
        /// heading that follows the same "All" rules as GetClientDetail, then loads the summary
        /// through GetClient with the same four text values.
        /// </summary>
        private void btn_Client_Ok_Click(object sender, EventArgs e)
        {
            pnl_Client_Detail.Visible = true;
            pnl_Client_Detail.BringToFront();
            lbl_Client_Detail_BeginDate.Text = dtp_Client_Date_BeginDate.Text;
            lbl_Client_Detail_EndDate.Text = dtp_Client_Date_EndDate.Text;
            // When only one box says "All", the heading names just the other client, because the
            // range then collapses to that single client. When both say "All", a separate resource
            // string is used.
            if (cbo_Client_From.Text == "All" || cbo_Client_To.Text == "All")
            {
                if (cbo_Client_From.Text == "All" && cbo_Client_To.Text != "All")
                {
                    lbl_Client_Detail_Table.Text = rm.GetString("Client") + " " + cbo_Client_To.Text;
                }
                else if (cbo_Client_From.Text != "All" && cbo_Client_To.Text == "All")
                {
                    lbl_Client_Detail_Table.Text = rm.GetString("Client") + " " + cbo_Client_From.Text;
                }
                else if (cbo_Client_From.Text == "All" && cbo_Client_To.Text == "All")
                {
                    lbl_Client_Detail_Table.Text = rm.GetString("Client ALL");
                }
            }
            else
            {
                // When neither box is "All", the heading shows the full From and To range as the
                // user picked it.
                lbl_Client_Detail_Table.Text = rm.GetString("Client") + " " + rm.GetString("From") + " " + cbo_Client_From.Text + " " + rm.GetString("To") + " " + cbo_Client_To.Text;
            }
            this.GetClient(cbo_Client_From.Text, cbo_Client_To.Text, dtp_Client_Date_BeginDate.Text, dtp_Client_Date_EndDate.Text);
        }

        #endregion

        #region 分页

        /// <summary>
        /// Hides the client summary panel and sends it behind the other controls, which brings back
        /// the selection view beneath it.
        /// </summary>
        private void btn_Client_Detail_Back_Click(object sender, EventArgs e)//分页退
        {
            pnl_Client_Detail.Visible = false;
            pnl_Client_Detail.SendToBack();
        }

        #endregion

        #region Client报表

        /// <summary>
        /// Opens the detail panel on top of the others. It runs GetClientDetail with the current
        /// box and date picker text, so the detail list uses the same criteria that were last used
        /// for the summary only if the user has not changed them since.
        /// </summary>
        private void btn_Client_Detail_Detail_Click(object sender, EventArgs e)
        {
            pnl_Client_Detail_Detail.Visible = true;
            pnl_Client_Detail_Detail.BringToFront();
            lbl_Client_Detail_Detail.Text = rm.GetString("Client report");
            GetClientDetail(cbo_Client_From.Text, cbo_Client_To.Text, dtp_Client_Date_BeginDate.Text, dtp_Client_Date_EndDate.Text);
        }

        /// <summary>
        /// Hides only the detail panel, which leaves the summary panel as the visible view.
        /// </summary>
        private void btn_Client_Detail_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Client_Detail_Detail.Visible = false;
            pnl_Client_Detail_Detail.SendToBack();
        }

        /// <summary>
        /// Passes the grid's name and a report title to SaveAs. The success message appears only
        /// when saveAsDone is true after that call returns.
        /// </summary>
        private void btn_Client_Detail_Detail_Export_Click(object sender, EventArgs e)
        {
            SaveAs("dgv1", "Client Report");

            if (saveAsDone)
                MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        #endregion

        #endregion

        #region 分页Report编码 OK

        /// <summary>
        /// Groups the records by ID group name and returns one row per group. Each row has the
        /// record count, the summed weight and the summed pieces. It uses the same rule as
        /// GetClientDetail: a single "All" bound collapses the range to the other bound.
        /// </summary>
        public void GetIDGroups(string From, string To, string BeginDate, string EndDate)
        {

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
            // Clears the panel, the columns and the old rows before the grid is laid out again.
            // This keeps a second run from stacking duplicate columns.
            pnl_IDGroups_Detail_Center.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();
            DGV.Layouts(
                  this.dgv,
                  Color.FromArgb(216, 226, 234),
                  Color.White,
                  Color.White,
                  false,
                  Color.FromArgb(94, 120, 150),
                  false,
                  false,
                  false,
                  Color.White, 45, 35, "middle");
            DGV.Generategrid(dgv, pnl_IDGroups_Detail_Center, pnl_IDGroups_Detail_Center.Width, pnl_IDGroups_Detail_Center.Height, pnl_IDGroups_Detail_Center.Top, pnl_IDGroups_Detail_Center.Left, false);

            DGV.Templatecolumn(this.dgv, ControlTypes.TextBox, "IDGroups", rm.GetString("ID Groups"), "IDGroups", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(this.dgv, ControlTypes.TextBox, "TotalItems", rm.GetString("Total items"), "TotalItems", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(this.dgv, ControlTypes.TextBox, "TotalWeight", rm.GetString("Total Weight"), "TotalWeight", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(this.dgv, ControlTypes.TextBox, "TotalPcs", rm.GetString("Total pcs"), "TotalPcs", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    if (From == "All" || To == "All")
                    {
                        // Rows with an empty or NULL idgroup_name are left out, because "!=" with
                        // NULL is never true. Every record is counted, including one that appears
                        // in both tables. The raw weight values are added up and the text kg is
                        // appended without reference to weight_unit. If every pcs value in a group
                        // is NULL, the sum is NULL, and so is the joined TotalPcs text.
                        cmd.CommandText = "SELECT idgroup_name AS IDGroups, COUNT(*) AS TotalItems, sum(weight)||'kg' AS TotalWeight, sum(pcs)||'pcs' AS TotalPcs FROM ( " +
                          "SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial " +
                          "FROM record_check " +
                          "UNION ALL " +
                          "SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial " +
                          "FROM temp_record_chk " +
                          ") a WHERE idgroup_name!='' and date >= datetime(@BeginDate) and date <= datetime(@EndDate) GROUP BY idgroup_name;";
                    }
                    else
                    {
                        // The group name range is lexical, as in the client report. After the
                        // "All" rule collapses it, the range matches a single group name exactly.
                        cmd.CommandText = "SELECT idgroup_name AS IDGroups, COUNT(*) AS TotalItems, sum(weight)||'kg' AS TotalWeight, sum(pcs)||'pcs' AS TotalPcs FROM ( " +
                          "SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial " +
                          "FROM record_check " +
                          "UNION ALL " +
                          "SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial " +
                          "FROM temp_record_chk " +
                          ") a WHERE idgroup_name!='' and  idgroup_name >= @From AND idgroup_name <= @To AND date >= datetime(@BeginDate) and date <= datetime(@EndDate) GROUP BY idgroup_name;";
                        cmd.Parameters.AddWithValue("@From", From);
                        cmd.Parameters.AddWithValue("@To", To);
                    }
                    cmd.Parameters.AddWithValue("@BeginDate", BeginDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);
                    dt = new DataTable();
                    using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                    conn.Close();

                    // When no group matches, dgv is not bound to the new empty table and keeps
                    // only the four columns defined above.
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }

        #endregion
    }
}
