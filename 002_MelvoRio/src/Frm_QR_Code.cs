/*
 * Lets the user build a QR code format as a comma-separated string of DATA and TEXT segments, then
 * saves it by name as a tab_replace row with parakey 'QR'. Two strings grow in step. The text box
 * shows localized variable labels, while tb_qrcodeContentnName holds the keys that sss maps them
 * to, and only that key string is written to the database. Selecting a saved name loads its value
 * and maps the keys back to labels. initFormatName keeps cbo_Name and lstemp matched to the table,
 * and on close or delete lstemp is published through GlobalVars4.List5.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using MelvoRio.MyControl;
using Form = System.Windows.Forms.Form;
using System.Resources;

namespace MelvoRio
{
    public partial class Frm_QR_Code : Form
    {
        List<string> lsText = new List<string>();
        List<string> lsName = new List<string>();
        List<string> name = new List<string>();
        List<string> lsContent = new List<string>();
        /// <summary>
        /// Maps each localized variable label (a resource string) to the key stored in the
        /// database, e.g. the Price label to "Price" and the Total price label to "Total_price";
        /// filled in Load.
        /// </summary>
        Dictionary<string, string> sss = new Dictionary<string, string>();
        /// <summary>
        /// Key-form copy of the displayed content; every handler that changes tb_qrcodeContent
        /// changes this string too, so the two must be kept in step.
        /// </summary>
        String tb_qrcodeContentnName = "";
        /// <summary>
        /// Localized strings are read from the resources of frm_Main, so every label and message
        /// here depends on those resource names.
        /// </summary>
        private static ResourceManager rm = new ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Names of the saved QR formats, rebuilt by initFormatName alongside cbo_Name; this list
        /// object is what gets assigned to GlobalVars4.List5.
        /// </summary>
        List<string> lstemp = new List<string>();
        public Frm_QR_Code()
        {
            InitializeComponent();
        }

        private void Frm_QR_Code_Load(object sender, EventArgs e)
        {
            lsText.Add(rm.GetString("ProductName"));
            lsText.Add(rm.GetString("ProductNumber"));
            // Eleven variables are offered; Tare has a mapping in sss below but is not in this
            // list, so it can only appear through a loaded format.
            cbb_variable.Items.Add(rm.GetString("ProductName"));
            cbb_variable.Items.Add(rm.GetString("ProductNumber"));
            cbb_variable.Items.Add(rm.GetString("Department"));
            cbb_variable.Items.Add(rm.GetString("Scale No"));
            cbb_variable.Items.Add(rm.GetString("CompanyName"));
            cbb_variable.Items.Add(rm.GetString("Price"));
            cbb_variable.Items.Add(rm.GetString("Total price"));
            cbb_variable.Items.Add(rm.GetString("Sale price"));
            cbb_variable.Items.Add(rm.GetString("Net"));
            cbb_variable.Items.Add(rm.GetString("Gross"));
            cbb_variable.Items.Add(rm.GetString("Weight unit"));

            // Dictionary.Add throws on a repeated or null key, so each resource string used here
            // must exist and differ from the others.
            sss.Add(rm.GetString("ProductName"), "Product_name");
            sss.Add(rm.GetString("ProductNumber"), "Product_num");
            sss.Add(rm.GetString("Department"), "Branch ID");
            sss.Add(rm.GetString("Scale No"), "Scale ID");
            sss.Add(rm.GetString("CompanyName"), "Company_name");
            sss.Add(rm.GetString("Price"), "Price");
            sss.Add(rm.GetString("Total price"), "Total_price");
            sss.Add(rm.GetString("Sale price"), "sale_price");
            sss.Add(rm.GetString("Net"), "Net");
            sss.Add(rm.GetString("Gross"), "Gross");
            sss.Add(rm.GetString("Tare"), "Tare");
            sss.Add(rm.GetString("Weight unit"), "Unit_weight");

            // Runs after sss is filled, and fills the format name list from the database.
            initFormatName();
        }

        /// <summary>
        /// 增加数据域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // The typed or chosen text must match a label in sss exactly; a label of fewer than
            // two characters after trimming is also rejected.
            if (cbb_variable.Text.Trim().Length < 2 || !sss.ContainsKey(cbb_variable.Text))
            {
                MessageBox.Show("please select Variable");
            }
            else
            {
                // Alignment maps left to 0, center to 1 and right to 2; any other text in the box
                // keeps the default 0.
                string text = "0";
                if (cbb_alignment.Text == "left")
                {
                    text = "0";
                }
                else if (cbb_alignment.Text == "center")
                {
                    text = "1";
                }
                else if (cbb_alignment.Text == "right")
                {
                    text = "2";
                }
                // Each segment is "DATA,name,default,length,align," and ends with a comma so
                // segments can be chained. With the designer defaults it reads
                // "DATA,<name>,000000,6,0,". A comma in the default is stored as a full-width "，".
                tb_qrcodeContent.Text += "DATA," + cbb_variable.Text + "," + tb_defalutValue.Text.Replace(",", "，") + "," + cbb_length.Text + "," + text + ",";
                // The same segment with the label swapped for its key via sss, e.g. the Price
                // label becomes "DATA,Price,000000,6,0," here.
                tb_qrcodeContentnName += "DATA," + sss[cbb_variable.Text] + "," + tb_defalutValue.Text.Replace(",", "，") + "," + cbb_length.Text + "," + text + ",";
            }
        }
        /// <summary>
        /// This reloads QR format names into cbo_Name and into lstemp, which mirrors it. With no
        /// rows, both are left empty.
        /// </summary>
        private void initFormatName()
        {
            DataTable dataTable = null;
            // The connection is opened for the query only and disposed before the UI is touched.
            using (SQLiteConnection connection = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand sqlcmd = new SQLiteCommand())
                {
                    sqlcmd.Connection = connection;
                    connection.Open();
                    SQLiteHelper sqLiteHelper = new SQLiteHelper(sqlcmd);
                    dataTable = sqLiteHelper.Select("select paraname,paravalue from tab_replace where parakey='QR'");
                }
            }
            // Both lists are cleared before refilling, so deleted names disappear and nothing is
            // added twice.
            cbo_Name.Items.Clear();
            lstemp.Clear();
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    cbo_Name.Items.Add(dataTable.Rows[i][0].ToString());
                    lstemp.Add(dataTable.Rows[i][0].ToString());                    
                }
            }
        }

        private void btn_nameadd_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved unless the content and the format name are both non-empty.
                if (tb_qrcodeContent.Text == string.Empty)
                {
                    MessageBox.Show(rm.GetString("BarCode content is empty!"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (cbo_Name.Text == string.Empty)
                {
                    MessageBox.Show(rm.GetString("FormatName content is empty!"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Replaces any label still in the key string with its key; a string built by
                // btn_add_Click or loaded from the table is normally already in key form.
                foreach (var item in sss)
                {
                    tb_qrcodeContentnName = tb_qrcodeContentnName.Replace(item.Key, item.Value);
                }

                // Looks up the name first so an existing format is replaced only after the user
                // agrees.
                DataTable tabl = getTable("select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname", cbo_Name.Text);
                if (tabl != null && tabl.Rows.Count > 0)
                {
                    DialogResult Opt = MessageBox.Show(rm.GetString("Format Name") + " \" " + cbo_Name.Text + " \" " + rm.GetString("already exists!") + " " + rm.GetString("Is it replaced?"), rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (Opt == DialogResult.Yes)//替换
                    {
                        // Replacement is a delete followed by an insert; if the delete fails,
                        // shSql has shown the error and nothing is inserted.
                        if (!shSql(" delete  from tab_replace where parakey='QR' and paraname=@paraname;", cbo_Name.Text)) return;
                    }
                    else
                    {
                        return;
                    }

                    // shSql shows any insert error itself; the name list is reloaded either way.
                    shSql("insert into tab_replace (paraname, parakey, paravalue) values(@paraname,'QR',@paravalue)", cbo_Name.Text, tb_qrcodeContentnName);

                    // initFormatName clears cbo_Name's items, so the name is saved first and
                    // written back afterward to keep it in the box.
                    string tempName = cbo_Name.Text;//复制刷新前的名字
                    initFormatName();
                    cbo_Name.Text = tempName;
                }
                else
                {
                    shSql("insert into tab_replace (paraname, parakey, paravalue) values(@paraname,'QR',@paravalue)", cbo_Name.Text, tb_qrcodeContentnName);

                    string tempName = cbo_Name.Text;//复制刷新前的名字
                    initFormatName();
                    cbo_Name.Text = tempName;
                }

            }
            catch (Exception)
            {
            }
        }


        private void cbo_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the selected format's stored value; with no matching row both strings stay as
            // they were.
            DataTable tabl = getTable("select paraname,paravalue from tab_replace where parakey='QR' and paraname=@paraname", cbo_Name.Text);
            if (tabl != null && tabl.Rows.Count > 0)
            {
                // The stored key form goes into both strings, then only the displayed copy has
                // keys replaced by labels, e.g. "DATA,Product_name,000000,6,0," shows with the
                // ProductName label.
                tb_qrcodeContentnName = tb_qrcodeContent.Text = tabl.Rows[0][1].ToString();

                foreach (var item in sss)
                {
                    tb_qrcodeContent.Text = tb_qrcodeContent.Text.Replace(item.Value, item.Key);
                }
            }
        }

        private DataTable getTable(String sql, string paraname)
        {
            DataTable dataTable = null;
            using (SQLiteConnection connection = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand sqlcmd = new SQLiteCommand())
                {
                    sqlcmd.Connection = connection;
                    connection.Open();

                    sqlcmd.CommandText = sql;
                    sqlcmd.Parameters.AddWithValue("@paraname", paraname);
                    dataTable = new DataTable();
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sqlcmd))
                    {
                        adapter.Fill(dataTable);
                    }
                }
            }
            return dataTable;
        }

        private bool shSql(string sql, string paraname, string paravalue = null)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand sqlcmd = new SQLiteCommand())
                    {
                        sqlcmd.Connection = connection;
                        connection.Open();
                        sqlcmd.CommandText = sql;
                        sqlcmd.Parameters.AddWithValue("@paraname", paraname);
                        if (paravalue != null)
                        {
                            sqlcmd.Parameters.AddWithValue("@paravalue", paravalue);
                        }
                        sqlcmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// 关闭窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_QR_Code_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The old shared list is emptied unless it is lstemp itself; without that check, a
            // List5 already pointing at lstemp after a delete would be cleared just before being
            // reassigned, losing all names.
            if (GlobalVars4.List5 != null && !ReferenceEquals(GlobalVars4.List5, lstemp))
            {
                GlobalVars4.List5.Clear();
            }
            // From here GlobalVars4.List5 refers to this form's list of format names.
            GlobalVars4.List5 = lstemp;
        }

        private void btn_nameDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The format named Default cannot be deleted; the check is on the exact text in
                // the box.
                if (cbo_Name.Text == "Default")
                {
                    MessageBox.Show(rm.GetString("QRCode Format") + " \" " + cbo_Name.Text + " \" " + rm.GetString("Delete") + " " + rm.GetString("Not") + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                DialogResult Opt = MessageBox.Show(rm.GetString("content4") + " " + rm.GetString("QRCode Format") + " \" " + cbo_Name.Text + " \" ", rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (Opt == DialogResult.Yes)
                {

                    // After the row is gone, both content strings are emptied, so a later save
                    // does not carry the deleted format's content.
                    using (SQLiteConnection connection = new SQLiteConnection(Config.DataSource))
                    {
                        using (SQLiteCommand sqlcmd = new SQLiteCommand())
                        {
                            sqlcmd.Connection = connection;
                            connection.Open();
                            sqlcmd.CommandText = " delete  from tab_replace where parakey='QR' and paraname=@paraname;";
                            sqlcmd.Parameters.AddWithValue("@paraname", cbo_Name.Text);
                            sqlcmd.ExecuteNonQuery();
                            connection.Close();
                            tb_qrcodeContent.Text = "";
                            tb_qrcodeContentnName = "";
                        }
                    }
                    // The reloaded list is published at once, without waiting for the form to
                    // close.
                    initFormatName();
                    GlobalVars4.List5 = lstemp;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_textinsert_Click(object sender, EventArgs e)
        {
            // Fixed text uses the same comma-terminated form, "TEXT,value,". Both strings get the
            // same segment, since fixed text needs no key mapping. A comma in the text is stored as
            // a full-width "，" so that it does not split the segment.
            tb_qrcodeContent.Text += "TEXT," + tb_text.Text.Replace(",", "，") + ",";
            tb_qrcodeContentnName += "TEXT," + tb_text.Text.Replace(",", "，") + ",";
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            // Both strings are reset together so the key form never keeps segments the display no
            // longer shows.
            tb_qrcodeContent.Text = "";
            tb_qrcodeContentnName = "";
        }


    }
}
