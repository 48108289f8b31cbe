/*
 * Exports the goods table to a CSV file and imports a CSV back into it through SQLite. Export
 * selects a fixed list of 26 columns and writes a header row, using a localized name from the
 * resource manager where one exists. It then writes one line per row. Import reads the CSV by
 * position into a DataTable with the same column order and inserts every row in one transaction.
 * It then zero-pads short pro_num values and removes duplicate pro_num rows. The Load handler
 * captures the UI synchronization context, so after a successful import the form can post
 * CloseFrom to reload the product list and close.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Data.SQLite;
using System.IO;
using System.Threading;

namespace MelvoRio
{
    /// <summary>
    /// Keeps no product data between actions; each export or import opens its own connection from
    /// Config.DataSource and closes it before the result message.
    /// </summary>
    public class Frm_Product_InOut1 : Form
    {
        private PictureBox pic_loading;
        private Button btn_Exit;
        private Button btn_DataWizard;
        private Button btn_CsvToPlu;
        private Button btn_PluToCsv;
                
        /// <summary>
        /// String lookups return null for keys the resources lack, which the export header loop
        /// relies on to fall back to the raw column name.
        /// </summary>
        private ResourceManager rm = new ResourceManager(typeof(frm_Main));
        private string TableName = "goods";

        /// <summary>
        /// The instance created here is replaced in the Load handler by the context current on the
        /// UI thread.
        /// </summary>
        private SynchronizationContext sc1 = new SynchronizationContext();
        
        public Frm_Product_InOut1()
        {
            InitializeComponent();
        }

        //load
        private void Frm_Product_InOut1_Load(object sender, EventArgs e)
        {
            // Load runs on the UI thread, so posting to this context later runs the callback on
            // that thread.
            sc1 = SynchronizationContext.Current;
        }

        //关闭窗口
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();  
        }

        /// <summary>
        /// 导出商品
        /// </summary>
        private void btn_PluToCsv_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "CSV Files(*.csv)|*.csv";
                sfd.FilterIndex = 0;
                sfd.FileName = "product";
                sfd.RestoreDirectory = true;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand())
                        {
                            cmd.Connection = conn;
                            conn.Open();
                            SQLiteHelper sh = new SQLiteHelper(cmd);
                            StringBuilder sb = new StringBuilder();
                            sb.Append("pro_num, pro_code, pro_name, pro_abbr, pro_price, pro_price_unit, unit_weight, uw_unit,uw_pcs, pre_tare,pre_tare_unit,");
                            sb.Append(" hi_limit,ok_limit, low_limit,minimum_limit, limit_unit, use_date, third_date, product_groups, product_format_path, pro_desc,pro_optional1,pro_optional2,pro_optional3,pro_optional4,pro_optional5");
                            // The column order matches the DataTable built in ImportProduct, and
                            // import maps fields by position, so a file exported here can be
                            // imported again.
                            DataTable dt = sh.Select("select  " + sb.ToString() + " from " + TableName + ";");
                            // The rows are already copied into dt, so the connection can be closed
                            // before the file is written.
                            conn.Close();
                            FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write);
                            // Import reads with the same Encoding.Default, so a file written and
                            // read on one machine keeps its characters.
                            StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                            
                            string strInfo = "";
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                string Name = dt.Columns[i].ColumnName.ToString().ToLower();
                                // Header names are only for display; import skips the first line
                                // and never reads these names.
                                if (rm.GetString(Name) != null)
                                    Name = rm.GetString(Name);
                                strInfo += Name;
                                if (i < dt.Columns.Count - 1)
                                {
                                    strInfo += ",";
                                }
                            }
                            sw.WriteLine(strInfo);
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                strInfo = "";
                                for (int j = 0; j < dt.Columns.Count; j++)
                                {
                                    // Commas become full-width commas and line breaks become the
                                    // two characters backslash and n, so every row stays on one
                                    // line with 26 fields; "a,b" is written as "a，b". Import does
                                    // not reverse either change.
                                    strInfo +=dt.Rows[i][j].ToString().Replace(",","，").Replace(Environment.NewLine, "\\n");
                                    if (j < dt.Columns.Count - 1)
                                    {
                                        strInfo += ",";
                                    }
                                }
                                sw.WriteLine(strInfo);
                            }
                            sw.Close();
                            fs.Close();
                        }
                    }
                    // Pressing OK on the success message also closes this form.
                    if (MessageBox.Show("CSV Files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        this.Close();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Porduct_InOut1 Err1 " + ex.Message);
            }                
        }

        /// <summary>
        /// Called through sc1.Post with "True", which is ignored. It calls Frm_Product_1.LoadData
        /// before closing, so that call runs on the UI thread.
        /// </summary>
        private void CloseFrom(object obj)    
        {
            Frm_Product_1.LoadData();    
            this.Close();
        }

        private void btn_CsvToPlu_Click(object sender, EventArgs e)
        {
            try
            {
                string Flags = ".csv";
                pic_loading.Visible = true;
                OpenFileDialog ofd = new OpenFileDialog();

                ofd.Filter = "CSV Files(*.csv)|*.csv";
                ofd.FilterIndex = 0;
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // EndsWith is case-sensitive here, so a name ending in ".CSV" is rejected with
                    // the warning.
                    if (!ofd.FileName.EndsWith(Flags))
                    {
                        MessageBox.Show(rm.GetString("File Name Error") + " ! " + rm.GetString("File Name") + " ( " + ofd.FileName + " ).", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    string path = ofd.FileName;
                    // Runs on the UI thread; the path is passed as an object and turned back into
                    // a string with ToString.
                    ImportProduct(path);
                }
                else { return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Porduct_InOut1 Err2" + ex.Message);
            }
        }
        /// <summary>
        /// Fills the given table in place and also returns it. Fields are split on plain commas and
        /// placed by position, not by header name.
        /// </summary>
        public static DataTable ConvertCSVtoDataTable(string strFilePath, DataTable dt)
        {
            using (StreamReader sr = new StreamReader(strFilePath, System.Text.Encoding.Default))
            {
                // The header line only sets how many fields each row contributes. An empty file
                // makes ReadLine return null, so this line throws and ImportProduct's catch
                // reports a CSV error.
                string[] headers = sr.ReadLine().Split(',');
                while (!sr.EndOfStream)
                {
                    string str = sr.ReadLine();
                    string[] rows = str.Split(',');
                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < headers.Length; i++)
                    {
                        // A row with fewer fields than the header, or a header wider than dt,
                        // throws here and aborts the whole import.
                        dr[i] = rows[i];
                    }
                    dt.Rows.Add(dr);
                }
            }

            return dt;
        }

        private void ImportProduct(object obj)
        {
            try
            {
                // The column names and order must match the export select list, because CSV fields
                // are assigned to these columns by position.
                DataTable table = new DataTable("goods");
                table.Columns.Add("pro_num", typeof(String));
                table.Columns.Add("pro_code", typeof(String));
                table.Columns.Add("pro_name", typeof(String));
                table.Columns.Add("pro_abbr", typeof(String));
                table.Columns.Add("pro_price", typeof(String));
                table.Columns.Add("pro_price_unit", typeof(String));
                table.Columns.Add("unit_weight", typeof(String));
                table.Columns.Add("uw_unit", typeof(String));
                table.Columns.Add("uw_pcs", typeof(String));
                table.Columns.Add("pre_tare", typeof(String));
                table.Columns.Add("pre_tare_unit", typeof(String));
                table.Columns.Add("hi_limit", typeof(String));
                table.Columns.Add("ok_limit", typeof(String));
                table.Columns.Add("low_limit", typeof(String));
                table.Columns.Add("minimum_limit", typeof(String));
                table.Columns.Add("limit_unit", typeof(String));
                table.Columns.Add("use_date", typeof(String));
                table.Columns.Add("third_date", typeof(String));
                table.Columns.Add("product_groups", typeof(String));
                table.Columns.Add("product_format_path", typeof(String));
                table.Columns.Add("pro_desc", typeof(String));
                table.Columns.Add("pro_optional1", typeof(String));
                table.Columns.Add("pro_optional2", typeof(String));
                table.Columns.Add("pro_optional3", typeof(String));
                table.Columns.Add("pro_optional4", typeof(String));
                table.Columns.Add("pro_optional5", typeof(String));

                ConvertCSVtoDataTable(obj.ToString(), table);
                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        // Commit is the last database step, so the inserts and cleanup statements
                        // are only committed when all of them succeed.
                        System.Data.Common.DbTransaction transaction = conn.BeginTransaction();
                        string strSql = "";
                        SQLiteHelper sh = new SQLiteHelper(cmd);

                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            // For a three-column table this builds "INSERT INTO
                            // goods(pro_num,pro_code,pro_name)  values(@p0,@p1,@p2);".
                            // ItemArray.Length equals the column count, so both loops produce 26
                            // names and 26 placeholders.
                            strSql = "INSERT INTO " + TableName + "(";
                            for (int j = 0; j < table.Columns.Count; j++)
                            {
                                strSql += table.Columns[j].ColumnName;
                                if (j < table.Rows[i].ItemArray.Length - 1)
                                    strSql += ",";
                            }
                            strSql += ")  values(";
                            for (int j = 0; j < table.Rows[i].ItemArray.Length; j++)
                            {
                                strSql += "@p" + j;
                                if (j < table.Rows[i].ItemArray.Length - 1)
                                    strSql += ",";
                            }
                            strSql += ");";
                            cmd.CommandText = strSql;
                            // The same command is reused for every row, so the previous row's
                            // parameters must be removed before binding new ones.
                            cmd.Parameters.Clear();
                            for (int j = 0; j < table.Rows[i].ItemArray.Length; j++)
                            {
                                // A field that is exactly boolean text becomes 1/0 and double quotes
                                // are stripped before the value is bound. Every value is bound as text.
                                string v = table.Rows[i].ItemArray[j].ToString().Replace("\"", "");
                                if (v == "True" || v == "TRUE") v = "1";
                                else if (v == "False" || v == "FALSE") v = "0";
                                cmd.Parameters.AddWithValue("@p" + j, MySqlHelper.MyFilter(v));
                            }
                            cmd.ExecuteNonQuery();
                        }
                        // These three updates pad every pro_num in the table shorter than four
                        // characters to four with leading zeros. For example, "7" becomes "0007"
                        // and "42" becomes "0042". A value that reaches four characters is not
                        // touched by the later updates.
                        sh.Execute("UPDATE GOODS SET PRO_NUM ='000'||PRO_NUM WHERE length(PRO_NUM)=1;");
                        sh.Execute("UPDATE GOODS SET PRO_NUM ='00'||PRO_NUM WHERE length(PRO_NUM)=2;");
                        sh.Execute("UPDATE GOODS SET PRO_NUM ='0'||PRO_NUM WHERE length(PRO_NUM)=3;");
                        // For each pro_num appearing more than once, every row except the one with
                        // the highest _id is deleted. Padding runs first, so an existing "0007"
                        // with _id 3 and an imported "7" with _id 9 collide, and row 3 is removed.
                        // In effect, an imported product replaces the stored product with the same
                        // number.
                        sh.Execute("DELETE FROM GOODS WHERE PRO_NUM IN(SELECT PRO_NUM FROM GOODS GROUP BY PRO_NUM HAVING count(PRO_NUM) > 1) AND _id NOT IN(SELECT max(_id) FROM GOODS GROUP BY PRO_NUM HAVING count(PRO_NUM) > 1); ");
                        transaction.Commit();
                        conn.Close();
                    }
                }
                // Closing goes through sc1, so CloseFrom runs on the UI thread that loaded the
                // form.
                if (MessageBox.Show(rm.GetString("content6"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    //更新UI操作（委托） 
                    sc1.Post(new SendOrPostCallback(CloseFrom), "True");    
                }
            }
            catch (Exception)
            {
                // Any failure in parsing, inserting or cleanup ends up here; the exception detail
                // is discarded and only a generic CSV error is shown.
                MessageBox.Show("CSV " + rm.GetString("File") + " " + rm.GetString("Error") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #region 自动生成代码(iform)
        /// <summary>
        ///  必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup; components is only disposed when called from Dispose()
            // and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout: the loading image starts hidden, and btn_DataWizard is disabled and has
        /// no click handler. Both CSV buttons and Exit are wired to the handlers above, and Load is
        /// wired to capture the synchronization context.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_loading = new System.Windows.Forms.PictureBox();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_DataWizard = new System.Windows.Forms.Button();
            this.btn_CsvToPlu = new System.Windows.Forms.Button();
            this.btn_PluToCsv = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic_loading)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::MelvoRio.Properties.Resources.loading;
            this.pic_loading.Location = new System.Drawing.Point(525, 305);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(48, 48);
            this.pic_loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_loading.TabIndex = 5;
            this.pic_loading.TabStop = false;
            this.pic_loading.Visible = false;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Font = new System.Drawing.Font("等线", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.Image = global::MelvoRio.Properties.Resources.Exit;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(180, 255);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(215, 30);
            this.btn_Exit.TabIndex = 9;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_DataWizard
            // 
            this.btn_DataWizard.Enabled = false;
            this.btn_DataWizard.Font = new System.Drawing.Font("等线", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DataWizard.Location = new System.Drawing.Point(180, 190);
            this.btn_DataWizard.Name = "btn_DataWizard";
            this.btn_DataWizard.Size = new System.Drawing.Size(215, 30);
            this.btn_DataWizard.TabIndex = 8;
            this.btn_DataWizard.Text = "Data  Wizard";
            this.btn_DataWizard.UseVisualStyleBackColor = true;
            // 
            // btn_CsvToPlu
            // 
            this.btn_CsvToPlu.Font = new System.Drawing.Font("等线", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CsvToPlu.Location = new System.Drawing.Point(180, 125);
            this.btn_CsvToPlu.Name = "btn_CsvToPlu";
            this.btn_CsvToPlu.Size = new System.Drawing.Size(215, 30);
            this.btn_CsvToPlu.TabIndex = 7;
            this.btn_CsvToPlu.Text = "CSV->PLU";
            this.btn_CsvToPlu.UseVisualStyleBackColor = true;
            this.btn_CsvToPlu.Click += new System.EventHandler(this.btn_CsvToPlu_Click);
            // 
            // btn_PluToCsv
            // 
            this.btn_PluToCsv.Font = new System.Drawing.Font("等线", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PluToCsv.Location = new System.Drawing.Point(180, 60);
            this.btn_PluToCsv.Name = "btn_PluToCsv";
            this.btn_PluToCsv.Size = new System.Drawing.Size(215, 30);
            this.btn_PluToCsv.TabIndex = 6;
            this.btn_PluToCsv.Text = "PLU->CSV";
            this.btn_PluToCsv.UseVisualStyleBackColor = true;
            this.btn_PluToCsv.Click += new System.EventHandler(this.btn_PluToCsv_Click);
            // 
            // Frm_Product_InOut1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.pic_loading);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_DataWizard);
            this.Controls.Add(this.btn_CsvToPlu);
            this.Controls.Add(this.btn_PluToCsv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_Product_InOut1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Product_InOut1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_loading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
