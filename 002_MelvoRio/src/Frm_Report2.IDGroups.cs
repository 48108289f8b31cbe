/*
 * Builds the ID-group and user-name report screens of Frm_Report2 from weighing records stored in
 * SQLite. The click handlers switch panels, fill the From/To combo boxes from the idgroups table,
 * and pass the combo text and date-picker text into the report methods. Each report method turns a
 * single "All" bound into the other bound and rebuilds its grid columns through the DGV helper. It
 * then queries the UNION ALL of record_check and temp_record_chk with parameterized date filters,
 * and a name range when one is given. The detail reports share dgv1 and dt1, and the user summary
 * uses dgv and dt, so each run replaces what the previous report left there.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SQLite;

namespace MelvoRio
{
    public partial class Frm_Report2 : Form
    {
        #region IDGroups Report

        /// <summary>
        /// Fills dgv1 with one row per weighing record from either record table whose ID group lies
        /// between From and To and whose date lies between BeginDate and EndDate. Rows are ordered
        /// by idgroup_name and numbered from 1. From and To are combo texts, and "All" acts as the
        /// wildcard.
        /// </summary>
        public void GetIDGroupsDetail(string From, string To, string BeginDate, string EndDate)
        {
            // A single "All" bound is replaced by the other bound, which narrows the report to
            // that one group: From="All", To="B" becomes From="B", To="B". The text "All" survives
            // only when both bounds are "All", and that is the case the query branch below tests
            // for.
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
            // Empties the panel, which is then handed to Generategrid together with its own size
            // and position.
            pnl_IDGroups_Detail_Detail_Center.Controls.Clear();

            dgv1.Columns.Clear();
            // dt1 still refers to the table from the previous run. Clearing its rows means that
            // when the new query returns nothing and dgv1.DataSource is not reassigned, none of
            // the old records remain in that table.
            dt1.Clear();

            DGV.Layouts(dgv1, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, 45, 35, "middle");
            DGV.Generategrid(dgv1, pnl_IDGroups_Detail_Detail_Center, pnl_IDGroups_Detail_Detail_Center.Width, pnl_IDGroups_Detail_Detail_Center.Height, pnl_IDGroups_Detail_Detail_Center.Top, pnl_IDGroups_Detail_Detail_Center.Left, false);
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "No", rm.GetString("Number"), "No", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            // Column names No, IDGroups, Weight, Result, Quantity and Date are the same strings as
            // the aliases in the SELECT below. The arrow in this header matches the ORDER BY
            // idgroup_name of the query.
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "IDGroups", rm.GetString("ID Groups") + "↑", "IDGroups", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Weight", rm.GetString("Weight") + "(kg)", "Weight", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Result", rm.GetString("Result"), "Result", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Quantity", rm.GetString("Quantity"), "Quantity", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Date", rm.GetString("Date"), "Date", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");

            // The using blocks dispose the connection and command even if a query throws. The
            // explicit Close further down only ends the connection sooner.
            using (SQLiteConnection cn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = cn;
                    cn.Open();
                    // The @ parameters are added to cmd after the helper has been created around
                    // it, and the query text refers to them by name.
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // These columns are appended to each row after the six displayed ones. The
                    // nested CASE maps limit_unit codes '0' to '4' to kg, g, lb, oz and t. Any
                    // other code, NULL included, has no ELSE branch and yields NULL. weight
                    // appears a second time under the alias OK.
                    string commolumn = "pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight_unit, tare, time, user_name, hide, unit_weight, picture, prt_list_no, id5_name, id6_name,weight as OK, hi_limit, low_limit, CASE WHEN limit_unit = '0' THEN 'kg' ELSE CASE WHEN limit_unit = '1' THEN 'g' ELSE CASE WHEN limit_unit = '2' THEN 'lb' ELSE CASE WHEN limit_unit = '3' THEN 'oz' ELSE CASE WHEN limit_unit = '4' THEN 't' END END END END END AS 'Limit Unit', pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial,scale_id";
                    // Both dates are converted with SQLite datetime() inside the query. If
                    // datetime() cannot parse the picker text it returns NULL, the comparisons
                    // become NULL, and no row passes.
                    cmd.Parameters.AddWithValue("@BeginDate", BeginDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);
                    // After the normalization above, this branch runs only when both bounds are
                    // "All". Only the date range and the non-empty idgroup_name test apply here.
                    if (From == "All" || To == "All")
                    {
                        // Both halves of the UNION ALL list the same columns in the same order,
                        // because UNION ALL pairs columns by position. A new column must be added
                        // to both halves, and to commolumn if it should appear in the result.
                        // idgroup_name != '' drops records with an empty group, and rows where it
                        // is NULL fail the test too.
                        dt1 = sh.Select("SELECT '' No,idgroup_name AS IDGroups, weight AS Weight, result AS Result,pcs as Quantity,date(date) as Date," + commolumn + " FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial,scale_id FROM record_check UNION ALL SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial ,scale_id FROM temp_record_chk ) a WHERE  idgroup_name!='' and date >= datetime(@BeginDate) and date <= datetime(@EndDate) order by idgroup_name;");
                    }
                    else
                    {
                        // @From and @To are added only in this branch, the only one whose query
                        // text references them.
                        cmd.Parameters.AddWithValue("@From", From);
                        cmd.Parameters.AddWithValue("@To", To);
                        // idgroup_name is compared as text, so the range follows string order. For
                        // example, From="A2" with To="A10" matches nothing, because "A10" sorts
                        // before "A2". After normalization, equal bounds select exactly one group
                        // name.
                        dt1 = sh.Select("SELECT '' No,idgroup_name AS IDGroups, weight AS Weight, result AS Result,pcs as Quantity,date(date) as Date," + commolumn + " FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial,scale_id FROM record_check UNION ALL SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial,scale_id FROM temp_record_chk ) a WHERE  idgroup_name!='' and  idgroup_name >= @From AND idgroup_name <= @To AND date >= datetime(@BeginDate) and date <= datetime(@EndDate) order by idgroup_name;");
                    }
                    // dt1 is already filled, so the connection can close before the rows are
                    // numbered.
                    cn.Close();

                    // Column 0 is the empty No placeholder from the SELECT. It is overwritten with
                    // each row's 1-based position in the sorted result, so the third row gets 3.
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        dt1.Rows[i][0] = i + 1;
                    }
                    // When the query returns no rows, dgv1 is not bound to the new table.
                    if (dt1.Rows.Count > 0)
                        dgv1.DataSource = dt1;
                }
            }
        }

        #region Event

        /// <summary>
        /// Opens the ID group report at tab index 4 and hides both result panels so the selection
        /// view is in front. The From and To combo boxes are reloaded from idgroups on every click.
        /// </summary>
        private void rdo_IDGroups_Click(object sender, EventArgs e)
        {
            tab1.SelectedIndex = 4;
            pnl_IDGroups_Detail.Visible = false;
            pnl_IDGroups_Detail.SendToBack();
            pnl_IDGroups_Detail_Detail.Visible = false;
            pnl_IDGroups_Detail_Detail.SendToBack();
            using (SQLiteConnection cn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = cn;
                    cn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // _id and idgroup_name are the only two columns selected, so Rows.Add(0,
                    // "All") below fills them in that order.
                    DataTable dt2 = sh.Select("select _id,idgroup_name  from idgroups  order by idgroup_name;");
                    // If idgroups is empty, the combo keeps whatever DataSource it had before and
                    // gets no "All" entry.
                    if (dt2.Rows.Count > 0)
                    {
                        // The "All" entry gets _id 0. The sort on the next line then places it
                        // ahead of every row with a larger _id.
                        dt2.Rows.Add(0, "All");
                        // Sorting by _id replaces the name order from the SQL with id order for
                        // the whole list.
                        dt2.DefaultView.Sort = "_id asc";
                        // ToTable turns the sorted view into a new table, so the combo binds the
                        // rows in that order.
                        dt2 = dt2.DefaultView.ToTable();
                        cbo_IDGroups_From.DataSource = dt2;
                        cbo_IDGroups_From.DisplayMember = "idgroup_name";
                        // The value is _id, but the report code reads the combo Text, which is the
                        // group name.
                        cbo_IDGroups_From.ValueMember = "_id";
                    }
                    // The To combo gets its own table. Two combos bound to one DataTable on the
                    // same form would share a CurrencyManager, so a choice in one would move the
                    // other.
                    DataTable dt3 = sh.Select("select _id,idgroup_name  from idgroups  order by idgroup_name;");
                    if (dt3.Rows.Count > 0)
                    {
                        dt3.Rows.Add(0, "All");
                        dt3.DefaultView.Sort = "_id asc";
                        dt3 = dt3.DefaultView.ToTable();
                        cbo_IDGroups_To.DataSource = dt3;
                        cbo_IDGroups_To.DisplayMember = "idgroup_name";
                        cbo_IDGroups_To.ValueMember = "_id";
                    }
                    cn.Close();
                }
            }
        }
        #endregion
        /// <summary>
        /// Shows the summary panel, copies the chosen dates into its labels, builds its title from
        /// the combo texts, and runs GetIDGroups with the same four inputs the detail button uses
        /// later.
        /// </summary>
        private void btn_ID_Groups_Ok_Click(object sender, EventArgs e)
        {
            pnl_IDGroups_Detail.Visible = true;
            pnl_IDGroups_Detail.BringToFront();
            lbl_IDGroups_Detail_BeginDate.Text = dtp_IDGroups_Date_BeginDate.Text;
            lbl_IDGroups_Detail_EndDate.Text = dtp_IDGroups_Date_EndDate.Text;
            // The title mirrors the single-"All" rule of the report methods: From="All", To="B"
            // gives "ID Groups B". Both set to "All" gives the separate "ID Groups ALL" resource
            // text.
            if (cbo_IDGroups_From.Text == "All" || cbo_IDGroups_To.Text == "All")
            {
                if (cbo_IDGroups_From.Text == "All" && cbo_IDGroups_To.Text != "All")
                {
                    lbl_IDGroups_Detail_Table.Text = rm.GetString("ID Groups") + " " + cbo_IDGroups_To.Text;
                }
                else if (cbo_IDGroups_From.Text != "All" && cbo_IDGroups_To.Text == "All")
                {
                    lbl_IDGroups_Detail_Table.Text = rm.GetString("ID Groups") + " " + cbo_IDGroups_From.Text;
                }
                else if (cbo_IDGroups_From.Text == "All" && cbo_IDGroups_To.Text == "All")
                {
                    lbl_IDGroups_Detail_Table.Text = rm.GetString("ID Groups ALL");
                }
            }
            else
            {
                // With no "All" on either side, the title reads like "ID Groups From A To C",
                // using the localized From and To words.
                lbl_IDGroups_Detail_Table.Text = rm.GetString("ID Groups") + " " + rm.GetString("From") + " " + cbo_IDGroups_From.Text + " " + rm.GetString("To") + " " + cbo_IDGroups_To.Text;
            }
            GetIDGroups(cbo_IDGroups_From.Text, cbo_IDGroups_To.Text, dtp_IDGroups_Date_BeginDate.Text, dtp_IDGroups_Date_EndDate.Text);
        }

        /// <summary>
        /// Returns from the summary to the selection view by hiding the summary panel.
        /// </summary>
        private void btn_IDGroups_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_IDGroups_Detail.Visible = false;
            pnl_IDGroups_Detail.SendToBack();
        }

        /// <summary>
        /// Opens the record-level view on top of the summary. The combos and date pickers are read
        /// again at this click, not taken from values saved by the OK handler.
        /// </summary>
        private void btn_IDGroups_Detail_Detail_Click(object sender, EventArgs e)
        {
            pnl_IDGroups_Detail_Detail.Visible = true;
            pnl_IDGroups_Detail_Detail.BringToFront();
            lbl_IDGroups_Detail_Detail.Text = rm.GetString("IDGroups report");
            GetIDGroupsDetail(cbo_IDGroups_From.Text, cbo_IDGroups_To.Text, dtp_IDGroups_Date_BeginDate.Text, dtp_IDGroups_Date_EndDate.Text);
        }

        /// <summary>
        /// Hides the record-level view and reveals the summary panel beneath it.
        /// </summary>
        private void btn_IDGroups_Detail_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_IDGroups_Detail_Detail.Visible = false;
            pnl_IDGroups_Detail_Detail.SendToBack();
        }

        /// <summary>
        /// The grid is named by the string "dgv1", which is the grid GetIDGroupsDetail fills.
        /// </summary>
        private void btn_IDGroups_Detail_Detail_Export_Click(object sender, EventArgs e)
        {
            SaveAs("dgv1", "IDGroups Report");
            // The success message is shown once SaveAs has returned after a file was chosen.
            if (saveAsDone)
                MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        #endregion

        #region Username Report

        //產生報表Username
        public void GetUsername(string From, string To, string BeginDate, string EndDate)
        {
            // Applies the same single-"All" rule as the ID group report, here to user names.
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
            // Empties the panel before Generategrid places dgv into it again.
            pnl_Username_Detail_Center.Controls.Clear();

            dgv.Columns.Clear();
            // Clearing the old table's rows keeps stale totals out of it when the new query
            // returns nothing and dgv is not rebound.
            dt.Clear();

            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, 45, 35, "middle");
            DGV.Generategrid(dgv, pnl_Username_Detail_Center, pnl_Username_Detail_Center.Width, pnl_Username_Detail_Center.Height, pnl_Username_Detail_Center.Top, pnl_Username_Detail_Center.Left, false);
            // Column names Username, TotalItems, TotalWeight and TotalPcs are the same strings as
            // the aliases in the SELECT below.
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Username", rm.GetString("Username"), "Username", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalItems", rm.GetString("Total items"), "TotalItems", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalWeight", rm.GetString("Total Weight"), "TotalWeight", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalPcs", rm.GetString("Total pcs"), "TotalPcs", true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");

            using (SQLiteConnection cn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = cn;
                    cn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    cmd.Parameters.AddWithValue("@BeginDate", BeginDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);
                    // Reached only when both bounds are "All", so only the date range filters the
                    // records.
                    if (From == "All" || To == "All")
                    {
                        // Returns one row per user_name. COUNT(*) counts that user's records, and
                        // sum(...)||'kg' and sum(...)||'pcs' turn the totals into text: weights
                        // 1.5 and 2 give '3.5kg'. If every weight in a group is NULL, sum is NULL
                        // and so is the concatenated text. The two union halves here have no
                        // scale_id column, and they still match each other.
                        dt = sh.Select("SELECT user_name AS Username, COUNT(*) AS TotalItems, sum(weight)||'kg' AS TotalWeight, sum(pcs)||'pcs' AS TotalPcs FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial FROM record_check UNION ALL SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial FROM temp_record_chk ) a WHERE date >= datetime(@BeginDate) and date <= datetime(@EndDate) GROUP BY user_name;");
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@From", From);
                        cmd.Parameters.AddWithValue("@To", To);
                        // user_name is compared as text, so the range follows string order, and
                        // equal bounds select a single user.
                        dt = sh.Select("SELECT user_name AS Username, COUNT(*) AS TotalItems, sum(weight)||'kg' AS TotalWeight, sum(pcs)||'pcs' AS TotalPcs FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial FROM record_check UNION ALL SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial FROM temp_record_chk ) a WHERE user_name >= @From AND user_name <= @To AND date >= datetime(@BeginDate) and date <= datetime(@EndDate) GROUP BY user_name;");
                    }
                    cn.Close();
                    // The summary rows are not numbered. With no rows, dgv stays unbound to the
                    // new table.
                    if (dt.Rows.Count > 0)
                        dgv.DataSource = dt;
                }
            }
        }

        //產生報表Username
        public void GetUsernameDetail(string From, string To, string BeginDate, string EndDate)
        {
            // Applies the same single-"All" rule to user names before the detail query.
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
            // Empties the panel before Generategrid places dgv1 into it again.
            pnl_Username_Detail_Detail_Center.Controls.Clear();

            dgv1.Columns.Clear();
            // Clearing the old table's rows keeps stale records out of it when the new query
            // returns nothing.
            dt1.Clear();

            DGV.Layouts(dgv1, Color.FromArgb(216, 226, 234), Color.White, Color.White, false, Color.FromArgb(94, 120, 150), false, false, false, Color.White, 45, 35, "middle");
            DGV.Generategrid(dgv1, pnl_Username_Detail_Detail_Center, pnl_Username_Detail_Detail_Center.Width, pnl_Username_Detail_Detail_Center.Height, pnl_Username_Detail_Detail_Center.Top, pnl_Username_Detail_Detail_Center.Left, false);
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "No", rm.GetString("Number"), "No", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Username", rm.GetString("Username") + "↑", "Username", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Weight", rm.GetString("Weight"), "Weight", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            // This report adds a Unit column, filled from the weight_unit text produced in the
            // inner query.
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Unit", rm.GetString("Unit"), "Unit", true, 125, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Result", rm.GetString("Result"), "Result", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Quantity", rm.GetString("Quantity"), "Quantity", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Date", rm.GetString("Date"), "Date", true, 123, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");

            using (SQLiteConnection cn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = cn;
                    cn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // Compared with the ID group detail, these extra columns add idgroup_name and
                    // id7 to id10 fields. They leave out user_name and weight_unit, which already
                    // appear as Username and Unit.
                    string commolumn = "pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, tare, time, hide, unit_weight, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name,weight as OK, hi_limit, low_limit, CASE WHEN limit_unit = '0' THEN 'kg' ELSE CASE WHEN limit_unit = '1' THEN 'g' ELSE CASE WHEN limit_unit = '2' THEN 'lb' ELSE CASE WHEN limit_unit = '3' THEN 'oz' ELSE CASE WHEN limit_unit = '4' THEN 't' END END END END END AS 'Limit Unit', pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial,scale_id";
                    cmd.Parameters.AddWithValue("@BeginDate", BeginDate);
                    cmd.Parameters.AddWithValue("@EndDate", EndDate);
                    // Reached only when both bounds are "All", so only the date range applies.
                    // There is no idgroup_name filter here, so records without a group are
                    // included.
                    if (From == "All" || To == "All")
                    {
                        // The inner CASE maps weight_unit codes to unit text with ELSE 'kg', so an
                        // unlisted code or NULL shows as kg. Limit Unit in commolumn yields NULL
                        // in that case instead.
                        dt1 = sh.Select("SELECT '' No, user_name AS Username, weight AS Weight,weight_unit as Unit, result AS Result,pcs as Quantity,date(date) as Date," + commolumn + " FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight,  CASE weight_unit WHEN '0' THEN 'kg' WHEN '1' THEN 'g' WHEN '2' THEN 'lb' WHEN '3' THEN 'oz' WHEN '4' THEN 't' ELSE 'kg' END AS weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial ,scale_id FROM record_check UNION ALL SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight,  CASE weight_unit WHEN '0' THEN 'kg' WHEN '1' THEN 'g' WHEN '2' THEN 'lb' WHEN '3' THEN 'oz' WHEN '4' THEN 't' ELSE 'kg' END AS weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial ,scale_id FROM temp_record_chk  ) a WHERE date >= datetime(@BeginDate) and date <= datetime(@EndDate) order by user_name;");
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@From", From);
                        cmd.Parameters.AddWithValue("@To", To);
                        // Same query with a text range on user_name added. Rows are still ordered
                        // by user_name.
                        dt1 = sh.Select("SELECT  '' No, user_name AS Username, weight AS Weight,weight_unit as Unit,result AS Result,pcs as Quantity,date(date) as Date," + commolumn + " FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight,  CASE weight_unit WHEN '0' THEN 'kg' WHEN '1' THEN 'g' WHEN '2' THEN 'lb' WHEN '3' THEN 'oz' WHEN '4' THEN 't' ELSE 'kg' END AS weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial ,scale_id FROM record_check UNION ALL SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight,  CASE weight_unit WHEN '0' THEN 'kg' WHEN '1' THEN 'g' WHEN '2' THEN 'lb' WHEN '3' THEN 'oz' WHEN '4' THEN 't' ELSE 'kg' END AS weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial ,scale_id FROM temp_record_chk  ) a WHERE user_name >= @From AND user_name <= @To AND date >= datetime(@BeginDate) and date <= datetime(@EndDate) order by user_name;");
                    }
                    cn.Close();

                    // Replaces the empty No value with each row's 1-based position, as in the ID
                    // group detail.
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        dt1.Rows[i][0] = i + 1;
                    }
                    // When the query returns no rows, dgv1 is not bound to the new table.
                    if (dt1.Rows.Count > 0)
                        dgv1.DataSource = dt1;
                }
            }
        }
        #endregion
    }
}
