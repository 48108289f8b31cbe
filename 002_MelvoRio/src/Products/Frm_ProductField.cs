/*
 * Load borrows the owner's header map and lists one ticked item per database field, labelled by
 * its import header. The All box ticks or unticks every item. Export gathers the ticked database
 * names in list order, asks for a file, and selects those columns from TAB_PRODUCT in _id order.
 * It then writes them through NPOIExcelHelper or as a separated text file with the labels as
 * header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>
    /// Picks the product fields to export and writes TAB_PRODUCT to a CSV ("csv") or Excel
    /// ("xlsx") file. The field list is the owner Frm_Product_InOut's header map (Row /
    /// RowDbField), so what this writes is what that form imports: the CSV header holds the
    /// labels, the Excel sheet's first row the column names.
    /// </summary>
    public class Frm_ProductField : Form
    {
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        /// <summary>
        /// "csv" selects the text export; any other value selects Excel.
        /// </summary>
        string mode;
        string TableName = "tab_product";
        /// <summary>
        /// Row and RowDbField run in parallel: Row[j] is the header label of database field
        /// RowDbField[j], and item j of clb_fields is entry j of both.
        /// </summary>
        List<string> Row = new List<string>();
        List<string> RowDbField = new List<string>();
        CheckedListBox clb_fields = new CheckedListBox();
        CheckBox cb_all = new CheckBox();
        Button btn_Export = new Button();
        Button btn_Exit = new Button();

        public Frm_ProductField(string csv_xlsx)
        {
            mode = csv_xlsx;
            Text = "Field";
            Size = new Size(420, 560);
            StartPosition = FormStartPosition.CenterScreen;
            clb_fields.Dock = DockStyle.Fill;
            clb_fields.CheckOnClick = true;
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 44;
            cb_all.Text = "All";
            cb_all.Location = new Point(10, 12);
            cb_all.Checked = true;
            // Ticks or unticks every item; ticking a single item by hand does not change the All
            // box.
            cb_all.CheckedChanged += (s, e) => { for (int i = 0; i < clb_fields.Items.Count; i++) clb_fields.SetItemChecked(i, cb_all.Checked); };
            btn_Export.Name = "btn_Export";
            btn_Export.Text = "Export";
            btn_Export.Location = new Point(170, 7);
            btn_Export.Size = new Size(110, 30);
            btn_Export.Click += btn_Export_Click;
            btn_Exit.Text = "Exit";
            btn_Exit.Location = new Point(290, 7);
            btn_Exit.Size = new Size(110, 30);
            btn_Exit.Click += (s, e) => Close();
            bottom.Controls.AddRange(new Control[] { cb_all, btn_Export, btn_Exit });
            Controls.Add(clb_fields);
            Controls.Add(bottom);
            Load += Frm_ProductField_Load;
        }

        private void Frm_ProductField_Load(object sender, EventArgs e)
        {
            // Owner is set only when the form is shown with an owner; otherwise both lists stay
            // empty and nothing is listed.
            Frm_Product_InOut owner = Owner as Frm_Product_InOut;
            if (owner != null)
            {
                // Assignment shares the owner's lists rather than copying them.
                Row = owner.Row;
                RowDbField = owner.RowDbField;
            }
            for (int j = 0; j < RowDbField.Count; j++)
            {
                // A null label falls back to the database name.
                clb_fields.Items.Add(Row[j] ?? RowDbField[j], true);
            }
        }

        /// <summary>
        /// The database names of the ticked fields, in list order.
        /// </summary>
        public List<string> CheckedFields()
        {
            List<string> fields = new List<string>();
            for (int j = 0; j < clb_fields.Items.Count; j++)
            {
                if (clb_fields.GetItemChecked(j))
                {
                    // Index j is valid in RowDbField because items were added in that list's
                    // order.
                    fields.Add(RowDbField[j]);
                }
            }
            return fields;
        }

        private void btn_Export_Click(object sender, EventArgs e)
        {
            List<string> fields = CheckedFields();
            if (fields.Count == 0)
            {
                MessageBox.Show("please select data！");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            // Each mode offers a single filter entry.
            sfd.Filter = mode == "csv" ? "CSV Files(*.csv)|*.csv" : "xlsx Files(*.xlsx)|*.xlsx";
            sfd.FileName = "product";
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                Export(fields, sfd.FileName);
                MessageBox.Show(rm.GetString("Save") + " " + rm.GetString("Success") + "!", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            catch (Exception ex)
            {
                // A failing export leaves the window open.
                MessageBox.Show("Frm_Prod_Field Err1 " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the given TAB_PRODUCT columns to file. The CSV uses the import's separator (";"
        /// for the "es" culture, else ","), the labels as header and the system code page; a
        /// separator inside a value is dropped, as the import splits without quotes.
        /// </summary>
        public void Export(List<string> fields, string file)
        {
            DataTable dt;
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    // Only the ticked columns are selected, in _id order, so rows come out in the
                    // order they were stored.
                    dt = new SQLiteHelper(cmd).Select("select " + string.Join(",", fields.ToArray()) + " from " + TableName + " order by _id;");
                    conn.Close();
                }
            }
            if (mode != "csv")
            {
                dt.TableName = "product";
                // Index 1 makes NPOIExcelHelper write .xlsx. Its first row holds the column names
                // from this select, the database names, on a sheet named "product".
                NPOIExcelHelper.TableToExcelForXLSX(dt, file, 1);
                return;
            }
            // Only a UI culture named exactly "es" uses ";"; "es-ES", for instance, gets ",".
            string split = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.Equals("es") ? ";" : ",";
            using (StreamWriter sw = new StreamWriter(file, false, Encoding.Default))
            {
                List<string> line = new List<string>();
                foreach (string f in fields)
                {
                    int j = RowDbField.IndexOf(f);
                    // The header uses the label of each ticked field, or its database name when
                    // the label is null.
                    line.Add(Row[j] ?? f);
                }
                sw.WriteLine(string.Join(split, line.ToArray()));
                foreach (DataRow dr in dt.Rows)
                {
                    line.Clear();
                    foreach (object v in dr.ItemArray)
                    {
                        // Removing the separator and turning line breaks into spaces keeps every
                        // record on one line with the same number of fields. With "," as
                        // separator, "1,5 kg" is written as "15 kg".
                        line.Add(v.ToString().Replace(split, "").Replace(Environment.NewLine, " "));
                    }
                    sw.WriteLine(string.Join(split, line.ToArray()));
                }
            }
        }
    }
}
