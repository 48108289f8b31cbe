/*
 * Handles the Start button. For each selected grid row it pings the scale's IP address, and after
 * a reply it picks a branch from which of the members TableName, sqls, ids, col and row are empty.
 * The branches do one of four things: push local SQLite rows into the scale's MySQL database
 * inside a transaction, pull scale tables back into SQLite, export scale tables to CSV files, or
 * pass file transfers to background threads running SendFile, SendFile1, DownFile or DownFile1.
 * Outcomes for each scale collect in message. The summary is shown, appended to log.txt in the
 * startup folder, and the form is closed.
 */
using Ionic.Zip;
using MySql.Data.MySqlClient;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.POIFS.Properties;
using NPOI.SS.UserModel;
using NPOI.XSSF.Model;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using ZXing;

namespace MelvoRio
{
    /// <summary>
    /// 選択したPeldeRixにデータを送信してアップデートを行うメインフォーム
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class Frm_Scale_Select : Form
    {
        /// <summary>
        /// スケールにデータを送信しアップデートを行う
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント データ</param>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            // The outer try wraps the whole foreach. An exception from any scale, such as a failed
            // TCP connect, a SQLite error or an unparsable size header, ends the loop over the
            // remaining scales. The handler logs the stack trace and shows one message box tagged
            // Err10.
            try
            {
                // run is read by the branch that pulls a semicolon-joined list of tables, and that
                // branch sets it false after it finishes. Within one click, only the first scale
                // reaching that branch empties the local tables before inserting. Later scales
                // insert on top of what is already there.
                run = true;
                // message is built up across the whole foreach and shown once by the branches that
                // report at the end. Emptying it here keeps lines from an earlier click out of
                // this run's summary and log entry.
                message = "";
                //フォームの最前面表示を解除する
                this.TopMost = false;
                // rows holds the grid row indices of the selected scales. With nothing selected,
                // the handler only warns and returns. No ping, query or thread is started.
                if (rows.Count == 0)
                {
                    //送信対象のスケールが選択されていなければメッセージを表示する
                    MessageBox.Show(btn_Start.Text + " " + rm.GetString("content9") + " " + rm.GetString("content8"),
                   rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // This return is inside the try, so the catch is not involved. run stays true
                    // and TopMost stays false, the same state as after a completed run.
                    return;
                }
                num2 = rows.Count;
                // a counts the scales that answered the ping. The generic pull branch shows its
                // final dialog only once a reaches rows.Count. For example, with three rows
                // selected, the dialog comes after the third answering scale is processed.
                int a = 0;
                // b starts at 1 and goes up once per successful tab_replace push. That branch
                // reports when b is greater than rows.Count. With two selected scales that both
                // succeed, b goes 1, 2, 3, and the summary appears after the second push.
                int b = 1;
                // i is the index of a DataGridView row, not a position in rows. The scale's
                // ipaddress, pos_no, scalename and remark cells are all read from dgv.Rows[i].
                foreach (int i in rows)
                {
                    // connected becomes true as soon as one ping gets a Success reply. After the
                    // retry loop it decides whether to write the unreachable line to log.txt and
                    // show the warning.
                    bool connected = false;
                    //応答がなければ一度だけ再試行する
                    while (true)
                    {
                        // A new Ping and PingOptions are created for each attempt. Default options
                        // are passed, so TTL and fragmentation behave as the Ping class defaults.
                        System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                        System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();
                        string data = "";
                        // The payload is the UTF-8 bytes of the empty string data, so the echo
                        // request carries a zero-length buffer.
                        byte[] buffer = Encoding.UTF8.GetBytes(data);
                        // Ping.Send blocks for up to 1200 milliseconds. If no reply arrives in
                        // that time, the status is not Success and control falls to the retry
                        // check after the success block.
                        int timeout = 1200;
                        // The progress bar and its label are made visible before the blocking ping
                        // so they are already on screen while the branches post progress.
                        prg1.Visible = true;
                        lbl3.Visible = true;

                        // Send runs synchronously on the UI thread with the address text from the
                        // grid cell. A null cell value throws on ToString. A send failure raises
                        // PingException, which reaches the outer catch.
                        System.Net.NetworkInformation.PingReply reply = ping.Send(dgv.Rows[i].Cells["ipaddress"].Value.ToString(), timeout, buffer, options);
                        // Only IPStatus.Success counts as reachable. TimedOut,
                        // DestinationHostUnreachable and other statuses leave connected false for
                        // this attempt.
                        if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                        {
                            connected = true;
                            // s becomes the {0} database name in the MySQL connection strings
                            // below. It defaults to "p101". A "P Series" row whose remark cell is
                            // "0" uses "T15", and an "L Series" row with remark "0" uses "T12".
                            // For example, a P Series scale with remark "1" keeps Database=p101.
                            string s = "p101";
                            if (scale == "P Series")
                            {
                                // The null check must come first. An empty grid cell has a null
                                // Value, and calling ToString on it would throw before the
                                // comparison with "0".
                                if (dgv.Rows[i].Cells["remark"].Value != null && dgv.Rows[i].Cells["remark"].Value.ToString() == "0")
                                {
                                    s = "T15";
                                }
                            }
                            else if (scale == "L Series")
                            {
                                if (dgv.Rows[i].Cells["remark"].Value != null && dgv.Rows[i].Cells["remark"].Value.ToString() == "0")
                                {
                                    s = "T12";
                                }
                            }
                            else
                            {
                                s = "p101";
                            }


                            // a is incremented only after a successful ping, so scales that never
                            // answered are not counted toward the a >= rows.Count test in the
                            // generic pull branch.
                            a++;
                            p = 0;
                            //データベースから送信するデータを処理対象のデータベースに挿入する
                            if (TableName != "" && sqls != "" && ids != "" && col != "" && row != "")
                            {
                                // This branch runs when all five members are non-empty: rows
                                // picked by _id are pushed from SQLite to the scale. tab_product
                                // and tab_category_a share a path that also starts an image file
                                // transfer after a successful insert.
                                if (TableName == "tab_product" || TableName == "tab_category_a")
                                {
                                    // When the ANDROID option in the INI file is exactly "TRUE",
                                    // products are sent as JSON over a raw TCP socket instead of
                                    // through MySQL. Any other value, including a missing key,
                                    // uses the MySQL path in the else block.
                                    if (TableName == "tab_product" && Ini.ReadValue("OPTIONS", "ANDROID") == "TRUE")
                                    {
                                        #region Content

                                        string strJson = string.Empty;
                                        // The progress string is comma-separated: two numeric
                                        // fields, the table name, and "1/1". Across a branch the
                                        // second field steps through 50, 75 and 100 as stages
                                        // finish.
                                        sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");

                                        // The SQLite connection string comes from
                                        // Config.DataSource. The using blocks dispose the command
                                        // and connection even if Select throws.
                                        using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                        {
                                            using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                            {
                                                sOleCmd.Connection = sqliteQuery;
                                                sqliteQuery.Open();
                                                SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                                // The query renames local columns to the names
                                                // carried in the JSON, for example product_num as
                                                // product_number and barcode as product_code. It
                                                // reads the whole tab_product table and does not
                                                // filter by ids.
                                                DataTable _dt = sqlite.Select("select product_num as product_number,  barcode as product_code,product_name  as product_name,name_spell as product_abbr, price as original_price,price_lowest as sales_price from tab_product");
                                                //把DataTable转换成Json存储
                                                strJson = this.DataTableToJson(_dt);
                                                // Close runs before the using blocks end, so the
                                                // connection is released before the network send
                                                // starts.
                                                sqliteQuery.Close();
                                            }
                                        }
                                        // The second progress field moves to 50 once the local
                                        // read is done and before the socket is opened.
                                        sc1.Post(ProgressBar, "-1,50," + TableName + ",1/1");
                                        // This TcpClient constructor resolves the address and
                                        // connects synchronously to portNum. If the scale refuses
                                        // the connection, a SocketException reaches the outer
                                        // catch and the remaining scales are skipped.
                                        TcpClient tc = new System.Net.Sockets.TcpClient(dgv.Rows[i].Cells["ipaddress"].Value.ToString(), portNum);
                                        NetworkStream stream = tc.GetStream();
                                        // The frame is "post:data:", the JSON, a colon,
                                        // strJson.Length and CRLF. The number is a count of UTF-16
                                        // characters, and the bytes are encoded with
                                        // Encoding.Default. For example, a JSON text of 120
                                        // characters is sent as post:data:{…}:120 followed by CR
                                        // LF.
                                        byte[] bytQuest = Encoding.Default.GetBytes("post:data:" + strJson + ":" + strJson.Length + "\r\n");
                                        // The whole frame is written in one Write call. No reply
                                        // is read, so success here only means the bytes were
                                        // accepted by the local socket.
                                        stream.Write(bytQuest, 0, bytQuest.Length);
                                        stream.Close();
                                        // The stream and client are closed right after the write.
                                        // No other code reuses this connection.
                                        tc.Close();
                                        // After the send, the progress bar is set to 100 for this
                                        // table.
                                        sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");


                                        //接続が成功すれば成功メッセージをメッセージ変数に追加する
                                        message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
                                            + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
                                            + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
                                            + " | " + rm.GetString("content11")
                                            + "  " + System.Environment.NewLine;
                                        //処理対象が最後のスケールであれば、処理結果を表示し、そうでなければ、次のスケールに対して処理を行う
                                        if (i + 1 > rows.Count)
                                        {
                                            MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            // The log file is opened in append mode (the true
                                            // argument), so each run adds lines to log.txt in the
                                            // application folder instead of replacing it.
                                            using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                            {
                                                // Each log line starts with a "yyyy-MM-dd HH:mm:ss "
                                                // timestamp, then the IP of the current scale and
                                                // the full message text.
                                                writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + message);
                                            }
                                            // Close is an ordinary method call. Execution
                                            // continues after it, so the foreach still goes on to
                                            // any remaining selected rows.
                                            this.Close();
                                        }

                                        #endregion
                                    }
                                    else
                                    {

                                        #region Config P Series

                                        sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");
                                        //データベースから指定した列を結果で返す
                                        DataTable dt = new DataTable();
                                        // dt2 is filled only for P Series product pushes. It
                                        // carries every row of tab_nutritionfacts so nutrition
                                        // data goes with the products.
                                        DataTable dt2 = new DataTable();
                                        DataTable dt3 = new DataTable();
                                        using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                        {
                                            using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                            {
                                                sOleCmd.Connection = sqliteQuery;
                                                sqliteQuery.Open();
                                                SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                                // The query text is concatenated from sqls, the
                                                // table name and ids. For example, sqls "select
                                                // _id,product_num,price", TableName "tab_product"
                                                // and ids "4,9" give "select _id,product_num,price
                                                // from tab_product where _id in (4,9);".
                                                dt = sqlite.Select(sqls + " from " + TableName + " where _id in (" + ids + ");");
                                                // InsertByDataTable is given only the DataTable and
                                                // the command, with no separate table name argument,
                                                // so the target name is set on the DataTable itself.
                                                dt.TableName = TableName;
                                                if (scale == "P Series" && TableName == "tab_product")
                                                {
                                                    // This select has no where clause. Every local
                                                    // nutrition row is read, not only those of the
                                                    // selected products.
                                                    dt2 = sqlite.Select("SELECT product, serving_per_container, serving_size, calories, total_fat, total_fat_p, saturated_fat, saturated_fat_p,trans_fat,trans_fat_p, cholesterol, cholesterol_p, sodium, sodium_p, total_carbohydrate, total_carbohydrate_p, dietary_fiber, dietary_fiber_p, total_sugars, total_sugars_p, added_sugars, added_sugars_p, protein, protein_p, calcium, calcium_p, iron, iron_p, potassium, potassium_p, vitamin_a, vitamin_a_p, vitamin_c, vitamin_c_p, vitamin_d, vitamin_d_p FROM tab_nutritionfacts");
                                                    // Naming the table tab_nutritionfacts lets the
                                                    // second InsertByDataTable call below write to that
                                                    // table on the scale.
                                                    dt2.TableName = "tab_nutritionfacts";
                                                }
                                                sqliteQuery.Close();
                                            }
                                        }
                                        // After this point the local data is fully in memory, so
                                        // the SQLite connection is already closed while MySQL is
                                        // being written.
                                        sc1.Post(ProgressBar, "-1,50," + TableName + ",1/1");
                                        //操作対象のデータベースで削除、挿入を行う
                                        MySqlHelper.ConnectionStringManager = string.Format(
                                    "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                        //設定ファイルにDELETEが"TRUE"ならば、データベースのデータを削除してから挿入する
                                        //「削除の設定」参照
                                        StringBuilder sbdel = new StringBuilder();
                                        // With DELETE set to "TRUE", the scale's whole table is
                                        // emptied before the insert. Any other value deletes only
                                        // the rows whose col value is in the row list.
                                        if (Ini.ReadValue("OPTIONS", "DELETE") == "TRUE")
                                        {
                                            // These SET GLOBAL statements change server-wide
                                            // variables and run in the same batch before the
                                            // delete. The trailing "--" followed by a newline is
                                            // an empty MySQL comment, so it adds nothing to the
                                            // statement.
                                            sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                            sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                            // In the full-delete mode every row of the target
                                            // table on the scale is removed, whatever ids selected
                                            // locally.
                                            sbdel.Append("delete from " + TableName + ";--\n");
                                            if (scale == "P Series" && TableName == "tab_product")
                                            {
                                                // For P Series product pushes, the nutrition table
                                                // is emptied too, matching the unfiltered nutrition
                                                // read above.
                                                sbdel.Append("delete from tab_nutritionfacts;--\n");
                                            }
                                            else if (TableName.Contains("tab_category"))
                                            {
                                                sbdel.Append("delete from " + TableName + " where CATEGORY_NUM in (" + row + ");--\n");
                                            }
                                        }
                                        else
                                        {
                                            sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                            sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                            // Example: col "product_num" and row "11,12" give
                                            // "delete from tab_product where product_num in
                                            // (11,12);--". Only these rows are replaced, and the
                                            // rest of the scale's table is kept.
                                            sbdel.Append("delete from " + TableName + " where " + col + " in (" + row + ");--\n");
                                            if (scale == "P Series" && TableName == "tab_product")
                                            {
                                                // Nutrition rows are matched by their product column
                                                // against the same row list used for the main table.
                                                sbdel.Append("delete from  tab_nutritionfacts where product in (" + row + ");--\n");
                                            }
                                        }
                                        sc1.Post(ProgressBar, "-1,75," + TableName + ",1/1");
                                        // The connection string is the static value assigned just
                                        // above, so it points at the current scale's IP and
                                        // database s.
                                        using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                        {
                                            // state stays empty unless InsertByDataTable returns.
                                            // If the delete batch throws, the check below sees ""
                                            // and shows the send error.
                                            string state = string.Empty;
                                            conn.Open();
                                            using (MySqlCommand cmd = new MySqlCommand())
                                            {
                                                // The delete batch and the inserts run in one
                                                // transaction. A failed insert rolls back the
                                                // deletes as well, so the scale keeps its previous
                                                // rows.
                                                MySqlTransaction Tran = conn.BeginTransaction();
                                                //Connection对象
                                                cmd.Connection = conn;
                                                // The whole StringBuilder, with its SET statements
                                                // and one or two deletes, goes as one
                                                // multi-statement command text.
                                                cmd.CommandText = sbdel.ToString();
                                                cmd.Transaction = Tran;
                                                try
                                                {
                                                    // ExecuteNonQuery runs every statement in the batch
                                                    // in order on the open transaction.
                                                    cmd.ExecuteNonQuery();
                                                    // InsertByDataTable returns a string, and only the
                                                    // exact text "True" counts as success anywhere in
                                                    // this method.
                                                    state = MySqlHelper.InsertByDataTable(dt, cmd);
                                                    // Nutrition rows are inserted only after the
                                                    // products succeeded. A failure here replaces state,
                                                    // so the whole transaction is rolled back.
                                                    if (scale == "P Series" && TableName == "tab_product" && state == "True")
                                                    {
                                                        state = MySqlHelper.InsertByDataTable(dt2, cmd);
                                                    }
                                                    // A non-"True" state rolls back the deletes and
                                                    // partial inserts instead of committing them.
                                                    if (state == "True") Tran.Commit();
                                                    else Tran.Rollback();
                                                }
                                                catch (Exception e3)
                                                {
                                                    // The message is numbered 1 so it can be told apart
                                                    // from the other insert error boxes, which use 2 to
                                                    // 13.
                                                    MessageBox.Show("1 An exception of type " + e3.GetType().ToString() +
                                            " was encountered while inserting the data."
                                            + e3.Message);
                                                }
                                                finally
                                                {
                                                    // The connection is closed in finally, so it is
                                                    // released even when the insert throws, before the
                                                    // success check below.
                                                    conn.Close();
                                                }
                                            }

                                            // The image transfer starts only after a committed
                                            // insert. On failure, only the "send error!!!" box
                                            // appears and nothing is added to message.
                                            if (state == "True")
                                            {
                                                string backup = "NULL";
                                                if (TableName == "tab_product")
                                                {
                                                    // The thread argument is one comma-separated string:
                                                    // a folder or flag word, the literal NULL, then the
                                                    // scale IP. For example, a product push to <ip>
                                                    // passes "Image,NULL,<ip>".
                                                    backup = "Image" + "," + "NULL" + "," + dgv.Rows[i].Cells["ipaddress"].Value.ToString();
                                                }
                                                else if (TableName == "tab_category_a")
                                                {
                                                    // Category pushes pass "Image1" as the first item,
                                                    // so the transfer thread is told which image set to
                                                    // send.
                                                    backup = "Image1" + "," + "NULL" + "," + dgv.Rows[i].Cells["ipaddress"].Value.ToString();
                                                }
                                                sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                                // SendFile receives the backup string as its object
                                                // argument and runs in parallel with the remaining
                                                // scales in this loop.
                                                t = new Thread(SendFile);
                                                // As a background thread it does not keep the
                                                // process alive once the application's foreground
                                                // threads end.
                                                t.IsBackground = true;
                                                t.Start(backup);
                                            }
                                            else
                                            {
                                                //成功しなければエラーメッセージを表示する
                                                //如果没连接成功则显示错误消息
                                                MessageBox.Show("send error!!!");
                                            }
                                        }
                                        #endregion
                                    }

                                }
                                else if (TableName == "tab_product#price")
                                {//Only update price  of ps serial
                                    #region Config P Series Update Price Only


                                    // For the price-only update, TableName is "tab_product#price".
                                    // The text before '#' is the real table, and the suffix only
                                    // selects this branch.
                                    sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");
                                    //データベースから指定した列を結果で返す
                                    DataTable dt = new DataTable();
                                    using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                    {
                                        using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                        {
                                            sOleCmd.Connection = sqliteQuery;
                                            sqliteQuery.Open();
                                            SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                            // Split('#')[0] turns "tab_product#price" into
                                            // "tab_product". sqls must select price_lowest, price
                                            // and product_num, because the update loop reads those
                                            // three columns by name.
                                            dt = sqlite.Select(sqls + " from " + TableName.Split('#')[0] + " where _id in (" + ids + ");");
                                            dt.TableName = TableName;
                                            sqliteQuery.Close();
                                        }
                                    }
                                    sc1.Post(ProgressBar, "-1,50," + TableName + ",1/1");
                                    //operate database
                                    MySqlHelper.ConnectionStringManager = string.Format(
                                "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    // Unlike the other push branches, no SET GLOBAL or delete
                                    // statements are sent. Existing rows are changed in place with
                                    // UPDATE.
                                    using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                    {
                                        // state becomes "True" only after Commit. An exception
                                        // leaves it empty, which the failure line below appends to
                                        // message.
                                        string state = string.Empty;
                                        conn.Open();
                                        using (MySqlCommand cmd = new MySqlCommand())
                                        {
                                            // All the row updates share one transaction. Either
                                            // every selected price change lands, or none do.
                                            MySqlTransaction Tran = conn.BeginTransaction();
                                            //Connection对象
                                            cmd.Connection = conn;
                                            try
                                            {
                                                // One UPDATE runs per local row. A product number
                                                // missing on the scale matches no row and raises no
                                                // error.
                                                for (int j = 0; j < dt.Rows.Count; j++)
                                                {
                                                    // The price values go as parameters, not spliced
                                                    // into the text. The table name is still taken from
                                                    // the split TableName.
                                                    string sqltext = "update " + TableName.Split('#')[0] + " set price_lowest = @price_lowest,price=@price where PRODUCT_NUM= @product_num;";
                                                    cmd.CommandText = sqltext;
                                                    // The parameters are cleared on each iteration
                                                    // because AddWithValue would otherwise add a second
                                                    // @price_lowest and the command would fail.
                                                    cmd.Parameters.Clear();
                                                    // Values are passed as strings from
                                                    // DataRow.ToString. A database NULL becomes an empty
                                                    // string in the parameter.
                                                    cmd.Parameters.AddWithValue("@price_lowest", dt.Rows[j]["price_lowest"].ToString());
                                                    cmd.Parameters.AddWithValue("@price", dt.Rows[j]["price"].ToString());
                                                    cmd.Parameters.AddWithValue("@product_num", dt.Rows[j]["product_num"].ToString());
                                                    cmd.ExecuteNonQuery();
                                                }
                                                // Commit runs once, after the last row, so a scale
                                                // with 500 selected products is updated in one
                                                // transaction.
                                                Tran.Commit();
                                                state = "True";
                                            }
                                            catch (System.Exception e1)
                                            {
                                                // Rollback undoes every UPDATE already run in this
                                                // loop for this scale. Earlier scales that committed
                                                // keep their new prices.
                                                Tran.Rollback();
                                                MessageBox.Show(e1.Message);
                                            }
                                            finally
                                            {
                                                // The connection is closed here in finally. The
                                                // using block then only disposes an already closed
                                                // connection.
                                                conn.Close();
                                            }

                                        }

                                        // Each scale adds one line of pos_no, scalename, ipaddress
                                        // and a status text. The failure line also includes state,
                                        // which is empty on the exception path.
                                        if (state == "True")
                                        {
                                            //接続が成功すれば成功メッセージをメッセージ変数に追加する
                                            message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
+ " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
+ " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
+ " | " + rm.GetString("content11")
+ "  " + System.Environment.NewLine;
                                        }
                                        else
                                        {
                                            //接続が失敗すれば失敗メッセージをメッセージ変数に追加する
                                            message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
                                            + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
                                            + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
                                            + " | " + rm.GetString("content12") + state
                                            + "  " + System.Environment.NewLine;

                                        }

                                        //処理対象が最後のスケールであれば、処理結果を表示し、そうでなければ、次のスケールに対して処理を行う
                                        if (i + 1 >= rows.Count)
                                        {
                                            // The final progress post and the summary come only on
                                            // the last-scale test. Earlier scales leave their
                                            // lines in message for the combined dialog.
                                            sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                            MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            // The last scale's IP starts the log line, while the
                                            // message text that follows lists every scale handled
                                            // in this run.
                                            using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                            {
                                                writeStream.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + message);
                                            }
                                            this.Close();
                                        }
                                    }
                                    #endregion

                                }
                                else
                                {
                                    #region Other Tables
                                    //添加功能id1-10时候,要先把ID  setting 里面所有名称为id1--id10的关闭掉
                                    TableName = TableName.Replace("#", "");
                                    // Every '#' is removed from the name. For example, "tab_tax#"
                                    // becomes "tab_tax", and a name such as "a#b" becomes "ab".
                                    sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");
                                    //データベースから指定した列を結果で返す
                                    DataTable dt = new DataTable();
                                    // idsetting stays an empty table unless TableName is exactly
                                    // one of id1 to id10. The push code below checks its row count
                                    // before using it.
                                    DataTable idsetting = new DataTable();
                                    using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                    {
                                        using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                        {
                                            sOleCmd.Connection = sqliteQuery;
                                            sqliteQuery.Open();
                                            SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                            // The selected rows are read with the same
                                            // concatenated pattern as the product branch: sqls, "
                                            // from ", table, then "where _id in (ids);".
                                            dt = sqlite.Select(sqls + " from " + TableName + " where _id in (" + ids + ");");
                                            dt.TableName = TableName;
                                            // Contains("id") is a loose test, but the switch only
                                            // fills idsetting for the exact names id1 to id10.
                                            // Other matching names leave it empty.
                                            if (TableName.Contains("id"))
                                            {
                                                // Each idN table maps to id_setting.id_num N+2. id1
                                                // reads id_num '3', id5 reads '7', and id10 reads
                                                // '12'.
                                                switch (TableName)
                                                {
                                                    case "id1":
                                                        idsetting = sqlite.Select("select * from id_setting where id_num='3'");
                                                        break;
                                                    case "id2":
                                                        idsetting = sqlite.Select("select * from id_setting where id_num='4'");
                                                        break;
                                                    case "id3":
                                                        idsetting = sqlite.Select("select * from id_setting where id_num='5'");
                                                        break;
                                                    case "id4":
                                                        idsetting = sqlite.Select("select * from id_setting where id_num='6'");
                                                        break;
                                                    case "id5":
                                                        idsetting = sqlite.Select("select * from id_setting where id_num='7'");
                                                        break;
                                                    case "id6":
                                                        idsetting = sqlite.Select("select * from id_setting where id_num='8'");
                                                        break;
                                                    case "id7":
                                                        idsetting = sqlite.Select("select * from id_setting where id_num='9'");
                                                        break;
                                                    case "id8":
                                                        idsetting = sqlite.Select("select * from id_setting where id_num='10'");
                                                        break;
                                                    case "id9":
                                                        idsetting = sqlite.Select("select * from id_setting where id_num='11'");
                                                        break;
                                                    case "id10":
                                                        idsetting = sqlite.Select("select * from id_setting where id_num='12'");
                                                        break;
                                                }
                                            }
                                            // The local connection is closed once both tables are
                                            // in memory, before the scale is contacted.
                                            sqliteQuery.Close();
                                        }
                                    }
                                    sc1.Post(ProgressBar, "-1,50," + TableName + ",1/1");
                                    //操作対象のデータベースで削除、挿入を行う
                                    MySqlHelper.ConnectionStringManager = string.Format(
                                "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    //設定ファイルにDELETEが"TRUE"ならば、データベースのデータを削除してから挿入する
                                    //「削除の設定」参照
                                    StringBuilder sbdel = new StringBuilder();
                                    // This uses the same DELETE option rule as the product branch:
                                    // "TRUE" empties the scale table, and anything else deletes
                                    // only the rows whose col value is in row.
                                    if (Ini.ReadValue("OPTIONS", "DELETE") == "TRUE")
                                    {
                                        sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                        sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                        sbdel.Append("delete from " + TableName + ";--\n");
                                    }
                                    else
                                    {
                                        sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                        sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                        // Example: col "tax_num" and row "1,2" give "delete from
                                        // tab_tax where tax_num in (1,2);--" before the selected
                                        // local rows are inserted.
                                        sbdel.Append("delete from " + TableName + " where " + col + " in (" + row + ");--\n");
                                    }
                                    // For id tables, the scale's id_setting entry for that table
                                    // is replaced in the same batch, so the name and enabled flag
                                    // follow the data.
                                    if (TableName.Contains("id"))
                                    {
                                        // With no local id_setting row for this idN, no id_setting
                                        // statements are added and the scale keeps its entry.
                                        if (idsetting != null && idsetting.Rows.Count > 0)
                                        {
                                            string idNumber = "";
                                            string idClassType = "";
                                            // This mapping must stay the same as the switch above,
                                            // because idNumber picks the id_setting row on the
                                            // scale that the local idsetting row replaces.
                                            switch (TableName)
                                            {
                                                case "id1":
                                                    idNumber = "3";
                                                    break;
                                                case "id2":
                                                    idNumber = "4";
                                                    break;
                                                case "id3":
                                                    idNumber = "5";
                                                    break;
                                                case "id4":
                                                    idNumber = "6";
                                                    break;
                                                case "id5":
                                                    idNumber = "7";
                                                    break;
                                                case "id6":
                                                    idNumber = "8";
                                                    break;
                                                case "id7":
                                                    idNumber = "9";
                                                    break;
                                                case "id8":
                                                    idNumber = "10";
                                                    break;
                                                case "id9":
                                                    idNumber = "11";
                                                    break;
                                                case "id10":
                                                    idNumber = "12";
                                                    break;

                                            }
                                            // The statements delete id_num on the scale, then
                                            // insert the local row's _id, id_num, id_show_name and
                                            // id_is_used. "True" becomes "1". For example, a local
                                            // row (5, 3, Weight, True) is inserted as
                                            // ('5','3','Weight','1').
                                            if (idNumber != "")
                                                sbdel.Append(" delete from id_setting where id_num='" + idNumber + "';insert into id_setting(_id,id_num,id_show_name,id_is_used) values ('" + (idsetting.Rows[0]["_id"] == null ? "" : idsetting.Rows[0]["_id"].ToString()) + "'" + ",'" + (idsetting.Rows[0]["id_num"] == null ? "" : idsetting.Rows[0]["id_num"].ToString()) + "'" + ",'" + (idsetting.Rows[0]["id_show_name"] == null ? "" : idsetting.Rows[0]["id_show_name"].ToString()) + "'" + ",'" + idsetting.Rows[0]["id_is_used"].ToString().Replace("True", "1") + "')");
                                        }
                                    }
                                    // The batch is fully built before the MySQL connection is
                                    // opened, so the connection is held only while the statements
                                    // run.
                                    sc1.Post(ProgressBar, "-1,75," + TableName + ",1/1");
                                    using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                    {
                                        string state = string.Empty;
                                        conn.Open();
                                        using (MySqlCommand cmd = new MySqlCommand())
                                        {
                                            // The delete, the id_setting replace and
                                            // InsertByDataTable share one transaction. state
                                            // decides between Commit and Rollback.
                                            MySqlTransaction Tran = conn.BeginTransaction();
                                            //Connection对象
                                            cmd.Connection = conn;
                                            cmd.CommandText = sbdel.ToString();
                                            cmd.Transaction = Tran;
                                            try
                                            {
                                                cmd.ExecuteNonQuery();
                                                // The DataTable name here has its '#' characters
                                                // removed, so the insert targets the same table the
                                                // delete statements used.
                                                state = MySqlHelper.InsertByDataTable(dt, cmd);
                                                if (state == "True") Tran.Commit();
                                                else Tran.Rollback();
                                            }
                                            catch (System.Exception e1)
                                            {
                                                // Error box number 2 marks the "other tables" push
                                                // path. After it, state is still empty, and the
                                                // failure line below records it.
                                                MessageBox.Show("2 An exception of type " + e1.GetType().ToString() +
                                                " was encountered while inserting the data."
                                                + e1.Message);
                                            }
                                            finally
                                            {
                                                conn.Close();
                                            }

                                        }

                                        //接続が成功すれば成功メッセージをメッセージ変数に追加する
                                        if (state == "True")
                                        {
                                            // The progress bar reaches 100 only for a successful
                                            // scale. A failed scale leaves the last posted stage
                                            // on screen.
                                            sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                            message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
+ " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
+ " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
+ " | " + rm.GetString("content11")
+ "  " + System.Environment.NewLine;
                                        }
                                        else
                                        {
                                            message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
                                            + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
                                            + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
                                            + " | " + rm.GetString("content12") + state
                                            + "  " + System.Environment.NewLine;

                                        }

                                        //処理対象が最後のスケールであれば、処理結果を表示し、そうでなければ、次のスケールに対して処理を行う
                                        if (i + 1 >= rows.Count)
                                        {
                                            // After a department push to a J7 scale, a datetime
                                            // change command is sent over TCP port 1000. This
                                            // happens only when the last-scale test passes.
                                            if (scale == "J7" && TableName == "tab_department")
                                            {
                                                TcpClient tc = new System.Net.Sockets.TcpClient(dgv.Rows[i].Cells["ipaddress"].Value.ToString(), 1000);
                                                NetworkStream stream = tc.GetStream();
                                                // The command text is "change: datetime:" plus the
                                                // current local time as yyyyMMddHHmmss and CRLF.
                                                // AddDays(0) leaves the time unchanged.
                                                byte[] bytQuest = Encoding.Default.GetBytes("change: datetime:" + System.DateTime.Now.AddDays(0).ToString("yyyyMMddHHmmss") + "\r\n");
                                                // No reply is read. The stream and client are closed
                                                // right after the single write.
                                                stream.Write(bytQuest, 0, bytQuest.Length);
                                                stream.Close();
                                                tc.Close();
                                            }
                                            // The summary covers every scale processed so far in
                                            // this run, each with its success or failure text.
                                            MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                            {
                                                writeStream.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + message);
                                            }
                                            this.Close();
                                        }
                                    }
                                    #endregion
                                }
                            }
                            //不要项目强制删除数据sqls="Delete"
                            else if (TableName == "Delete" && sqls != "")
                            {
                                // With TableName "Delete", sqls carries SQL text that runs on the
                                // scale and then locally. "Report" is only the label shown on the
                                // progress bar.
                                string tbName = "Report";
                                sc1.Post(ProgressBar, "100,-1," + tbName + ",1/1");

                                try
                                {
                                    // TMysql.ExecSql is called right after this assignment, so the
                                    // static connection string must already point at this scale.
                                    MySqlHelper.ConnectionStringManager = string.Format(
               "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    // The local copy runs only if the scale reported success, so a
                                    // failure on the scale leaves the local database untouched.
                                    if (TMysql.ExecSql(sqls))
                                    {
                                        // The same sqls text runs against the local SQLite
                                        // database, so the SQL must be valid in both MySQL and
                                        // SQLite.
                                        TSQLite.ExeSql(sqls);
                                        sc1.Post(ProgressBar, "-1,100," + tbName + ",1/1");
                                        MessageBox.Show("Reset Success ", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // On success the form closes after the first scale's
                                        // reset. The foreach still continues, because Close does
                                        // not leave the loop.
                                        this.Close();


                                    }
                                    else
                                    {
                                        // On failure, " fail " is added to the name field of the
                                        // progress string, and no message box is shown.
                                        sc1.Post(ProgressBar, "-1,100," + tbName + " fail ,1/1");
                                    }


                                }
                                catch (Exception)
                                {
                                }

                            }
                            //「共通件名 更新 強制削除」を選択したスケールがqlsesとidsが選択されており、テーブル名が選択されていない、列と行の値が選択されていなければ処理を行う
                            else if (TableName != "" && sqls != "" && ids != "" && col != "" && row == "")
                            {
                                // With row empty and the other four set, TableName is a comma list
                                // and sqls a '|' list, paired by position. ids is only required
                                // non-empty here; the selects below do not use it.
                                sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");

                                //「共通件名 更新 強制削除」を選択したスケールがqlsesのテーブル名が複数選択されていれば、テーブル名で分割して処理を行う
                                string[] re = TableName.Split(',');
                                string[] rf = sqls.Split('|');
                                // state is shared across the tables. After the loop it holds the
                                // result of the last table processed.
                                string state = string.Empty;
                                // backup
                                string backup = "NULL";
                                for (int k = 0; k < re.Length; k++)
                                {
                                    DataTable dt2 = new DataTable();
                                    dt2.Clear();
                                    using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                    {
                                        using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                        {
                                            sOleCmd.Connection = sqliteQuery;
                                            sqliteQuery.Open();
                                            SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                            // Each table is read in full: the select list from
                                            // rf[k], then " from ", then the name, with no where
                                            // clause.
                                            dt2 = sqlite.Select(rf[k] + " from " + re[k] + ";");
                                            sqliteQuery.Close();
                                            dt2.TableName = re[k];
                                        }
                                    }
                                    sc1.Post(ProgressBar, "-1,50," + re[k] + ",1/1");

                                    //操作対象のデータベースで削除、挿入を行う
                                    MySqlHelper.ConnectionStringManager = string.Format(
               "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    //設定ファイルにDELETEがFALSEならば、データベースのデータを削除
                                    //「強制削除の設定」参照
                                    StringBuilder sbdel = new StringBuilder();
                                    // Here the "FALSE" setting selects the first set of deletes.
                                    // Any other value, including "TRUE" or a missing key, uses the
                                    // else block.
                                    if (Ini.ReadValue("OPTIONS", "DELETE") == "FALSE")
                                    {
                                        sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                        sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                        if (re[k] == "tab_category_a")
                                        {
                                            // Categories are emptied on the scale before the local
                                            // copy is inserted, so categories deleted locally also
                                            // disappear on the scale.
                                            sbdel.Append("delete from " + re[k] + ";--\n");
                                        }
                                        else if (re[k] == "tab_product")
                                        {
                                            // The IN list starts with '' so it is valid even when
                                            // there are no rows. Zero rows give in (''), and
                                            // products A and B give in ('','A','B').
                                            string PRODUCT_NUM = " where product_num in (''";
                                            for (int x = 0; x < dt2.Rows.Count; x++)
                                            {
                                                // Inserting at the current Length is the same as
                                                // appending, so each product_num is added in quoted
                                                // form after the previous one.
                                                PRODUCT_NUM = PRODUCT_NUM.Insert(PRODUCT_NUM.Length, ",'" + dt2.Rows[x]["product_num"].ToString() + "'");
                                            }
                                            PRODUCT_NUM += ")";
                                            // Only scale products with product numbers present
                                            // locally are replaced. Products that exist only on
                                            // the scale stay.
                                            sbdel.Append("delete from " + re[k] + PRODUCT_NUM + "  ;--\n");
                                        }
                                        else
                                        {
                                            sbdel.Append("delete from " + re[k] + ";--\n");
                                        }
                                    }
                                    else
                                    {
                                        // Both settings send the same two SET GLOBAL statements.
                                        // Only the delete that follows them differs.
                                        sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                        sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                        if (re[k] == "tab_print_format")
                                        {
                                            // Print formats are matched by name, so a local format
                                            // replaces the scale's format with the same
                                            // PRINT_FORMAT_NAME, whatever its number.
                                            string fileName = " where PRINT_FORMAT_NAME in (''";
                                            for (int x = 0; x < dt2.Rows.Count; x++)
                                            {
                                                fileName = fileName.Insert(fileName.Length, ",'" + dt2.Rows[x]["PRINT_FORMAT_NAME"].ToString() + "'");
                                            }
                                            fileName += ")";
                                            sbdel.Append("delete from " + re[k] + fileName + "  ;--\n");
                                        }
                                        else
                                        {
                                            // Tables other than tab_print_format are fully emptied
                                            // on the scale before their local rows are inserted.
                                            sbdel.Append("delete from " + re[k] + ";--\n");
                                        }
                                    }
                                    sc1.Post(ProgressBar, "-1,75," + re[k] + ",1/1");
                                    using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                    {
                                        conn.Open();
                                        using (MySqlCommand cmd = new MySqlCommand())
                                        {
                                            // A separate transaction per table means an earlier
                                            // table in the list stays committed when a later one
                                            // fails.
                                            MySqlTransaction Tran = conn.BeginTransaction();
                                            //Connection对象
                                            cmd.Connection = conn;
                                            cmd.CommandText = sbdel.ToString();
                                            cmd.Transaction = Tran;
                                            try
                                            {
                                                cmd.ExecuteNonQuery();
                                                // This re-posts stage 75 between the delete and the
                                                // insert. The earlier stage-75 post came before the
                                                // connection was opened.
                                                sc1.Post(ProgressBar, "-1,75," + re[k] + ",1/1");
                                                // InsertByDataTable writes the local rows through
                                                // the same command and transaction that just ran the
                                                // deletes.
                                                state = MySqlHelper.InsertByDataTable(dt2, cmd);
                                                if (state == "True") Tran.Commit();
                                                else Tran.Rollback();
                                            }
                                            catch (Exception e1)
                                            {
                                                // Box number 3 belongs to this multi-table path. The
                                                // loop then continues with the next table and reuses
                                                // the previous state value.
                                                MessageBox.Show("3 An exception of type " + e1.GetType().ToString() +
                                            " was encountered while inserting the data."
                                            + e1.Message);
                                            }
                                            finally
                                            {
                                                conn.Close();
                                            }
                                        }

                                        //接続が成功すれば成功メッセージをメッセージ変数に追加する
                                        if (state == "True")
                                        {
                                            sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                            message = dgv.Rows[i].Cells["pos_no"].Value.ToString()
                                            + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
                                            + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
                                            + " | " + rm.GetString("content11")
                                            + "  " + System.Environment.NewLine;
                                        }
                                        else
                                        {
                                            //接続が失敗すれば失敗メッセージをメッセージ変数に追加する
                                            message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
                                            + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
                                            + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
                                            + " | " + rm.GetString("content12") + state
                                            + "  " + System.Environment.NewLine;
                                        }

                                        //retrieve and copy file to (dgv.Rows[i].Cells["ipaddress"].Value.ToString())

                                        if (re[k] == "tab_print_format")
                                        {
                                            // Label files are collected into a zip so SendFile1
                                            // can send one archive.
                                            sc1.Post(ProgressBar, "100,50," + re[k] + ",1/1");
                                            // Declare a new zip file
                                            using (ZipFile zip = new ZipFile())
                                            {



                                                // Label is a folder under the startup path. Its
                                                // Image subfolder and the .fmt files in Label itself
                                                // go into the archive.
                                                string labelDir = Application.StartupPath + @"\Label";
                                                // A missing Label\Image folder is allowed. Those
                                                // files are just left out of the zip.
                                                if (Directory.Exists(labelDir + @"\Image"))
                                                {
                                                    DirectoryInfo theFolder = new DirectoryInfo(labelDir + @"\Image");
                                                    foreach (FileInfo fileI in theFolder.GetFiles())
                                                    {
                                                        // AddFile's second argument is the folder path
                                                        // inside the archive, so every file lands under
                                                        // Tscale/format_label whatever its folder on disk.
                                                        zip.AddFile(fileI.FullName, @"Tscale/format_label");
                                                    }
                                                }

                                                if (Directory.Exists(labelDir))
                                                {
                                                    DirectoryInfo theFolder = new DirectoryInfo(labelDir);
                                                    foreach (FileInfo fileI in theFolder.GetFiles())
                                                    {
                                                        // The test is Contains on the full path, so it
                                                        // matches ".fmt" anywhere in the path, not only as
                                                        // the extension.
                                                        if (fileI.FullName.Contains(".fmt"))
                                                        {
                                                            zip.AddFile(fileI.FullName, @"Tscale/format_label");
                                                        }
                                                    }
                                                }
                                                // The zip is written to Label\TScaleUpdate.zip. An
                                                // existing file is deleted first so the saved
                                                // archive holds only this run's files.
                                                backup = labelDir + @"\TScaleUpdate.zip";
                                                if (File.Exists(backup))
                                                {
                                                    File.Delete(backup);
                                                }
                                                // Save writes the archive at this point. Any files
                                                // added above that can no longer be read make it
                                                // throw into the outer catch.
                                                zip.Save(backup);
                                            }

                                            // The thread argument becomes "<zip path>,NULL,<ip>",
                                            // the same three-part comma pattern that SendFile
                                            // receives in other branches.
                                            backup = backup + "," + "NULL"
                                            + "," + dgv.Rows[i].Cells["ipaddress"].Value.ToString();

                                            sc1.Post(ProgressBar, "100,100," + re[k] + ",1/1");
                                            // SendFile1 runs the zip transfer on a background
                                            // thread, so the summary logic below does not wait for
                                            // it.
                                            t = new Thread(SendFile1);
                                            t.IsBackground = true;
                                            t.Start(backup);
                                        }
                                    }
                                }

                                //処理対象が最後のスケールであれば、処理結果を表示し、そうでなければ、次のスケールに対して処理を行う
                                if (i + 1 >= rows.Count)
                                {
                                    // When the list includes tab_print_format, this code shows no
                                    // summary or log line and does not close the form.
                                    if (!TableName.Contains("tab_print_format"))
                                    {
                                        MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                        {
                                            writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + message);
                                        }
                                        this.Close();
                                    }
                                }

                            }
                            //「共通件名 履歴のみ 強制削除」と「共通件名 更新のみ 強制削除」を選択したスケールがqlsesとidsとTableNameが選択されている、列と行の値が選択されていなければ処理を行う
                            else if (TableName != "" && sqls != "" && ids != "" && col == "" && row == "")
                            {
                                //TableNameで分割して複数のテーブルを対象に処理を行う
                                if (TableName.Contains("#") && sqls.Contains("#") && ids.Contains("#")) //use # flag add new tables
                                {
                                    //DataTableから添字の値を使って、デリミタで分割して要素がnullかどうか、要素の文字数が0でないかどうか確認しながら結果を返す
                                    //データベースで指定した列からDataTableに結果を返す
                                    string[] tn = TableName.Split('#');
                                    // sc and id are split on '#' like TableName and paired by
                                    // index. id[j] is a whole clause appended after the table
                                    // name, for example "where _id in (1,2)".
                                    string[] sc = sqls.Split('#');
                                    string[] id = ids.Split('#');
                                    // Tables skipped for having no rows leave state unchanged. The
                                    // final message reflects the last table that was actually
                                    // pushed.
                                    string state = string.Empty;
                                    sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");
                                    for (int j = 0; j < tn.Length; j++)
                                    {
                                        DataTable dt = new DataTable();
                                        using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                        {
                                            using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                            {
                                                sOleCmd.Connection = sqliteQuery;
                                                sqliteQuery.Open();
                                                SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                                // Example: tn[j] "goods", sc[j] "select *" and id[j]
                                                // "where _id in (3)" give "select * from goods where
                                                // _id in (3);".
                                                dt = sqlite.Select(sc[j] + " from " + tn[j] + " " + id[j] + ";");
                                                sqliteQuery.Close();
                                                // The local table name is used for the
                                                // InsertByDataTable target and for the key-column
                                                // choice below.
                                                dt.TableName = tn[j];
                                            }
                                        }
                                        // With no local rows for this table, nothing is deleted or
                                        // inserted on the scale for it, so an empty selection
                                        // cannot wipe remote data.
                                        if (dt.Rows.Count < 1) continue;
                                        sc1.Post(ProgressBar, "-1,50," + tn[j] + ",1/1");

                                        //操作対象のデータベースで削除、挿入を行う
                                        MySqlHelper.ConnectionStringManager = string.Format(
                   "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                        // The SET GLOBAL statements are added in both DELETE
                                        // modes. The delete statements below vary by mode and
                                        // table name.
                                        StringBuilder sbdel = new StringBuilder();
                                        sbdel.Append("set global net_buffer_length=10000000000; --\n");
                                        sbdel.Append("set global max_allowed_packet=10000000000; --\n");
                                        if (Ini.ReadValue("OPTIONS", "DELETE") == "TRUE")
                                        {
                                            // DELETE "TRUE" empties each listed table on the scale
                                            // before its selected rows are inserted.
                                            sbdel.Append("delete from " + tn[j] + ";--\n");
                                        }
                                        else
                                        {
                                            // Each known table gets an IN list on its key column
                                            // that starts with '-1', so the list is never empty.
                                            // For example, GOODS rows with PRO_NUM 10 and 11 give
                                            // in ('-1','10','11').
                                            if (dt.TableName.ToUpper() == "GOODS")
                                            {
                                                string pro_nums = "'-1'";
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    pro_nums += ",'" + (dt.Rows[z]["PRO_NUM"] == null ? "-1" : dt.Rows[z]["PRO_NUM"].ToString()) + "'";
                                                }

                                                // Only goods with the pushed PRO_NUM values are
                                                // replaced. Other goods on the scale stay.
                                                sbdel.Append("delete from " + tn[j] + " where PRO_NUM in (" + pro_nums + "); --\n");
                                            }
                                            else if (dt.TableName.ToUpper() == "COMPANY")
                                            {
                                                string cmpy_nums = "'-1'";
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    cmpy_nums += ",'" + (dt.Rows[z]["CMPY_NUM"] == null ? "-1" : dt.Rows[z]["CMPY_NUM"].ToString()) + "'";
                                                }

                                                // Companies are keyed by CMPY_NUM, so each pushed
                                                // company replaces the scale row with the same
                                                // number.
                                                sbdel.Append("delete from " + tn[j] + " where CMPY_NUM in (" + cmpy_nums + "); --\n");
                                            }
                                            else if (dt.TableName.ToUpper() == "USER")
                                            {
                                                string nums = "'-1'";
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    nums += ",'" + (dt.Rows[z]["CMPY_NUM"] == null ? "-1" : dt.Rows[z]["CMPY_NUM"].ToString()) + "'";
                                                }

                                                // The USER table also builds its list from the
                                                // CMPY_NUM column, so those rows must carry that
                                                // column.
                                                sbdel.Append("delete from " + tn[j] + " where CMPY_NUM in (" + nums + "); --\n");
                                            }
                                            else if (dt.TableName.ToUpper().Contains("IDGROUPS"))
                                            {
                                                // Contains is used, so any name containing IDGROUPS,
                                                // in any case, takes this branch before the short-ID
                                                // test further down.
                                                string idgroup = "'-1'";
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    idgroup += ",'" + (dt.Rows[z]["idgroup_name"] == null ? "-1" : dt.Rows[z]["idgroup_name"].ToString()) + "'";
                                                }

                                                // ID groups are matched by idgroup_name, so renaming
                                                // a group locally inserts a new group instead of
                                                // replacing the old one.
                                                sbdel.Append("delete from " + tn[j] + " where idgroup_name in (" + idgroup + "); --\n");
                                            }
                                            else if (dt.TableName.ToUpper().Contains("TABKEYGROUP"))
                                            {
                                                string idgroup = "'-1'";
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    idgroup += ",'" + (dt.Rows[z]["TabKeyGroup_num"] == null ? "-1" : dt.Rows[z]["TabKeyGroup_num"].ToString()) + "'";
                                                }

                                                // Tab key groups are matched by TabKeyGroup_num,
                                                // taken from every pushed row.
                                                sbdel.Append("delete from " + tn[j] + " where TabKeyGroup_num in (" + idgroup + "); --\n");
                                            }
                                            else if (dt.TableName.ToUpper().Contains("PRO_SELECT_IDINFO_TAB"))
                                            {
                                                // PRO_SELECT_IDINFO_TAB is caught here because its
                                                // name is longer than four characters and would not
                                                // reach the short-ID branch.
                                                string id_barcode = "'-1'";
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    id_barcode += ",'" + (dt.Rows[z]["pro_num"] == null ? "-1" : dt.Rows[z]["pro_num"].ToString()) + "'";
                                                }

                                                // Rows are matched by pro_num, so every selection
                                                // row for a pushed product is replaced.
                                                sbdel.Append("delete from " + tn[j] + " where pro_num in (" + id_barcode + "); --\n");
                                            }
                                            else if (dt.TableName.ToUpper().Contains("ID") && dt.TableName.Length < 5)
                                            {
                                                // Names with ID and fewer than five characters, such
                                                // as "id1" to "id10", take this branch, keyed by
                                                // id_name.
                                                string id_barcode = "'-1'";
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    id_barcode += ",'" + (dt.Rows[z]["id_name"] == null ? "-1" : dt.Rows[z]["id_name"].ToString()) + "'";
                                                }

                                                sbdel.Append("delete from " + tn[j] + " where id_name in (" + id_barcode + "); --\n");
                                            }
                                            else if (dt.TableName.ToUpper() == "TAB_ENGLAND_TRACE_SCHEME")
                                            {
                                                // Trace scheme rows are matched by
                                                // trace_scheme_group_name, so a whole group is
                                                // replaced as one.
                                                string schemegroupname = "'-1'";
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    schemegroupname += ",'" + (dt.Rows[z]["trace_scheme_group_name"] == null ? "-1" : dt.Rows[z]["trace_scheme_group_name"].ToString()) + "'";
                                                }

                                                sbdel.Append("delete from " + tn[j] + " where trace_scheme_group_name in (" + schemegroupname + "); --\n");
                                            }
                                            else if (dt.TableName.ToLower() == "tab_promotion_schedule")
                                            {
                                                // Promotion schedules and their list rows are both
                                                // keyed by schedule_num, so pushing them together
                                                // replaces matching schedules.
                                                string schedule_numname = "'-1'";
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    schedule_numname += ",'" + (dt.Rows[z]["schedule_num"] == null ? "-1" : dt.Rows[z]["schedule_num"].ToString()) + "'";
                                                }

                                                sbdel.Append("delete from " + tn[j] + " where schedule_num in (" + schedule_numname + "); --\n");
                                            }
                                            else if (dt.TableName.ToLower() == "tab_promotion_list")
                                            {
                                                string schedule_numname = "'-1'";
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    schedule_numname += ",'" + (dt.Rows[z]["schedule_num"] == null ? "-1" : dt.Rows[z]["schedule_num"].ToString()) + "'";
                                                }

                                                // A table name not matched by any branch gets no
                                                // delete at all. Its rows are only inserted over
                                                // what the scale already has.
                                                sbdel.Append("delete from " + tn[j] + " where schedule_num in (" + schedule_numname + "); --\n");
                                            }
                                        }
                                        // Each table opens its own connection and transaction, so
                                        // tables pushed before a failing one stay committed.
                                        using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                        {
                                            conn.Open();
                                            using (MySqlCommand cmd = new MySqlCommand())
                                            {
                                                //Connection对象
                                                MySqlTransaction Tran = conn.BeginTransaction();
                                                cmd.Connection = conn;
                                                // The command text holds the SET statements and the
                                                // delete for this table only. InsertByDataTable then
                                                // uses the same command object.
                                                cmd.CommandText = sbdel.ToString();
                                                cmd.Transaction = Tran;
                                                try
                                                {
                                                    cmd.ExecuteNonQuery();

                                                    state = MySqlHelper.InsertByDataTable(dt, cmd);
                                                    // A non-"True" state rolls back this table's delete
                                                    // so its old rows come back, and the loop moves on
                                                    // to the next table.
                                                    if (state == "True") Tran.Commit();
                                                    else Tran.Rollback();
                                                }
                                                catch (System.Exception e1)
                                                {
                                                    // Rollback can itself throw, for example when the
                                                    // connection has dropped. That case is caught
                                                    // separately so the original error can still be
                                                    // reported.
                                                    try
                                                    {
                                                        Tran.Rollback();
                                                    }
                                                    catch (MySql.Data.MySqlClient.MySqlException ex)
                                                    {
                                                        if (Tran.Connection != null)
                                                        {
                                                            MessageBox.Show("4 An exception of type " + ex.GetType().ToString() + " was encountered while attempting to roll back the transaction." + ex.Message);
                                                            // This break leaves the for loop over the tables, so
                                                            // no later table in the list is pushed to this
                                                            // scale.
                                                            break;
                                                        }
                                                    }

                                                    // Both the rollback-failure box and this
                                                    // insert-failure box can appear for one table. The
                                                    // number 4 links them to this branch.
                                                    MessageBox.Show("4 An exception of type " + e1.GetType().ToString() +
                                                " was encountered while inserting the data." + e1.Message);
                                                    // After an insert exception the remaining tables are
                                                    // skipped. finally still runs first and closes the
                                                    // connection.
                                                    break;
                                                }
                                                finally
                                                {
                                                    conn.Close();
                                                }
                                            }
                                        }
                                    }

                                    //接続が成功すれば成功メッセージをメッセージ変数に追加する
                                    if (state == "True")
                                    {
                                        // The result for the scale uses the final state after all
                                        // its tables. A middle table's failure does not show here
                                        // if a later table succeeded.
                                        sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                        message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
                                        + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
                                        + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
                                        + " | " + rm.GetString("content11")
                                        + "  " + System.Environment.NewLine;
                                    }
                                    else
                                    {
                                        //接続が失敗すれば失敗メッセージをメッセージ変数に追加する
                                        message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
                                        + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
                                        + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
                                        + " | " + rm.GetString("content12") + state
                                        + "  " + System.Environment.NewLine;
                                    }
                                    //処理対象が最後のスケールであれば、処理結果を表示し、そうでなければ、次のスケールに対して処理を行う
                                    if (i + 1 >= rows.Count)
                                    {
                                        // The combined summary and the log entry for the whole run
                                        // are written once the last-scale test passes.
                                        MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                        {
                                            writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + message);
                                        }
                                        this.Close();
                                    }
                                }
                                else if (TableName.Contains("tab_print_format#"))
                                {
                                    // TableName containing "#receipt" means only files are sent.
                                    // No database rows change on the scale.
                                    if (TableName.Contains("#receipt"))
                                    {
                                        sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");

                                        // ids becomes the first item of the thread argument,
                                        // giving "<ids>,NULL,<ip>" for SendFile.
                                        string backup = ids + ",NULL" + "," + dgv.Rows[i].Cells["ipaddress"].Value.ToString();

                                        t = new Thread(SendFile);
                                        t.IsBackground = true;
                                        t.Start(backup);
                                    }
                                    else
                                    {
                                        // This path pushes print formats chosen by number, given
                                        // as TableName "tab_print_format#<numbers>".
                                        DataTable dt = new DataTable();
                                        String state = string.Empty;
                                        sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");
                                        using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                        {
                                            using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                            {
                                                sOleCmd.Connection = sqliteQuery;
                                                sqliteQuery.Open();
                                                SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                                // Example: TableName "tab_print_format#3,4" reads
                                                // "<sqls> from tab_print_format where
                                                // print_format_num in ( 3,4) ;".
                                                dt = sqlite.Select(sqls + " from " + TableName.Split('#')[0] + " where print_format_num in ( " + TableName.Split('#')[1] + ") ;");
                                                sqliteQuery.Close();
                                                // The DataTable name is the part before '#', so the
                                                // insert writes to tab_print_format.
                                                dt.TableName = TableName.Split('#')[0];
                                            }
                                        }
                                        sc1.Post(ProgressBar, "-1,50," + TableName.Split('#')[0] + ",1/1");
                                        //操作対象のデータベースで削除、挿入を行う
                                        MySqlHelper.ConnectionStringManager = string.Format(
                                    "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;SslMode=None;port=3306;Database={0};Allow Zero Datetime=true", s);
                                        // This connection string also sets SslMode=None and port
                                        // 3306, which the other branches leave at the connector
                                        // defaults.
                                        StringBuilder sbdel = new StringBuilder();
                                        sbdel.Append("set global net_buffer_length=10000000000; --\n");
                                        sbdel.Append("set global max_allowed_packet=10000000000; --\n");
                                        // The formats about to be pushed are first removed on the
                                        // scale by number, so none is duplicated by the insert.
                                        sbdel.Append("delete from " + TableName.Split('#')[0] + " where print_format_num in ( " + TableName.Split('#')[1] + "); --\n");
                                        // default_format is reset to 0 on every remaining scale
                                        // format before the insert. Pushed rows keep the default
                                        // flag from their local data.
                                        sbdel.Append("update  " + TableName.Split('#')[0] + " set default_format= 0; --\n");
                                        // This removes older duplicates by name and keeps the
                                        // highest print_format_num. For example, name "Price" with
                                        // numbers 2 and 5 loses number 2. The inner select is
                                        // wrapped in derived table t because MySQL rejects a
                                        // delete whose subquery reads the same table directly.
                                        sbdel.Append("delete from tab_print_format where _id in ( select _id from ( select * from tab_print_format where print_format_name in ( select print_format_name from tab_print_format group by print_format_name having count(print_format_name) > 1 ) and print_format_num not in ( select max(print_format_num) from tab_print_format group by print_format_name having count(print_format_name) > 1 )) t ); --\n");
                                        using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                        {
                                            conn.Open();
                                            using (MySqlCommand cmd = new MySqlCommand())
                                            {
                                                //Connection对象
                                                MySqlTransaction Tran = conn.BeginTransaction();
                                                cmd.Connection = conn;
                                                cmd.CommandText = sbdel.ToString();
                                                cmd.Transaction = Tran;
                                                try
                                                {
                                                    cmd.ExecuteNonQuery();
                                                    // The insert comes after the dedupe statement, so
                                                    // duplicates created by these new rows are not
                                                    // removed in this batch.
                                                    state = MySqlHelper.InsertByDataTable(dt, cmd);
                                                    if (state == "True") Tran.Commit();
                                                    else Tran.Rollback();
                                                }
                                                catch (System.Exception e1)
                                                {
                                                    // A failed rollback is reported as box number 5. The
                                                    // insert error box follows it.
                                                    try
                                                    {
                                                        Tran.Rollback();
                                                    }
                                                    catch (MySql.Data.MySqlClient.MySqlException ex)
                                                    {
                                                        if (Tran.Connection != null)
                                                        {
                                                            MessageBox.Show("5 An exception of type " + ex.GetType().ToString() + " was encountered while attempting to roll back the transaction." + ex.Message);
                                                        }
                                                    }

                                                    MessageBox.Show("5 An exception of type " + e1.GetType().ToString() +
                                                " was encountered while inserting the data." + e1.Message);
                                                }
                                                finally
                                                {
                                                    conn.Close();
                                                }
                                            }

                                            // The file transfer starts only after a committed
                                            // insert, and it reuses the "<ids>,NULL,<ip>" argument
                                            // pattern.
                                            if (state == "True")
                                            {
                                                sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");

                                                string backup = ids + ",NULL" + "," + dgv.Rows[i].Cells["ipaddress"].Value.ToString();

                                                t = new Thread(SendFile);
                                                t.IsBackground = true;
                                                t.Start(backup);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // For any other TableName in this group, the whole local table
                                    // is read and pushed.
                                    DataTable dt = new DataTable();
                                    string state = string.Empty;
                                    sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");
                                    using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                    {
                                        using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                        {
                                            sOleCmd.Connection = sqliteQuery;
                                            sqliteQuery.Open();
                                            SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                            // No where clause is used here, so every local row of
                                            // TableName is selected with the columns in sqls.
                                            dt = sqlite.Select(sqls + " from " + TableName + " ;");
                                            sqliteQuery.Close();
                                            dt.TableName = TableName;
                                        }
                                    }
                                    sc1.Post(ProgressBar, "-1,50," + TableName.Split('#')[0] + ",1/1");
                                    //操作対象のデータベースで削除、挿入を行う
                                    MySqlHelper.ConnectionStringManager = string.Format(
                                    "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    StringBuilder sbdel = new StringBuilder();
                                    //設定ファイルにDELETEが"TRUE"ならば、データベースのデータを削除してから挿入する
                                    //「削除の設定」参照
                                    if (Ini.ReadValue("OPTIONS", "DELETE") == "FALSE")
                                    {
                                        // Both branches append the same three statements, so the
                                        // scale table is emptied whatever the DELETE option holds.
                                        sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                        sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                        sbdel.Append("delete from " + TableName + ";--\n");
                                    }
                                    else
                                    {
                                        sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                        sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                        sbdel.Append("delete from " + TableName + ";--\n");
                                    }

                                    using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                    {
                                        conn.Open();
                                        using (MySqlCommand cmd = new MySqlCommand())
                                        {
                                            //Connection对象
                                            MySqlTransaction Tran = conn.BeginTransaction();
                                            cmd.Connection = conn;
                                            cmd.CommandText = sbdel.ToString();
                                            cmd.Transaction = Tran;
                                            try
                                            {
                                                // The delete batch runs inside the transaction. A
                                                // failed insert then restores the scale's previous
                                                // rows.
                                                cmd.ExecuteNonQuery();
                                                state = MySqlHelper.InsertByDataTable(dt, cmd);
                                                if (state == "True") Tran.Commit();
                                                else Tran.Rollback();
                                            }
                                            catch (System.Exception e1)
                                            {
                                                try
                                                {
                                                    Tran.Rollback();
                                                }
                                                catch (MySql.Data.MySqlClient.MySqlException ex)
                                                {
                                                    if (Tran.Connection != null)
                                                    {
                                                        MessageBox.Show("6 An exception of type " + ex.GetType().ToString() + " was encountered while attempting to roll back the transaction." + ex.Message);
                                                    }
                                                }

                                                // Box number 6 marks this branch. After it no thread
                                                // is started, because state is not "True".
                                                MessageBox.Show("6 An exception of type " + e1.GetType().ToString() +
                                                " was encountered while inserting the data." + e1.Message);
                                            }
                                            finally
                                            {
                                                conn.Close();
                                            }
                                        }

                                        // A successful full push also starts SendFile with
                                        // "<ids>,NULL,<ip>".
                                        if (state == "True")
                                        {
                                            sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                            string backup = ids + ",NULL" + "," + dgv.Rows[i].Cells["ipaddress"].Value.ToString();
                                            t = new Thread(SendFile);
                                            t.IsBackground = true;
                                            t.Start(backup);
                                        }

                                    }
                                }
                            }
                            //添加功能列名和值的删除
                            else if (TableName == "" && sqls == "" && ids == "" && col != "" && row != "")
                            {
                                // This branch handles TableName, sqls and ids empty with col and
                                // row set. If col does not mention tab_setting, only a file
                                // transfer starts, with col and row as its first two items.
                                if (!col.Contains("tab_setting"))
                                {
                                    sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                    //操作対象のデータベースで削除、挿入を行う
                                    string backup = col + "," + row + "," + dgv.Rows[i].Cells["ipaddress"].Value.ToString();
                                    t = new Thread(SendFile);
                                    t.IsBackground = true;
                                    t.Start(backup);
                                }
                                else
                                {
                                    // tab_setting work targets the fixed Misc database with utf8
                                    // charset, not the series-specific database s.
                                    MySqlHelper.ConnectionStringManager = "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database=Misc;Allow Zero Datetime=true;Charset=utf8;";

                                    using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                    {
                                        conn.Open();
                                        using (MySqlCommand cmd = new MySqlCommand())
                                        {
                                            MySqlTransaction Tran = conn.BeginTransaction();

                                            //Connection对象
                                            cmd.Connection = conn;
                                            StringBuilder sbdel = new StringBuilder();
                                            // col is run on the scale as it stands, as SQL text,
                                            // inside a transaction.
                                            cmd.CommandText = sbdel.Append(col).ToString();
                                            cmd.Transaction = Tran;
                                            try
                                            {
                                                cmd.ExecuteNonQuery();
                                                // Commit makes col's changes permanent before the
                                                // transfer thread starts below.
                                                Tran.Commit();
                                            }
                                            catch (System.Exception e1)
                                            {
                                                try
                                                {
                                                    Tran.Rollback();
                                                }
                                                catch (MySql.Data.MySqlClient.MySqlException ex)
                                                {
                                                    if (Tran.Connection != null)
                                                    {
                                                        MessageBox.Show("7 An exception of type " + ex.GetType().ToString() + " was encountered while attempting to roll back the transaction." + ex.Message);
                                                    }
                                                }

                                                MessageBox.Show("7 An exception of type " + e1.GetType().ToString() +
                                                " was encountered while inserting the data." + e1.Message);
                                            }
                                            finally
                                            {
                                                conn.Close();
                                            }
                                        }
                                        // Rows after the SQL run start the transfer whether the
                                        // SQL committed or rolled back.
                                        sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                        //操作対象のデータベースで削除、挿入を行う
                                        string backup = "NULL" + "," + row + "," + dgv.Rows[i].Cells["ipaddress"].Value.ToString();
                                        t = new Thread(SendFile);
                                        t.IsBackground = true;
                                        t.Start(backup);
                                    }
                                }
                            }
                            //添加功能列名和值添加
                            else if (TableName != "" && sqls != "" && ids == "" && col == "" && row == "")
                            {
                                // This branch pulls tables from the scale into SQLite. TableName
                                // and sqls are ';' lists paired by index, for example
                                // "tab_user;tab_tax" with "select *;select *".
                                if (TableName.Contains(";") && sqls.Contains(";"))
                                {
                                    string[] tn = TableName.Split(';');
                                    string[] sc = sqls.Split(';');
                                    sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");
                                    // One DataTable is reused for every table. Its columns and
                                    // rows are cleared at the start of each pass so Fill builds
                                    // the next table's schema.
                                    DataTable dt = new DataTable();
                                    for (int h = 0; h < tn.Length; h++)
                                    {
                                        dt.Columns.Clear();
                                        dt.Rows.Clear();
                                        MySqlHelper.ConnectionStringManager = string.Format(
                                        "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                        StringBuilder sbdel = new StringBuilder();
                                        // Example: "select *" and "tab_tax" give "select * from
                                        // tab_tax;--" on the scale's database s.
                                        sbdel.Append(sc[h] + " from " + tn[h] + ";--\n");
                                        using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                        {
                                            conn.Open();
                                            using (MySqlCommand cmd = new MySqlCommand())
                                            {

                                                //Connection对象
                                                cmd.Connection = conn;
                                                cmd.CommandText = sbdel.ToString();
                                                try
                                                {
                                                    MySqlDataAdapter sda = new MySqlDataAdapter(cmd);
                                                    // Fill creates the columns from the result set, so
                                                    // the INSERT text below uses the scale's column
                                                    // names.
                                                    sda.Fill(dt);

                                                }
                                                catch (System.Exception e1)
                                                {

                                                    MessageBox.Show("8 An exception of type " + e1.GetType().ToString() +
                                                    " was encountered while inserting the data."
                                                    + e1.Message);
                                                }
                                                finally
                                                {
                                                    conn.Close();
                                                }
                                            }
                                        }
                                        sc1.Post(ProgressBar, "-1,50," + tn[h] + ",1/1");
                                        // If the scale returns no rows or the read failed, the
                                        // local table is left unchanged.
                                        if (dt != null && dt.Rows.Count > 0)
                                        {
                                            using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                            {
                                                using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                                {
                                                    sOleCmd.Connection = sqliteQuery;
                                                    sqliteQuery.Open();
                                                    // The local delete and all inserts for this table
                                                    // share one SQLite transaction and are committed
                                                    // together.
                                                    SQLiteTransaction Tran = sqliteQuery.BeginTransaction();
                                                    SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                                    //删除
                                                    if (run)
                                                    {
                                                        // The local table is emptied only while run is true,
                                                        // which holds for the first scale that reaches this
                                                        // branch in a click.
                                                        sqlite.Select("delete from " + tn[h] + "; --\n");
                                                    }
                                                    string strsql = "";
                                                    for (int j = 0; j < dt.Rows.Count; j++)
                                                    {
                                                        // The statement is rebuilt for each row: INSERT
                                                        // INTO, the table name, then the column names.
                                                        strsql = "INSERT INTO " + tn[h] + "(";
                                                        for (int mm = 0; mm < dt.Columns.Count; mm++)
                                                        {
                                                            strsql += dt.Columns[mm].ColumnName;
                                                            // The comma rule compares against ItemArray.Length,
                                                            // which equals the column count, so no comma follows
                                                            // the last name.
                                                            if (mm < dt.Rows[j].ItemArray.Length - 1)
                                                                strsql += ",";
                                                        }
                                                        // Every value is written inside single quotes.
                                                        // Numbers and dates are stored from their quoted
                                                        // text.
                                                        strsql += ")  values('";

                                                        // Example row (1, O'Neil, 2.5):
                                                        // values('1','O''Neil','2.5'). Quotes are doubled
                                                        // and decimals use a dot.
                                                        for (int mm = 0; mm < dt.Rows[j].ItemArray.Length; mm++)
                                                        {
                                                            //不加此判断会报错
                                                            if (dt.Rows[j].ItemArray[mm].GetType().ToString() == "System.DateTime"
                                                                || dt.Rows[j].ItemArray[mm].GetType().ToString() == "MySql.Data.Types.MySqlDateTime")
                                                            {
                                                                // Date values are parsed from their text and
                                                                // rewritten as yyyy-MM-dd HH:mm:ss, so MySqlDateTime
                                                                // and DateTime end up with the same form.
                                                                DateTime dTime = System.DateTime.Parse(dt.Rows[j].ItemArray[mm].ToString());
                                                                strsql += dTime.ToString("yyyy-MM-dd HH:mm:ss");
                                                            }
                                                            else
                                                            {
                                                                object v = dt.Rows[j].ItemArray[mm];
                                                                // Decimal, double and float use the invariant
                                                                // culture, so 2,5 under a comma culture is written
                                                                // as 2.5.
                                                                if (v is decimal || v is double || v is float)
                                                                    strsql += Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                                                                else
                                                                    strsql += v.ToString().Replace("'", "''");
                                                            }

                                                            if (mm < dt.Rows[j].ItemArray.Length - 1)
                                                                strsql += "','";
                                                        }
                                                        strsql += "');";
                                                        // Each row is a separate ExecuteNonQuery on the same
                                                        // command, inside the open transaction.
                                                        sOleCmd.CommandText = strsql;
                                                        sOleCmd.ExecuteNonQuery();
                                                    }
                                                    // Commit covers this table's delete and inserts. The
                                                    // next table gets its own transaction.
                                                    Tran.Commit();
                                                    sqliteQuery.Close();
                                                }

                                            }
                                        }
                                    }
                                    //接続が成功すれば成功メッセージをメッセージ変数に追加する

                                    run = false;
                                    if (i + 1 >= rows.Count)
                                    {
                                        sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                        // This branch reports one fixed text from the resources
                                        // instead of message, and only when the last-scale test
                                        // passes.
                                        MessageBox.Show(rm.GetString("content6"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                        {
                                            writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + rm.GetString("content6"));
                                        }
                                        this.Close();
                                    }
                                }
                                else if (TableName == "tab_replace")
                                {
                                    // This branch pulls tab_replace from the scale into SQLite,
                                    // with parameterized inserts.
                                    DataTable dt = new DataTable();
                                    MySqlHelper.ConnectionStringManager = string.Format(
                                    "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    // ProgressBar1 gets the start and end posts, while the middle
                                    // stages go to ProgressBar.
                                    sc1.Post(ProgressBar1, "100,-1," + TableName + ",1/1");
                                    StringBuilder sbdel = new StringBuilder();
                                    // Example: sqls "select paranum,paravalue" gives "select
                                    // paranum,paravalue from tab_replace;--".
                                    sbdel.Append(sqls + " from " + TableName + ";--\n");
                                    using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                    {
                                        conn.Open();
                                        using (MySqlCommand cmd = new MySqlCommand())
                                        {

                                            //Connection对象
                                            cmd.Connection = conn;
                                            cmd.CommandText = sbdel.ToString();
                                            try
                                            {
                                                MySqlDataAdapter sda = new MySqlDataAdapter(cmd);
                                                // On a read error the box is shown and dt stays
                                                // empty. The local deletes below then find nothing
                                                // to match.
                                                sda.Fill(dt);
                                            }
                                            catch (System.Exception e1)
                                            {
                                                MessageBox.Show("19 An exception of type " + e1.GetType().ToString() +
                                                " was encountered while inserting the data."
                                                + e1.Message);
                                            }
                                            finally
                                            {
                                                conn.Close();
                                            }
                                        }
                                    }
                                    sc1.Post(ProgressBar, "-1,50," + TableName + ",1/1");
                                    //接続対象のデータベースからデータを登録する
                                    using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                    {
                                        using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                        {
                                            string strSign = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;

                                            sOleCmd.Connection = sqliteQuery;
                                            sqliteQuery.Open();
                                            // The local delete and the inserts run in one SQLite
                                            // transaction, committed after the last row.
                                            SQLiteTransaction Tran = sqliteQuery.BeginTransaction();
                                            if (Ini.ReadValue("OPTIONS", "DELETE") == "TRUE")
                                            {
                                                // DELETE "TRUE" empties local tab_replace before the
                                                // scale's rows are inserted.
                                                sOleCmd.CommandText = "delete from " + TableName + "; --\n";
                                                sOleCmd.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                string strparanums = string.Empty;
                                                for (int z = 0; z < dt.Rows.Count; z++)
                                                {
                                                    // Each paranum is quoted with single quotes doubled,
                                                    // and a comma follows each one.
                                                    strparanums += "'" + (dt.Rows[z]["paranum"].ToString().Replace("'", "''")) + "'" + ",";
                                                }
                                                // The list ends with '-1', so zero rows give
                                                // in('-1') and the SQL stays valid.
                                                strparanums = strparanums + "'-1'";
                                                // Only local rows whose paranum came back from the
                                                // scale are removed. Local-only paranums stay.
                                                sOleCmd.CommandText = "delete from " + TableName + " where paranum in(" + strparanums + ");";
                                                sOleCmd.ExecuteNonQuery();
                                            }



                                            string strsql = "";
                                            for (int j = 0; j < dt.Rows.Count; j++)
                                            {
                                                strsql = "INSERT INTO " + TableName + "(";
                                                for (int mm = 0; mm < dt.Columns.Count; mm++)
                                                {
                                                    strsql += dt.Columns[mm].ColumnName;
                                                    // The comma rule again uses the row's item count,
                                                    // equal to Columns.Count, to leave out the trailing
                                                    // comma.
                                                    if (mm < dt.Rows[j].ItemArray.Length - 1)
                                                        strsql += ",";
                                                }
                                                // Values are bound as @v0, @v1 and so on instead of
                                                // being quoted into the text.
                                                strsql += ")  values(";
                                                // The parameters are cleared for each row, because
                                                // the next row adds the same @v names again.
                                                sOleCmd.Parameters.Clear();

                                                for (int mm = 0; mm < dt.Rows[j].ItemArray.Length; mm++)
                                                {
                                                    // Example: three columns give "values(@v0,@v1,@v2);"
                                                    // with one parameter per value.
                                                    strsql += "@v" + mm.ToString();
                                                    // Every value is bound as a string. DBNull.ToString
                                                    // is empty, so a NULL from the scale is stored as
                                                    // ''.
                                                    sOleCmd.Parameters.AddWithValue("@v" + mm.ToString(), dt.Rows[j].ItemArray[mm].ToString());
                                                    if (mm < dt.Rows[j].ItemArray.Length - 1)
                                                        strsql += ",";
                                                }
                                                strsql += ");";
                                                sOleCmd.CommandText = strsql;
                                                sOleCmd.ExecuteNonQuery();

                                            }
                                            sOleCmd.Parameters.Clear();
                                            // Commit makes the deletes and every inserted row
                                            // visible together.
                                            Tran.Commit();
                                            sqliteQuery.Close();
                                        }
                                        sc1.Post(ProgressBar, "-1,75," + TableName + ",1/1");
                                    }
                                    sc1.Post(ProgressBar1, "-1,100," + TableName + ",1/1");
                                    // After the OK button, the log line is written, the form's
                                    // DialogResult is set to OK, and the form closes.
                                    if (MessageBox.Show(rm.GetString("content6"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                    {
                                        using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                        {
                                            writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + rm.GetString("content6"));
                                        }
                                        // DialogResult OK is set before Close, so a caller using
                                        // ShowDialog sees the result.
                                        this.DialogResult = DialogResult.OK;
                                        this.Close();
                                    }
                                }
                                else if (TableName.Contains("id") && TableName.Length < 5)//ID功能从1-10个ID功能按钮
                                {
                                    // This branch handles a chosen "id1" to "id10" (TableName
                                    // contains id and is shorter than five characters). All ten id
                                    // tables are pulled, not only the chosen one.
                                    DataTable dt = new DataTable();
                                    DataTable idsetting = new DataTable();
                                    DataTable dt2 = new DataTable();
                                    //id_setting
                                    MySqlHelper.ConnectionStringManager = string.Format(
                                    "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    // j runs from 1 to 10, giving strid "id1" to "id10".
                                    for (int j = 1; j <= 10; j++)
                                    {
                                        string strid = ("id" + j.ToString());
                                        sc1.Post(ProgressBar1, "100,-1," + strid + ",1/1");
                                        StringBuilder sbdel = new StringBuilder();
                                        // Example: sqls "select *" and strid "id3" give "select *
                                        // from id3;--" on the scale.
                                        sbdel.Append(sqls + " from " + strid + ";--\n");
                                        using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                        {
                                            conn.Open();
                                            using (MySqlCommand cmd = new MySqlCommand())
                                            {
                                                //Connection对象
                                                cmd.Connection = conn;
                                                cmd.CommandText = sbdel.ToString();
                                                try
                                                {
                                                    MySqlDataAdapter sda = new MySqlDataAdapter(cmd);
                                                    // Clear removes the rows only. Columns from the
                                                    // first Fill stay, and Fill adds any missing columns
                                                    // from later tables.
                                                    dt.Clear();
                                                    sda.Fill(dt);
                                                    if (strid.Contains("id") && strid.Length < 5)
                                                    {
                                                        // ididnum uses the same idN to N+2 mapping as the
                                                        // push branch: id1 is '3' and id10 is '12'. It is
                                                        // set to '-1' first.
                                                        string ididnum = "-1";
                                                        if (strid == "id1")
                                                        {
                                                            ididnum = "3";
                                                        }
                                                        else if (strid == "id2")
                                                        {
                                                            ididnum = "4";
                                                        }
                                                        else if (strid == "id3")
                                                        {
                                                            ididnum = "5";
                                                        }
                                                        else if (strid == "id4")
                                                        {
                                                            ididnum = "6";
                                                        }
                                                        else if (strid == "id5")
                                                        {
                                                            ididnum = "7";
                                                        }
                                                        else if (strid == "id6")
                                                        {
                                                            ididnum = "8";
                                                        }
                                                        else if (strid == "id7")
                                                        {
                                                            ididnum = "9";
                                                        }
                                                        else if (strid == "id8")
                                                        {
                                                            ididnum = "10";
                                                        }
                                                        else if (strid == "id9")
                                                        {
                                                            ididnum = "11";
                                                        }
                                                        else if (strid == "id10")
                                                        {
                                                            ididnum = "12";
                                                        }

                                                        // The command text is replaced with the id_setting
                                                        // query for this idN before dt2 is filled.
                                                        cmd.CommandText = "select * from id_setting where id_num='" + ididnum + "'";
                                                        MySqlDataAdapter sda2 = new MySqlDataAdapter(cmd);
                                                        dt2.Clear();
                                                        sda.Fill(dt2);
                                                    }

                                                }
                                                catch (System.Exception e1)
                                                {

                                                    MessageBox.Show("9 An exception of type " + e1.GetType().ToString() +
                                                    " was encountered while inserting the data."
                                                    + e1.Message);
                                                }
                                                finally
                                                {
                                                    conn.Close();
                                                }
                                            }
                                        }
                                        // Stage 50 on ProgressBar1 marks the end of the scale read
                                        // for this id table.
                                        sc1.Post(ProgressBar1, "-1,50," + strid + ",1/1");
                                        //データベースから指定した列を結果で返す


                                        using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                        {
                                            using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                            {
                                                string strSign = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;

                                                sOleCmd.Connection = sqliteQuery;
                                                sqliteQuery.Open();
                                                // Each id table gets its own local transaction,
                                                // covering the delete, the row inserts and the
                                                // id_setting replace.
                                                SQLiteTransaction Tran = sqliteQuery.BeginTransaction();
                                                SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                                //操作対象のデータベースで削除、挿入を行う
                                                if (Ini.ReadValue("OPTIONS", "DELETE") == "TRUE")
                                                {
                                                    sqlite.Select("delete from " + strid + "; --\n");
                                                }
                                                else
                                                {
                                                    if (strid.Contains("id") && strid.Length < 5)
                                                    {
                                                        // The ID_BARCODE list starts with '-1', so zero
                                                        // pulled rows delete nothing locally.
                                                        string strparanums = "'-1'";
                                                        for (int z = 0; z < dt.Rows.Count; z++)
                                                        {
                                                            strparanums += ",'" + (dt.Rows[z]["ID_BARCODE"].ToString()) + "'";
                                                        }
                                                        // Only local rows whose ID_BARCODE came back from
                                                        // the scale are removed before the insert.
                                                        sqlite.Select("delete from " + strid + " where ID_BARCODE in(" + strparanums + "); --\n");
                                                    }
                                                    else
                                                    {
                                                        sqlite.Select("delete from " + strid + "; --\n");
                                                    }
                                                }

                                                string strsql = "";
                                                // Rows are inserted with the same quoted-text
                                                // pattern as the pull branch above.
                                                for (int ii = 0; ii < dt.Rows.Count; ii++)
                                                {
                                                    strsql = "INSERT INTO " + strid + "(";
                                                    for (int mm = 0; mm < dt.Columns.Count; mm++)
                                                    {
                                                        strsql += dt.Columns[mm].ColumnName;
                                                        if (mm < dt.Rows[ii].ItemArray.Length - 1)
                                                            strsql += ",";
                                                    }
                                                    strsql += ")  values('";

                                                    for (int mm = 0; mm < dt.Rows[ii].ItemArray.Length; mm++)
                                                    {
                                                        //不加此判断会报错
                                                        if (dt.Rows[ii].ItemArray[mm].GetType().ToString() == "System.DateTime"
                                                            || dt.Rows[ii].ItemArray[mm].GetType().ToString() == "MySql.Data.Types.MySqlDateTime")
                                                        {
                                                            DateTime dTime = System.DateTime.Parse(dt.Rows[ii].ItemArray[mm].ToString());
                                                            strsql += dTime.ToString("yyyy-MM-dd HH:mm:ss");
                                                        }
                                                        else
                                                        {
                                                            object v = dt.Rows[ii].ItemArray[mm];
                                                            // Booleans become 1 or 0 instead of "True" or
                                                            // "False", so SQLite stores digits.
                                                            if (v is bool)
                                                                strsql += (bool)v ? "1" : "0";
                                                            else if (v is decimal || v is double || v is float)
                                                                strsql += Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                                                            else
                                                                strsql += v.ToString().Replace("'", "''");
                                                        }

                                                        if (mm < dt.Rows[ii].ItemArray.Length - 1)
                                                            strsql += "','";
                                                    }
                                                    strsql += "');";
                                                    sOleCmd.CommandText = strsql;
                                                    sOleCmd.ExecuteNonQuery();
                                                }
                                                // For idN tables the local id_setting row is
                                                // replaced by the one read from the scale. Rows with
                                                // the same id_num or _id are deleted first so no
                                                // duplicate remains.
                                                if ((strid.Contains("id") && strid != "idgroups"))
                                                {

                                                    // Both statements run in one command: delete by
                                                    // id_num or _id, then insert the scale's four
                                                    // values, all quoted.
                                                    sOleCmd.CommandText = "delete from id_setting  where id_num='" + dt2.Rows[0]["id_num"].ToString() + "'" + " or _id= '" + dt2.Rows[0]["_id"].ToString() + "'" + ";insert into id_setting(_id,id_num,id_show_name,id_is_used) values ('" + dt2.Rows[0]["_id"].ToString() + "'" + ",'" + dt2.Rows[0]["id_num"].ToString() + "'" + ",'" + dt2.Rows[0]["id_show_name"].ToString() + "'" + ",'" + dt2.Rows[0]["id_is_used"].ToString() + "')";
                                                    sOleCmd.ExecuteNonQuery();
                                                }

                                                // Commit also covers the id_setting replace, so the
                                                // table data and its setting move together.
                                                Tran.Commit();
                                                sqliteQuery.Close();
                                            }
                                            sc1.Post(ProgressBar, "-1,75," + strid + ",1/1");

                                        }

                                    }

                                    //接続が成功すれば成功メッセージをメッセージ変数に追加する




                                    sc1.Post(ProgressBar1, "-1,100," + "id info" + ",1/1");
                                    // The message box shows after all ten id tables. After OK, the
                                    // ID form reloads, the log line is written and the form
                                    // closes.
                                    if (MessageBox.Show(rm.GetString("content6"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                    {
                                        // TableName is some idN in this branch, so the Frm_ID
                                        // refresh calls run before logging.
                                        if (TableName.ToUpper().Contains("ID"))
                                        {
                                            Frm_ID.LoadData();
                                            Frm_ID.Clear();
                                        }
                                        using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                        {
                                            writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + rm.GetString("content6"));
                                        }
                                        this.Close();
                                    }
                                }
                                else
                                {
                                    // This is the generic pull path. The scale table named by
                                    // TableName is read with sqls and stored in SQLite, with extra
                                    // work for some tables.
                                    sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");
                                    // dt receives the scale rows. addsetting is used for idN
                                    // tables and pro_select_idinfo for goods.
                                    DataTable dt = new DataTable();
                                    DataTable addsetting = new DataTable();
                                    DataTable pro_select_idinfo = new DataTable();
                                    // tab_setting is read from the Misc database. Other tables use
                                    // the series-specific database s.
                                    if (TableName == "tab_setting")
                                    {
                                        MySqlHelper.ConnectionStringManager = "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database=Misc;Allow Zero Datetime=true";
                                    }
                                    else
                                    {
                                        MySqlHelper.ConnectionStringManager = string.Format(
       "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    }

                                    StringBuilder sbdel = new StringBuilder();
                                    // Example: sqls "select *" and TableName "tab_user" give
                                    // "select * from tab_user;--".
                                    sbdel.Append(sqls + " from " + TableName + ";--\n");
                                    using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                    {
                                        conn.Open();
                                        using (MySqlCommand cmd = new MySqlCommand())
                                        {

                                            //Connection对象
                                            cmd.Connection = conn;
                                            cmd.CommandText = sbdel.ToString();
                                            try
                                            {
                                                MySqlDataAdapter sda = new MySqlDataAdapter(cmd);
                                                // Fill builds dt's schema from the result set, so
                                                // the local INSERT uses the scale's column names.
                                                sda.Fill(dt);
                                                // For idN tables the matching id_setting row is read
                                                // too, with the usual N+2 mapping.
                                                if (TableName.Contains("id") && TableName.Length < 5)
                                                {
                                                    string ididnum = "-1";
                                                    if (TableName == "id1")
                                                    {
                                                        ididnum = "3";
                                                    }
                                                    else if (TableName == "id2")
                                                    {
                                                        ididnum = "4";
                                                    }
                                                    else if (TableName == "id3")
                                                    {
                                                        ididnum = "5";
                                                    }
                                                    else if (TableName == "id4")
                                                    {
                                                        ididnum = "6";
                                                    }
                                                    else if (TableName == "id5")
                                                    {
                                                        ididnum = "7";
                                                    }
                                                    else if (TableName == "id6")
                                                    {
                                                        ididnum = "8";
                                                    }
                                                    else if (TableName == "id7")
                                                    {
                                                        ididnum = "9";
                                                    }
                                                    else if (TableName == "id8")
                                                    {
                                                        ididnum = "10";
                                                    }
                                                    else if (TableName == "id9")
                                                    {
                                                        ididnum = "11";
                                                    }
                                                    else if (TableName == "id10")
                                                    {
                                                        ididnum = "12";
                                                    }

                                                    // The command text is switched to the id_setting
                                                    // query before addsetting is filled.
                                                    cmd.CommandText = "select * from id_setting where id_num='" + ididnum + "'";
                                                    MySqlDataAdapter sda2 = new MySqlDataAdapter(cmd);

                                                    sda.Fill(addsetting);
                                                }
                                                else if (TableName == "goods")
                                                {
                                                    // For goods, the entire pro_select_idinfo_tab table
                                                    // is also read from the scale.
                                                    cmd.CommandText = "select * from pro_select_idinfo_tab ";

                                                    sda.Fill(pro_select_idinfo);
                                                }
                                            }
                                            catch (System.Exception e1)
                                            {
                                                MessageBox.Show("9 An exception of type " + e1.GetType().ToString() +
                                                " was encountered while inserting the data."
                                                + e1.Message);
                                            }
                                            finally
                                            {
                                                conn.Close();
                                            }
                                        }
                                    }
                                    // Stage 50 means the scale read is done. The local write
                                    // follows.
                                    sc1.Post(ProgressBar, "-1,50," + TableName + ",1/1");
                                    //データベースから指定した列を結果で返す
                                    using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                    {
                                        using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                        {
                                            string strSign = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;

                                            sOleCmd.Connection = sqliteQuery;
                                            sqliteQuery.Open();
                                            // The deletes, inserts and the id_setting or
                                            // selection-table updates share one SQLite
                                            // transaction.
                                            SQLiteTransaction Tran = sqliteQuery.BeginTransaction();
                                            SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                            //操作対象のデータベースで削除、挿入を行う
                                            if (Ini.ReadValue("OPTIONS", "DELETE") == "TRUE")
                                            {
                                                // DELETE "TRUE" empties the local table. For goods,
                                                // the local selection table is emptied as well.
                                                sqlite.Select("delete from " + TableName + "; --\n");
                                                if (TableName == "goods")
                                                {
                                                    sqlite.Select("delete from pro_select_idinfo_tab;");
                                                }
                                            }
                                            else
                                            {
                                                // In the targeted mode each table is keyed by its
                                                // own column, and every list starts with '-1'.
                                                // Tables not named below are still fully emptied
                                                // locally.
                                                if (TableName == "tab_user")
                                                {
                                                    // Example: pulled tab_user rows with user_num 1 and
                                                    // 4 delete local rows in ('-1','1','4').
                                                    string strparanums = "'-1'";
                                                    for (int z = 0; z < dt.Rows.Count; z++)
                                                    {
                                                        strparanums += ",'" + (dt.Rows[z]["user_num"].ToString()) + "'";
                                                    }
                                                    sqlite.Select("delete from " + TableName + " where user_num in(" + strparanums + "); --\n");
                                                }
                                                else if (TableName.Contains("tab_category"))
                                                {
                                                    // All category tables (a, b, c) are matched by
                                                    // category_num.
                                                    string strparanums = "'-1'";
                                                    for (int z = 0; z < dt.Rows.Count; z++)
                                                    {
                                                        strparanums += ",'" + (dt.Rows[z]["category_num"].ToString()) + "'";
                                                    }
                                                    sqlite.Select("delete from " + TableName + " where category_num in(" + strparanums + "); --\n");
                                                }
                                                else if (TableName == "user")
                                                {
                                                    // user is keyed by user_code, unlike tab_user, which
                                                    // uses user_num.
                                                    string strparanums = "'-1'";
                                                    for (int z = 0; z < dt.Rows.Count; z++)
                                                    {
                                                        strparanums += ",'" + (dt.Rows[z]["user_code"].ToString()) + "'";
                                                    }
                                                    sqlite.Select("delete from " + TableName + " where user_code in(" + strparanums + "); --\n");
                                                }
                                                else if (TableName.Contains("id") && TableName.Length < 5)
                                                {
                                                    // idN tables are matched by ID_BARCODE, the same key
                                                    // as the ten-table id pull above.
                                                    string strparanums = "'-1'";
                                                    for (int z = 0; z < dt.Rows.Count; z++)
                                                    {
                                                        strparanums += ",'" + (dt.Rows[z]["ID_BARCODE"].ToString()) + "'";
                                                    }
                                                    sqlite.Select("delete from " + TableName + " where ID_BARCODE in(" + strparanums + "); --\n");
                                                }
                                                else if (TableName == "goods")
                                                {
                                                    // Goods rows are matched by PRO_NUM before the
                                                    // pulled goods are inserted.
                                                    string strparanums = "'-1'";
                                                    for (int z = 0; z < dt.Rows.Count; z++)
                                                    {
                                                        strparanums += ",'" + (dt.Rows[z]["PRO_NUM"].ToString()) + "'";
                                                    }
                                                    sqlite.Select("delete from " + TableName + " where PRO_NUM in(" + strparanums + "); --\n");

                                                    // The local selection table is cleared by pro_code,
                                                    // using the pro_num values pulled from the scale.
                                                    string strid = "'-1'";
                                                    for (int z = 0; z < pro_select_idinfo.Rows.Count; z++)
                                                    {
                                                        strid += ",'" + (pro_select_idinfo.Rows[z]["pro_num"].ToString()) + "'";
                                                    }
                                                    sqlite.Select("delete from pro_select_idinfo_tab where pro_code in(" + strid + "); --\n");
                                                }
                                                else if (TableName == "company")
                                                {
                                                    // Companies are matched by CMPY_NUM. The pulled rows
                                                    // then replace those local companies.
                                                    string strparanums = "'-1'";
                                                    for (int z = 0; z < dt.Rows.Count; z++)
                                                    {
                                                        strparanums += ",'" + (dt.Rows[z]["CMPY_NUM"].ToString()) + "'";
                                                    }
                                                    sqlite.Select("delete from " + TableName + " where CMPY_NUM in(" + strparanums + ");");
                                                }
                                                else if (TableName == "tab_department")
                                                {
                                                    // Departments are matched by DEPARTMENT_NUM.
                                                    string strparanums = "'-1'";
                                                    for (int z = 0; z < dt.Rows.Count; z++)
                                                    {
                                                        strparanums += ",'" + (dt.Rows[z]["DEPARTMENT_NUM"].ToString()) + "'";
                                                    }
                                                    sqlite.Select("delete from " + TableName + " where DEPARTMENT_NUM in(" + strparanums + "); --\n");
                                                }
                                                else if (TableName == "tab_tax")
                                                {
                                                    // Tax rows are matched by TAX_NUM.
                                                    string strparanums = "'-1'";
                                                    for (int z = 0; z < dt.Rows.Count; z++)
                                                    {
                                                        strparanums += ",'" + (dt.Rows[z]["TAX_NUM"].ToString()) + "'";
                                                    }
                                                    sqlite.Select("delete from " + TableName + " where TAX_NUM in(" + strparanums + "); --\n");
                                                }
                                                else if (TableName == "idgroups")
                                                {
                                                    // ID groups are matched by idgroup_name.
                                                    string strparanums = "'-1'";
                                                    for (int z = 0; z < dt.Rows.Count; z++)
                                                    {
                                                        strparanums += ",'" + (dt.Rows[z]["idgroup_name"].ToString()) + "'";
                                                    }
                                                    sqlite.Select("delete from " + TableName + " where idgroup_name in(" + strparanums + "); --\n");
                                                }
                                                else
                                                {
                                                    // Any other table is fully emptied locally even
                                                    // though DELETE is not "TRUE".
                                                    sqlite.Select("delete from " + TableName + "; --\n");
                                                }
                                            }

                                            string strsql = "";
                                            // Each pulled row becomes one quoted INSERT, written
                                            // the same way as in the id pull loop.
                                            for (int j = 0; j < dt.Rows.Count; j++)
                                            {
                                                strsql = "INSERT INTO " + TableName + "(";
                                                for (int mm = 0; mm < dt.Columns.Count; mm++)
                                                {
                                                    strsql += dt.Columns[mm].ColumnName;
                                                    if (mm < dt.Rows[j].ItemArray.Length - 1)
                                                        strsql += ",";
                                                }
                                                strsql += ")  values('";

                                                for (int mm = 0; mm < dt.Rows[j].ItemArray.Length; mm++)
                                                {
                                                    //不加此判断会报错
                                                    if (dt.Rows[j].ItemArray[mm].GetType().ToString() == "System.DateTime"
                                                        || dt.Rows[j].ItemArray[mm].GetType().ToString() == "MySql.Data.Types.MySqlDateTime")
                                                    {
                                                        // Date columns are rewritten as yyyy-MM-dd HH:mm:ss
                                                        // after parsing their text.
                                                        DateTime dTime = System.DateTime.Parse(dt.Rows[j].ItemArray[mm].ToString());
                                                        strsql += dTime.ToString("yyyy-MM-dd HH:mm:ss");
                                                    }
                                                    else
                                                    {
                                                        object v = dt.Rows[j].ItemArray[mm];
                                                        // Booleans become 1 or 0. Numbers use invariant
                                                        // formatting. Other values have their quotes
                                                        // doubled.
                                                        if (v is bool)
                                                            strsql += (bool)v ? "1" : "0";
                                                        else if (v is decimal || v is double || v is float)
                                                            strsql += Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                                                        else
                                                            strsql += v.ToString().Replace("'", "''");
                                                    }

                                                    if (mm < dt.Rows[j].ItemArray.Length - 1)
                                                        strsql += "','";
                                                }
                                                // The closing "');" ends the values list that was
                                                // opened with "values('".
                                                strsql += "');";
                                                sOleCmd.CommandText = strsql;
                                                sOleCmd.ExecuteNonQuery();
                                            }
                                            // For idN tables the local id_setting row is replaced
                                            // by the one read from the scale, keyed by id_num or
                                            // _id.
                                            if ((TableName.Contains("id") && TableName != "idgroups"))
                                            {
                                                sOleCmd.CommandText = "delete from id_setting  where id_num='" + addsetting.Rows[0]["id_num"].ToString() + "'" + " or _id= '" + addsetting.Rows[0]["_id"].ToString() + "'" + ";insert into id_setting(_id,id_num,id_show_name,id_is_used) values ('" + addsetting.Rows[0]["_id"].ToString() + "'" + ",'" + addsetting.Rows[0]["id_num"].ToString() + "'" + ",'" + addsetting.Rows[0]["id_show_name"].ToString() + "'" + ",'" + addsetting.Rows[0]["id_is_used"].ToString() + "')";
                                                sOleCmd.ExecuteNonQuery();

                                            }
                                            else if (TableName == "goods")
                                            {
                                                // For goods, the pulled selection rows are inserted
                                                // with the same command, inside the same
                                                // transaction.
                                                Insert_pro_select_idinfo_tab("pro_select_idinfo_tab", pro_select_idinfo, sOleCmd);
                                            }

                                            // Commit covers the deletes, the pulled rows and the
                                            // extra table, so they become visible together.
                                            Tran.Commit();
                                            sqliteQuery.Close();
                                        }
                                        // Stage 75 is posted after the local write. Image
                                        // downloads for some tables follow.
                                        sc1.Post(ProgressBar, "-1,75," + TableName + ",1/1");

                                        //get tab_category_a img
                                        if (TableName == "tab_category_a" || TableName == "tab_category_b" || TableName == "tab_category_c")
                                        {
                                            // Category images are fetched only when the SCALE
                                            // option is "P Series" and ISSERVER is not "TRUE".
                                            if (Ini.ReadValue("OPTIONS", "SCALE") == "P Series")
                                            {
                                                if (Ini.ReadValue("OPTIONS", "ISSERVER") != "TRUE")
                                                {
                                                    #region -　获取分类图片  -
                                                    //获取分类图片
                                                    List<string> strFile = new List<string>();
                                                    // strFile and strImg are parallel lists: the request
                                                    // name sent to the scale and the local zip or folder
                                                    // name. Each holds one entry here.
                                                    strFile.Add("category_image");
                                                    List<string> strImg = new List<string>();
                                                    strImg.Add("image_category");

                                                    #region - 开始获取数据包 -
                                                    // The connected client comes from the constructor on
                                                    // the next line, using the scale's IP and portNum.
                                                    TcpClient _tc = new System.Net.Sockets.TcpClient();
                                                    //连接到目录
                                                    _tc = new System.Net.Sockets.TcpClient(this.dgv.Rows[i].Cells["ipaddress"].Value.ToString(), portNum);
                                                    // There is one loop pass per requested package, and
                                                    // all passes share the same TCP connection.
                                                    for (int loop = 0; loop < strFile.Count; loop++)
                                                    {
                                                        // The 1024-byte buffer is used both to read the
                                                        // header line and to copy the file body.
                                                        int bytNum = 1024;
                                                        byte[] recv_bytes = new byte[bytNum];
                                                        string readLine = "";
                                                        string[] pkgFile = null;
                                                        Int64 fileSize = 0;
                                                        Int64 sfileSize = 0;
                                                        NetworkStream stream_img = _tc.GetStream();
                                                        // The request is "get:category_image" plus CRLF.
                                                        byte[] bytQuest = Encoding.Default.GetBytes("get:" + strFile[loop] + "\r\n");
                                                        stream_img.Write(bytQuest, 0, bytQuest.Length);
                                                        int jj = 0;
                                                        while (true)
                                                        {
                                                            // The header is read one byte at a time into
                                                            // recv_bytes at position jj, so no body bytes are
                                                            // consumed by accident.
                                                            stream_img.Read(recv_bytes, jj, 1);
                                                            if (jj > 0)
                                                            {
                                                                if (jj > 1023) jj = 0;
                                                                if (recv_bytes[jj - 1] == 13 && recv_bytes[jj] == 10)
                                                                {
                                                                    break;
                                                                }
                                                            }
                                                            jj++;
                                                        }
                                                        // Bytes before the LF are decoded, and CR, LF and
                                                        // spaces are removed. For example, "a:b: 20480\r"
                                                        // becomes "a:b:20480".
                                                        readLine = Encoding.UTF8.GetString(recv_bytes, 0, jj).Replace("\r", "").Replace("\n", "").Replace(" ", "");
                                                        // The announced file size is the last ':'-separated
                                                        // field, so "a:b:20480" gives 20480.
                                                        pkgFile = readLine.Split(':');
                                                        fileSize = 0;
                                                        // A non-numeric size throws FormatException, which
                                                        // reaches the method's outer catch.
                                                        sfileSize = Convert.ToInt64(pkgFile[pkgFile.Length - 1]);
                                                        //等待对方开始发送文件.
                                                        Thread.Sleep(2000);
                                                        // The package is written to
                                                        // BackUp\image_category.zip under the startup
                                                        // folder.
                                                        using (FileStream fs = new FileStream(Path.Combine(Application.StartupPath + "\\BackUp", strImg[loop] + ".zip"), FileMode.OpenOrCreate, FileAccess.ReadWrite))
                                                        {
                                                            int ix = 0;
                                                            while (true)
                                                            {
                                                                // Full 1024-byte reads continue while more than one
                                                                // buffer remains. For example, with size 2500, reads
                                                                // of 1024 and 1024 bring fileSize to 2048, then
                                                                // 2048+1024 is at least 2500, so the tail read asks
                                                                // for 452 bytes.
                                                                if ((fileSize + bytNum) < sfileSize)
                                                                {
                                                                    // Read can return fewer bytes than asked for, so
                                                                    // fileSize grows by the real count ix, not by 1024.
                                                                    ix = stream_img.Read(recv_bytes, 0, recv_bytes.Length);
                                                                    fs.Write(recv_bytes, 0, ix);
                                                                    fs.Flush();
                                                                    fileSize = fileSize + ix;
                                                                }
                                                                else
                                                                {
                                                                    // The last read asks for exactly the remaining byte
                                                                    // count, then the loop ends.
                                                                    ix = stream_img.Read(recv_bytes, 0, (int)(sfileSize - fileSize));
                                                                    fs.Write(recv_bytes, 0, ix);
                                                                    fs.Flush();
                                                                    fileSize = fileSize + ix;
                                                                    break;
                                                                }
                                                                sc1.Post(ProgressBar, "-1," + fileSize.ToString() + "," + strImg.ToString() + ",1/1");
                                                            }
                                                            fs.Close();
                                                        }
                                                        // The zip is only unpacked when the scale announced
                                                        // a size above zero.
                                                        if (sfileSize > 0)
                                                        {
                                                            try
                                                            {
                                                                // Any exception from Decompression is caught so the
                                                                // zip cleanup below still runs.
                                                                Decompression(Path.Combine(Application.StartupPath + "\\BackUp", strImg[loop] + ".zip"), Application.StartupPath + "\\BackUp\\" + "image_category", true);
                                                            }
                                                            catch (Exception)
                                                            {
                                                            }
                                                        }

                                                        //删除产生的backup zip 文件和自解压产生的exe文件

                                                        if (File.Exists(Path.Combine(Application.StartupPath + "\\BackUp", strImg[loop] + ".zip")))
                                                        {
                                                            // The downloaded zip is deleted, then
                                                            // DeleteALLZipFile runs on the BackUp folder.
                                                            File.Delete(Path.Combine(Application.StartupPath + "\\BackUp", strImg[loop] + ".zip"));
                                                            DeleteALLZipFile(Path.GetDirectoryName(Path.Combine(Application.StartupPath + "\\BackUp", strImg[loop] + ".zip")));
                                                        }

                                                    }
                                                    // The shared connection is closed after every
                                                    // package. paths and files are emptied for the
                                                    // product-image pass.
                                                    _tc.Close();
                                                    paths.Clear();
                                                    files.Clear();
                                                    #endregion - 结束获取数据包 -
                                                    #endregion - 获取分类图片  -
                                                }
                                            }
                                        }

                                        // Product images are pulled when ISSERVER is not "TRUE",
                                        // with no series check.
                                        if (TableName == "tab_product")
                                        {
                                            if (Ini.ReadValue("OPTIONS", "ISSERVER") != "TRUE")
                                            {
                                                #region - 获取商品图片  -
                                                //获取商品图片
                                                List<string> strFile = new List<string>();
                                                // The request name "product_image" pairs with the
                                                // local name "image_product" for the zip and the
                                                // unpacked folder.
                                                strFile.Add("product_image");
                                                List<string> strImg = new List<string>();
                                                strImg.Add("image_product");

                                                #region - 开始获取数据包 -
                                                TcpClient _tc = new System.Net.Sockets.TcpClient();
                                                //连接到目录
                                                _tc = new System.Net.Sockets.TcpClient(this.dgv.Rows[i].Cells["ipaddress"].Value.ToString(), portNum);
                                                for (int loop = 0; loop < strFile.Count; loop++)
                                                {
                                                    int bytNum = 1024;
                                                    byte[] recv_bytes = new byte[bytNum];
                                                    string readLine = "";
                                                    string[] pkgFile = null;
                                                    Int64 fileSize = 0;
                                                    Int64 sfileSize = 0;
                                                    NetworkStream stream_img = _tc.GetStream();
                                                    // The request is "get:product_image" plus CRLF, sent
                                                    // on the new connection.
                                                    byte[] bytQuest = Encoding.Default.GetBytes("get:" + strFile[loop] + "\r\n");
                                                    stream_img.Write(bytQuest, 0, bytQuest.Length);
                                                    int jj = 0;
                                                    while (true)
                                                    {
                                                        // The header reader here has the same structure as
                                                        // the category one.
                                                        stream_img.Read(recv_bytes, jj, 1);
                                                        if (jj > 0)
                                                        {
                                                            if (jj > 1023) jj = 0;
                                                            if (recv_bytes[jj - 1] == 13 && recv_bytes[jj] == 10)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                        jj++;
                                                    }
                                                    readLine = Encoding.UTF8.GetString(recv_bytes, 0, jj).Replace("\r", "").Replace("\n", "").Replace(" ", "");
                                                    pkgFile = readLine.Split(':');
                                                    fileSize = 0;
                                                    // The size is the last field of the header, parsed
                                                    // as Int64.
                                                    sfileSize = Convert.ToInt64(pkgFile[pkgFile.Length - 1]);
                                                    //等待对方开始发送文件.
                                                    Thread.Sleep(2000);
                                                    // The product package goes to
                                                    // BackUp\image_product.zip before it is unpacked.
                                                    using (FileStream fs = new FileStream(Path.Combine(Application.StartupPath + "\\BackUp", strImg[loop] + ".zip"), FileMode.OpenOrCreate, FileAccess.ReadWrite))
                                                    {
                                                        int ix = 0;
                                                        while (true)
                                                        {
                                                            // This uses the same full-buffer rule as the
                                                            // category download.
                                                            if ((fileSize + bytNum) < sfileSize)
                                                            {
                                                                ix = stream_img.Read(recv_bytes, 0, recv_bytes.Length);
                                                                fs.Write(recv_bytes, 0, ix);
                                                                fs.Flush();
                                                                fileSize = fileSize + ix;
                                                            }
                                                            else
                                                            {
                                                                // The tail read asks for exactly the bytes still
                                                                // missing.
                                                                ix = stream_img.Read(recv_bytes, 0, (int)(sfileSize - fileSize));
                                                                fs.Write(recv_bytes, 0, ix);
                                                                fs.Flush();
                                                                fileSize = fileSize + ix;
                                                                // Tail reads repeat until the total reaches the
                                                                // announced size or Read returns 0 at the end of the
                                                                // stream.
                                                                if (fileSize >= sfileSize || ix <= 0) break;
                                                            }
                                                            sc1.Post(ProgressBar, "-1," + fileSize.ToString() + "," + strImg.ToString() + ",1/1");
                                                        }
                                                        fs.Close();
                                                    }
                                                    // Unpacking only happens for a positive announced
                                                    // size.
                                                    if (sfileSize > 0)
                                                    {
                                                        try
                                                        {
                                                            Decompression(Path.Combine(Application.StartupPath + "\\BackUp", strImg[loop] + ".zip"), Application.StartupPath + "\\BackUp\\" + "image_product", true);
                                                        }
                                                        catch (Exception)
                                                        {
                                                        }
                                                    }

                                                    //删除产生的backup zip 文件和自解压产生的exe文件

                                                    if (File.Exists(Path.Combine(Application.StartupPath + "\\BackUp", strImg[loop] + ".zip")))
                                                    {
                                                        // The zip is removed after unpacking, and
                                                        // DeleteALLZipFile cleans the BackUp folder.
                                                        File.Delete(Path.Combine(Application.StartupPath + "\\BackUp", strImg[loop] + ".zip"));
                                                        DeleteALLZipFile(Path.GetDirectoryName(Path.Combine(Application.StartupPath + "\\BackUp", strImg[loop] + ".zip")));
                                                    }

                                                }
                                                _tc.Close();
                                                paths.Clear();
                                                files.Clear();
                                                // Image files are gathered from the unpacked
                                                // image_product folder. A missing folder leaves
                                                // paths and files empty.
                                                if (System.IO.Directory.Exists(Application.StartupPath + "\\BackUp\\" + "image_product"))
                                                {
                                                    //获取文件夹
                                                    DirectoryInfo theFolder = new DirectoryInfo(Application.StartupPath + "\\BackUp\\" + "image_product");
                                                    foreach (FileInfo fileI in theFolder.GetFiles())
                                                    {

                                                        // The extension test is case-sensitive, so ".JPG" or
                                                        // ".PNG" files are skipped.
                                                        if (fileI.Extension == ".jpeg" || fileI.Extension == ".jpg" || fileI.Extension == ".bmp" || fileI.Extension == ".png" || fileI.Extension == ".gif" || fileI.Extension == ".tfi")
                                                        {
                                                            paths.Add(fileI.FullName);
                                                            // files holds the name with its extension replaced
                                                            // by ".png". For example, "apple.jpg" becomes
                                                            // "apple.png". paths keeps the real file at the same
                                                            // index.
                                                            files.Add(fileI.Name.Replace(fileI.Extension, ".png"));
                                                        }
                                                    }
                                                }
                                                // All image updates share one SQLite transaction,
                                                // committed after the last file.
                                                using (SQLiteConnection imageConn = new SQLiteConnection(Config.DataSource))
                                                {
                                                    using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                                    {
                                                        sOleCmd.Connection = imageConn;
                                                        imageConn.Open();
                                                        SQLiteTransaction Tran = imageConn.BeginTransaction();
                                                        // files and paths are filled together, so index x
                                                        // points at the same image in both lists.
                                                        for (int x = 0; x < files.Count; x++)
                                                        {

                                                            SQLiteHelper sh = new SQLiteHelper(sOleCmd);

                                                            Dictionary<string, object> updateParam = new Dictionary<string, object>();
                                                            // Each file is opened read-only and closed at the
                                                            // end of its own using block.
                                                            using (FileStream fs = new FileStream(paths[x], FileMode.Open, FileAccess.Read))
                                                            {
                                                                // Empty files are skipped with continue, so their
                                                                // product rows keep their current images.
                                                                if (fs.Length <= 0)
                                                                {
                                                                    continue;
                                                                }
                                                                // A file that is not a readable image makes
                                                                // FromStream throw ArgumentException, which reaches
                                                                // the outer catch.
                                                                using (Image imgTmp = Image.FromStream(fs))
                                                                {
                                                                    MemoryStream temms = new MemoryStream();
                                                                    // Every image is re-encoded as PNG, so bmp, gif and
                                                                    // jpeg sources are all stored the same way.
                                                                    imgTmp.Save(temms, System.Drawing.Imaging.ImageFormat.Png);//save as png
                                                                    imgTmp.Dispose();
                                                                    using (Image img1 = Image.FromStream(temms))
                                                                    {
                                                                        temms = null;
                                                                        // The byte array is taken from the PNG decoded from
                                                                        // the memory stream.
                                                                        byte[] imageBytes = imgToByteArray(img1);
                                                                        img1.Dispose();
                                                                        if (imageBytes != null)
                                                                        {
                                                                            // If imgToByteArray returns null, DBNull is stored
                                                                            // in the images column instead.
                                                                            updateParam["images"] = imageBytes;
                                                                        }
                                                                        else
                                                                        {
                                                                            updateParam["images"] = DBNull.Value;
                                                                        }
                                                                        Dictionary<string, object> filterParam = new Dictionary<string, object>();
                                                                        // Rows are matched where image equals the .png name,
                                                                        // so product rows must name their image with the
                                                                        // .png extension.
                                                                        filterParam["image"] = files[x];
                                                                        // The images column of TableName is updated for
                                                                        // every row matching that image name.
                                                                        sh.Update(TableName, updateParam, filterParam);
                                                                    }
                                                                }
                                                                // These statements left-pad AUDIO to nine
                                                                // characters: length 5 gets four zeros, 6 gets
                                                                // three, 7 two and 8 one. For example, "12345"
                                                                // becomes "000012345". They and the duplicate
                                                                // PRODUCT_NUM delete after them, which keeps the
                                                                // highest _id, run once per image file.
                                                                sh.Execute("UPDATE TAB_PRODUCT SET AUDIO ='0000'||AUDIO WHERE length(AUDIO)=5;");
                                                                sh.Execute("UPDATE TAB_PRODUCT SET AUDIO ='000'||AUDIO WHERE length(AUDIO)=6;");
                                                                sh.Execute("UPDATE TAB_PRODUCT SET AUDIO ='00'||AUDIO WHERE length(AUDIO)=7;");
                                                                sh.Execute("UPDATE TAB_PRODUCT SET AUDIO ='0'||AUDIO WHERE length(AUDIO)=8;");

                                                                //修正水果入力失败
                                                                sh.Execute("DELETE FROM TAB_PRODUCT WHERE PRODUCT_NUM IN(SELECT PRODUCT_NUM FROM TAB_PRODUCT GROUP BY PRODUCT_NUM HAVING count(PRODUCT_NUM) > 1) AND _id NOT IN(SELECT max(_id) FROM TAB_PRODUCT GROUP BY PRODUCT_NUM HAVING count(PRODUCT_NUM) > 1); ");
                                                            }
                                                        }
                                                        // Commit makes every image update and cleanup
                                                        // statement from the loop visible together.
                                                        Tran.Commit();
                                                        imageConn.Close();
                                                    }
                                                }

                                                #endregion
                                            }
                                        }
                                    }
                                    //接続が成功すれば成功メッセージをメッセージ変数に追加する
                                    if (a >= rows.Count)
                                    {
                                        // The final stage only posts once the answering-scale
                                        // count a reaches rows.Count.
                                        sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                        // After OK, the window that owns the affected data is
                                        // refreshed according to TableName.
                                        if (MessageBox.Show(rm.GetString("content6"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                        {
                                            if (TableName == "tab_bar_report")
                                            {

                                            }
                                            else if (TableName == "record_check" || TableName == "temp_record_chk")
                                            {

                                            }
                                            else if (TableName == "tab_setting")
                                            {

                                                // For tab_setting, the settings just pulled are read
                                                // back from SQLite and copied into the owner form's
                                                // controls.
                                                using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                                {
                                                    using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                                    {
                                                        sOleCmd.Connection = sqliteQuery;
                                                        sqliteQuery.Open();
                                                        SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                                        DataTable dtsetting = new DataTable();
                                                        // J7 also reads paraimage. Both queries keep
                                                        // paravalue as the second column, index 1.
                                                        if (scale == "J7")
                                                        {
                                                            dtsetting = sqlite.Select("select parakey,paravalue,paraimage  from " + TableName + ";");
                                                        }
                                                        else
                                                        {
                                                            dtsetting = sqlite.Select("select parakey,paravalue  from " + TableName + ";");
                                                        }

                                                        sqliteQuery.Close();
                                                        // With no settings rows, the owner form is left
                                                        // unchanged.
                                                        if (dtsetting.Rows.Count > 0)
                                                        {
                                                            // tab_setting

                                                            if (scale == "J7")
                                                            {
                                                                // Owner must be a Frm_Store for J7. Otherwise the
                                                                // cast throws InvalidCastException.
                                                                Frm_Store frmParent = (Frm_Store)this.Owner;
                                                                // DataTable.Select returns the matching rows, and
                                                                // [0][1] is the first row's paravalue. These J7
                                                                // lookups require all ten keys to be present.
                                                                frmParent.txt1.Text = dtsetting.Select("parakey='marketcode'")[0][1].ToString();
                                                                frmParent.txt2.Text = dtsetting.Select("parakey='marketname'")[0][1].ToString();
                                                                frmParent.txt3.Text = dtsetting.Select("parakey='branchid'")[0][1].ToString();
                                                                frmParent.txt4.Text = dtsetting.Select("parakey='saleid'")[0][1].ToString();
                                                                frmParent.txt5.Text = dtsetting.Select("parakey='principle'")[0][1].ToString();
                                                                frmParent.txt6.Text = dtsetting.Select("parakey='_telephone'")[0][1].ToString();
                                                                frmParent.txt7.Text = dtsetting.Select("parakey='scope'")[0][1].ToString();
                                                                frmParent.txt8.Text = dtsetting.Select("parakey='publicnumber'")[0][1].ToString();
                                                                frmParent.txt9.Text = dtsetting.Select("parakey='wechatcode'")[0][1].ToString();
                                                                frmParent.txt10.Text = dtsetting.Select("parakey='alipaycode'")[0][1].ToString();
                                                            }
                                                            else
                                                            {
                                                                // For other series Owner must be a Frm_Basic. Each
                                                                // lookup checks Length first and falls back to "" or
                                                                // -1.
                                                                Frm_Basic frmParent = (Frm_Basic)this.Owner;
                                                                frmParent.txt_CompanyName.Text = dtsetting.Select("parakey='company_name'").Length > 0 ? dtsetting.Select("parakey='company_name'")[0][1].ToString() : "";
                                                                frmParent.txt_Address.Text = dtsetting.Select("parakey='company_address'").Length > 0 ? dtsetting.Select("parakey='company_address'")[0][1].ToString() : "";
                                                                frmParent.txt_Telephone.Text = dtsetting.Select("parakey='company_telephone'").Length > 0 ? dtsetting.Select("parakey='company_telephone'")[0][1].ToString() : "";
                                                                frmParent.txt_Website.Text = dtsetting.Select("parakey='company_website'").Length > 0 ? dtsetting.Select("parakey='company_website'")[0][1].ToString() : "";
                                                                frmParent.txt_Slogan.Text = dtsetting.Select("parakey='company_slogan'").Length > 0 ? dtsetting.Select("parakey='company_slogan'")[0][1].ToString() : "";
                                                                frmParent.txt_ReceiptHeader1.Text = dtsetting.Select("parakey='receipt_title1'").Length > 0 ? dtsetting.Select("parakey='receipt_title1'")[0][1].ToString() : "";
                                                                frmParent.txt_ReceiptHeader2.Text = dtsetting.Select("parakey='receipt_title2'").Length > 0 ? dtsetting.Select("parakey='receipt_title2'")[0][1].ToString() : "";
                                                                frmParent.txt_ReceiptHeader3.Text = dtsetting.Select("parakey='receipt_title3'").Length > 0 ? dtsetting.Select("parakey='receipt_title3'")[0][1].ToString() : "";
                                                                frmParent.txt_ReceiptHeader4.Text = dtsetting.Select("parakey='receipt_title4'").Length > 0 ? dtsetting.Select("parakey='receipt_title4'")[0][1].ToString() : "";
                                                                frmParent.txt_ReceiptFooter1.Text = dtsetting.Select("parakey='receipt_message1'").Length > 0 ? dtsetting.Select("parakey='receipt_message1'")[0][1].ToString() : "";
                                                                frmParent.txt_ReceiptFooter2.Text = dtsetting.Select("parakey='receipt_message2'").Length > 0 ? dtsetting.Select("parakey='receipt_message2'")[0][1].ToString() : "";
                                                                frmParent.txt_ReceiptFooter3.Text = dtsetting.Select("parakey='receipt_message3'").Length > 0 ? dtsetting.Select("parakey='receipt_message3'")[0][1].ToString() : "";
                                                                frmParent.txt_ReceiptFooter4.Text = dtsetting.Select("parakey='receipt_message4'").Length > 0 ? dtsetting.Select("parakey='receipt_message4'")[0][1].ToString() : "";
                                                                frmParent.cbo_Currency.Text = dtsetting.Select("parakey='currency'").Length > 0 ? dtsetting.Select("parakey='currency'")[0][1].ToString() : "";
                                                                // tax_type selects by index. An empty value gives
                                                                // -1, which clears the selection.
                                                                if (dtsetting.Select("parakey='tax_type'").Length > 0) frmParent.cbo_TaxTate.SelectedIndex = dtsetting.Select("parakey='tax_type'")[0][1].ToString() != "" ? (Int32.Parse(dtsetting.Select("parakey='tax_type'")[0][1].ToString())) : -1;
                                                                // L Series skips decimal, separator, paper count and
                                                                // reminder settings.
                                                                if (scale != "L Series")
                                                                {
                                                                    // Int32.Parse throws on non-numeric text. An index
                                                                    // past the item count throws
                                                                    // ArgumentOutOfRangeException.
                                                                    frmParent.cbo_PriceDecimalPlaces.SelectedIndex = dtsetting.Select("parakey='price_deci'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='price_deci'")[0][1].ToString()) : -1;
                                                                    frmParent.cbo_PriceDecimalPointMode.SelectedIndex = dtsetting.Select("parakey='price_decipoint_mode'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='price_decipoint_mode'")[0][1].ToString()) : -1;
                                                                    frmParent.cbo_DecimalPointSetting.SelectedIndex = dtsetting.Select("parakey='deci_symbol'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='deci_symbol'")[0][1].ToString()) : -1;
                                                                    // A missing total_paper shows "0".
                                                                    frmParent.txt_Total.Text = dtsetting.Select("parakey='total_paper'").Length > 0 ? dtsetting.Select("parakey='total_paper'")[0][1].ToString() : "0";
                                                                    // label_warn_tips "0" unchecks and "1" checks. Any
                                                                    // other value leaves the box as it was.
                                                                    if (dtsetting.Select("parakey='label_warn_tips'").Length > 0)
                                                                    {
                                                                        if (dtsetting.Select("parakey='label_warn_tips'")[0][1].ToString() == "0")
                                                                        {
                                                                            frmParent.chk_Remind.Checked = false;
                                                                        }
                                                                        else if (dtsetting.Select("parakey='label_warn_tips'")[0][1].ToString() == "1")
                                                                        {
                                                                            frmParent.chk_Remind.Checked = true;
                                                                        }
                                                                    }
                                                                }
                                                                frmParent.cbo_PriceRounding.SelectedIndex = dtsetting.Select("parakey='price_rounding'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='price_rounding'")[0][1].ToString()) : -1;
                                                                // This Mode handling sets rad_AlwayAsk. The Mode
                                                                // logic below sets the final radio state again.
                                                                if (dtsetting.Select("parakey='Mode'").Length > 0)
                                                                {
                                                                    if (dtsetting.Select("parakey='Mode'")[0][1].ToString() == "0")
                                                                    {
                                                                        frmParent.rad_AlwayAsk.Checked = false;
                                                                    }
                                                                    else if (dtsetting.Select("parakey='Mode'")[0][1].ToString() == "1")
                                                                    {
                                                                        frmParent.rad_AlwayAsk.Checked = true;
                                                                    }
                                                                }


                                                                // firstDayOfWeek is an index. A missing key gives
                                                                // -1.
                                                                frmParent.cbo_FirstDayOfWeek.SelectedIndex = dtsetting.Select("parakey='firstDayOfWeek'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='firstDayOfWeek'")[0][1].ToString()) : -1;
                                                                if (dtsetting.Select("parakey='dateFormat'").Length > 0) frmParent.cbo_DateFormat.Text = dtsetting.Select("parakey='dateFormat'")[0][1].ToString();
                                                                if (dtsetting.Select("parakey='dateSeparator'").Length > 0) frmParent.cbo_DateSeparator.Text = dtsetting.Select("parakey='dateSeparator'")[0][1].ToString();
                                                                if (dtsetting.Select("parakey='datetime_format'").Length > 0) frmParent.cbo_DateTimeFormat.Text = dtsetting.Select("parakey='datetime_format'")[0][1].ToString();
                                                                if (dtsetting.Select("parakey='datetime_separator'").Length > 0) frmParent.cbo_DateTimeSeparator.Text = dtsetting.Select("parakey='datetime_separator'")[0][1].ToString();
                                                                if (dtsetting.Select("parakey='datetime_separator'").Length > 0) frmParent.cbo_DateTimeSeparator.Text = dtsetting.Select("parakey='datetime_separator'")[0][1].ToString();
                                                                // language is an index into cbo_Language.
                                                                frmParent.cbo_Language.SelectedIndex = dtsetting.Select("parakey='language'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='language'")[0][1].ToString()) : -1;

                                                                if (dtsetting.Select("parakey='backlight'").Length > 0) frmParent.lbl_1.Text = dtsetting.Select("parakey='backlight'")[0][1].ToString();
                                                                // The trackbar Value must fall inside its Minimum
                                                                // and Maximum. Otherwise the assignment throws.
                                                                if (dtsetting.Select("parakey='backlight'").Length > 0) frmParent.trb_Backlight.Value = Int32.Parse(dtsetting.Select("parakey='backlight'")[0][1].ToString());
                                                                // buzz_switch "0" or "1" sets the check box. Other
                                                                // values leave it unchanged.
                                                                if (dtsetting.Select("parakey='buzz_switch'").Length > 0)
                                                                {
                                                                    if (dtsetting.Select("parakey='buzz_switch'")[0][1].ToString() == "0")
                                                                    {
                                                                        frmParent.chk_Buzz.Checked = false;
                                                                    }
                                                                    else if (dtsetting.Select("parakey='buzz_switch'")[0][1].ToString() == "1")
                                                                    {
                                                                        frmParent.chk_Buzz.Checked = true;
                                                                    }
                                                                }
                                                                if (dtsetting.Select("parakey='voice_volumn'").Length > 0) frmParent.lbl_2.Text = dtsetting.Select("parakey='voice_volumn'")[0][1].ToString();
                                                                // voice_volumn falls back to "0" when missing, so
                                                                // the trackbar gets 0.
                                                                frmParent.trb_Volume.Value = Int32.Parse(dtsetting.Select("parakey='voice_volumn'").Length > 0 ? dtsetting.Select("parakey='voice_volumn'")[0][1].ToString() : "0");
                                                                // The remaining combo boxes each take an index.
                                                                // Missing keys clear the selection with -1.
                                                                frmParent.cbo_IdleTime.SelectedIndex = dtsetting.Select("parakey='sleep_time'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='sleep_time'")[0][1].ToString()) : -1;
                                                                // A missing print_number shows "0".
                                                                if (dtsetting.Select("parakey='print_number'").Length > 0)
                                                                {
                                                                    frmParent.txt_PrintNumber.Text = dtsetting.Select("parakey='print_number'")[0][1].ToString();
                                                                }
                                                                else
                                                                {
                                                                    frmParent.txt_PrintNumber.Text = "0";
                                                                }
                                                                frmParent.cbo_M_Box.SelectedIndex = dtsetting.Select("parakey='hdmi_func_show'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='hdmi_func_show'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_Labelprinter.SelectedIndex = dtsetting.Select("parakey='label_printer'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='label_printer'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_PlayAfterProductSelection.SelectedIndex = dtsetting.Select("parakey='play_audio'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='play_audio'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_PrintAfterPaperRemoved.SelectedIndex = dtsetting.Select("parakey='when_print_lab'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='when_print_lab'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_PrintAfterProductSelection.SelectedIndex = dtsetting.Select("parakey='print_after_sel_product'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='print_after_sel_product'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_ShelfNumber.SelectedIndex = dtsetting.Select("parakey='mark_number'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='mark_number'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_Cursor.SelectedIndex = dtsetting.Select("parakey='cursor_mode'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='cursor_mode'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_Auto_Clear_PLU.SelectedIndex = dtsetting.Select("parakey='auto_clear_PLU'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='auto_clear_PLU'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_Auto_Go_Home.SelectedIndex = dtsetting.Select("parakey='auto_go_home'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='auto_go_home'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_Plu_Price_Unit_Follow.SelectedIndex = dtsetting.Select("parakey='price_unit_follow'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='price_unit_follow'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_Reset_Menu.SelectedIndex = dtsetting.Select("parakey='window_reset'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='window_reset'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_Weight_Bar_Style.SelectedIndex = dtsetting.Select("parakey='window_style'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='window_style'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_Show_Main_Menu_Operation.SelectedIndex = dtsetting.Select("parakey='desk_button_show'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='desk_button_show'")[0][1].ToString()) : -1;
                                                                frmParent.cbo_PLU_length.SelectedIndex = dtsetting.Select("parakey='plu_length'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='plu_length'")[0][1].ToString()) : -1;

                                                                // Resetting to AlwayAsk first means the tax radio
                                                                // group starts from a known choice before Mode is
                                                                // applied.
                                                                frmParent.rad_AlwayAsk.Checked = true;

                                                                // Mode 1 chooses the default tax. 0, any other
                                                                // number or a missing key (-1) keeps AlwayAsk.
                                                                int _iMode = dtsetting.Select("parakey='Mode'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='Mode'")[0][1].ToString()) : -1;
                                                                if (_iMode == 1)
                                                                    frmParent.rad_UserDefaultTax.Checked = true;
                                                                else
                                                                    frmParent.rad_AlwayAsk.Checked = true;

                                                                // Default_value is the index of the default tax. A
                                                                // missing key gives -1.
                                                                int _iDefaultValue = dtsetting.Select("parakey='Default_value'").Length > 0 ? Int32.Parse(dtsetting.Select("parakey='Default_value'")[0][1].ToString()) : -1;

                                                                // The index is applied only when the tax list has
                                                                // more items than its value. For example, with 3
                                                                // items, value 2 is selected and value 3 is ignored.
                                                                if (frmParent.cbo_Tax.Items.Count > _iDefaultValue)
                                                                    frmParent.cbo_Tax.SelectedIndex = _iDefaultValue;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (TableName == "car")
                                            {
                                                // For each other table name, the matching window is
                                                // reloaded with the pulled data.
                                                Frm_Vehicle.LoadData();
                                            }
                                            else if (TableName == "tab_product")
                                            {
                                                if (scale == "J7")
                                                {
                                                    using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                                    {
                                                        using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                                        {
                                                            sOleCmd.Connection = sqliteQuery;
                                                            sqliteQuery.Open();
                                                            SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                                            sqliteQuery.Close();
                                                        }
                                                    }
                                                    // J7 and other series both reload the product list
                                                    // starting at 0.
                                                    Frm_Product.LoadData(0);
                                                }
                                                else
                                                {
                                                    Frm_Product.LoadData(0);
                                                }
                                            }
                                            else if (TableName == "tab_category_a" || TableName == "tab_category_b" || TableName == "tab_category_c")
                                            {
                                                Frm_Category.LoadData();
                                            }
                                            else if (TableName == "company")
                                            {
                                                Frm_Client.LoadData();
                                            }
                                            else if (TableName == "tab_department")
                                            {
                                                Frm_Department.LoadData();
                                            }
                                            else if (TableName == "TabKeyGroup")
                                            {
                                                Frm_Groups.LoadData();
                                            }
                                            else if (TableName == "idgroups")
                                            {
                                                Frm_ID_Groups.LoadData();
                                            }
                                            else if (TableName.ToUpper().Contains("ID"))
                                            {
                                                // Any remaining name containing ID
                                                // (case-insensitive) reloads and clears the ID form.
                                                // idgroups and TabKeyGroup are checked earlier.
                                                Frm_ID.LoadData();
                                                Frm_ID.Clear();
                                            }
                                            else if (TableName == "tab_user")
                                            {
                                                Frm_Operator.LoadData();
                                            }
                                            else if (TableName == "user")
                                            {
                                                Frm_Operator_1.LoadData();
                                            }
                                            else if (TableName == "tab_tax")
                                            {
                                                Frm_TaxRate.LoadData();
                                            }
                                            else if (TableName == "goods")
                                            {
                                                Frm_Product_1.LoadData();
                                            }
                                            else if (TableName == "temp_record_chk")
                                            {

                                            }
                                            else if (TableName.ToUpper() == "TAB_ENGLAND_TRACE_SCHEME")
                                            {
                                                Frm_TraceGroup.LoadData();
                                            }
                                            // The log line names the scale's IP and the fixed
                                            // success text, not message.
                                            using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                            {
                                                writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + rm.GetString("content6"));
                                            }
                                            this.Close();
                                        }
                                    }
                                }
                                #endregion

                            }
                            else if (TableName != "" && sqls == "" && ids == "" && col == "" && row == "")
                            {
                                // This branch handles only TableName set, in a "<kind>:<argument>"
                                // form: tab_replace:<columns>, PassWord:<value> or Clear:ALL.
                                if (TableName.Split(':')[0] == "tab_replace")
                                {
                                    //tab_replace:paranum,paravalue,paraimage (P Series and J7 series)
                                    sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");
                                    //データベースから指定した列を結果で返す
                                    DataTable dt = new DataTable();
                                    // state stays empty if the batch throws, and the failure line
                                    // then records that.
                                    string state = string.Empty;
                                    using (SQLiteConnection sqliteQuery = new SQLiteConnection(Config.DataSource))
                                    {
                                        using (SQLiteCommand sOleCmd = new SQLiteCommand())
                                        {
                                            sOleCmd.Connection = sqliteQuery;
                                            sqliteQuery.Open();
                                            SQLiteHelper sqlite = new SQLiteHelper(sOleCmd);
                                            // Local rows with a null paranum and parakey 'B' are
                                            // deleted before reading, so they are not pushed to
                                            // the scale.
                                            sqlite.ExecuteScalar("delete from " + TableName.Split(':')[0] + " where paranum is null and parakey='B'");
                                            // Example: "tab_replace:select paranum,paravalue"
                                            // reads "select paranum,paravalue from tab_replace
                                            // where parakey='B';". A ':' inside the column list
                                            // would cut it short.
                                            dt = sqlite.Select(TableName.Split(':')[1] + " from " + TableName.Split(':')[0] + " where parakey='B';");
                                            sqliteQuery.Close();
                                            // The name before the colon becomes the target table
                                            // for InsertByDataTable.
                                            dt.TableName = TableName.Split(':')[0];
                                        }
                                    }
                                    sc1.Post(ProgressBar, "-1,50," + TableName.Split(':')[0] + ",1/1");
                                    //操作対象のデータベースで削除、挿入を行う
                                    MySqlHelper.ConnectionStringManager = string.Format(
                                    "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    StringBuilder sbdel = new StringBuilder();
                                    sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                    sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                    // DELETE "TRUE" empties the scale's tab_replace. Otherwise
                                    // only the pushed paranums are removed.
                                    if (Ini.ReadValue("OPTIONS", "DELETE") == "TRUE")
                                    {
                                        sbdel.Append("delete from " + TableName.Split(':')[0] + " ;--\n");
                                    }
                                    else
                                    {
                                        string strparanums = string.Empty;
                                        for (int z = 0; z < dt.Rows.Count; z++)
                                        {
                                            // Each paranum is quoted and followed by a comma. The
                                            // closing '-1' keeps the list valid for zero rows.
                                            strparanums += "'" + (dt.Rows[z]["paranum"].ToString()) + "'" + ",";
                                        }
                                        strparanums = strparanums + "'-1'";
                                        // Example: paranums 1 and 7 give "where paranum in
                                        // ('1','7','-1')".
                                        sbdel.Append("delete from " + TableName.Split(':')[0] + " where paranum in (" + strparanums + ");--\n");
                                    }
                                    using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                    {
                                        conn.Open();
                                        using (MySqlCommand cmd = new MySqlCommand())
                                        {
                                            // The delete and the insert are committed or rolled
                                            // back together, based on state.
                                            MySqlTransaction Tran = conn.BeginTransaction();
                                            cmd.Connection = conn;
                                            cmd.CommandText = sbdel.ToString();
                                            cmd.Transaction = Tran;
                                            try
                                            {
                                                cmd.ExecuteNonQuery();
                                                sc1.Post(ProgressBar, "-1,75," + TableName.Split(':')[0] + ",1/1");
                                                // The insert uses the same transaction and command
                                                // as the delete batch.
                                                state = MySqlHelper.InsertByDataTable(dt, cmd);
                                                if (state == "True") Tran.Commit();
                                                else Tran.Rollback();
                                            }
                                            catch (System.Exception e1)
                                            {
                                                MessageBox.Show("10 An exception of type " + e1.GetType().ToString() +
                                                " was encountered while inserting the data."
                                                + e1.Message);
                                            }
                                            finally
                                            {
                                                conn.Close();
                                            }
                                        }
                                    }

                                    //接続が成功すれば成功メッセージをメッセージ変数に追加する
                                    if (state == "True")
                                    {
                                        // b counts successful tab_replace pushes, and the summary
                                        // test below uses it.
                                        b++;
                                        sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                        message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
    + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
    + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
    + " | " + rm.GetString("content11")
    + "  " + System.Environment.NewLine;
                                    }
                                    else
                                    {
                                        message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
                                        + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
                                        + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
                                        + " | " + rm.GetString("content12") + state
                                        + "  " + System.Environment.NewLine;
                                    }
                                    //処理対象が最後のスケールであれば、処理結果を表示し、そうでなければ、次のスケールに対して処理を行う
                                    if (b > rows.Count)
                                    {
                                        // The combined summary and the log line follow once b is
                                        // greater than rows.Count.
                                        MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                        {
                                            writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + message);
                                        }
                                        this.Close();
                                    }
                                }
                                else if (TableName.Split(':')[0] == "PassWord")
                                {
                                    //操作対象のデータベースで削除、挿入を行う
                                    sc1.Post(ProgressBar, "100,-1," + TableName.Split(':')[0] + ",1/1");
                                    // The password update goes to the series-specific database s
                                    // on the scale.
                                    MySqlHelper.ConnectionStringManager = string.Format(
                                    "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    StringBuilder sbdel = new StringBuilder();
                                    sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                    sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                    // The passwd row in tab_doc is deleted and then inserted
                                    // again, so exactly one row remains for that key.
                                    sbdel.Append("delete from tab_doc where doc_key in ('passwd');--\n");
                                    // Parameters carry the values. The text after "PassWord:"
                                    // becomes doc_value, and the image and remark are NULL.
                                    sbdel.Append("insert into tab_doc (doc_key,doc_value,doc_image,doc_remark) values (@doc_key,@doc_value,@doc_image,@doc_remark); --\n");

                                    sc1.Post(ProgressBar, "-1,50," + TableName.Split(':')[0] + ",1/1");
                                    using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                    {
                                        conn.Open();
                                        using (MySqlCommand cmd = new MySqlCommand())
                                        {
                                            MySqlTransaction Tran = conn.BeginTransaction();
                                            cmd.Connection = conn;
                                            cmd.CommandText = sbdel.ToString();
                                            cmd.Transaction = Tran;
                                            try
                                            {
                                                // @doc_image is a LongBlob and is always given
                                                // DBNull here.
                                                cmd.Parameters.Add("@doc_key", MySqlDbType.VarChar, 255);
                                                cmd.Parameters.Add("@doc_value", MySqlDbType.VarChar, 255);
                                                cmd.Parameters.Add("@doc_image", MySqlDbType.LongBlob);
                                                cmd.Parameters.Add("@doc_remark", MySqlDbType.VarChar, 500);

                                                cmd.Parameters["@doc_key"].Value = "passwd";
                                                // Split(':')[1] takes only the text up to a second
                                                // colon, so a value containing ':' is cut short.
                                                cmd.Parameters["@doc_value"].Value = TableName.Split(':')[1];
                                                cmd.Parameters["@doc_image"].Value = DBNull.Value;
                                                cmd.Parameters["@doc_remark"].Value = DBNull.Value;
                                                // One ExecuteNonQuery runs the SET, delete and
                                                // insert statements in order.
                                                cmd.ExecuteNonQuery();
                                                Tran.Commit();
                                                // The success line is added only after Commit.
                                                message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
    + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
    + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
    + " | " + rm.GetString("content11")
    + "  " + System.Environment.NewLine;
                                            }
                                            catch (System.Exception e1)
                                            {

                                                // The failure line is added before the rollback
                                                // attempt, so it is recorded even if the rollback
                                                // throws.
                                                message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
    + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
    + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
    + " | " + rm.GetString("content12")
    + "  " + System.Environment.NewLine;
                                                try
                                                {
                                                    Tran.Rollback();
                                                }
                                                catch (MySql.Data.MySqlClient.MySqlException ex)
                                                {
                                                    if (Tran.Connection != null)
                                                    {
                                                        MessageBox.Show("11 An exception of type " + ex.GetType().ToString() + " was encountered while attempting to roll back the transaction." + ex.Message);
                                                    }
                                                }
                                                MessageBox.Show("11 An exception of type " + e1.GetType().ToString() +
                                                " was encountered while inserting the data."
                                                + e1.Message);
                                            }
                                            finally
                                            {
                                                conn.Close();
                                            }
                                        }

                                        // The summary for this branch is shown for each scale,
                                        // since there is no last-scale test.
                                        sc1.Post(ProgressBar, "-1,100," + TableName.Split(':')[0] + ",1/1");
                                        MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                        {
                                            writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + message);
                                        }
                                        this.Close();
                                    }
                                }
                                else if (TableName.Split(':')[0] == "Clear")
                                {
                                    // Only "Clear:ALL" does anything. Any other argument after
                                    // "Clear:" does nothing.
                                    if (TableName.Split(':')[1] == "ALL")
                                    {
                                        sc1.Post(ProgressBar, "100,-1," + TableName + ",1/1");
                                        MySqlHelper.ConnectionStringManager = string.Format(
                                        "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                        StringBuilder sbdel = new StringBuilder();
                                        sbdel.Append("set global net_buffer_length=10000000000; --\n");//设置可写入的最大长度
                                        sbdel.Append("set global max_allowed_packet=10000000000; --\n");//设置可接收的最大包
                                        // Twelve delete statements (report, three category levels,
                                        // department, key, keypage, user, print format, product,
                                        // tag and tax) run as one batch in one transaction.
                                        sbdel.Append("delete from  tab_bar_report; --\n");
                                        sbdel.Append("delete from  tab_category_a; --\n");
                                        sbdel.Append("delete from  tab_category_b; --\n");
                                        sbdel.Append("delete from  tab_category_c; --\n");
                                        sbdel.Append("delete from  tab_department; --\n");
                                        sbdel.Append("delete from  tab_key; --\n");
                                        sbdel.Append("delete from  tab_keypage; --\n");
                                        sbdel.Append("delete from  tab_user; --\n");
                                        sbdel.Append("delete from  tab_print_format; --\n");
                                        sbdel.Append("delete from  tab_product; --\n");
                                        sbdel.Append("delete from  tab_tag; --\n");
                                        sbdel.Append("delete from  tab_tax; --\n");
                                        sc1.Post(ProgressBar, "-1,50," + TableName + ",1/1");
                                        using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                        {
                                            conn.Open();
                                            using (MySqlCommand cmd = new MySqlCommand())
                                            {
                                                MySqlTransaction Tran = conn.BeginTransaction();
                                                cmd.Connection = conn;
                                                cmd.CommandText = sbdel.ToString();
                                                cmd.Transaction = Tran;
                                                try
                                                {
                                                    // If any delete in the batch fails, the rollback
                                                    // restores every table emptied before it.
                                                    cmd.ExecuteNonQuery();
                                                    Tran.Commit();
                                                    // The success line has a fixed English text instead
                                                    // of the resource text used elsewhere.
                                                    message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
                                                    + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
                                                    + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
                                                    + " | Clear ALL Data Successful  "//ALL報表數據清除成功，等候伺服器更新資料
                                                    + System.Environment.NewLine;
                                                }
                                                catch (System.Exception e1)
                                                {

                                                    message += dgv.Rows[i].Cells["pos_no"].Value.ToString()
    + " | " + dgv.Rows[i].Cells["scalename"].Value.ToString()
    + " | " + dgv.Rows[i].Cells["ipaddress"].Value.ToString()
    + " | " + rm.GetString("content12")
    + "  " + System.Environment.NewLine;
                                                    try
                                                    {
                                                        Tran.Rollback();
                                                    }
                                                    catch (MySql.Data.MySqlClient.MySqlException ex)
                                                    {
                                                        if (Tran.Connection != null)
                                                        {
                                                            MessageBox.Show("12 An exception of type " + ex.GetType().ToString() + " was encountered while attempting to roll back the transaction." + ex.Message);
                                                        }
                                                    }

                                                    MessageBox.Show("12 An exception of type " + e1.GetType().ToString() +
                                                    " was encountered while inserting the data."
                                                    + e1.Message);
                                                }
                                                finally
                                                {
                                                    conn.Close();
                                                }
                                            }
                                            sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                            // The summary follows each scale. The first scale's
                                            // dialog also leads to Close.
                                            MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                                            {
                                                writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + message);
                                            }
                                            this.Close();
                                        }
                                    }
                                }
                            }
                            else if (TableName == "" && sqls != "" && ids == "" && col == "" && row == "")
                            {
                                #region - 下载数据库 -
                                // With only sqls set, sqls is a local folder. Twelve scale tables
                                // are exported there as CSV, then a download thread starts.
                                StringBuilder sbdel = new StringBuilder();
                                // L Series products have more columns, including category_name as
                                // an empty string literal.
                                if (scale == "L Series")
                                {
                                    sbdel.Append("SELECT shop_id, branch_id, pos_no, product_num, taste,barcode,barcode_format,product_name,name_spell,abbr,abbr_spell,category,'' as category_name, ");
                                    sbdel.Append("department,pcs_flag,default_pcs,unit_text,tare_num,tare,p_tare_unit,stock,stock_low,stock_top,FCL_ratio, score_type,score_ratio,");
                                    sbdel.Append("exchange_score,price_lowest,price,price_vip1,price_vip2,price_vip3,group_qty,group_price,priceUnit,changePrice,discount,");
                                    sbdel.Append("tax_num,ingredient,period,recommend,labelFormat,trace,image,area,temp_index,temp_text, remark1,remark2,audio,disabled,");
                                    sbdel.Append("select_times,add_time,add_user,update_time,update_user,ver,show_byHDMI,HDMI_mode,mark_num,etag_id,item_id,sku_id,kill_data,");
                                    sbdel.Append("packing_data,best_before_data,used_data,nutritional,produced,remark3,remark4,remark5,remark6,remark7,remark8");
                                }
                                else
                                {
                                    sbdel.Append("select shop_id,branch_id,pos_no,product_num,taste,barcode,barcode_format,product_name,name_spell,");
                                    sbdel.Append("abbr,abbr_spell,category,department,default_pcs,tare_num,tare,p_tare_unit,");
                                    sbdel.Append("stock,stock_low,stock_top,FCL_ratio,score_type,score_ratio,exchange_score,price_lowest,price,");
                                    sbdel.Append("price_vip1,price_vip2,price_vip3,group_qty,group_price,priceUnit,changePrice,discount,tax_num,");
                                    sbdel.Append("ingredient,period,recommend,labelFormat,trace,image,area,temp_index,temp_text,remark1,remark2,");
                                    sbdel.Append("audio,disabled,mark_num,etag_id,remark3,nutritional,produced,remark4,remark5,remark6,remark7,remark8");
                                }

                                // FileEN, FileNameEN and sbdelEN are parallel lists of twelve
                                // entries. For example, index 2 writes product.csv from
                                // tab_product using the product column list.
                                List<string> FileEN = new List<string>();
                                FileEN.Add("operator");
                                FileEN.Add("department");
                                FileEN.Add("product");
                                FileEN.Add("tax");
                                FileEN.Add("category_a");
                                FileEN.Add("category_b");
                                FileEN.Add("category_c");
                                FileEN.Add("keys_key");
                                FileEN.Add("keys_keypage");
                                FileEN.Add("bar_report");
                                FileEN.Add("print_format");
                                FileEN.Add("tag");

                                List<string> FileNameEN = new List<string>();
                                FileNameEN.Add("tab_user");
                                FileNameEN.Add("tab_department");
                                FileNameEN.Add("tab_product");
                                FileNameEN.Add("tab_tax");
                                FileNameEN.Add("tab_category_a");
                                FileNameEN.Add("tab_category_b");
                                FileNameEN.Add("tab_category_c");
                                FileNameEN.Add("tab_key");
                                FileNameEN.Add("tab_keypage");
                                FileNameEN.Add("tab_bar_report");
                                FileNameEN.Add("tab_print_format");
                                FileNameEN.Add("tab_tag");

                                List<string> sbdelEN = new List<string>();
                                sbdelEN.Add("select shop_id,branch_id,pos_no,user_num,user_name,user_password,user_permission,phone,address");
                                sbdelEN.Add("select shop_id,branch_id,pos_no,department_num,department_name,remark");
                                // The product entry is the series-specific column list built in
                                // sbdel above.
                                sbdelEN.Add(sbdel.ToString());
                                sbdelEN.Add("select shop_id,branch_id,pos_no,tax_num,tax_name,tax_value,tax_type");
                                sbdelEN.Add("select shop_id,branch_id,pos_no,category_num,category_name,parent,describ,image");
                                sbdelEN.Add("select shop_id,branch_id,pos_no,category_num,category_name,parent,describ,image");
                                sbdelEN.Add("select shop_id,branch_id,pos_no,category_num,category_name,parent,describ,image");
                                sbdelEN.Add("select shop_id,branch_id,pos_no,_id,key_group,key_ui,key_page,key_row,key_column,row_span,column_span,key_type,key_num,key_name,image,font,text_color,back_color,style_num");
                                sbdelEN.Add("select shop_id,branch_id,pos_no,_id,page_group,page_ui,page_class,page_name,start_mark_num,page_rpw,page_column");
                                sbdelEN.Add("select add_time,shop_id,branch_id,pos_no,report_product,product_name,report_price,report_total,report_net,report_tare,pcs_flag,w_unit,p_unit,tax,user_name,free_id");
                                sbdelEN.Add("select shop_id,branch_id,pos_no,print_format_num,print_format_name,file_name,remark,default_format");
                                sbdelEN.Add("select shop_id,branch_id,pos_no,tag_num,tag_code,tag_tempalte");

                                // Each table is read and written to its own CSV file in turn.
                                for (int k = 0; k < FileNameEN.Count; k++)
                                {
                                    DataTable dt = new DataTable();

                                    MySqlHelper.ConnectionStringManager = string.Format(
                                           "Server=" + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "; UserId=root;Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", s);
                                    StringBuilder sbdel1 = new StringBuilder();
                                    // Example: k 3 gives "select
                                    // shop_id,branch_id,pos_no,tax_num,tax_name,tax_value,tax_type
                                    // from tab_tax;--".
                                    sbdel1.Append(sbdelEN[k] + " from " + FileNameEN[k] + ";--\n");

                                    using (MySqlConnection conn = new MySqlConnection(MySqlHelper.ConnectionStringManager))
                                    {
                                        conn.Open();
                                        using (MySqlCommand cmd = new MySqlCommand(sbdel1.ToString(), conn))
                                        {
                                            // The read runs in a transaction that is committed
                                            // after Fill.
                                            MySqlTransaction Tran = conn.BeginTransaction();
                                            cmd.Connection = conn;
                                            //操作对象命令
                                            cmd.CommandText = sbdel1.ToString();
                                            cmd.Transaction = Tran;
                                            try
                                            {
                                                MySqlDataAdapter DataAdapter = new MySqlDataAdapter(cmd);
                                                // On a read failure dt stays empty, and the CSV
                                                // still gets written with no header or rows.
                                                DataAdapter.Fill(dt);
                                                Tran.Commit();
                                                conn.Close();
                                            }
                                            catch (Exception e1)
                                            {
                                                try
                                                {
                                                    Tran.Rollback();
                                                }
                                                catch (MySql.Data.MySqlClient.MySqlException ex)
                                                {
                                                    if (Tran.Connection != null)
                                                    {
                                                        MessageBox.Show("13 An exception of type " + ex.GetType().ToString() + " was encountered while attempting to roll back the transaction." + ex.Message);
                                                    }
                                                }

                                                MessageBox.Show("13 An exception of type " + e1.GetType().ToString() +
                                                " was encountered while inserting the data."
                                                + e1.Message);
                                            }
                                            finally
                                            {
                                                conn.Close();
                                            }
                                        }
                                    }


                                    // The file is <sqls>\<name>.csv. FileMode.Create overwrites an
                                    // earlier export.
                                    FileStream file_stream = new FileStream(sqls + "\\" + FileEN[k] + ".csv", FileMode.Create, FileAccess.Write);
                                    // Encoding.UTF8 writes a byte order mark at the start of each
                                    // file.
                                    StreamWriter sw = new StreamWriter(file_stream, Encoding.UTF8);//解决CSV打开时乱码的情况
                                    string str = "";//创建数据内容字符串

                                    // The separator is ',' by default, or ';' when the SEPARATOR
                                    // option is "TRUE".
                                    string dk = ",";

                                    if (Ini.ReadValue("OPTIONS", "SEPARATOR") == "TRUE")
                                    {
                                        dk = ";";
                                    }
                                    // The header line lists the column names with the separator
                                    // between them.
                                    for (int j = 0; j < dt.Columns.Count; j++)
                                    {
                                        str += dt.Columns[j].ColumnName;
                                        if (j < dt.Columns.Count - 1)
                                        {
                                            str += dk;
                                        }
                                    }
                                    sw.WriteLine(str);//输出行字段内容

                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        str = "";
                                        for (int ii = 0; ii < dt.Columns.Count; ii++)
                                        {
                                            string v = dt.Rows[j][ii].ToString();
                                            // Values are written unquoted. True and TRUE become 1,
                                            // False and FALSE become 0. For example, "True" is
                                            // written as 1.
                                            str += v == "True" || v == "TRUE" ? "1" : v == "False" || v == "FALSE" ? "0" : v;
                                            if (ii < dt.Columns.Count - 1)
                                            {
                                                str += dk;
                                            }
                                        }

                                        sw.WriteLine(str);//输出

                                    }
                                    // The writer is closed per table, so each file is complete
                                    // before the next table is read.
                                    sw.Close(); sw.Dispose();
                                    file_stream.Close();
                                    dt.Clear(); sbdel1 = null;

                                }

                                #endregion


                                // After the exports, DownFile runs in the background with
                                // "<ip>,<folder>".
                                sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");
                                string strCmd = dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "," + sqls;
                                // The thread gets the scale IP and the folder as one
                                // comma-separated string.
                                t = new Thread(DownFile);
                                t.IsBackground = true;
                                t.Start(strCmd);

                            }
                            else if (TableName == "" && sqls != "" && ids != "" && col == "" && row == "")
                            {
                                // With sqls and ids set, ids names the folder to download: ui_dir
                                // or format_label.
                                sc1.Post(ProgressBar, "-1,100," + TableName + ",1/1");

                                string strCmd = "";
                                // For ui_dir and format_label the argument is "<ip>,<sqls>,<ids>".
                                // Other ids values leave it as "".
                                if (ids == "ui_dir")
                                {
                                    strCmd = dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "," + sqls + "," + ids;
                                }
                                else if (ids == "format_label")
                                {
                                    strCmd = dgv.Rows[i].Cells["ipaddress"].Value.ToString() + "," + sqls + "," + ids;
                                }
                                // DownFile1 is started with the argument built above, even when
                                // that argument is "".
                                t = new Thread(DownFile1);
                                t.IsBackground = true;
                                t.Start(strCmd);

                            }
                            // After a successful ping and one branch, this break leaves the retry
                            // loop and moves to the next selected row.
                            break;
                        }
                        // A failed ping only retries while the counter is below 1. The success
                        // branch resets it to 0.
                        if (p >= 1) break;
                        p++;
                    }
                    // A scale that never answered is logged with the unreachable text right after
                    // its IP, with no space between them.
                    if (!connected)
                    {
                        using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                        {
                            writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + dgv.Rows[i].Cells["ipaddress"].Value.ToString() + rm.GetString("content10"));
                        }
                        // J7 scales are logged without a warning box. Other series also show a
                        // warning.
                        if (scale != "J7")
                        {
                            MessageBox.Show(dgv.Rows[i].Cells["ipaddress"].Value.ToString() + " " + rm.GetString("content10"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                // run is set back to true so the next click empties local tables again in the
                // ';'-list pull branch.
                run = true;
            }
            catch (Exception ex)
            {
                // The error log line keeps only the stack trace, marked "Err10".
                using (StreamWriter writeStream = new StreamWriter(Application.StartupPath + "\\log.txt", true))
                {
                    writeStream.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Err10 " + ex.StackTrace);
                }
                // The box shows only the exception message, and the form stays open for another
                // attempt.
                MessageBox.Show("Frm_Scale_Select Err10 " + ex.Message);
            }
        }
    }
}
