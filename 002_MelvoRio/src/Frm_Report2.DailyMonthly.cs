/*
 * Daily and monthly report views for this form, all read from a SQLite database at
 * Config.DataSource. GetDaily and GetMonthly fill the summary labels with a record count and a
 * summed weight. GetDailyDetail and GetMonthlyDetail rebuild the shared grid dgv and replace the
 * shared table dt with per-record rows. Print captures the visible detail panel into a print
 * preview. SaveAs writes dt (or dt1) to a CSV file and sets saveAsDone, which the export handlers
 * read afterwards. Exporting therefore writes whichever detail view was loaded last, so a detail
 * load should come before any export.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using MelvoRio;
using System.IO;
using System.Drawing.Printing;
using System.Data.SQLite;

namespace MelvoRio
{
    public partial class Frm_Report2 : Form
    {
        /********************PRINT*************************************/
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Print sets DocumentName to "Daily Report" or "Monthly Report", and that name appears
            // in the sender's string form, so it decides which panel is drawn. A sender whose text
            // matches neither name leaves the page blank.
            if (sender.ToString().Contains("Daily Report"))
            {
                // The first capture is the panel at its on-screen size, drawn at the top-left
                // corner of the page's drawing area.
                Bitmap bitmap2 = new Bitmap(pnl_Daily_Detail_Center.Width, pnl_Daily_Detail_Center.Height);
                pnl_Daily_Detail_Center.DrawToBitmap(bitmap2, new Rectangle(0, 0, bitmap2.Width, bitmap2.Height));
                e.Graphics.DrawImage(bitmap2, 0, 0, bitmap2.Width, bitmap2.Height);

                // The second capture uses the same size, and both its render rectangle and its
                // position on the page start one panel height lower, so it sits directly under the
                // first image.
                Bitmap bitmap3 = new Bitmap(pnl_Daily_Detail_Center.Width, pnl_Daily_Detail_Center.Height);
                pnl_Daily_Detail_Center.DrawToBitmap(bitmap3, new Rectangle(0, pnl_Daily_Detail_Center.Height, bitmap3.Width, bitmap3.Height));
                e.Graphics.DrawImage(bitmap3, 0, pnl_Daily_Detail_Center.Height, bitmap3.Width, bitmap3.Height);
            }
            else if (sender.ToString().Contains("Monthly Report"))
            {
                // Same two-capture layout as the daily branch, using the monthly detail panel's
                // size and offsets.
                Bitmap bitmap2 = new Bitmap(pnl_Monthly_Detail_Center.Width, pnl_Monthly_Detail_Center.Height);
                pnl_Monthly_Detail_Center.DrawToBitmap(bitmap2, new Rectangle(0, 0, bitmap2.Width, bitmap2.Height));
                e.Graphics.DrawImage(bitmap2, 0, 0, bitmap2.Width, bitmap2.Height);

                Bitmap bitmap3 = new Bitmap(pnl_Monthly_Detail_Center.Width, pnl_Monthly_Detail_Center.Height);
                pnl_Monthly_Detail_Center.DrawToBitmap(bitmap3, new Rectangle(0, pnl_Monthly_Detail_Center.Height, bitmap3.Width, bitmap3.Height));
                e.Graphics.DrawImage(bitmap3, 0, pnl_Monthly_Detail_Center.Height, bitmap3.Width, bitmap3.Height);
            }
        }

        /// <summary>
        /// The preview is built on printDocument1, so the page images come from
        /// printDocument1_PrintPage.
        /// </summary>
        private void Print(string DocumentName)
        {
            PageSetupDialog pageSetupDialog = new PageSetupDialog();
            pageSetupDialog.Document = this.printDocument1;

            // The preview opens only when the page setup dialog returns OK; cancelling it ends the
            // call with nothing printed or previewed.
            if (this.pageSetupDialog1.ShowDialog() == DialogResult.OK)
            {
                PrintPreviewDialog PreviewDlg = new PrintPreviewDialog();
                PreviewDlg.Document = this.printDocument1;
                // DocumentName must be set before the preview renders, because PrintPage matches
                // this exact text to choose the panel.
                this.printDocument1.DocumentName = DocumentName;
                PreviewDlg.StartPosition = FormStartPosition.CenterScreen;
                // Show is modeless, so this method returns while the preview is still open. The
                // panel is captured when the preview renders its pages, not at the moment this
                // call was made.
                PreviewDlg.Show();
            }
        }

        /// <summary>
        /// Holds whether the save dialog in the most recent SaveAs call ended with OK. The export
        /// handlers test it right after SaveAs to decide whether to show the success message.
        /// </summary>
        private bool saveAsDone;

        /// <summary>
        /// The tabel argument picks the source: "dgv" writes dt and "dgv1" writes dt1. Any other
        /// value writes no rows. The output is one header line of column names, then one line per
        /// row, with values joined by commas in column order.
        /// </summary>
        private void SaveAs(string tabel, string name)
        {
            SaveFileDialog mySavelog = new SaveFileDialog();
            mySavelog.Filter = "CSV files (*.csv)|*.csv";
            mySavelog.FilterIndex = 0;
            mySavelog.RestoreDirectory = true;
            mySavelog.CreatePrompt = true;
            mySavelog.Title = "Export CSV File";
            mySavelog.FileName = name;
            // Cancelling the dialog returns before any file is opened, and saveAsDone stays false,
            // so no message follows.
            saveAsDone = mySavelog.ShowDialog() == DialogResult.OK;
            if (!saveAsDone)
            {
                return;
            }

            // FileMode.Create truncates an existing file of the same name before writing.
            FileStream stream = new FileStream(mySavelog.FileName, FileMode.Create, FileAccess.Write);
            StreamWriter myExport = new StreamWriter(stream, Encoding.Default);

            string Data = "";
            if (tabel == "dgv")
            {
                // Column names are written as they are, without the comma substitution that row
                // values get.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    Data += dt.Columns[i].ColumnName;  //设置输出列名
                    if (i < dt.Columns.Count - 1)
                    {
                        Data += ",";//每个数据之间用逗号隔开
                    }
                }
                myExport.WriteLine(Data);
                //开始循环DataTable中数据并输出数据
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    Data = "";
                    for (int k = 0; k < dt.Columns.Count; k++)
                    {
                        // Each value is flattened so that it stays in one CSV field on one line.
                        // For example, 1,5 is written as 1，5 with a full-width comma, and a value
                        // holding Environment.NewLine gets the two characters \n in its place.
                        Data += dt.Rows[j][k].ToString().Replace(",", "，").Replace(Environment.NewLine, "\\n");//屏蔽掉数据中的逗号，以免错位。没有进行输出内容的判断。
                        if (k < dt.Columns.Count - 1)
                        {
                            Data += ",";//逗号分隔
                        }
                    }
                    myExport.WriteLine(Data);//输出
                }
                // Closing the writer first flushes its buffered text into the stream before the
                // stream itself is closed.
                myExport.Close();
                stream.Close();
            }
            else if (tabel == "dgv1")
            {
                // Same layout as the dgv branch, but reading dt1 and without the comments.
                for (int i = 0; i < dt1.Columns.Count; i++)
                {
                    Data += dt1.Columns[i].ColumnName;
                    if (i < dt1.Columns.Count - 1)
                    {
                        Data += ",";
                    }
                }

                myExport.WriteLine(Data);

                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    Data = "";
                    for (int k = 0; k < dt1.Columns.Count; k++)
                    {
                        Data += dt1.Rows[j][k].ToString().Replace(",", "，").Replace(Environment.NewLine, "\\n");
                        if (k < dt1.Columns.Count - 1)
                        {
                            Data += ",";
                        }
                    }
                    myExport.WriteLine(Data);
                }
                myExport.Close();
                stream.Close();
            }
        }

        /********************DAILY*************************************/

        public void GetDaily(string Day)
        {
            // Shows the record count and total weight for one day in lbl_Daily_items and
            // lbl_Daily_Weight. The connection is opened and closed inside this call.
            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);

                    // This local dt shadows the form's shared dt, so the summary never touches the
                    // detail grid's data. Rows from record_check and temp_record_chk are counted
                    // together. The day text is reparsed as yyyy-MM-dd, and datetime() turns it
                    // into that day at 00:00:00, which the date column must equal exactly.
                    DataTable dt = sh.Select("SELECT count(*) AS Total_items, sum(weight) AS Total_Weight FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial FROM record_check UNION ALL SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, product_format_path, swift_serial FROM temp_record_chk ) a WHERE date = datetime('" + DateTime.Parse(Day).ToString("yyyy-MM-dd") + "');");

                    con.Close();
                    // An aggregate query without GROUP BY returns exactly one row, so this loop
                    // runs once and the labels keep the last values written.
                    if (dt.Rows.Count > 0)
                    {
                        for (int k = 0; k < dt.Rows.Count; k++)
                        {
                            lbl_Daily_items.Text = dt.Rows[k]["Total_items"].ToString();
                            // sum() gives NULL when nothing matched, and its text is empty, so the
                            // label shows 0.000kg. Weights 1.5 and 2.25 give 3.750kg. The weights
                            // are summed as stored whatever their weight_unit, and kg is always
                            // appended.
                            lbl_Daily_Weight.Text = (dt.Rows[k]["Total_Weight"].ToString() == "" ? "0.000" : decimal.Parse(dt.Rows[k]["Total_Weight"].ToString()).ToString("#0.000")) + "kg";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads every record_check row for the given day into the shared dt and binds it to dgv
        /// inside pnl_Daily_Detail_Center. Unlike GetDaily, it does not read temp_record_chk.
        /// </summary>
        public void GetDailyDetail(string Day)
        {
            // Because the grid is rebound below only when rows come back, emptying the old table
            // here keeps stale rows from showing after a day with no records. The columns are
            // rebuilt from scratch on every call.
            pnl_Daily_Detail_Center.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();
            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, //Head Color and Defalut Color
                                                            Color.White, false, //Row Color and GridLine Color and Row Change
                                                            Color.FromArgb(94, 120, 150), false, false, false, //HeadText Color,AutoSize False:Manual,SelectedMode Enable False Disable
                                                            Color.White, 45, 35, "middle");//SelectedColor and Row Height and Head Height
            DGV.Generategrid(dgv, pnl_Daily_Detail_Center, pnl_Daily_Detail_Center.Width, pnl_Daily_Detail_Center.Height, pnl_Daily_Detail_Center.Top, pnl_Daily_Detail_Center.Left, false);
            // The seven template columns use the same names as the aliases No, Product, Weight,
            // Unit, Result, Quantity and Time in the query below.
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "No", rm.GetString("Number"), "No", true, 125, DataGridViewTriState.True,
                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Product", rm.GetString("Product1"), "Product", true, 125, DataGridViewTriState.True,
                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Weight", rm.GetString("Weight"), "Weight", true, 125, DataGridViewTriState.True,
                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Unit", rm.GetString("Unit"), "Unit", true, 125, DataGridViewTriState.True,                                  
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Result", rm.GetString("Result"), "Result", true, 125, DataGridViewTriState.True,
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Quantity", rm.GetString("Quantity"), "Quantity", true, 125, DataGridViewTriState.True,
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Time", rm.GetString("Time"), "Time", true, 125, DataGridViewTriState.True,
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            dgv.Columns[3].DefaultCellStyle.Format = "N3";
            // The grid is view-only; edits are blocked, so the export always writes the rows as
            // the query returned them.
            dgv.ReadOnly = true;

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);

                    StringBuilder strSql = new StringBuilder();
                    // '0' only reserves the No column, which is renumbered after loading. The CAST
                    // gives Weight a numeric value, while OK keeps the raw weight. Limit Unit
                    // turns codes 0 to 4 into kg, g, lb, oz and t; any other code yields NULL
                    // because the nested CASE has no ELSE.
                    strSql.Append("SELECT '0' No,pro_name as Product,CAST (weight as double) as Weight,weight_unit as Unit,result as Result,pcs as Quantity,time as Time,");
                    strSql.Append("supplier, client, id1_name, id2_name, id3_name, id4_name, tare, date, user_name, hide, unit_weight, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name, id8_name,id9_name, id10_name,weight as OK, hi_limit, low_limit, CASE WHEN limit_unit = '0' THEN 'kg' ELSE CASE WHEN limit_unit = '1' THEN 'g' ELSE CASE WHEN limit_unit = '2' THEN 'lb' ELSE CASE WHEN limit_unit = '3' THEN 'oz' ELSE CASE WHEN limit_unit = '4' THEN 't' END END END END END AS 'Limit Unit', pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark, id8_remark, id9_remark, id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, id7_barcode, id8_barcode, id9_barcode, id10_barcode, product_format_path, swift_serial,scale_id");
                    strSql.Append(" FROM (");
                    // weight_unit codes 0 to 4 map to kg, g, lb, oz and t. Any other
                    // code, and NULL, falls to the ELSE branch and shows as 'kg'.
                    strSql.Append("SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, CASE weight_unit WHEN '0' THEN 'kg' WHEN '1' THEN 'g' WHEN '2' THEN 'lb' WHEN '3' THEN 'oz' WHEN '4' THEN 't' ELSE 'kg' END AS weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name, id8_name,id9_name, id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark, id8_remark, id9_remark, id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, id7_barcode, id8_barcode, id9_barcode, id10_barcode, product_format_path, swift_serial,scale_id FROM record_check ");
                    // date(date) drops any time part, so records from every hour of that day
                    // match. The filter and the weight ordering sit inside the subquery, before
                    // its closing parenthesis.
                    strSql.Append("WHERE date(date) = '" + DateTime.Parse(Day).ToString("yyyy-MM-dd") + "' order by Weight);");

                    dt = sh.Select(strSql.ToString());
                    con.Close();

                    // Overwrites the placeholder with each row's 1-based position; the third row
                    // gets 3.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i][0] = (i + 1);
                    }
                    // With no rows the grid keeps its previous binding, which the earlier
                    // dt.Clear() left empty.
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }
        /// <summary>
        /// Switches to the daily tab, hides the detail panel and refreshes the summary for the date
        /// already shown.
        /// </summary>
        private void rdo_Daily_Click(object sender, EventArgs e)
        {
            tab1.SelectedIndex = 0;
            btn_Daily_Detail_Back_Click(sender, e);
            GetDaily(lbl_Daily_Date.Text);
        }
        /// <summary>
        /// Moves back one day. The date label and the detail title share the same yyyy/MM/dd text,
        /// and only the summary is reloaded; the detail refreshes on its next open.
        /// </summary>
        private void btn_Daily_Previous_Click(object sender, EventArgs e)
        {
            lbl_Daily_Detail_Title.Text = lbl_Daily_Date.Text = DateTime.Parse(lbl_Daily_Date.Text).AddDays(-1).ToString("yyyy/MM/dd");
            GetDaily(lbl_Daily_Date.Text);
        }

        /// <summary>
        /// Same as Previous, one day forward.
        /// </summary>
        private void btn_Daily_Next_Click(object sender, EventArgs e)
        {
            lbl_Daily_Detail_Title.Text = lbl_Daily_Date.Text = DateTime.Parse(lbl_Daily_Date.Text).AddDays(1).ToString("yyyy/MM/dd");
            GetDaily(lbl_Daily_Date.Text);
        }

        /// <summary>
        /// The panel is shown before loading, and the detail uses the date in lbl_Daily_Date, the
        /// same one the summary uses.
        /// </summary>
        private void btn_Daily_Detail_Click(object sender, EventArgs e)
        {
            pnl_Daily_Detail.Visible = true;
            pnl_Daily_Detail.BringToFront();
            GetDailyDetail(lbl_Daily_Date.Text);
        }
        /// <summary>
        /// Hides the detail panel without clearing dgv or dt, so a later export still writes the
        /// last loaded rows.
        /// </summary>
        private void btn_Daily_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Daily_Detail.Visible = false;
            pnl_Daily_Detail.SendToBack();
        }
        private void btn_Daily_Detail_Print_Click(object sender, EventArgs e)
        {
            // This name must match the "Daily Report" check in printDocument1_PrintPage.
            Print("Daily Report");
        }
        private void btn_Daily_Detail_Export_Click(object sender, EventArgs e)
        {
            // Writes the shared dt, which holds the daily rows only if the daily detail was the
            // last one loaded. "Daily Report" is the suggested file name.
            SaveAs("dgv", "Daily Report");
            // This message is shown once SaveAs has returned after a file was chosen.
            if (saveAsDone)
                MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /********************MONTHLY*************************************/

        public void GetMonthly(string Month)
        {
            // Both bounds come from the year and month of the label. lastday is the first day of
            // the next month minus one day, so a 30-day month ends on day 30 and a leap-year
            // February on day 29.
            DateTime firstday = new DateTime(DateTime.Parse(Month).Year, DateTime.Parse(Month).Month, 1);
            DateTime lastday = firstday.AddMonths(1).AddDays(-1);

            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);

                    // Local table, as in GetDaily, but this summary reads record_check only. Each
                    // bound goes through ToShortDateString and back through DateTime.Parse, which
                    // keeps the same day, and then through datetime(), which adds 00:00:00.
                    DataTable dt = sh.Select("SELECT count(*) AS Total_items, sum(weight) AS Total_Weight FROM ( SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name,id8_name,id9_name,id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark,id8_remark,id9_remark,id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, id7_barcode, id8_barcode, id9_barcode, id10_barcode, product_format_path, swift_serial FROM record_check  ) a WHERE date >= datetime('" + DateTime.Parse(firstday.ToShortDateString()).ToString("yyyy-MM-dd") + "') and date <= datetime('" + DateTime.Parse(lastday.ToShortDateString()).ToString("yyyy-MM-dd") + "');");
                    con.Close();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // One aggregate row, so a single pass. An empty month gives a count of
                            // 0 and 0.000kg, as in the daily summary.
                            lbl_Monthly_items.Text = dt.Rows[i]["Total_items"].ToString();
                            lbl_Monthly_Weight.Text = (dt.Rows[i]["Total_Weight"].ToString() == "" ? "0.000" : decimal.Parse(dt.Rows[i]["Total_Weight"].ToString()).ToString("#0.000")) + "kg";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the month's record_check rows into the shared dt and shows them in
        /// pnl_Monthly_Detail_Center, using the same month bounds as GetMonthly.
        /// </summary>
        public void GetMonthlyDetail(string Month)
        {
            DateTime firstday = new DateTime(DateTime.Parse(Month).Year, DateTime.Parse(Month).Month, 1);
            DateTime lastday = firstday.AddMonths(1).AddDays(-1);

            // Same reset as the daily detail: dgv and dt are shared, so loading here replaces
            // whatever the daily detail had shown.
            pnl_Monthly_Detail_Center.Controls.Clear();
            dgv.Columns.Clear();
            dt.Clear();
            DGV.Layouts(dgv, Color.FromArgb(216, 226, 234), Color.White, //Head Color and Defalut Color
                                                            Color.White, false, //Row Color and GridLine Color and Row Change
                                                             Color.FromArgb(94, 120, 150), false, false, false, //HeadText Color,AutoSize False:Manual,SelectedMode Enable False Disable
                                                             Color.White, 55, 45, "middle");//SelectedColor and Row Height and Head Height
            DGV.Generategrid(dgv, pnl_Monthly_Detail_Center, pnl_Monthly_Detail_Center.Width, pnl_Monthly_Detail_Center.Height, pnl_Daily_Detail_Center.Top, pnl_Monthly_Detail_Center.Left, false);
            // The columns use the same names as the aliases No, Date, Product, Weight, Unit,
            // Result and Quantity in the query below.
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "No", rm.GetString("Number"), "No", true, 123, DataGridViewTriState.True,
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Date", rm.GetString("Date"), "Date", true, 123, DataGridViewTriState.True,
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Product", rm.GetString("Product1"), "Product", true, 123, DataGridViewTriState.True,
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Weight", rm.GetString("Weight"), "Weight", true, 123, DataGridViewTriState.True,
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Unit", rm.GetString("Unit"), "Unit", true, 125, DataGridViewTriState.True,
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Result", rm.GetString("Result"), "Result", true, 123, DataGridViewTriState.True,
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Quantity", rm.GetString("Quantity"), "Quantity", true, 123, DataGridViewTriState.True,
                                DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.White, null, "", "", Color.Black, "");
            dgv.Columns[2].DefaultCellStyle.Format = "N4";
            using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;
                    con.Open();
                    SQLiteHelper sh = new SQLiteHelper(cmd);

                    StringBuilder strSql = new StringBuilder();
                    // The empty No is renumbered after loading. date(date) shows only the day part
                    // in the Date column, and the outer ORDER BY sorts the rows by that day.
                    strSql.Append("SELECT  '' No ,date(date) as Date,pro_name as Product,CAST (weight as double) as Weight,weight_unit as Unit,result as Result,pcs as Quantity,time as Time,supplier, client, id1_name, id2_name, id3_name, id4_name,");
                    strSql.Append("supplier, client, id1_name, id2_name, id3_name, id4_name, tare, user_name, hide, unit_weight, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name, id8_name,id9_name, id10_name,weight as OK, hi_limit, low_limit, CASE WHEN limit_unit = '0' THEN 'kg' ELSE CASE WHEN limit_unit = '1' THEN 'g' ELSE CASE WHEN limit_unit = '2' THEN 'lb' ELSE CASE WHEN limit_unit = '3' THEN 'oz' ELSE CASE WHEN limit_unit = '4' THEN 't' END END END END END AS 'Limit Unit', pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark, id8_remark, id9_remark, id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, id7_barcode, id8_barcode, id9_barcode, id10_barcode, product_format_path, swift_serial,scale_id");
                    strSql.Append(" FROM (");
                    strSql.Append("SELECT pro_name, supplier, client, id1_name, id2_name, id3_name, id4_name, weight, CASE weight_unit WHEN '0' THEN 'kg' WHEN '1' THEN 'g' WHEN '2' THEN 'lb' WHEN '3' THEN 'oz' WHEN '4' THEN 't' ELSE 'kg' END AS weight_unit, result, tare, date, time, user_name, hide, unit_weight, pcs, picture, idgroup_name, prt_list_no, id5_name, id6_name,id7_name, id8_name,id9_name, id10_name, hi_limit, low_limit, limit_unit, pro_code, pro_desc, cmpy_addr, cmpy_people, cmpy_tel, cmpy_desc, pro_abbr, use_date, third_date, pro_price_unit, product_groups, id1_remark, id2_remark, id3_remark, id4_remark, id5_remark, id6_remark,id7_remark, id8_remark, id9_remark, id10_remark, product_target, product_targetunit, product_percent, total_price, total_priceunit, product_target_current, cmpy_barcode, id1_barcode, id2_barcode, id3_barcode, id4_barcode, id5_barcode, id6_barcode, id7_barcode, id8_barcode, id9_barcode, id10_barcode, product_format_path, swift_serial,scale_id FROM record_check ) ");
                    // The bounds are the first and last days of the month at 00:00:00, compared
                    // with the stored date values.
                    strSql.Append("WHERE date >= datetime('" + DateTime.Parse(firstday.ToShortDateString()).ToString("yyyy-MM-dd") + "') and date <= datetime('" + DateTime.Parse(lastday.ToShortDateString()).ToString("yyyy-MM-dd") + "') order by Date; ");
                    dt = sh.Select(strSql.ToString());
                    con.Close();

                    // Row numbers start at 1 after the date sort, so No follows the displayed
                    // order.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i][0] = (i + 1);
                    }
                    // As in the daily detail, an empty month leaves the grid on its cleared
                    // previous table.
                    if (dt.Rows.Count > 0)
                    {
                        dgv.DataSource = dt;
                    }
                }
            }
        }

        /// <summary>
        /// Switches to the monthly tab, hides the monthly detail panel and refreshes the summary
        /// for the shown month.
        /// </summary>
        private void rdo_Monthly_Click(object sender, EventArgs e)
        {
            tab1.SelectedIndex = 1;
            btn_Monthly_Detail_Back_Click(sender, e);
            GetMonthly(lbl_Monthly_Date.Text);
        }

        /// <summary>
        /// Moves back one month and writes yyyy/MM to both the month label and the detail title;
        /// only the summary reloads.
        /// </summary>
        private void btn_Monthly_Previous_Click(object sender, EventArgs e)
        {
            lbl_Monthly_Detail_Title.Text = lbl_Monthly_Date.Text = DateTime.Parse(lbl_Monthly_Date.Text).AddMonths(-1).ToString("yyyy/MM");
            GetMonthly(lbl_Monthly_Date.Text);
        }

        /// <summary>
        /// Same as Previous, one month forward.
        /// </summary>
        private void btn_Monthly_Next_Click(object sender, EventArgs e)
        {
            lbl_Monthly_Detail_Title.Text = lbl_Monthly_Date.Text = DateTime.Parse(lbl_Monthly_Date.Text).AddMonths(1).ToString("yyyy/MM");
            GetMonthly(lbl_Monthly_Date.Text);
        }

        /// <summary>
        /// Shows the panel first, then loads the detail for the month in lbl_Monthly_Date.
        /// </summary>
        private void btn_Monthly_Detail_Click(object sender, EventArgs e)
        {
            pnl_Monthly_Detail.Visible = true;
            pnl_Monthly_Detail.BringToFront();
            GetMonthlyDetail(lbl_Monthly_Date.Text);
        }
        /// <summary>
        /// Only hides the panel; dgv and dt keep the monthly rows for a later export.
        /// </summary>
        private void btn_Monthly_Detail_Back_Click(object sender, EventArgs e)
        {
            pnl_Monthly_Detail.Visible = false;
            pnl_Monthly_Detail.SendToBack();
        }

        private void btn_Monthly_Detail_Print_Click(object sender, EventArgs e)
        {
            // This name must match the "Monthly Report" check in printDocument1_PrintPage.
            Print("Monthly Report");
        }
        private void btn_Monthly_Detail_Export_Click(object sender, EventArgs e)
        {
            // Also exports the shared dt through the "dgv" branch, so it writes whichever detail
            // view was loaded last.
            SaveAs("dgv", "Monthly Report");
            // The same message as the daily export, shown only when the dialog ended with OK.
            if (saveAsDone)
                MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
    }
}
