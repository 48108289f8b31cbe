/*
 * Main-window handlers that open or bring back the management windows, start or focus a separate
 * program, and copy the local product table to networked scales. Each window handler looks for an
 * open form by the Name it gave that form when it created it, so a second click finds the existing
 * form instead of building a new one. Exec chooses between two paths: an online path when
 * product.csv sits in the given folder, and an offline path driven by BackUp\product.csv and
 * BackUp\ip.txt. Both paths import the CSV, read the product rows from the local SQLite database
 * and write them into each target scale's MySQL database inside a transaction for that scale. Exec
 * shares the ip1, OffLine, scale and TableName members with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace MelvoRio
{
    public partial class frm_Main : Form
    {
        #region 翻译
        #region 商品管理
        /// <summary>
        /// Opens the product window only once. Application.OpenForms is searched by form Name, and
        /// the lookup works only because the new form's Name is set to the same key in the else
        /// branch. Changing either string on its own would open a fresh window on every click.
        /// </summary>
        private void productInformationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //判断该form是否已经打开
            if (Application.OpenForms["frm_market_product"] != null)
            {
                // An existing instance may be hidden, minimized or off the taskbar. It is shown,
                // set back to Normal, put on the taskbar and then activated, in that order, so it
                // comes to the front usable.
                Application.OpenForms["frm_market_product"].Show();
                Application.OpenForms["frm_market_product"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_market_product"].ShowInTaskbar = true;
                Application.OpenForms["frm_market_product"].Activate();
            }
            else
            {
                Frm_Product f = new Frm_Product();
                // This Name is the key that the OpenForms check above depends on.
                f.Name = "frm_market_product";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }
        }
        #endregion

        #region 商品报告
        /// <summary>
        /// Same single-instance pattern as the product window, keyed by the report form's Name; the
        /// string in the check must match the one assigned in the else branch.
        /// </summary>
        private void ReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_market_report"] != null)
            {
                Application.OpenForms["frm_market_report"].Show();
                Application.OpenForms["frm_market_report"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_market_report"].ShowInTaskbar = true;
                Application.OpenForms["frm_market_report"].Activate();
            }
            else
            {
                Frm_Market_Report f = new Frm_Market_Report();
                f.Name = "frm_market_report";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }
        }
        #endregion

        #region 广告屏设置
        /// <summary>
        /// Single-instance open for the advertising screen window; the key "frm_advertising_screen"
        /// appears in both branches and must stay identical.
        /// </summary>
        private void advertisingScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_advertising_screen"] != null)
            {
                Application.OpenForms["frm_advertising_screen"].Show();
                Application.OpenForms["frm_advertising_screen"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_advertising_screen"].ShowInTaskbar = true;
                Application.OpenForms["frm_advertising_screen"].Activate();
            }
            else
            {
                Frm_Advertising_Screen f = new Frm_Advertising_Screen();
                f.Name = "frm_advertising_screen";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }
        }
        #endregion

        #region 价格牌

        /// <summary>
        /// Single-instance open for the price billboards window, keyed by "frm_price_billboards".
        /// </summary>
        private void priceBillboardsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_price_billboards"] != null)
            {
                Application.OpenForms["frm_price_billboards"].Show();
                Application.OpenForms["frm_price_billboards"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_price_billboards"].ShowInTaskbar = true;
                Application.OpenForms["frm_price_billboards"].Activate();
            }
            else
            {
                Frm_Price_Billboards f = new Frm_Price_Billboards();
                f.Name = "frm_price_billboards";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }
        }
        /// <summary>
        /// The toolbar button reuses the menu handler, so both entry points share one
        /// single-instance check.
        /// </summary>
        private void btn_priceBillboards_Click(object sender, EventArgs e)
        {
            priceBillboardsToolStripMenuItem_Click(sender, e);
        }
        #endregion

        #region
        /// <summary>
        /// Brings a running program to the front, or starts it when none is running. ExeName is the
        /// process name without extension: GetProcessesByName matches it as given, and the same
        /// name with .exe appended is launched from Config.DataBaseDirectory. If several processes
        /// share the name, only the first one returned is acted on.
        /// </summary>
        public void StartExe(string ExeName)
        {
            Process[] process_fore = Process.GetProcessesByName(ExeName);
            if (process_fore.Length > 0)
            {
                IntPtr opennedHandle = process_fore[0].MainWindowHandle;
                // IsIconic reports whether the window is minimized. Only then is it restored with
                // ShowWindowAsync, before SetForegroundWindow is asked to focus it.
                if (IsIconic(opennedHandle))
                    ShowWindowAsync(opennedHandle, 9);
                SetForegroundWindow(opennedHandle);
            }
            else
            {
                // Example: "Electronic price tag" becomes "Electronic price tag.exe" under
                // Config.DataBaseDirectory; Path.Combine supplies the separator.
                Process.Start(Path.Combine(Config.DataBaseDirectory, ExeName + ".exe"));
            }
        }
        /// <summary>
        /// Both electronic price tag buttons end up in the same menu handler, which passes a fixed
        /// program name to StartExe.
        /// </summary>
        private void btn_electronicPriceTag_Click(object sender, EventArgs e)
        {
            electronicPriceTagToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// The second button goes through the first button's handler rather than calling the menu
        /// handler directly, so all three entry points behave alike.
        /// </summary>
        private void btn_electronicPriceTag1_Click(object sender, EventArgs e)
        {
            btn_electronicPriceTag_Click(sender, e);
        }

        private void electronicPriceTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The name has no .exe suffix, because StartExe uses it both for the process lookup
            // and, with the suffix added, for the file to start.
            StartExe("Electronic price tag");
        }
        #endregion
        #endregion
        #region 销售管理
        #region 销售记录
        #endregion
        #endregion
        #region 数据设置
        #region 组信息

        /// <summary>
        /// Single-instance open for the groups window, keyed by "frm_groups".
        /// </summary>
        private void groupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_groups"] != null)
            {
                Application.OpenForms["frm_groups"].Show();
                Application.OpenForms["frm_groups"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_groups"].ShowInTaskbar = true;
                Application.OpenForms["frm_groups"].Activate();
            }
            else
            {
                Frm_Groups f = new Frm_Groups();
                f.Name = "frm_groups";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }
        }
        #endregion
        #region session信息
        private void clientToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 操作员管理
        /// <summary>
        /// Single-instance open for the operator window, keyed by "frm_operator_1".
        /// </summary>
        private void operatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_operator_1"] != null)
            {
                Application.OpenForms["frm_operator_1"].Show();
                Application.OpenForms["frm_operator_1"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_operator_1"].ShowInTaskbar = true;
                Application.OpenForms["frm_operator_1"].Activate();
            }
            else
            {
                Frm_Operator_1 f = new Frm_Operator_1();
                f.Name = "frm_operator_1";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }
        }
        #endregion
        #region 标签ID
        private void iD1ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void iD2ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void iD3ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void iD4ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void iD5ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void iD6ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void iD7ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void iD8ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void iD9ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void iD10ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Single-instance open for the ID groups window, keyed by "frm_id_groups".
        /// </summary>
        private void iDGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_id_groups"] != null)
            {
                Application.OpenForms["frm_id_groups"].Show();
                Application.OpenForms["frm_id_groups"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_id_groups"].ShowInTaskbar = true;
                Application.OpenForms["frm_id_groups"].Activate();
            }
            else
            {
                Frm_ID_Groups f = new Frm_ID_Groups();
                f.Name = "frm_id_groups";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }
        }
        #endregion
        #region 标签格式
        private void labelFormat1ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 门店
        /// <summary>
        /// Single-instance open for the store window, keyed by "frm_store".
        /// </summary>
        private void storeManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_store"] != null)
            {
                Application.OpenForms["frm_store"].Show();
                Application.OpenForms["frm_store"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_store"].ShowInTaskbar = true;
                Application.OpenForms["frm_store"].Activate();
            }
            else
            {
                Frm_Store f = new Frm_Store();
                f.Name = "frm_store";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }
        }
        #endregion
        #region 促销管理
        /// <summary>
        /// Single-instance open for the promotion window, keyed by "frm_promotion".
        /// </summary>
        private void promotionManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_promotion"] != null)
            {
                Application.OpenForms["frm_promotion"].Show();
                Application.OpenForms["frm_promotion"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_promotion"].ShowInTaskbar = true;
                Application.OpenForms["frm_promotion"].Activate();
            }
            else
            {
                Frm_Promotion f = new Frm_Promotion();
                f.Name = "frm_promotion";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }

        }
        private void btn_promotionManagement_Click(object sender, EventArgs e)
        {
            // The handler never reads its arguments, so passing null for sender and event args has
            // no effect on what it does.
            promotionManagementToolStripMenuItem_Click(null, null);
        }

        #endregion

        #region IP传输
        //从文件中读取IP
        public List<string> ReadTextFileToList(string fileName)
        {
            // Returns the file's lines without duplicates, in the order first seen. Reading stops
            // at the first empty line or at end of file, so later lines are dropped. For lines A,
            // B, A, an empty line, then C, the result is A, B.
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);


            //创建一个集合用于存放数据
            List<string> fileStreamInformation = new List<string>();
            //创建一个流读取器，用于读取数据  
            //指定流中数据的编码格式
            StreamReader sr = new StreamReader(fs);

            //指定文本读取器读取数据的位置为文本最开始的位置
            sr.BaseStream.Seek(0, SeekOrigin.Begin);
            string fileInformation = sr.ReadLine();

            // An empty line ends the read the same way end of file does.
            while (fileInformation != null && fileInformation != "")
            {
                // Contains keeps only the first occurrence of each line; the comparison is exact
                // and case-sensitive, so "A" and "a" are both kept.
                if (!fileStreamInformation.Contains(fileInformation))
                    fileStreamInformation.Add(fileInformation);
                fileInformation = sr.ReadLine();
            }
            sr.Close();
            fs.Close();

            // This pass removes any later entry equal to an earlier one. It scans j from the end
            // so that RemoveAt does not shift entries that are still to be checked.
            for (int i = 0; i < fileStreamInformation.Count; i++)
            {
                for (int j = fileStreamInformation.Count - 1; j > i; j--)
                {
                    if (fileStreamInformation[i] == fileStreamInformation[j])
                    {
                        fileStreamInformation.RemoveAt(j);
                    }
                }
            }
            return fileStreamInformation;

        }
        /// <summary>
        /// Sends the local product table to scales. paths is joined directly to file names, so it
        /// must end with a directory separator. When paths + product.csv exists, the targets come
        /// from the local scales table; otherwise, if both BackUp files exist, the addresses come
        /// from BackUp\ip.txt and are pinged here. ip1 collects the addresses treated as
        /// unreachable, and any exception not handled per scale is shown by the outer catch.
        /// </summary>
        private void Exec(string paths)
        {
            try
            {
                // ip1 is cleared first so addresses from an earlier run are not reported again.
                // The offline branch appends rows to ip1, which needs its ipaddress column to
                // survive the clear; Rows.Clear keeps the columns.
                ip1.Rows.Clear();
                if (System.IO.File.Exists(paths + "product.csv"))
                {
                    //不是脱机的解除
                    OffLine = false;
                    // In this branch, dt is replaced below by a query result, so the column added
                    // here is not what the later loop reads.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("ipaddress", typeof(string));
                    #region 解压到数据库为表然后写入行
                    using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))//创建SQLiteConnection连接
                    {
                        using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())//创建命令
                        {
                            cmd.Connection = conn;//SQLiteCommand的连接属性赋值
                            conn.Open();//打开SQLiteConnection
                            System.Data.SQLite.SQLiteHelper helper = new System.Data.SQLite.SQLiteHelper(cmd);
                            //首先确保数据都是连接上的
                            DataTable dt2 = helper.Select("select ipaddress from scales");
                            // Every stored address is passed to Frm_Scale.PingTest before any
                            // state column is queried, so the two selects below run only after all
                            // those calls.
                            for (int i = 0; i < dt2.Rows.Count; i++)
                            {
                                Frm_Scale.PingTest(dt2.Rows[i][0].ToString());
                            }
                            // Targets are scales that are enabled and whose connectedstate and
                            // result columns both hold the text TRUE. The comparison is on
                            // strings, so other spellings do not match.
                            dt = helper.Select("select ipaddress from scales where ENABLE='TRUE' and connectedstate='TRUE' and result='TRUE';");//查询scales里面的ipaddress作为写入的文件地址
                            // Enabled scales with connectedstate FALSE go to ip1 instead. An
                            // enabled scale that is connected but whose result is not TRUE ends up
                            // in neither table.
                            ip1 = helper.Select("select ipaddress from scales where ENABLE='TRUE' and connectedstate='FALSE';");//查询scales里面的ipaddress作为写入的文件地址
                            conn.Close();
                        }
                    }
                    // The CSV is imported before the product rows are read from TableName, so the
                    // SELECT below runs after the import.
                    ImportProduct1(paths + "product.csv");
                    // With no target scale, the import still happens but nothing is sent.
                    if (dt.Rows.Count > 0)
                    {

                        #region 获取数据表的数据放到数据集

                        // dt1 receives every product row with its numeric columns cast to integer
                        // or double, so typed values, not raw text, are handed to the insert for
                        // each scale.
                        DataTable dt1 = new DataTable();
                        StringBuilder str = new StringBuilder();
                        //根据调用相应的数据库、数据表以及查询相应的数据
                        str.Append("SELECT  shop_id, branch_id, pos_no, product_num, CAST (taste AS integer) taste, barcode, CAST (barcode_format AS integer) barcode_format, product_name, ");
                        str.Append("name_spell, abbr, abbr_spell, CAST (category AS integer) category, CAST (department AS integer) department, CAST (pcs_flag AS integer) pcs_flag,");
                        str.Append("CAST (default_pcs AS integer) default_pcs, unit_text, CAST (tare_num AS integer) tare_num, CAST (tare AS double) tare, CAST (p_tare_unit AS integer) p_tare_unit,");
                        str.Append("CAST (stock AS double) stock, CAST (stock_low AS double) stock_low, CAST (stock_top AS double) stock_top, CAST (FCL_ratio AS double) FCL_ratio,");
                        str.Append("CAST (score_type AS integer) score_type, CAST (score_ratio AS double) score_ratio, CAST (exchange_score AS double)exchange_score,");
                        str.Append("CAST (price_lowest AS double)price_lowest, CAST (price AS double)price,CAST (price_vip1 AS double)price_vip1,CAST (price_vip2 AS double)price_vip2,");
                        str.Append("CAST (price_vip3 AS double) price_vip3, CAST (group_qty AS double)group_qty, CAST (group_price AS double)group_price, priceUnit, CAST (changePrice AS integer)changePrice,");
                        str.Append("CAST (discount AS integer)discount, ingredient, period, recommend,CAST (labelFormat AS integer) labelFormat,CAST (trace AS integer) trace, image, area, ");
                        str.Append("CAST (temp_index AS integer) temp_index, temp_text,remark1, remark2, audio, CAST (disabled AS integer) disabled,mark_num, CAST (etag_id AS integer) etag_id, ");
                        str.Append(" nutritional, produced, remark3,remark4, remark5, remark6, remark7, remark8,kill_data,packing_data,used_data ");
                        // Only the exact scale value "P Series" adds the freeimage column; any
                        // other value leaves the column out of the copy.
                        if (scale == "P Series")       //如果为P系列的电子秤则添加图片字段
                        {
                            str.Append(",freeimage ");
                        }

                        //添加
                        using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))//创建SQLiteConnection连接
                        {
                            using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())//创建命令
                            {
                                cmd.Connection = conn;//SQLiteCommand的连接属性赋值
                                conn.Open();//打开SQLiteConnection
                                System.Data.SQLite.SQLiteHelper helper = new System.Data.SQLite.SQLiteHelper(cmd);
                                // The column list ends without a trailing comma, so appending "
                                // from " + TableName completes the statement. dt1.TableName is
                                // then set, so the table passed to InsertByDataTable carries the
                                // source table's name.
                                dt1 = helper.Select(str + " from " + TableName + ";");//查询相应的数据库、数据表以及查询相应的数据
                                dt1.TableName = TableName;//使dt1的数据表名称和调用的数据表名称一致
                                conn.Close();
                            }
                        }
                        #endregion
                        // Scales are handled one at a time. A failure on one scale is reported and
                        // the loop moves on to the next, because the inner catch does not rethrow.
                        for (int i1 = 0; i1 < dt.Rows.Count; i1++)
                        {
                            // The static connection string is rebuilt for each address before
                            // InsertByDataTable is called, and the same string opens conn1 for the
                            // delete. The database name comes from Config.DataBaseName.
                            MySqlHelper.ConnectionStringManager = string.Format("Server=" + dt.Rows[i1]["ipaddress"].ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", Config.DataBaseName);
                            StringBuilder sql = new StringBuilder();
                            //功能相当于切割空格，一句一句的执行
                            sql.Append("set global net_buffer_length=10000000000; --\n");
                            sql.Append("set global max_allowed_packet=10000000000; --\n");
                            // The remote table with the same name is emptied before the local rows
                            // are inserted.
                            sql.Append("delete from " + TableName + ";--\n");
                            using (MySql.Data.MySqlClient.MySqlConnection conn1 = new MySql.Data.MySqlClient.MySqlConnection(MySqlHelper.ConnectionStringManager))
                            {
                                String Result = String.Empty;
                                conn1.Open();

                                using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand())
                                {
                                    // Start a local transaction
                                    MySql.Data.MySqlClient.MySqlTransaction tran = conn1.BeginTransaction();
                                    cmd.Connection = conn1;
                                    cmd.CommandText = sql.ToString();
                                    cmd.Transaction = tran;
                                    try
                                    {
                                        // The delete runs inside tran. If it or the insert throws,
                                        // the catch below runs before Commit is reached.
                                        cmd.ExecuteNonQuery();

                                        Result = MySqlHelper.InsertByDataTable(dt1);

                                        // Attempt to commit the transaction.
                                        tran.Commit();

                                    }
                                    catch (Exception ex)
                                    {
                                        // Rollback can throw as well. That error is shown only
                                        // while the transaction still has a connection, and the
                                        // original error is shown after it in either case.
                                        try
                                        {
                                            // Attempt to roll back the transaction.
                                            tran.Rollback();
                                        }
                                        catch (MySql.Data.MySqlClient.MySqlException exRoll)
                                        {
                                            if (tran.Connection != null)
                                            {
                                                MessageBox.Show("An exception of type " + exRoll.GetType() +
                                                    " was encountered while attempting to roll back the transaction." + exRoll.Message);
                                            }
                                        }
                                        MessageBox.Show("An exception of type " + ex.GetType() +
                                            " was encountered while inserting the data." + ex.Message);

                                    }
                                    finally
                                    {
                                        // conn1 is closed in finally, whether the commit or the
                                        // rollback ran.
                                        conn1.Close();
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // Offline path: it needs both the backed-up CSV and the address list. If
                    // either file is missing, nothing is sent and OffLine keeps its earlier value.
                    if (System.IO.File.Exists(paths + "BackUp\\product.csv") && System.IO.File.Exists(paths + "BackUp\\ip.txt"))
                    {
                        //脱机订阅
                        OffLine = true;
                        DataTable dt = new DataTable();
                        DataTable dt2 = new DataTable();
                        dt.Columns.Add("ipaddress", typeof(string));
                        //将脱机的IP地址ping是否有连接，没连接的存储起来让其传输完成后提示其从新执行
                        #region ping IP
                        List<string> list = ReadTextFileToList(paths + "BackUp\\ip.txt");
                        //判断是否为空
                        if (list.Count == 0)
                        {

                            // An empty address list removes both backup files and the BackUp
                            // folder. Directory.Delete without recursion throws if anything else
                            // is left in the folder, and the outer catch then shows that message.
                            System.IO.File.Delete(paths + "BackUp\\product.csv");
                            System.IO.File.Delete(paths + "BackUp\\ip.txt");
                            System.IO.Directory.Delete(paths + "BackUp");

                        }
                        // Each address is pinged once: reachable ones go into dt for sending, and
                        // the others are appended to ip1.
                        for (int i = 0; i < list.Count; i++)
                        {
                            if (list[i] != string.Empty)
                            {
                                System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();
                                System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();
                                string data = "";
                                byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
                                // Ping.Send takes this timeout in milliseconds, so a scale that
                                // does not answer within 120 ms counts as unreachable.
                                int timeout = 120;

                                System.Net.NetworkInformation.PingReply reply = pingSender.Send(list[i].Replace(",", ""), timeout, buffer, options);
                                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                                {
                                    DataRow dr = dt.NewRow();
                                    dr["ipaddress"] = list[i];
                                    dt.Rows.Add(dr);
                                }
                                else
                                {
                                    DataRow dr = ip1.NewRow();
                                    dr["ipaddress"] = list[i];
                                    ip1.Rows.Add(dr);
                                }
                            }

                        }
                        #endregion
                        // The backed-up CSV is imported after the ping pass and before the rows
                        // are read from TableName.
                        ImportProduct1(paths + "BackUp\\product.csv");

                        #region 解压到数据库为表然后写入行

                        //可以ping通的IP地址用来传输

                        if (dt.Rows.Count > 0)
                        {

                            DataTable dt1 = new DataTable();
                            StringBuilder str = new StringBuilder();
                            //根据调用相应的数据库、数据表以及查询相应的数据
                            str.Append("SELECT  shop_id, branch_id, pos_no, product_num, CAST (taste AS integer) taste, barcode, CAST (barcode_format AS integer) barcode_format, product_name, ");
                            str.Append("name_spell, abbr, abbr_spell, CAST (category AS integer) category, CAST (department AS integer) department, CAST (pcs_flag AS integer) pcs_flag,");
                            str.Append("CAST (default_pcs AS integer) default_pcs, unit_text, CAST (tare_num AS integer) tare_num, CAST (tare AS double) tare, CAST (p_tare_unit AS integer) p_tare_unit,");
                            str.Append("CAST (stock AS double) stock, CAST (stock_low AS double) stock_low, CAST (stock_top AS double) stock_top, CAST (FCL_ratio AS double) FCL_ratio,");
                            str.Append("CAST (score_type AS integer) score_type, CAST (score_ratio AS double) score_ratio, CAST (exchange_score AS double)exchange_score,");
                            str.Append("CAST (price_lowest AS double)price_lowest, CAST (price AS double)price,CAST (price_vip1 AS double)price_vip1,CAST (price_vip2 AS double)price_vip2,");
                            str.Append("CAST (price_vip3 AS double) price_vip3, CAST (group_qty AS double)group_qty, CAST (group_price AS double)group_price, priceUnit, CAST (changePrice AS integer)changePrice,");
                            str.Append("CAST (discount AS integer)discount, ingredient, period, recommend,CAST (labelFormat AS integer) labelFormat,CAST (trace AS integer) trace, image, area, ");
                            str.Append("CAST (temp_index AS integer) temp_index, temp_text,remark1, remark2, audio, CAST (disabled AS integer) disabled,mark_num, CAST (etag_id AS integer) etag_id, ");
                            str.Append(" nutritional, produced, remark3,remark4, remark5, remark6, remark7, remark8,kill_data,packing_data,used_data ");
                            // Same column list and same P Series rule as the online path; both
                            // copies must change together when a column is added.
                            if (scale == "P Series")        //如果为P系列的电子秤则添加图片字段
                            {
                                str.Append(",freeimage ");
                            }

                            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(Config.DataSource))//创建SQLiteConnection连接
                            {
                                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand())//创建命令
                                {
                                    cmd.Connection = conn;//SQLiteCommand的连接属性赋值
                                    conn.Open();//打开SQLiteConnection
                                    System.Data.SQLite.SQLiteHelper helper = new System.Data.SQLite.SQLiteHelper(cmd);
                                    dt1 = helper.Select(str + " from " + TableName + ";");//查询相应的数据库、数据表以及查询相应的数据
                                    dt1.TableName = TableName;
                                    conn.Close();
                                }
                            }

                            //写入某台机器
                            for (int i1 = 0; i1 < dt.Rows.Count; i1++)
                            {
                                //连接已经存在的数据库
                                MySqlHelper.ConnectionStringManager = string.Format("Server=" + dt.Rows[i1]["ipaddress"].ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", Config.DataBaseName);
                                // Same per-scale delete and insert as the online path, aimed at
                                // the reachable addresses from ip.txt.
                                StringBuilder sql = new StringBuilder();
                                sql.Append("set global net_buffer_length=10000000000; --\n");
                                sql.Append("set global max_allowed_packet=10000000000; --\n");
                                sql.Append("delete from " + TableName + ";--\n");
                                using (MySql.Data.MySqlClient.MySqlConnection conn1 = new MySql.Data.MySqlClient.MySqlConnection(MySqlHelper.ConnectionStringManager))
                                {
                                    String Result = String.Empty;
                                    conn1.Open();

                                    using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand())
                                    {
                                        // Start a local transaction
                                        MySql.Data.MySqlClient.MySqlTransaction tran = conn1.BeginTransaction();
                                        cmd.Connection = conn1;
                                        cmd.CommandText = sql.ToString();
                                        cmd.Transaction = tran;
                                        try
                                        {
                                            cmd.ExecuteNonQuery();

                                            Result = MySqlHelper.InsertByDataTable(dt1);

                                            // Attempt to commit the transaction.
                                            tran.Commit();

                                        }
                                        catch (Exception ex)
                                        {
                                            try
                                            {
                                                // Attempt to roll back the transaction.
                                                tran.Rollback();
                                            }
                                            catch (MySql.Data.MySqlClient.MySqlException exRoll)
                                            {
                                                if (tran.Connection != null)
                                                {
                                                    MessageBox.Show("An exception of type " + exRoll.GetType() +
                                                        " was encountered while attempting to roll back the transaction." + exRoll.Message);
                                                }
                                            }
                                            MessageBox.Show("An exception of type " + ex.GetType() +
                                                " was encountered while inserting the data." + ex.Message);

                                        }
                                        finally
                                        {
                                            conn1.Close();
                                        }
                                    }
                                }
                            }
                        }

                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error outside the per-scale handling ends the whole run and is shown as a
                // message, including a failed file read, ping, import or local query.
                MessageBox.Show(ex.Message);
            }
        }

        #region 转换
        /// <summary>
        /// 读取csv文件并转换为DataTable，顺便删除第一行列名
        /// </summary>
        /// <param name="strFilePath">CSV文件的物理路径</param>
        /// <param name="dt">要转换的DataTable名字</param>
        /// <returns></returns>
        public static DataTable ConvertCSVtoDataTable(string strFilePath, DataTable dt)
        {
            // Reads a comma-separated file, using the system default encoding, into the rows of dt
            // and returns that same table. Fields are split on every comma, with no quoting rules,
            // and placed by position. The header line is read only to count columns, so dt must
            // already have at least that many columns, and the file must start with a header line.
            using (StreamReader sr = new StreamReader(strFilePath, Encoding.Default))
            {
                string[] headers = sr.ReadLine().Split(',');
                //去掉第一行的字符串
                while (!sr.EndOfStream)
                {
                    string[] rows = sr.ReadLine().Split(',');
                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < headers.Length; i++)
                    {
                        dr[i] = rows[i];
                    }
                    dt.Rows.Add(dr);
                }
            }
            // Rows are appended to the caller's table, so any rows it already held stay in front
            // of the new ones.
            return dt;
        }
        #endregion
        #endregion
        #endregion
    }
}
