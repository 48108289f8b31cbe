/*
 * Builds product and client weighing reports on this form by reading the record_check table from a
 * SQLite database and binding the results to data grids. Picking the product option fills the From
 * and To combo boxes from the goods table. The OK button then shows a per-product summary through
 * GetProduct, and the detail button shows one row per record through GetProductDetail, which can
 * then be exported. GetProduct and GetClient share the dgv grid and the dt table fields, so each
 * call rebuilds that grid from scratch, while the detail view uses dgv1 and dt1. Each query opens
 * and closes its own connection from Config.DataSource, and text inputs are placed in the SQL
 * through SqlText.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing.Imaging;
namespace MelvoRio
{
    public partial class Frm_Report2 : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil. A null input gives an empty string, so the literal becomes ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #region Product
        /// <summary>
        /// Fills dgv with one summary row per product name recorded between BeginDate and EndDate.
        /// A single "All" bound is replaced by the other bound: From "All" with To "Flour" becomes
        /// the range Flour..Flour, so only that product is listed. The product filter is dropped
        /// only when both bounds are "All".
        /// </summary>
        public void GetProduct(string From, string To, string BeginDate, string EndDate)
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
            // The panel's controls, the grid's columns and the rows of the shared dt are cleared
            // first because GetClient reuses dgv and dt, so the columns added below do not pile up
            // on an earlier report's columns.
            pnl_Product_Detail_Center.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();
            // Styles the grid and places it in the panel at the panel's own size and position. The
            // four template columns that follow get the same names as the aliases the query
            // returns: Product, TotalItems, TotalWeight and TotalPcs.
            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false
                            , Color.FromArgb(94, 120, 150), false, false, false, Color.White, 45, 35, "middle");
            DGV.Generategrid(dgv, pnl_Product_Detail_Center, pnl_Product_Detail_Center.Width, pnl_Product_Detail_Center.Height
                               , pnl_Product_Detail_Center.Top, pnl_Product_Detail_Center.Left, false);
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Product", rm.GetString("Product1"), "Product", true, 185
                                   , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                                   , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalItems", rm.GetString("Total items"), "TotalItems", true, 185
                               , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                               , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalWeight", rm.GetString("Total Weight"), "TotalWeight", true, 185
                               , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                               , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalPcs", rm.GetString("Total pcs"), "TotalPcs", true, 185
                              , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                              , Color.White, null, "", "", Color.Black, "");
            // A new connection is made for each call, and the using blocks dispose of it even if a
            // query throws; the explicit Close below runs only when the query succeeds.
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // After the normalisation above, this branch runs only when both bounds are
                    // "All", so only the date range filters the rows.
                    if (From == "All" || To == "All")
                    {
                        // The inner SELECT passes record_check columns through unchanged. Grouping
                        // by pro_name gives COUNT(*) records per product, and each sum gets a unit
                        // suffix joined with ||. For example, weights 2 and 3 give the text 5kg,
                        // and pcs 3 and 4 give 7pcs.
                        dt = sh.Select("SELECT pro_name AS Product, COUNT(*) AS TotalItems, sum(weight)||'kg' AS TotalWeight, sum(pcs)||'pcs' AS TotalPcs FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial FROM record_check ) a WHERE date >= datetime('" + SqlText(BeginDate) + "') and date <= datetime('" + SqlText(EndDate) + "') GROUP BY pro_name;");
                    }
                    else
                    {
                        // Product names are compared as text and both ends are inclusive, so From
                        // Apple To Cherry also keeps Banana. The date bounds go through SQLite
                        // datetime(), which returns NULL for text it cannot parse, and a
                        // comparison with NULL drops the row.
                        dt = sh.Select("SELECT pro_name AS Product, COUNT(*) AS TotalItems, sum(weight)||'kg' AS TotalWeight, sum(pcs)||'pcs' AS TotalPcs FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial FROM record_check ) a WHERE pro_name >= '" + SqlText(From) + "'AND pro_name <= '" + SqlText(To) + "' AND date >= datetime('" + SqlText(BeginDate) + "') and date <= datetime('" + SqlText(EndDate) + "') GROUP BY pro_name;");
                    }
                    // Closed before binding; the rows are already held in the returned DataTable.
                    conn.Close();
                    // With no matching rows, DataSource is not assigned and only the template
                    // columns are set on the grid.
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }
        /// <summary>
        /// Fills dgv1 with every record in the product and date range, one row each, ordered by
        /// product name. The handling of "All" bounds and the choice of branch work as in
        /// GetProduct. The results go to dgv1 and dt1, so the summary held in dgv and dt is not
        /// touched while the detail panel is open.
        /// </summary>
        public void GetProductDetail(string From, string To, string BeginDate, string EndDate)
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
            // Clears the detail panel, the dgv1 columns and the dt1 rows before rebuilding, so
            // repeated clicks do not stack columns.
            pnl_Product_Detail_Detail_Center.Controls.Clear();
            dgv1.Columns.Clear();
            dt1.Clear();
            DGV.Layouts(dgv1, Color.FromArgb(216, 226, 234), Color.White, Color.White, false
                            , Color.FromArgb(94, 120, 150), false, false, false, Color.White, 45, 35, "middle");
            DGV.Generategrid(dgv1, pnl_Product_Detail_Detail_Center, pnl_Product_Detail_Detail_Center.Width, pnl_Product_Detail_Detail_Center.Height
                               , pnl_Product_Detail_Detail_Center.Top, pnl_Product_Detail_Detail_Center.Left, false);
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "No", rm.GetString("Number"), "No", true, 123
                                   , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                                   , Color.White, null, "", "", Color.Black, "");
            // The arrow added to the Product header marks the ascending order by pro_name that the
            // queries below return.
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Product", rm.GetString("Product1") + "↑", "Product", true, 123
                                   , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                                   , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Weight", rm.GetString("Weight"), "Weight", true, 123
                              , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                              , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Unit", rm.GetString("Unit"), "Unit", true, 125
                               , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                               , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Result", rm.GetString("Result"), "Result", true, 123
                              , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                              , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Quantity", rm.GetString("Quantity"), "Quantity", true, 123
                              , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                              , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv1, ControlTypes.TextBox, "Date", rm.GetString("Date"), "Date", true, 123
                              , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                              , Color.White, null, "", "", Color.Black, "");
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // Extra columns appended after the seven display columns. limit_unit codes 0
                    // to 4 become kg, g, lb, oz and t under the alias Limit Unit, and because the
                    // nested CASE has no ELSE, any other code gives NULL. weight appears again
                    // here under the alias OK.
                    string columns = "supplier, client, id1_name, id2_name, id3_name, id4_name, tare, time, user_name, hide,unit_weight, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name,weight as OK, hi_limit, low_limit, CASE WHEN limit_unit = '0' THEN 'kg' ELSE CASE WHEN limit_unit = '1' THEN 'g' ELSE CASE WHEN limit_unit = '2' THEN 'lb' ELSE CASE WHEN limit_unit = '3' THEN 'oz' ELSE CASE WHEN limit_unit = '4' THEN 't' END END END END END AS 'Limit Unit', pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial,scale_id";
                    if (From == "All" || To == "All")
                    {
                        // The first column is a constant '0' placeholder for No. The inner SELECT
                        // maps weight_unit codes to the same unit names, but here an unknown code
                        // falls back to kg. date(date) keeps only the YYYY-MM-DD part for the Date
                        // column.
                        dt1 = sh.Select("SELECT '0' No,pro_name AS Product, weight AS Weight,weight_unit as Unit, result AS Result,pcs as Quantity,date(date) as Date," + columns + " FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight,CASE weight_unit WHEN '0' THEN 'kg' WHEN '1' THEN 'g' WHEN '2' THEN 'lb' WHEN '3' THEN 'oz' WHEN '4' THEN 't' ELSE 'kg' END AS weight_unit, result, tare, date, time, user_name, hide,unit_weight , pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial,scale_id FROM record_check  ) a WHERE date >= datetime('" + SqlText(BeginDate) + "') and date <= datetime('" + SqlText(EndDate) + "') order by pro_name;");
                    }
                    else
                    {
                        // Same query with an inclusive text range on pro_name added, so From Apple
                        // To Cherry also keeps Banana records.
                        dt1 = sh.Select("SELECT '0' No,pro_name AS Product, weight AS Weight,weight_unit as Unit, result AS Result,pcs as Quantity,date(date) as Date," + columns + " FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, CASE weight_unit WHEN '0' THEN 'kg' WHEN '1' THEN 'g' WHEN '2' THEN 'lb' WHEN '3' THEN 'oz' WHEN '4' THEN 't' ELSE 'kg' END AS weight_unit, result, tare, date, time, user_name, hide,unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial,scale_id FROM record_check  ) a WHERE pro_name >= '" + SqlText(From) + "'AND pro_name <= '" + SqlText(To) + "' AND date >= datetime('" + SqlText(BeginDate) + "') and date <= datetime('" + SqlText(EndDate) + "') order by pro_name;");
                    }
                    conn.Close();
                    // Overwrites the placeholder with a 1-based running number in result order, so
                    // three rows get 1, 2 and 3. It runs after the ordered rows are loaded, so the
                    // numbers follow the product order.
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        dt1.Rows[i][0] = i + 1;
                    }
                    if (dt1.Rows.Count > 0)
                    {
                        dgv1.DataSource = dt1;
                    }
                }
            }
        }
        /// <summary>
        /// Switches to the third tab page and loads the product list into both range combo boxes.
        /// Each combo gets its own DataTable from its own query, so the two do not share one
        /// binding and their selections can move independently.
        /// </summary>
        private void rdo_Product_Click(object sender, EventArgs e)
        {
            tab1.SelectedIndex = 2;
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    DataTable dt1 = sh.Select("select pro_num,pro_name  from goods  order by pro_name;");
                    // When goods returns no rows, the From combo is not bound and gets no All
                    // entry.
                    if (dt1.Rows.Count > 0)
                    {
                        // Adds an All row with pro_num 0. Sorting by pro_num and copying the view
                        // into a new table then puts All ahead of products with larger numbers and
                        // replaces the name order the SQL returned.
                        dt1.Rows.Add(0, "All");
                        dt1.DefaultView.Sort = "pro_num asc";
                        dt1 = dt1.DefaultView.ToTable();
                        cbo_Product_From.DataSource = dt1;
                        cbo_Product_From.DisplayMember = "pro_name";
                        cbo_Product_From.ValueMember = "pro_num";
                    }
                    DataTable dt2 = sh.Select("select pro_num,pro_name  from goods  order by pro_name;");
                    // Same steps for the To combo, with the same empty-table rule.
                    if (dt2.Rows.Count > 0)
                    {
                        dt2.Rows.Add(0, "All");
                        dt2.DefaultView.Sort = "pro_num asc";
                        dt2 = dt2.DefaultView.ToTable();
                        cbo_Product_To.DataSource = dt2;
                        cbo_Product_To.DisplayMember = "pro_name";
                        cbo_Product_To.ValueMember = "pro_num";
                    }
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Shows the summary panel on top, writes the date range and a caption for the chosen
        /// product range, then fills the grid.
        /// </summary>
        private void btn_Product_Ok_Click(object sender, EventArgs e)
        {
            pnl_Product_Detail.Visible = true;
            pnl_Product_Detail.BringToFront();
            // The date labels show the same picker texts that GetProduct later passes to
            // datetime().
            lbl_Product_Detail_BeginDate.Text = dtp_Product_Date_BeginDate.Text;
            lbl_Product_Detail_EndDate.Text = dtp_Product_Date_EndDate.Text;
            // Caption cases: From All with To Flour gives the Product1 text plus Flour; both All
            // gives the Product ALL text; two named products give a From ... To ... sentence.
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
            // The raw combo texts are passed on, and GetProduct itself turns a single All into the
            // other bound.
            GetProduct(cbo_Product_From.Text, cbo_Product_To.Text, dtp_Product_Date_BeginDate.Text, dtp_Product_Date_EndDate.Text);
        }
        /// <summary>
        /// Hides the summary panel and moves it behind the other controls; its grid data stays in
        /// dgv and dt.
        /// </summary>
        private void btn_Product_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Product_Detail.Visible = false;
            pnl_Product_Detail.SendToBack();
        }
        /// <summary>
        /// Opens the detail panel on top and fills dgv1 from the combo and date picker values as
        /// they are now. Changes made since OK was clicked therefore apply to the detail rows, even
        /// though the summary still shows the older range.
        /// </summary>
        private void btn_Product_Detail_Detail_Click(object sender, EventArgs e)
        {
            pnl_Product_Detail_Detail.Visible = true;
            pnl_Product_Detail_Detail.BringToFront();
            lbl_Product_Detail_Detail.Text = rm.GetString("Product report");
            GetProductDetail(cbo_Product_From.Text, cbo_Product_To.Text, dtp_Product_Date_BeginDate.Text, dtp_Product_Date_EndDate.Text);
        }
        private void btn_Product_Detail_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Product_Detail_Detail.Visible = false;
            pnl_Product_Detail_Detail.SendToBack();
        }
        /// <summary>
        /// Exports dgv1 under the name Product Report through SaveAs, then shows the success
        /// message only if saveAsDone is true after that call.
        /// </summary>
        private void btn_Product_Detail_Detail_Export_Click(object sender, EventArgs e)
        {
            SaveAs("dgv1", "Product Report");
            if (saveAsDone)
                MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        #endregion    
        #region Client
        /// <summary>
        /// Client version of GetProduct, with the same bound normalisation, shared dgv grid, dt
        /// table and summary columns. Rows are grouped by the client column, and the From/To range
        /// is compared against client names. Calling it replaces any product summary that dgv was
        /// showing.
        /// </summary>
        public void GetClient(string From, string To, string BeginDate, string EndDate)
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
            // Cleared first for the same reason as in GetProduct, since dgv and dt are shared
            // between the two reports.
            pnl_Client_Detail_Center.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();
            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, Color.White, false
                            , Color.FromArgb(94, 120, 150), false, false, false, Color.White, 45, 35, "middle");
            DGV.Generategrid(dgv, pnl_Client_Detail_Center, pnl_Client_Detail_Center.Width, pnl_Client_Detail_Center.Height
                               , pnl_Client_Detail_Center.Top, pnl_Client_Detail_Center.Left, false);
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Client", rm.GetString("Client"), "Client", true, 185
                                   , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                                   , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalItems", rm.GetString("Total items"), "TotalItems", true, 185
                               , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                               , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalWeight", rm.GetString("Total Weight"), "TotalWeight", true, 185
                               , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                               , Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "TotalPcs", rm.GetString("Total pcs"), "TotalPcs", true, 185
                              , DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter
                              , Color.White, null, "", "", Color.Black, "");
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);
                    // Taken only when both bounds are All after normalisation, so only the date
                    // range filters.
                    if (From == "All" || To == "All")
                    {
                        // Per-client counts and sums built as in the product summary. Records with
                        // a NULL client fall into a single group of their own under GROUP BY.
                        dt = sh.Select("SELECT client AS Client, COUNT(*) AS TotalItems, sum(weight)||'kg' AS TotalWeight, sum(pcs)||'pcs' AS TotalPcs FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial FROM record_check ) a WHERE date >= datetime('" + SqlText(BeginDate) + "') and date <= datetime('" + SqlText(EndDate) + "') GROUP BY client;");
                    }
                    else
                    {
                        // Client names are compared as text and both ends are inclusive, so From A
                        // Corp To C Corp also keeps B Corp.
                        dt = sh.Select("SELECT client AS Client, COUNT(*) AS TotalItems, sum(weight)||'kg' AS TotalWeight, sum(pcs)||'pcs' AS TotalPcs FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode,id7_barcode,id8_barcode,id9_barcode,id10_barcode, product_format_path, swift_serial FROM record_check ) a WHERE client >= '" + SqlText(From) + "'AND client <= '" + SqlText(To) + "' AND date >= datetime('" + SqlText(BeginDate) + "') and date <= datetime('" + SqlText(EndDate) + "') GROUP BY client;");
                    }
                    conn.Close();
                    // As in GetProduct, an empty result leaves DataSource unassigned.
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
