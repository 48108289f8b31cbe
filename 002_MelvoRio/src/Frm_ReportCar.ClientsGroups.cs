/*
 * Runs the client and ID-group reports of Frm_ReportCar. A click handler fills the From and To
 * combo boxes with names plus an "All" entry, the OK handler writes the heading and runs a grouped
 * summary, and the Detail handler lists the single records behind it. Both summaries reuse the dgv
 * grid and dt table, and both detail lists reuse dgv1 and dt1, so each run rebuilds the columns
 * and replaces the table, and SaveAs writes whichever result is current in dt or dt1 as CSV. Every
 * query reads the record table, keeps rows whose exit_date lies between the two picker texts, and
 * adds a lexical name range unless both boxes are "All", with values bound through SelectRecords.
 * Print shows a page setup dialog and then a preview of printDocument1.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Text;
#endregion

namespace MelvoRio
{
    public partial class Frm_ReportCar : Form
    {
        #region Methods

        /// <summary>
        ///     Get Client
        /// </summary>
        public void GetClient(string From, string To, string BeginDate, string EndDate)
        {

            // When exactly one of From and To is "All", both end up as the other value, so From
            // "All" and To "K" become the single-client range "K" to "K". When both are "All"
            // neither changes.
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
            
            //Control
            pnl_Client_Detail_Center.Controls.Clear();
            // dgv and dt are shared with GetIDGroups, so the columns of whichever summary ran last
            // are removed before this one's columns are added.
            dgv.Columns.Clear();
            // Clearing empties the rows of the table held in dt before dt is replaced by the query
            // result below.
            dt.Clear();
            //GridView
            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false,
                Color.FromArgb(94, 120, 150), false, false, false, Color.White, 55, 45, "middle");
            // The grid is placed using the center panel's current Width, Height, Top and Left, so
            // it follows the panel's layout at the time of the call.
            DGV.Generategrid(dgv, pnl_Client_Detail_Center, pnl_Client_Detail_Center.Width,
                pnl_Client_Detail_Center.Height, pnl_Client_Detail_Center.Top, pnl_Client_Detail_Center.Left, false);
            // The names Client, TotalItems and TotalWeight are the same as the aliases in the
            // SELECT below. The headers are localized through rm.
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Client", rm.GetString("Client"), "Client", true, 185,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalItems", rm.GetString("Total items"), "TotalItems",
                true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalWeight", rm.GetString("Total Weight"), "TotalWeight", true,
                185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");


            // Each call opens its own connection from Config.DataSource, and the using blocks
            // dispose the command and the connection even if a query throws.
            using (var cn = new SQLiteConnection(Config.DataSource))
            using (var cmd = new SQLiteCommand())
            {
                cmd.Connection = cn;
                cn.Open();

                // After the normalization above, this is true only when both values are "All", so
                // this branch shows every client in the date range.
                if (From == "All" || To == "All")
                {
                    // Rows are grouped by client, so there is one row per client value.
                    // TotalWeight becomes text, for example a sum of 1234.5 gives "1234.5kg".
                    // TotalPcs is always the fixed text "0pcs".
                    dt = SelectRecords(cmd, "SELECT client AS Client, COUNT(*) AS TotalItems, sum(exit_wgt)||'kg' AS TotalWeight, '0'||'pcs' AS TotalPcs "
                        + " FROM record " + " WHERE exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) GROUP BY client;",
                        From, To, BeginDate, EndDate);
                }
                else
                {
                    // client is compared as text, so the range is lexical. For From "B" and To
                    // "D", "Banana" and "D" match, but "Dates" does not, because it sorts after
                    // "D".
                    dt = SelectRecords(cmd, "SELECT client AS Client, COUNT(*) AS TotalItems, sum(exit_wgt)||'kg' AS TotalWeight, '0'||'pcs' AS TotalPcs FROM  "
                        + "  record " + " WHERE client >= @From AND client <= @To AND exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) GROUP BY client;",
                        From, To, BeginDate, EndDate);
                }

                // The result table is already filled in memory by the adapter, so closing the
                // connection here does not affect binding it below.
                cn.Close();
                // With no matching rows this call assigns no DataSource, and dt stays as the empty
                // result table. SaveAs would then export a header line only.
                if (dt.Rows.Count > 0)
                {
                    dgv.DataSource = dt;
                }
            }
        }

        /// <summary>
        ///     Get Client Detail
        /// </summary>
        public void GetClientDetail(string From, string To, string BeginDate, string EndDate)
        {
            // Same "All" rule as GetClient, so for the same inputs the summary and the detail list
            // cover the same clients.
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

            pnl_Client_Detail_Detail_gv.Controls.Clear();
            dgv1.Columns.Clear();
            // dgv1 and dt1 are shared with GetIDGroupsDetail, so each detail call rebuilds the
            // columns and replaces dt1.
            dt1.Clear();

            DGV.Layouts(dgv1, Color.FromArgb(216, 226, 234), Color.White, Color.White, false,
                Color.FromArgb(94, 120, 150), false, false, false, Color.White, 55, 45, "middle");
            DGV.Generategrid(dgv1, pnl_Client_Detail_Detail_gv, pnl_Client_Detail_Detail_gv.Width,
                pnl_Client_Detail_Detail_gv.Height, pnl_Client_Detail_Detail_gv.Top,
                pnl_Client_Detail_Detail_gv.Left, false);
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "_id", rm.GetString("Number"), "No", true, 123,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            // The arrow added to the header marks the ascending client order that "order by
            // client" gives the query.
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "client", rm.GetString("Client") + "↑", "Product", true, 123,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "exit_date", rm.GetString("Date"), "exit_date", true, 123,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            // The inbound, outbound and net headers are fixed English text rather than resource
            // strings.
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "entry_wgt", "Inbound(kg)", "entry_wgt", true, 125,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "exit_wgt", "Outbound(kg)", "exit_wgt", true, 123,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            // Net is the query alias round(exit_wgt - entry_wgt, 5). For exit 1500.25 and entry
            // 1200.1 it is 300.15, and it goes negative when outbound is lighter than inbound.
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Net", "Net(kg)", "Net", true, 123,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");

            using (var cn = new SQLiteConnection(Config.DataSource))
            using (var cmd = new SQLiteCommand())
            {
                cmd.Connection = cn;
                cn.Open();

                // True only when both inputs were "All". This branch lists every record in the
                // date range, sorted by client.
                if (From == "All" || To == "All")
                {
                    dt1 =
                        SelectRecords(cmd, "select _ID,client AS client,exit_date,entry_wgt, exit_wgt ,round((exit_wgt-entry_wgt),5)  as Net from record " +
                            " WHERE exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) order by client;",
                            From, To, BeginDate, EndDate);
                }
                else
                {
                    // The filter is the same lexical client range as the summary query. Rows are
                    // ordered by client rather than by date.
                    dt1 =
                        SelectRecords(cmd, "select _ID,client AS client,exit_date,entry_wgt, exit_wgt ,round((exit_wgt-entry_wgt),5)  as Net FROM record " +
                            " WHERE client >= @From AND client <= @To AND exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) order by client;",
                            From, To, BeginDate, EndDate);
                }

                cn.Close();

                if (dt1.Rows.Count > 0)
                {
                    dgv1.DataSource = dt1;
                }
            }
        }

        /// <summary>
        ///     rdo Client Click
        /// </summary>
        private void rdo_Client_Click(object sender, EventArgs e)
        {
            // The handler switches to tab index 3, then hides both result panels and sends them
            // back, so an earlier report is not left on top.
            tab1.SelectedIndex = 3;

            pnl_Client_Detail.Visible = false;
            pnl_Client_Detail.SendToBack();
            pnl_Client_Detail_Detail.Visible = false;
            pnl_Client_Detail_Detail.SendToBack();

            using (var cn = new SQLiteConnection(Config.DataSource))
            using (var cmd = new SQLiteCommand())
            {
                cmd.Connection = cn;
                cn.Open();

                // The company table supplies the choices. Its names are what GetClient later
                // compares with record.client.
                var SQLite = new SQLiteHelper(cmd);
                var dt = SQLite.Select("select cmpy_num,cmpy_name  from company order by cmpy_name;");
                // The boxes are bound only when at least one company exists. Otherwise they keep
                // whatever they held before.
                if (dt.Rows.Count > 0)
                {
                    // The "All" entry gets cmpy_num 0, and the sort by cmpy_num puts it ahead of
                    // any company with a positive number. ToTable makes that order the table's own
                    // row order, replacing the name order from the query.
                    dt.Rows.Add(new object[] { 0, "All" });
                    dt.DefaultView.Sort = "cmpy_num asc";
                    dt = dt.DefaultView.ToTable();
                    cbo_Client_From.DataSource = dt;
                    cbo_Client_From.DisplayMember = "cmpy_name";
                    cbo_Client_From.ValueMember = "cmpy_num";
                    // The To box gets a copy, so picking in one box does not move the other.
                    cbo_Client_To.DataSource = dt.Copy();
                    cbo_Client_To.DisplayMember = "cmpy_name";
                    cbo_Client_To.ValueMember = "cmpy_num";
                }


                cn.Close();
            }
        }

        /// <summary>
        ///     btn Client Ok Click
        /// </summary>
        private void btn_Client_Ok_Click(object sender, EventArgs e)
        {
            // The summary panel is shown before the query runs, so it appears even when GetClient
            // finds no rows.
            pnl_Client_Detail.Visible = true;
            pnl_Client_Detail.BringToFront();

            lbl_Client_Detail_BeginDate.Text = dtp_Client_Date_BeginDate.Text;
            lbl_Client_Detail_EndDate.Text = dtp_Client_Date_EndDate.Text;
            // The heading follows the same "All" rule as GetClient. One side "All" shows just the
            // other client, both "All" shows the all-clients text, and two real names show a From
            // and To range.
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
                lbl_Client_Detail_Table.Text = rm.GetString("Client") + " " + rm.GetString("From") + " " + cbo_Client_From.Text + " " + rm.GetString("To")
                       + " " + cbo_Client_To.Text;
            }
            // The combo Text values are client names, not cmpy_num values, and the picker Text is
            // passed unchanged. The query's datetime() must therefore be able to read that text,
            // because SQLite's datetime() yields NULL for text it cannot parse, and then no row
            // matches.
            GetClient(cbo_Client_From.Text, cbo_Client_To.Text, dtp_Client_Date_BeginDate.Text,
                dtp_Client_Date_EndDate.Text);
        }

        /// <summary>
        ///     btn Client Detail Back Click
        /// </summary>
        private void btn_Client_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Client_Detail.Visible = false;
            pnl_Client_Detail.SendToBack();
            // Besides hiding the summary, this handler shows idgroups_panel1 and brings it
            // forward. The ID-group back handler does not do this.
            idgroups_panel1.Visible = true;
            idgroups_panel1.BringToFront();
        }


        /// <summary>
        ///     btn Client Detail Detail Click
        /// </summary>
        private void btn_Client_Detail_Detail_Click(object sender, EventArgs e)
        {
            pnl_Client_Detail_Detail.Visible = true;
            pnl_Client_Detail_Detail.BringToFront();
            // The detail reads the combo boxes and pickers again at click time. A selection
            // changed after OK therefore gives a detail list that differs from the summary on
            // screen.
            GetClientDetail(cbo_Client_From.Text, cbo_Client_To.Text, dtp_Client_Date_BeginDate.Text,
                dtp_Client_Date_EndDate.Text);
        }

        /// <summary>
        ///     btn Client Detail Detail Back Click
        /// </summary>
        private void btn_Client_Detail_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Client_Detail_Detail.Visible = false;
            pnl_Client_Detail_Detail.SendToBack();
        }


        /// <summary>
        ///     btn Client Detail Detail Export Click
        /// </summary>
        private void btn_Client_Detail_Detail_Export_Click(object sender, EventArgs e)
        {
            MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
        }
        /// <summary>
        ///     Get IDGroups
        /// </summary>
        public void GetIDGroups(string From, string To, string BeginDate, string EndDate)
        {

            // Same "All" rule as GetClient, applied to idgroup_name values.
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

            //Control
            pnl_IDGroups_Detail_Center.Controls.Clear();
            // dgv and dt are shared with GetClient, so the client summary columns are dropped here
            // and replaced by the four ID-group columns.
            dgv.Columns.Clear();
            dt.Clear();
            //GridView
            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false,
                Color.FromArgb(94, 120, 150), false, false, false, Color.White, 55, 45, "middle");
            DGV.Generategrid(dgv, pnl_IDGroups_Detail_Center, pnl_IDGroups_Detail_Center.Width,
                pnl_IDGroups_Detail_Center.Height, pnl_IDGroups_Detail_Center.Top, pnl_IDGroups_Detail_Center.Left,
                false);
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "IDGroups", rm.GetString("ID Groups"), "IDGroups", true, 185,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalItems", rm.GetString("Total items"), "TotalItems",
                true, 185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalWeight", rm.GetString("Total Weight"), "TotalWeight", true,
                185, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            // Unlike the client summary, this view adds a TotalPcs column, which the query fills
            // with the fixed text "0pcs" on every row.
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalPcs", rm.GetString("Total pcs"), "TotalPcs", true, 185,
              DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
              DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");

            using (var cn = new SQLiteConnection(Config.DataSource))
            using (var cmd = new SQLiteCommand())
            {
                cmd.Connection = cn;
                cn.Open();

                // After the normalization above, only both "All" reaches this unfiltered branch.
                if (From == "All" || To == "All")
                {
                    // Rows are grouped by idgroup_name, the name displayed. The weight is
                    // returned as text with a "kg" suffix.
                    dt = SelectRecords(cmd, "SELECT idgroup_name AS IDGroups, COUNT(*) AS TotalItems, sum(exit_wgt)||'kg' AS TotalWeight, '0'||'pcs' AS TotalPcs "
                       + " FROM record " + " WHERE exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) GROUP BY idgroup_name;",
                       From, To, BeginDate, EndDate);
                }
                else
                {
                    // The idgroup_name filter is lexical here too, the same as in the client queries.
                    dt = SelectRecords(cmd, "SELECT idgroup_name AS IDGroups, COUNT(*) AS TotalItems, sum(exit_wgt)||'kg' AS TotalWeight, '0'||'pcs' AS TotalPcs FROM  "
                        + "  record " + " WHERE idgroup_name >= @From AND idgroup_name <= @To AND exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) GROUP BY idgroup_name;",
                        From, To, BeginDate, EndDate);
                }

                cn.Close();
                // As in GetClient, an empty result leaves DataSource unassigned in this call.
                if (dt.Rows.Count > 0)
                {
                    dgv.DataSource = dt;
                }
            }
        }

        /// <summary>
        ///     Get IDGroups Detail
        /// </summary>
        public void GetIDGroupsDetail(string From, string To, string BeginDate, string EndDate)
        {
            // Same "All" rule as GetIDGroups, so the detail covers the same groups as the summary
            // for the same inputs.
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

            pnl_IDGroups_Detail_Detail_Center.Controls.Clear();
            dgv1.Columns.Clear();
            // dgv1 and dt1 are shared with GetClientDetail, so that view's columns are dropped and
            // this view's columns are built again.
            dt1.Clear();

            DGV.Layouts(dgv1, Color.FromArgb(216, 226, 234), Color.White, Color.White, false,
                Color.FromArgb(94, 120, 150), false, false, false, Color.White, 55, 45, "middle");
            DGV.Generategrid(dgv1, pnl_IDGroups_Detail_Detail_Center, pnl_IDGroups_Detail_Detail_Center.Width,
                pnl_IDGroups_Detail_Detail_Center.Height, pnl_IDGroups_Detail_Detail_Center.Top,
                pnl_IDGroups_Detail_Detail_Center.Left, false);
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "_id", rm.GetString("Number"), "No", true, 123,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            // The arrow added to the header matches "order by idgroup_name" in both queries below.
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "IDGroups", rm.GetString("ID Groups") + "↑", "Product", true, 123,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "exit_date", rm.GetString("Date"), "exit_date", true, 123,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
             DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "entry_wgt", "Inbound(kg)", "entry_wgt", true, 125,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "exit_wgt", "Outbound(kg)", "exit_wgt", true, 123,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Net", "Net(kg)", "Net", true, 123,
                DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter,
                DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");

            using (var cn = new SQLiteConnection(Config.DataSource))
            using (var cmd = new SQLiteCommand())
            {
                cmd.Connection = cn;
                cn.Open();

                // Only both "All" lists every record in the dates. Otherwise the lexical
                // idgroup_name range from GetIDGroups applies.
                if (From == "All" || To == "All")
                {
                    dt1 =
                        SelectRecords(cmd, "select _ID,idgroup_name AS IDGroups,exit_date,entry_wgt, exit_wgt ,round((exit_wgt-entry_wgt),5)  as Net from record " +
                        " WHERE exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) order by idgroup_name;",
                        From, To, BeginDate, EndDate);
                }
                else
                {
                    dt1 =
                        SelectRecords(cmd, "select _ID,idgroup_name AS IDGroups,exit_date,entry_wgt, exit_wgt ,round((exit_wgt-entry_wgt),5)  as Net FROM record " +
                        " WHERE idgroup_name >= @From AND idgroup_name <= @To AND exit_date >= datetime(@BeginDate) and exit_date <= datetime(@EndDate) order by idgroup_name;",
                        From, To, BeginDate, EndDate);
                }

                cn.Close();

                if (dt1.Rows.Count > 0)
                {
                    dgv1.DataSource = dt1;
                }
            }
        }

        /// <summary>
        ///     Runs a record query with the range and date values bound as parameters
        /// </summary>
        private static DataTable SelectRecords(SQLiteCommand cmd, string sql, string From, string To, string BeginDate, string EndDate)
        {
            // The parameters are cleared before binding, so a command reused for a second query
            // carries no values from the first.
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            // All four values are bound even when the SQL names only @BeginDate and @EndDate.
            // Because they are bound as parameters, a name containing an apostrophe is passed as a
            // value and is not read as SQL text.
            cmd.Parameters.AddWithValue("@From", From);
            cmd.Parameters.AddWithValue("@To", To);
            cmd.Parameters.AddWithValue("@BeginDate", BeginDate);
            cmd.Parameters.AddWithValue("@EndDate", EndDate);
            // A new table is returned on each call, so callers that assign it to dt or dt1 replace
            // the previous object instead of adding rows to it.
            var table = new DataTable();
            using (var da = new SQLiteDataAdapter(cmd))
            {
                // The command's connection is already open, so Fill runs on it and leaves it open
                // for the caller to close.
                da.Fill(table);
            }
            return table;
        }


        /// <summary>
        ///     rdo IDGroups Click
        /// </summary>
        private void rdo_IDGroups_Click(object sender, EventArgs e)
        {
            // The handler switches to tab index 4 and hides both ID-group result panels, as
            // rdo_Client_Click does for the client panels.
            tab1.SelectedIndex = 4;

            pnl_IDGroups_Detail.Visible = false;
            pnl_IDGroups_Detail.SendToBack();
            pnl_IDGroups_Detail_Detail.Visible = false;
            pnl_IDGroups_Detail_Detail.SendToBack();

            using (var cn = new SQLiteConnection(Config.DataSource))
            using (var cmd = new SQLiteCommand())
            {
                cmd.Connection = cn;
                cn.Open();

                var SQLite = new SQLiteHelper(cmd);
                // There is no row-count check here. The "All" entry with _id 0 is added even when
                // idgroups is empty, which gives a one-item list.
                var dt = SQLite.Select("select _id,idgroup_name  from idgroups  order by idgroup_name;");
                dt.Rows.Add(new object[] { 0, "All" });
                // Sorting by _id puts the 0 entry ahead of any positive id and replaces the name
                // order from the query.
                dt.DefaultView.Sort = "_id asc";
                dt = dt.DefaultView.ToTable();
                cbo_IDGroups_From.DataSource = dt;
                cbo_IDGroups_From.DisplayMember = "idgroup_name";
                cbo_IDGroups_From.ValueMember = "_id";
                cbo_IDGroups_To.DataSource = dt.Copy();
                cbo_IDGroups_To.DisplayMember = "idgroup_name";
                cbo_IDGroups_To.ValueMember = "_id";

                cn.Close();
            }
        }

        /// <summary>
        ///     btn ID Groups Ok Click
        /// </summary>
        private void btn_ID_Groups_Ok_Click(object sender, EventArgs e)
        {
            // The summary panel is shown before the query runs, so it appears even when
            // GetIDGroups finds no rows.
            pnl_IDGroups_Detail.Visible = true;
            pnl_IDGroups_Detail.BringToFront();
            lbl_IDGroups_Detail_BeginDate.Text = dtp_IDGroups_Date_BeginDate.Text;
            lbl_IDGroups_Detail_EndDate.Text = dtp_IDGroups_Date_EndDate.Text;
            // The heading rule is the same as for clients: one "All" shows the other group, both
            // "All" shows the all-groups text, and two names show a From and To range.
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
                lbl_IDGroups_Detail_Table.Text = rm.GetString("ID Groups") + " " + rm.GetString("From") + " " + cbo_IDGroups_From.Text + " " + rm.GetString("To")
                       + " " + cbo_IDGroups_To.Text;
            }

            // The display names are passed, and they are compared with record.idgroup_name. The
            // _id values behind the boxes are not used.
            GetIDGroups(cbo_IDGroups_From.Text, cbo_IDGroups_To.Text, dtp_IDGroups_Date_BeginDate.Text,
                dtp_IDGroups_Date_EndDate.Text);
        }

        /// <summary>
        ///     btn IDGroups Detail Back Click
        /// </summary>
        private void btn_IDGroups_Detail_Back_Click(object sender, EventArgs e)
        {
            // This handler only hides the summary panel. Unlike the client back handler, it brings
            // nothing else forward.
            pnl_IDGroups_Detail.Visible = false;
            pnl_IDGroups_Detail.SendToBack();
        }

        /// <summary>
        ///     btn IDGroups Detail Detail Click
        /// </summary>
        private void btn_IDGroups_Detail_Detail_Click(object sender, EventArgs e)
        {
            pnl_IDGroups_Detail_Detail.Visible = true;
            pnl_IDGroups_Detail_Detail.BringToFront();
            // The detail heading comes from the resource key "IDGroups report". The client detail
            // handler sets no heading.
            lbl_IDGroups_Detail_Detail.Text = rm.GetString("IDGroups report");
            // As with the client detail, the boxes and pickers are read again here, not taken from
            // the last OK click.
            GetIDGroupsDetail(cbo_IDGroups_From.Text, cbo_IDGroups_To.Text, dtp_IDGroups_Date_BeginDate.Text,
                dtp_IDGroups_Date_EndDate.Text);
        }

        /// <summary>
        ///     btn IDGroups Detail Detail Back Click
        /// </summary>
        private void btn_IDGroups_Detail_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_IDGroups_Detail_Detail.Visible = false;
            pnl_IDGroups_Detail_Detail.SendToBack();
        }


        /// <summary>
        ///     btn IDGroups Detail Detail Export Click
        /// </summary>
        private void btn_IDGroups_Detail_Detail_Export_Click(object sender, EventArgs e)
        {
            MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
        }

        /// <summary>
        ///     SaveAs
        /// </summary>
        private void SaveAs(String tabel, String name)
        {
            // If the dialog is cancelled, the method returns before any file is created or opened.
            var o = new SaveFileDialog();
            o.Filter = "CSV files (*.csv)|*.csv";
            o.FilterIndex = 0;
            o.RestoreDirectory = true;
            // CreatePrompt asks the user for permission when the chosen file name does not exist
            // yet.
            o.CreatePrompt = true;
            o.Title = "Export CSV File";
            o.FileName = name;
            if (o.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // FileMode.Create truncates an existing file, so a chosen file is overwritten by the
            // new export.
            var fs = new FileStream(o.FileName, FileMode.Create, FileAccess.Write);
            var sw = new StreamWriter(fs, Encoding.Default);
            var data = "";
            // tabel picks the source. "dgv" exports dt, the last summary result, and "dgv1"
            // exports dt1, the last detail result, whichever of the client or ID-group queries
            // filled them.
            if (tabel == "dgv")
            {
                //写出列名称
                for (var i = 0; i < dt.Columns.Count; i++)
                {
                    // The column names are written as the query aliases, for example
                    // Client,TotalItems,TotalWeight,TotalPcs for the client summary, and they are
                    // not escaped.
                    data += dt.Columns[i].ColumnName;
                    if (i < dt.Columns.Count - 1)
                    {
                        data += ",";
                    }
                }
                sw.WriteLine(data);
                //写出各行数据
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    data = "";
                    for (var j = 0; j < dt.Columns.Count; j++)
                    {
                        // Commas inside a value become the full-width comma, and each
                        // Environment.NewLine sequence becomes the two characters backslash and n.
                        // Each record then stays on one line with the same field count, for
                        // example a value "1,5" is written as "1，5".
                        data += dt.Rows[i][j].ToString().Replace(",", "，").Replace(Environment.NewLine, "\\n");
                        if (j < dt.Columns.Count - 1)
                        {
                            data += ",";
                        }
                    }
                    sw.WriteLine(data);
                }
                // Closing the writer flushes its buffered text into the file before the stream is
                // closed.
                sw.Close();
                fs.Close();
            }
            else if (tabel == "dgv1")
            {
                //写出列名称
                for (var i = 0; i < dt1.Columns.Count; i++)
                {
                    data += dt1.Columns[i].ColumnName;
                    if (i < dt1.Columns.Count - 1)
                    {
                        data += ",";
                    }
                }
                sw.WriteLine(data);
                //写出各行数据
                for (var i = 0; i < dt1.Rows.Count; i++)
                {
                    data = "";
                    for (var j = 0; j < dt1.Columns.Count; j++)
                    {
                        // This uses the same comma and newline replacement as the dt branch, so
                        // both exports keep one record per line.
                        data += dt1.Rows[i][j].ToString().Replace(",", "，").Replace(Environment.NewLine, "\\n");
                        if (j < dt1.Columns.Count - 1)
                        {
                            data += ",";
                        }
                    }
                    sw.WriteLine(data);
                }
                sw.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// Shows pageSetupDialog1, and when it returns OK opens a preview of printDocument1 under
        /// the given document name. Show is modeless, so the method returns while the preview
        /// window stays open.
        /// </summary>
        private void Print(string DocumentName)
        {
            var ps = new PageSetupDialog();
            ps.Document = printDocument1;
            if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
            {
                var ppd = new PrintPreviewDialog();
                ppd.Document = printDocument1;
                // The name is set on printDocument1 before the preview opens, so the preview uses
                // that name.
                printDocument1.DocumentName = DocumentName;
                ppd.StartPosition = FormStartPosition.CenterScreen;
                ppd.Show();
            }
        }

        #endregion
    }
}
