/*
 * Moves product records between the SQLite product table and CSV or Excel files, and hands CSV or
 * TXT files to a data wizard. On load, LoadData fills two parallel lists: Row holds display
 * captions and RowDbField holds the matching column names at the same index. The CSV imports match
 * header cells against either list to build an INSERT column list, bind each data row as
 * parameters inside a transaction, then run a priceUnit update and delete duplicate product
 * numbers. Excel import instead clears the whole table and takes its column names from the sheet's
 * first row. A successful import posts the form's own close through the UI context captured on
 * load. Auto-import settings live in the OPTIONS section of Config.ini and are copied into static
 * fields of frm_Main.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.IO;
using System.Data.SQLite;
using NPOI.HSSF.UserModel;

namespace MelvoRio
{
    public partial class Frm_Product_InOut : Form
    {
        /// <summary>
        /// Localized captions and messages are looked up in frm_Main's resources, so keys such as
        /// "title" and "content6" must exist there; GetString returns null for a missing key.
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Used by every INSERT, update and the Excel delete. The duplicate-removal statements name
        /// TAB_PRODUCT literally, so changing this value does not change them.
        /// </summary>
        private string TableName = "tab_product";
        /// <summary>
        /// Parallel to path: the entry at index i is the image file name with its extension
        /// replaced by .png, and path[i] is that file's full path. Both are filled by
        /// ImportProduct1 and cleared after each CSV import.
        /// </summary>
        List<string> file = new List<string>();
        List<string> path = new List<string>();
        /// <summary>
        /// Replaced in the Load handler by the UI thread's context. Imports post CloseFrom through
        /// it so the form closes after the current handler and its message box have finished.
        /// </summary>
        SynchronizationContext sc1 = new SynchronizationContext();

        /// <summary>
        /// Settings file inside Config.DataBaseDirectory; the OPTIONS keys SCALE, AutoImportProduct
        /// and AutoImportPath are read and written here.
        /// </summary>
        INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        /// <summary>
        /// Row and RowDbField must stay the same length and aligned by index: Row[j] is the caption
        /// shown to users and RowDbField[j] is the table column for that caption.
        /// </summary>
        internal List<String> Row = new List<string>();
        internal List<String> RowDbField = new List<string>();

        /// <summary>
        /// Static, so the SCALE value read on load is shared by every instance of this form.
        /// </summary>
        private static string scale = string.Empty;
        /// <summary>
        /// minutes counts timer ticks since the last label refresh, intervals is the refresh period
        /// in minutes, and paths is the auto-import folder shown in the label.
        /// </summary>
        int minutes = 0;
        int intervals = 0;
        string paths = string.Empty;

        public Frm_Product_InOut()
        {
            InitializeComponent();
        }

        private void Frm_Product_InOut_Load(object sender, EventArgs e)
        {
            // Runs before LoadData, so the settings and the UI context are ready before any button
            // can be used.
            scale = Ini.ReadValue("OPTIONS", "SCALE");
            // Must be captured here on the UI thread; posting to it later runs CloseFrom on the
            // thread that owns the form.
            sc1 = SynchronizationContext.Current;
            // BackUp is the starting folder of both import dialogs and holds the image_product
            // folder read by ImportProduct1.
            if (!Directory.Exists(Application.StartupPath + @"\BackUp"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\BackUp");
            }

            // Only the exact text TRUE turns auto import on; a lower-case or any other value
            // leaves the timer off.
            if (Ini.ReadValue("OPTIONS","AutoImportProduct") == "TRUE")
            {
                if (Ini.ReadValue("OPTIONS", "AutoImportPath") != string.Empty)
                {
                    // The designer sets the timer interval to 60000 ms, so each tick is one minute
                    // and intervals = 1 refreshes the label every tick.
                    timer1.Enabled = true;
                    intervals = 1;
                    paths = Ini.ReadValue("OPTIONS", "AutoImportPath");
                    // The format uses hh, the 12-hour hour with no AM/PM, so a run at 14:05 shows
                    // the next time as 02:06.
                    lbl1.Text = "    " + rm.GetString("Product") + "  Every " + intervals + " minutes  auto import  path \"" + paths + "\"" + Environment.NewLine + " the next execution time " + DateTime.Now.AddMinutes(intervals).ToString("yyyy-MM-dd hh:mm");
                    btn_AutoImport.Text = "Stop Import product.csv";
                }
            }
            LoadData();
        }

        /// <summary>
        /// Rebuilds the caption-to-column map used by the CSV imports. Each Row.Add is followed by
        /// the matching RowDbField.Add, so the two lists stay aligned.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Clearing first means a second call rebuilds the lists without doubling every
                // pair.
                Row.Clear();
                RowDbField.Clear();

                // Import matching depends only on each caption and column name sharing an index;
                // the order of the pairs does not matter.
                Row.Add("ProductNumber");
                RowDbField.Add("product_num");
                Row.Add("ProductName");
                RowDbField.Add("product_name");
                Row.Add("Price");
                RowDbField.Add("price");
                Row.Add("Price Low");
                RowDbField.Add("Price_Lowest");
                Row.Add("Pre tare");
                RowDbField.Add("tare");
                Row.Add("BarCode");
                RowDbField.Add("barcode");
                Row.Add("Abbreviation");
                RowDbField.Add("abbr");
                Row.Add("Price Unit");
                RowDbField.Add("priceunit");
                Row.Add("Tax");
                RowDbField.Add("tax_num");
                Row.Add("Image");
                RowDbField.Add("image");
                Row.Add("Audio");
                RowDbField.Add("audio");
                Row.Add("Category");
                RowDbField.Add("category");
                Row.Add("Department");
                RowDbField.Add("department");
                // Localized captions come from the resource file; if a key is missing the caption
                // is null, and a header cell can then match only through the column name.
                Row.Add(rm.GetString("Origin"));
                RowDbField.Add("area");
                Row.Add(rm.GetString("Pcs"));
                RowDbField.Add("pcs_flag");
                Row.Add("Label Format");
                RowDbField.Add("labelFormat");
                Row.Add("Disabled");
                RowDbField.Add("disabled");
                Row.Add("BarCode Format");
                RowDbField.Add("barcode_format");
                Row.Add("Trace");
                RowDbField.Add("trace");
                Row.Add(rm.GetString("Electronic tag"));
                RowDbField.Add("etag_id");
                Row.Add("Mark Number");
                RowDbField.Add("mark_num");
                Row.Add(rm.GetString("Temperautre ID"));
                RowDbField.Add("temp_index");
                Row.Add("Temperautre");
                RowDbField.Add("temp_text");
                Row.Add("Period");
                RowDbField.Add("period");
                Row.Add("Recommend");
                RowDbField.Add("recommend");
                Row.Add("Ingredient");
                RowDbField.Add("ingredient");
                Row.Add(rm.GetString("Nutritional"));
                RowDbField.Add("Nutritional");
                Row.Add(rm.GetString("Produced"));
                RowDbField.Add("produced");
                Row.Add("REMARK1");
                RowDbField.Add("remark1");
                Row.Add("REMARK2");
                RowDbField.Add("remark2");
                Row.Add("REMARK3");
                RowDbField.Add("remark3");
                Row.Add("REMARK4");
                RowDbField.Add("remark4");
                Row.Add("REMARK5");
                RowDbField.Add("remark5");
                Row.Add("REMARK6");
                RowDbField.Add("remark6");
                Row.Add("REMARK7");
                RowDbField.Add("remark7");
                Row.Add("REMARK8");
                RowDbField.Add("remark8");
                Row.Add("Shop No");
                RowDbField.Add("shop_id");
                Row.Add("Branch Id");
                RowDbField.Add("branch_id");
                Row.Add("Scale No");
                RowDbField.Add("pos_no");
                Row.Add("Taste");
                RowDbField.Add("taste");
                Row.Add("Default Pcs");
                RowDbField.Add("default_pcs");
                Row.Add(rm.GetString("Unit"));
                RowDbField.Add("unit_text");
                Row.Add("Stock");
                RowDbField.Add("stock");
                Row.Add("Stock Low");
                RowDbField.Add("stock_low");
                Row.Add("Stock Top");
                RowDbField.Add("stock_top");
                Row.Add("FCL conversion rate");
                RowDbField.Add("FCL_ratio");
                Row.Add("Score Type");
                RowDbField.Add("score_type");
                Row.Add("Score Ratio");
                RowDbField.Add("score_ratio");
                Row.Add("Exchange Score");
                RowDbField.Add("exchange_score");
                Row.Add("Price VIP1");
                RowDbField.Add("price_vip1");
                Row.Add("Price VIP2");
                RowDbField.Add("price_vip2");
                Row.Add("Price VIP3");
                RowDbField.Add("price_vip3");
                Row.Add("Group Qty");
                RowDbField.Add("group_qty");
                Row.Add("Group Price");
                RowDbField.Add("group_price");
                Row.Add(rm.GetString("Change Price"));
                RowDbField.Add("changePrice");
                Row.Add(rm.GetString("Discount"));
                RowDbField.Add("discount");
                Row.Add("Tare Id");
                RowDbField.Add("tare_num");
            }
            catch (System.Exception ex)
            {
                // Any failure while building the lists is shown to the user; the lists may be left
                // partly filled.
                MessageBox.Show("Frm_ProductField Err5 " + ex.Message);
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Closing also disposes the form's components container, so the timer is disposed and
            // stops ticking.
            this.Close();
        }

        /// <summary>
        /// Opens the field picker in csv mode as a non-modal window owned by this form; the export
        /// itself is done by Frm_ProductField.
        /// </summary>
        private void btn_PluToCsv_Click(object sender, EventArgs e)
        {
            try
            {
                Frm_ProductField frm_productfield = new Frm_ProductField("csv");
                frm_productfield.Owner = this;
                frm_productfield.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Porduct_InOut Err1 " + ex.Message);
            }
        }

        /// <summary>
        /// Lets the user pick a CSV file starting in the BackUp folder, then imports it
        /// synchronously on the UI thread through ImportProduct.
        /// </summary>
        private void btn_CsvToPlu_Click(object sender, EventArgs e)
        {
            try
            {
                string kz = ".csv";
                pic_loading.Visible = true;
                OpenFileDialog Ofdg = new OpenFileDialog();
                Ofdg.Filter = "CSV Files(*.csv)|*.csv";
                Ofdg.FilterIndex = 0;
                Ofdg.InitialDirectory = Application.StartupPath + @"\BackUp";
                Ofdg.RestoreDirectory = true;
                if (Ofdg.ShowDialog() == DialogResult.OK)
                {
                    // EndsWith with a string argument is case-sensitive, so a name such as
                    // DATA.CSV is rejected with the file name error.
                    if (!Ofdg.FileName.EndsWith(kz))
                    {
                        MessageBox.Show(rm.GetString("File Name Error") + " ! " + rm.GetString("File Name") + " ( " + Ofdg.FileName + " ).", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    string aa = Ofdg.FileName;
                    string csv = aa;
                    if (!string.IsNullOrEmpty(csv))
                    {
                        // ImportProduct opens the file before its own try block, so a file that
                        // cannot be opened throws back to this method's catch.
                        ImportProduct(csv);
                    }
                }
                else
                {
                    return;
                }
                pic_loading.Visible = false;
            }
            catch (Exception ex)
            {
                pic_loading.Visible = false;
                MessageBox.Show("Frm_Porduct_InOut Err2" + ex.Message);
            }
        }

        /// <summary>
        /// Copies a semicolon-separated file with comma decimals into data_import.csv in the
        /// startup folder and returns that path. The file is overwritten on each call.
        /// </summary>
        private string Convert2StandardCSV(string csv)
        {
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
            string decPoint = ci.NumberFormat.CurrencyDecimalSeparator;

            string decSep = ";";


            FileStream fs = new FileStream(csv, FileMode.Open, FileAccess.Read, FileShare.None);
            StreamReader sr = new StreamReader(fs, Encoding.Default);
            string LIne = string.Empty;

            string ty = Application.StartupPath + @"\data_import.csv";
            FileStream fs1 = new FileStream(ty, FileMode.Create, FileAccess.ReadWrite);
            StreamWriter sw = new StreamWriter(fs1, Encoding.Default);

            while ((LIne = sr.ReadLine()) != null)
            {
                LIne = LIne.Replace(",", ".").Replace(decSep, ",").Trim().Replace("\r\n", "").Replace("\n", "").Replace("\\n", "");
                sw.WriteLine(LIne);
            }
            sr.Close();
            sw.Close();
            fs.Close();
            fs1.Close();
            return ty;
        }

        /// <summary>
        /// Matches the SendOrPostCallback signature used with sc1.Post; the state argument is
        /// ignored.
        /// </summary>
        private void CloseFrom(object obj)
        {
            this.Close();
        }

        /// <summary>
        /// Imports a CSV file whose first line names the columns. Only columns whose header cell
        /// matches a caption or column name in Row or RowDbField are inserted.
        /// </summary>
        private void ImportProduct(string obj)
        {
            // FileShare.None makes the open fail with an IOException if another handle already has
            // the file open.
            FileStream fs = new FileStream(obj, FileMode.Open, FileAccess.Read, FileShare.None);
            StreamReader sr = new StreamReader(fs, Encoding.Default);
            try
            {
                string strLine = string.Empty;
                System.Globalization.CultureInfo currentCulinfo = System.Threading.Thread.CurrentThread.CurrentUICulture;
                string decSep = ","; //字段分割符号为英文逗号
                char cc = ',';
                // The separator switches to a semicolon only when the UI culture name is exactly
                // es; es-ES and other Spanish cultures still use commas. Fields are split on the
                // separator with no quote handling, so a separator inside quotes splits that
                // field.
                if (currentCulinfo.Name.Equals("es"))
                {
                    decSep = ";";
                    cc = ';';
                }

                using (SQLiteConnection conn1 = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd1 = new SQLiteCommand())
                    {
                        cmd1.Connection = conn1;
                        conn1.Open();
                        // All inserts, the update and the duplicate delete share this transaction;
                        // if an exception reaches the catch before Commit, none of them are
                        // committed.
                        SQLiteTransaction tran1 = conn1.BeginTransaction();

                        string sq = "INSERT INTO " + TableName + "(";

                        SQLiteHelper sqlite = new SQLiteHelper(cmd1);

                        // s counts header cells and s1 keeps their number for the row-length
                        // check. cap collects the zero-based positions of matched header cells,
                        // and cap1 is the position being examined.
                        int s = 0;
                        int s1 = 0;
                        List<Int32> cap = new List<Int32>();
                        int cap1 = 0;

                        // Only the first line is treated as the header; an empty file skips this
                        // block and inserts nothing.
                        if ((strLine = sr.ReadLine()) != null)
                        {
                            string[] ss = strLine.Split(cc);
                            s1 = ss.Length;
                            foreach (string rr in ss)
                            {
                                for (int j = 0; j < Row.Count; j++)
                                {
                                    // Example: the header ProductNumber,Colour,price gives the
                                    // column list product_num,price and cap = [0, 2]; the Colour
                                    // column is skipped.
                                    if (Row[j] == rr || RowDbField[j] == rr)
                                    {
                                        sq += RowDbField[j].ToString();
                                        sq += ",";
                                        cap.Add(cap1);
                                    }
                                }
                                cap1 += 1;
                                s += 1;
                            }

                            // When no header cell matches, the column list stays empty, the first
                            // data row's INSERT fails, and control goes to the catch.
                            sq = sq.TrimEnd(',');
                            sq += ")  values(";
                        }

                        // sy keeps the INSERT prefix so each row can rebuild its values list from
                        // the same start.
                        String sy = sq;


                        while ((strLine = sr.ReadLine()) != null)
                        {
                            string[] ss = strLine.Split(cc);
                            // The warning does not skip the row; the code still tries to insert it
                            // with the values that are present.
                            if (ss.Length < s1)
                            {
                                MessageBox.Show(rm.GetString("Error") + "data formatting error", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }

                            int s11 = 0;
                            int s12 = 0;
                            cmd1.Parameters.Clear();
                            foreach (String fvv in ss)
                            {
                                bool hh = false;
                                // Checks whether the current position s11 is one of the matched
                                // header positions in cap.
                                foreach (int g in cap)
                                {
                                    if (g == s11)
                                        hh = true;
                                }
                                s11 += 1;
                                if (hh)
                                {
                                    string value = fvv;
                                    // Removes one pair of surrounding double quotes, so "Apple" is
                                    // stored as Apple; a lone quote character is kept as it is.
                                    if (fvv.Length >= 2 && fvv.StartsWith("\"") && fvv.EndsWith("\""))
                                    {
                                        value = fvv.Substring(1, fvv.Length - 2);
                                    }
                                    if (s12 > 0)
                                    {
                                        sq += ",";
                                    }
                                    // Placeholders are numbered by matched column, not by file
                                    // position. With cap = [0, 2], the row 1001,red,2.50 becomes
                                    // values(@p0,@p1) bound to 1001 and 2.50.
                                    sq += "@p" + s12;
                                    cmd1.Parameters.AddWithValue("@p" + s12, value);
                                    s12 += 1;
                                }
                            }
                            sq += ");";

                            cmd1.CommandText = sq;
                            cmd1.ExecuteNonQuery();
                            // Restores the prefix so the next row does not append to this row's
                            // values.
                            sq = sy;
                        }
                        cmd1.Parameters.Clear();
                        Dictionary<string, object> item = new Dictionary<string, object>();
                        item.Add("pcs_flag", 1);
                        item.Add("unit_text", "pcs");
                        Dictionary<string, object> where = new Dictionary<string, object>();
                        where.Add("priceUnit", -1);
                        // Passes SQLiteHelper.Update the values pcs_flag 1 and unit_text pcs with
                        // the condition priceUnit -1. The condition is not limited to the rows
                        // just inserted.
                        sqlite.Update(TableName, item, where);


                        // For each product_num that appears more than once, every row except the
                        // one with the highest _id is deleted. Example: rows for 1001 with _id 3
                        // and 9 leave only _id 9, so an imported row replaces an older one with
                        // the same number.
                        sqlite.Execute("DELETE FROM TAB_PRODUCT WHERE PRODUCT_NUM IN(SELECT PRODUCT_NUM FROM TAB_PRODUCT GROUP BY PRODUCT_NUM HAVING count(PRODUCT_NUM) > 1) AND _id NOT IN(SELECT max(_id) FROM TAB_PRODUCT GROUP BY PRODUCT_NUM HAVING count(PRODUCT_NUM) > 1); ");

                        tran1.Commit();
                        conn1.Close();
                    }
                }
                sr.Close();
                fs.Close();
                // Empties the image lists that ImportProduct1 fills, so no stale paths carry over.
                path.Clear();
                file.Clear();

                MessageBox.Show(rm.GetString("content6"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                // Posting instead of closing directly lets the click handler finish and hide the
                // loading picture before the form closes.
                sc1.Post(this.CloseFrom, "True");
            }
            catch (Exception ex)
            {
                // Closing a reader or stream that is already closed has no effect, so this is
                // harmless if the failure came after the success-path close.
                sr.Close();
                fs.Close();
                MessageBox.Show(rm.GetString("Error") + ex.Message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reads the same header format as ImportProduct but takes data fields by position. It then
        /// runs a second transaction that attaches product images from BackUp\image_product.
        /// </summary>
        private void ImportProduct1(string obj)
        {
            FileStream fs = new FileStream(obj, FileMode.Open, FileAccess.Read, FileShare.None);
            StreamReader sr = new StreamReader(fs, Encoding.Default);
            try
            {
                string strLine = string.Empty;
                System.Globalization.CultureInfo currentCulinfo = System.Threading.Thread.CurrentThread.CurrentUICulture;
                string decSep = ","; //字段分割符号为英文逗号
                char cc = ',';
                if (currentCulinfo.Name.Equals("es"))
                {
                    decSep = ";";
                    cc = ';';
                }

                using (SQLiteConnection conn1 = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd1 = new SQLiteCommand())
                    {
                        cmd1.Connection = conn1;
                        conn1.Open();
                        SQLiteTransaction tran1 = conn1.BeginTransaction();

                        string sq = "INSERT INTO " + TableName + "(";

                        SQLiteHelper sqlite = new SQLiteHelper(cmd1);

                        int s = 0;
                        int s1 = 0;

                        if ((strLine = sr.ReadLine()) != null)
                        {
                            string[] ss = strLine.Split(cc);
                            s1 = ss.Length;
                            foreach (string rr in ss)
                            {
                                for (int j = 0; j < Row.Count; j++)
                                {
                                    if (Row[j] == rr || RowDbField[j] == rr)
                                    {
                                        sq += RowDbField[j].ToString();
                                        sq += ",";
                                    }
                                }
                                s += 1;
                            }


                            sq = sq.TrimEnd(',');
                            sq += ")  values(";
                        }

                        String sy = sq;


                        while ((strLine = sr.ReadLine()) != null)
                        {
                            string[] ss = strLine.Split(cc);

                            if (ss.Length < s1)
                            {
                                MessageBox.Show(rm.GetString("Error") + "data formatting error", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }

                            // s is reused here as the parameter index for the current row.
                            s = 0;
                            cmd1.Parameters.Clear();

                            foreach (String fvv in ss)
                            {
                                if (s > 0)
                                {
                                    sq += ",";
                                }
                                string value = "";
                                // Each field longer than two characters loses its first and last
                                // character, so "Apple" becomes Apple; a field of two characters
                                // or fewer, such as "", is bound as an empty string.
                                if (fvv.Length > 2)
                                {
                                    value = fvv.Substring(1, fvv.Length - 2);
                                }
                                sq += "@p" + s;
                                cmd1.Parameters.AddWithValue("@p" + s, value);
                                s += 1;
                                // Stops at the header width s1, so fields beyond the header's
                                // count are not bound.
                                if (s >= s1)
                                {
                                    break;
                                }
                            }
                            sq += ");";

                            cmd1.CommandText = sq;
                            cmd1.ExecuteNonQuery();
                            sq = sy;
                        }
                        cmd1.Parameters.Clear();
                        Dictionary<string, object> item = new Dictionary<string, object>();
                        item.Add("pcs_flag", 1);
                        item.Add("unit_text", "pcs");
                        Dictionary<string, object> where = new Dictionary<string, object>();
                        where.Add("priceUnit", -1);
                        sqlite.Update(TableName, item, where);


                        sqlite.Execute("DELETE FROM TAB_PRODUCT WHERE PRODUCT_NUM IN(SELECT PRODUCT_NUM FROM TAB_PRODUCT GROUP BY PRODUCT_NUM HAVING count(PRODUCT_NUM) > 1) AND _id NOT IN(SELECT max(_id) FROM TAB_PRODUCT GROUP BY PRODUCT_NUM HAVING count(PRODUCT_NUM) > 1); ");

                        tran1.Commit();
                        conn1.Close();
                    }
                }
                sr.Close();
                fs.Close();
                path.Clear();
                file.Clear();
                DirectoryInfo TheFolder;
                // Images are optional: with no image_product folder the lists stay empty and the
                // second transaction commits nothing.
                if (Directory.Exists(Application.StartupPath + @"\BackUp\image_product"))
                {
                    TheFolder = new DirectoryInfo(Application.StartupPath + @"\BackUp\image_product");
                    foreach (FileInfo NextFile in TheFolder.GetFiles())
                    {
                        // Extension checks are case-sensitive, so a file named 1001.JPG is not
                        // collected.
                        if (NextFile.Extension == ".jpeg" || NextFile.Extension == ".jpg" || NextFile.Extension == ".bmp" || NextFile.Extension == ".png" ||
                            NextFile.Extension == ".gif" || NextFile.Extension == ".tfi")
                        {
                            path.Add(NextFile.FullName);
                            // Example: 1001.jpg is stored as 1001.png, whose name without .png is
                            // later matched against product_num.
                            file.Add(NextFile.Name.Replace(NextFile.Extension, ".png"));
                        }
                    }
                }

                using (SQLiteConnection conn1 = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd1 = new SQLiteCommand())
                    {
                        cmd1.Connection = conn1;
                        conn1.Open();
                        // Runs separately from the insert transaction, which is already committed,
                        // so an image failure does not undo the imported rows.
                        SQLiteTransaction tran1 = conn1.BeginTransaction();

                        for (int i = 0; i < file.Count; i++)
                        {
                            SQLiteHelper sqlite = new SQLiteHelper(cmd1);
                            Dictionary<string, object> item = new Dictionary<string, object>();
                            // Each image is decoded, re-encoded as PNG in memory, and decoded
                            // again, so imgToByteArray receives a PNG image and returns PNG bytes.
                            using (FileStream fes = new FileStream(path[i], System.IO.FileMode.Open, System.IO.FileAccess.Read))
                            {
                                // Zero-length files are skipped and leave their products
                                // unchanged.
                                if (fes.Length > 0)
                                {
                                    using (Image image = Image.FromStream(fes))
                                    {
                                        MemoryStream ms = new MemoryStream();
                                        image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                                        image.Dispose();
                                        using (Image image1 = Image.FromStream(ms))
                                        {
                                            ms = null;


                                            byte[] imgb = imgToByteArray(image1);
                                            image1.Dispose();

                                            if (imgb != null)
                                            {
                                                item.Add("images", imgb);
                                            }
                                            else
                                            {
                                                item.Add("images", DBNull.Value);
                                            }

                                            Dictionary<string, object> where1 = new Dictionary<string, object>();
                                            where1.Add("product_num", file[i].Replace(".png", ""));
                                            where1.Add("image", "");
                                            // First update: rows whose product_num equals the
                                            // file's base name and whose image column is empty
                                            // receive the bytes in images.
                                            sqlite.Update(TableName, item, where1);


                                            Dictionary<string, object> where2 = new Dictionary<string, object>();
                                            where2.Add("image", file[i]);
                                            // Second update: rows whose image column already names
                                            // this PNG file receive the same bytes.
                                            sqlite.Update(TableName, item, where2);
                                        }
                                    }
                                }
                            }
                        }
                        tran1.Commit();
                        conn1.Close();
                    }
                }

                MessageBox.Show(rm.GetString("content6"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                sc1.Post(this.CloseFrom, "True");
            }
            catch (Exception ex)
            {
                sr.Close();
                fs.Close();
                MessageBox.Show(rm.GetString("Error") + ex.Message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Replaces the whole product table with the rows of dt. Row 0 of dt supplies the column
        /// names and each later row becomes one INSERT.
        /// </summary>
        private void ImportProductFromXLSX(DataTable dt)
        {
            try
            {
                using (SQLiteConnection conn1 = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd1 = new SQLiteCommand())
                    {
                        string sql = "";
                        cmd1.Connection = conn1;
                        conn1.Open();
                        SQLiteTransaction tran1 = conn1.BeginTransaction();
                        // Every existing product is deleted inside the transaction, so a later
                        // failure leaves the old rows in place because Commit is never reached.
                        cmd1.CommandText = "delete from " + TableName + ";";
                        cmd1.ExecuteNonQuery();

                        sql = sql + "INSERT INTO " + TableName + "(";
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            // Header cells become double-quoted identifiers with embedded quotes
                            // doubled, so my"col becomes "my""col"; a header naming a column that
                            // does not exist makes the first INSERT fail.
                            string column = "\"" + dt.Rows[0][i].ToString().Replace("\"", "\"\"") + "\"";
                            if (i == 0)
                            {
                                sql += column;
                            }
                            else
                            {
                                sql = sql + "," + column;
                            }
                        }
                        sql += ") values";
                        string s111 = "";
                        // Starts at 1 because row 0 is the header; a table with only a header row
                        // deletes every product and inserts none.
                        for (int i = 1; i < dt.Rows.Count; i++)
                        {
                            s111 = "";
                            cmd1.Parameters.Clear();
                            for (int j = 0, length = dt.Columns.Count; j < length; j++)
                            {
                                if (j == 0)
                                    s111 = s111 + "(@p" + j;
                                else
                                    s111 = s111 + ",@p" + j;
                                // All values are bound as strings; an empty cell held as DBNull
                                // becomes an empty string through ToString.
                                cmd1.Parameters.AddWithValue("@p" + j, dt.Rows[i][j].ToString());
                            }
                            s111 += ")";
                            cmd1.CommandText = sql + s111;
                            cmd1.ExecuteNonQuery();
                        }
                        tran1.Commit();
                        conn1.Close();
                        MessageBox.Show(rm.GetString("content6"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        sc1.Post(this.CloseFrom, "True");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(rm.GetString("Error") + ex.Message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Saves the image in its own RawFormat, so the bytes keep the format the image was loaded
        /// from, which is PNG for the caller in ImportProduct1.
        /// </summary>
        private byte[] imgToByteArray(Image img)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, img.RawFormat);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Opens the data wizard for a chosen CSV or TXT file. Column labels come from the CSV
        /// header or, for TXT, from field positions, and this form closes after the wizard is
        /// shown.
        /// </summary>
        private void btn_DataWizard_Click(object sender, EventArgs e)
        {
            try
            {
                String strFile;
                List<string> columns = new List<string>();
                OpenFileDialog ofg = new OpenFileDialog();
                ofg.Filter = "Import Files(*.csv;*.txt)|*.csv;*.txt";
                ofg.FilterIndex = 0;
                ofg.RestoreDirectory = true;
                if (ofg.ShowDialog() == DialogResult.OK)
                {
                    strFile = ofg.FileName;
                    string szPath = strFile.ToString();
                    FileStream fst = null;
                    StreamReader srt = null;
                    string sLine = "";

                    // ToUpper makes the extension test case-insensitive; any extension other than
                    // .csv or .txt falls through the switch and nothing happens.
                    switch (Path.GetExtension(szPath).ToUpper())
                    {

                        case ".CSV":
                            try
                            {
                                fst = new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.None);
                                srt = new StreamReader(fst, Encoding.Default);
                                if ((sLine = srt.ReadLine()) != null)
                                {
                                    // CSV header cells are split only on commas and become the
                                    // wizard's column labels as written.
                                    string[] ss = sLine.Split(',');
                                    foreach (string kk in ss)
                                    {
                                        columns.Add(kk);
                                    }
                                }
                            }
                            finally
                            {
                                srt.Close();
                                fst.Close();
                            }

                            // Only one wizard, named frm_datawizard, is kept open. If it already
                            // exists it is brought forward, and the newly chosen file and columns
                            // are not passed to it.
                            if (Application.OpenForms["frm_datawizard"] != null)
                            {
                                Application.OpenForms["frm_datawizard"].Show();
                                Application.OpenForms["frm_datawizard"].WindowState = FormWindowState.Normal;
                                Application.OpenForms["frm_datawizard"].ShowInTaskbar = true;
                                Application.OpenForms["frm_datawizard"].Activate();
                            }
                            else
                            {
                                Frm_DataWizard frm = new Frm_DataWizard(szPath, columns);
                                frm.Name = "frm_datawizard";
                                frm.StartPosition = FormStartPosition.CenterScreen;
                                frm.Show();
                            }
                            this.Close();

                            break;
                        case ".TXT":
                            // FileShare.ReadWrite lets the file stay open elsewhere for writing
                            // while its first line is read.
                            FileStream fs = new FileStream(szPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            srt = new StreamReader(fs, Encoding.Default);

                            while ((sLine = srt.ReadLine()) != null)
                            {
                                string[] ss = sLine.Split(',');
                                for (int i = 0; i < ss.Length; i++)
                                {
                                    // TXT columns are labelled by position, so a,b,c gives the
                                    // labels 0, 1 and 2.
                                    columns.Add(i.ToString());
                                }
                                // Only the first line is examined, because the loop leaves after
                                // one pass.
                                break;
                            }
                            fs.Close();
                            // A first line with no comma gives one column and an empty file gives
                            // none; both show the file error and the wizard does not open.
                            if (columns.Count < 2)
                            {
                                MessageBox.Show("\" " + Path.GetFileName(szPath) + "\" " + rm.GetString("File") + " " + rm.GetString("Error") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            if (Application.OpenForms["frm_datawizard"] != null)
                            {
                                Application.OpenForms["frm_datawizard"].Show();
                                Application.OpenForms["frm_datawizard"].WindowState = FormWindowState.Normal;
                                Application.OpenForms["frm_datawizard"].ShowInTaskbar = true;
                                Application.OpenForms["frm_datawizard"].Activate();
                            }
                            else
                            {
                                Frm_DataWizard frm = new Frm_DataWizard(szPath, columns);
                                frm.Name = "frm_datawizard";
                                frm.StartPosition = FormStartPosition.CenterScreen;
                                frm.Show();
                            }
                            this.Close();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Porduct_InOut Err3" + ex.Message);
            }
        }

        /// <summary>
        /// Toggles auto import according to the button text, so the two text values used here must
        /// not change. Starting prompts for a folder; stopping clears the settings.
        /// </summary>
        private void btn_AutoImport_Click(object sender, EventArgs e)
        {
            if (btn_AutoImport.Text == "Auto Import product.csv")
            {
                timer1.Enabled = true;
                intervals = 1;
                // The folder is typed into a Visual Basic input box, which returns an empty string
                // when cancelled; the timer is still enabled in that case.
                paths = Microsoft.VisualBasic.Interaction.InputBox(rm.GetString("content16"), rm.GetString("title"), "", -1, -1);
                if (paths != string.Empty)
                {
                    // A trailing backslash is added when missing, so C:\in is saved as C:\in\.
                    if (paths.Substring(paths.Length - 1, 1) != "\\")
                    {
                        paths = paths + "\\";
                    }
                }
                lbl1.Text = " Every " + intervals + " minutes  auto import  path \"" + paths + "\"" + Environment.NewLine + " the next execution time " + DateTime.Now.AddMinutes(intervals).ToString("yyyy-MM-dd hh:mm");
                btn_AutoImport.Text = "Stop Import product.csv";
                // Saved to Config.ini so the Load handler restarts the timer and label the next
                // time the form opens.
                Ini.WriteValue("OPTIONS", "AutoImportProduct", "TRUE");
                Ini.WriteValue("OPTIONS", "AutoImportPath", paths);

                // Mirrors the setting into static fields of frm_Main so that form sees the change
                // without rereading the file.
                frm_Main.intervals = 1;
                frm_Main.paths = paths;
                frm_Main.p1 = true;
            }
            else
            {
                // Stopping clears the timer, label, INI keys and frm_Main fields, so nothing is
                // restored on the next load.
                timer1.Enabled = false;
                intervals = 0;
                paths = string.Empty;
                lbl1.Text = "";
                btn_AutoImport.Text = "Auto Import product.csv";
                Ini.WriteValue("OPTIONS", "AutoImportProduct", "FALSE");
                Ini.WriteValue("OPTIONS", "AutoImportPath", "");

                frm_Main.intervals = 0;
                frm_Main.paths = "";
                frm_Main.p1 = false;
            }


        }

        /// <summary>
        /// Counts one-minute ticks; once minutes reaches intervals, it rereads the path from
        /// Config.ini, resets the count and refreshes the label. This handler does not import a
        /// file itself.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            minutes += 1;
            if (minutes >= intervals)
            {
                paths = Ini.ReadValue("OPTIONS", "AutoImportPath");
                minutes = 0;
                lbl1.Text = "    " + rm.GetString("Product") + "  Every " + intervals + " minutes  auto import  path \"" + paths + "\"" + Environment.NewLine + " the next execution time " + DateTime.Now.AddMinutes(intervals).ToString("yyyy-MM-dd hh:mm");

            }
        }

        /// <summary>
        /// Lets the user pick an .xlsx file, reads it into a DataTable with NPOIExcelHelper, and
        /// passes any non-empty table to ImportProductFromXLSX, which replaces all products.
        /// </summary>
        private void btn_excelToplu_Click(object sender, EventArgs e)
        {
            try
            {
                string kz = ".xlsx";
                pic_loading.Visible = true;
                OpenFileDialog Ofdg = new OpenFileDialog();
                Ofdg.Filter = "xlsx Files(*.xlsx)|*.xlsx";
                Ofdg.FilterIndex = 0;
                Ofdg.InitialDirectory = Application.StartupPath + @"\BackUp";
                Ofdg.RestoreDirectory = true;
                if (Ofdg.ShowDialog() == DialogResult.OK)
                {
                    // The case-sensitive check rejects a name ending in .XLSX.
                    if (!Ofdg.FileName.EndsWith(kz))
                    {
                        MessageBox.Show(rm.GetString("File Name Error") + " ! " + rm.GetString("File Name") + " ( " + Ofdg.FileName + " ).", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    string aa = Ofdg.FileName;
                    string excel = aa;
                    if (!string.IsNullOrEmpty(excel))
                    {
                        DataTable dt = NPOIExcelHelper.GetExcelTable(excel);
                        if (dt != null)
                        {
                            // A null or empty table imports nothing and shows no message.
                            if (dt.Rows.Count > 0)
                            {
                                ImportProductFromXLSX(dt);
                            }
                        }
                    }
                }
                else
                {
                    return;
                }
                pic_loading.Visible = false;
            }
            catch (Exception ex)
            {
                pic_loading.Visible = false;
                MessageBox.Show("Frm_Porduct_InOut Err2" + ex.Message);
            }
        }

        /// <summary>
        /// Opens the field picker in xlsx mode as a non-modal window owned by this form; the export
        /// itself is done by Frm_ProductField.
        /// </summary>
        private void btn_pluToexcel_Click(object sender, EventArgs e)
        {
            try
            {
                Frm_ProductField frm_productfield = new Frm_ProductField("xlsx");
                frm_productfield.Owner = this;
                frm_productfield.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Porduct_InOut Err1 " + ex.Message);
            }
        }
    }
}
