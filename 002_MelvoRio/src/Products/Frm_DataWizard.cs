/*
 * The constructor lists one grid row per entry of columns, in the caller's order. Load fills the
 * field combo from ProductFields and pre-selects a field for each row by name. The Import button
 * reads the grid's choices in row order into targets, so targets[i] belongs to file column i.
 * Import then reads the file, inserts each accepted line inside one SQLite transaction and removes
 * older duplicates before committing. After at least one row is added, the product windows are
 * reloaded and the wizard closes.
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
using MelvoRio.Common;

namespace MelvoRio
{
    /// <summary>
    /// Imports a product file whose columns are not named like TAB_PRODUCT's: each column of the
    /// file (the header cells of a .csv, the positions "0", "1", ... of a .txt, which has no
    /// header line) is mapped to a product field, then the rows are added to TAB_PRODUCT. A row
    /// is refused when its product number is empty, or when a value of a number field does not
    /// read as one. As in Frm_Product_InOut, a re-imported product number replaces the
    /// older row.
    /// </summary>
    public class Frm_DataWizard : Form
    {
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        string TableName = "tab_product";
        /// <summary>
        /// Compared ignoring case wherever it is checked, so a field listed as "product_num" still
        /// counts as the product number.
        /// </summary>
        string RequiredField = "PRODUCT_NUM";
        string file;
        /// <summary>
        /// The file's column labels; their position is the value index used when a line is split.
        /// </summary>
        List<string> columns;
        DataGridView dgv = new DataGridView();
        Button btn_Import = new Button();
        Button btn_Exit = new Button();

        public Frm_DataWizard(string szPath, List<string> pColumns)
        {
            file = szPath;
            columns = pColumns;
            Text = "Data Wizard - " + Path.GetFileName(szPath);
            Size = new Size(560, 520);
            dgv.Dock = DockStyle.Fill;
            dgv.AllowUserToAddRows = false;
            dgv.RowHeadersVisible = false;
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "column", HeaderText = "File column", ReadOnly = true, Width = 200 });
            dgv.Columns.Add(new DataGridViewComboBoxColumn { Name = "field", HeaderText = "Product field", Width = 300 });
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 44;
            btn_Import.Name = "btn_Import";
            btn_Import.Text = "Import";
            btn_Import.Location = new Point(300, 7);
            btn_Import.Size = new Size(110, 30);
            btn_Import.Click += btn_Import_Click;
            btn_Exit.Text = "Exit";
            btn_Exit.Location = new Point(420, 7);
            btn_Exit.Size = new Size(110, 30);
            btn_Exit.Click += (s, e) => Close();
            bottom.Controls.AddRange(new Control[] { btn_Import, btn_Exit });
            Controls.Add(dgv);
            Controls.Add(bottom);
            Load += Frm_DataWizard_Load;
        }

        /// <summary>
        /// TAB_PRODUCT's columns with their declared types, _ID left out.
        /// </summary>
        public Dictionary<string, string> ProductFields()
        {
            // Keys ignore case, so the ContainsKey check in Import accepts a target however its
            // letters are cased.
            Dictionary<string, string> fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // SQLite's table_info returns one row per column with "name" and "type"; the type is
            // upper-cased below so CheckValue's Contains tests match, e.g. "integer" becomes
            // "INTEGER".
            DataTable info = TMySQLite.getTable("PRAGMA table_info(" + TableName + ")");
            foreach (DataRow r in info.Rows)
            {
                // Leaving _ID out means no file column can be mapped onto it, and the INSERT never
                // names it.
                if (!r["name"].ToString().Equals("_ID", StringComparison.OrdinalIgnoreCase))
                {
                    fields[r["name"].ToString()] = r["type"].ToString().ToUpper();
                }
            }
            return fields;
        }

        private void Frm_DataWizard_Load(object sender, EventArgs e)
        {
            Dictionary<string, string> fields = ProductFields();
            DataGridViewComboBoxColumn combo = (DataGridViewComboBoxColumn)dgv.Columns["field"];
            // The empty first item lets a row be set to skip its column; Import ignores a target
            // of "".
            combo.Items.Add("");
            foreach (string f in fields.Keys)
            {
                combo.Items.Add(f);
            }
            foreach (string c in columns)
            {
                string match = "";
                foreach (string f in fields.Keys)
                {
                    // Only a field whose name equals the trimmed column label, ignoring case, is
                    // pre-selected, e.g. " Price " picks PRICE; with no match the row starts as ""
                    // (skipped).
                    if (f.Equals(c.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        match = f;
                    }
                }
                dgv.Rows.Add(c, match);
            }
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            // Commits a combo cell that is still being edited, otherwise its last choice would not
            // be in Value yet.
            dgv.EndEdit();
            List<string> targets = new List<string>();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // A cell never set has a null Value and counts as skipped.
                targets.Add(r.Cells["field"].Value == null ? "" : r.Cells["field"].Value.ToString());
            }
            List<string> errors = new List<string>();
            try
            {
                int n = Import(targets, errors);
                string text = rm.GetString("content6") + Environment.NewLine + n + " imported";
                if (errors.Count > 0)
                {
                    // Only the first ten refusals are listed, though the count is the full one: 25
                    // refused lines show "25 refused" and ten lines.
                    text += ", " + errors.Count + " refused:" + Environment.NewLine + string.Join(Environment.NewLine, errors.GetRange(0, Math.Min(10, errors.Count)).ToArray());
                }
                MessageBox.Show(text, rm.GetString("title"), MessageBoxButtons.OK, errors.Count > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Asterisk);
                // With nothing added the wizard stays open, so the mapping can be changed and
                // tried again.
                if (n > 0)
                {
                    Frm_Product.LoadData(0);
                    Close();
                }
            }
            catch (Exception ex)
            {
                // An exception inside Import leaves the transaction uncommitted, so none of that
                // run's rows are kept.
                MessageBox.Show(rm.GetString("Error") + ex.Message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Checks one value against the declared type of its field; the text of the refusal, or
        /// null when the value may be stored. Empty values are left to the required-field check.
        /// </summary>
        public static string CheckValue(string field, string type, string value)
        {
            // An empty value passes here; an empty product number is refused by Import itself.
            if (value == "")
            {
                return null;
            }
            // The declared type is matched by substring: "INTEGER" contains INT and "NUMERIC"
            // contains NUM, while a type such as "VARCHAR(20)" matches none, so any text is
            // accepted for it.
            if (type.Contains("INT") || type.Contains("DOUBLE") || type.Contains("FLOAT") || type.Contains("REAL") || type.Contains("NUM") || type.Contains("DECIMAL"))
            {
                // The refusal names the field and value, e.g. PRICE: "abc" is not a number.
                return ValidateData.IsValidDecimal(value) ? null : field + ": \"" + value + "\" is not a number";
            }
            return null;
        }

        /// <summary>
        /// Adds the file's rows to TAB_PRODUCT, targets[i] being the field of the file's column i
        /// ("" skips the column). Returns the number of rows added; each refused row adds a line
        /// to errors. Nothing is added when no column goes to the product number.
        /// </summary>
        public int Import(List<string> targets, List<string> errors)
        {
            // Checked before the file is opened, so a missing product-number mapping reads nothing
            // and adds nothing.
            if (!targets.Exists(t => t.Equals(RequiredField, StringComparison.OrdinalIgnoreCase)))
            {
                errors.Add(RequiredField + " is not mapped");
                return 0;
            }
            Dictionary<string, string> fields = ProductFields();
            // Read with the system code page, the same encoding Frm_ProductField writes its CSV
            // in.
            string[] lines = File.ReadAllLines(file, Encoding.Default);
            int first = Path.GetExtension(file).ToUpper() == ".CSV" ? 1 : 0;
            int added = 0;
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                using (SQLiteCommand cmd = new SQLiteCommand(conn))
                {
                    cmd.Transaction = tran;
                    // Error messages use l + 1, the 1-based line of the file, with a .csv header
                    // counted.
                    for (int l = first; l < lines.Length; l++)
                    {
                        // Blank lines are passed over without a refusal.
                        if (lines[l].Trim() == "")
                        {
                            continue;
                        }
                        // Values are split on commas only; quotes around a value are trimmed
                        // below.
                        string[] values = lines[l].Split(',');
                        List<string> names = new List<string>();
                        string refused = null;
                        cmd.Parameters.Clear();
                        // Stops at whichever is shorter: extra values are ignored, and a field
                        // whose column is missing on this line is left out of its INSERT.
                        for (int i = 0; i < targets.Count && i < values.Length; i++)
                        {
                            string target = targets[i];
                            // A column is skipped when unmapped, unknown to the table, or mapped
                            // to a field an earlier column already took: with columns 0 and 3 both
                            // mapped to NAME, column 0's value is used.
                            if (target == "" || !fields.ContainsKey(target) || names.Contains(target))
                            {
                                continue;
                            }
                            // Spaces are trimmed first, then quotes: ` "abc" ` becomes abc.
                            string value = values[i].Trim().Trim('"');
                            if (target.Equals(RequiredField, StringComparison.OrdinalIgnoreCase) && value == "")
                            {
                                refused = RequiredField + " is empty";
                            }
                            // The ?? keeps the first reason found; later values are still
                            // collected, but the line is dropped below.
                            refused = refused ?? CheckValue(target, fields[target], value);
                            names.Add(target);
                            // Named by the current count, so parameters run @p0, @p1, ... in the
                            // same order as names, matching the placeholders built from the index
                            // below.
                            cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, value);
                        }
                        // A line too short to reach the product-number column never adds it to
                        // names and is refused as empty.
                        if (refused == null && !names.Exists(t => t.Equals(RequiredField, StringComparison.OrdinalIgnoreCase)))
                        {
                            refused = RequiredField + " is empty";
                        }
                        if (refused != null)
                        {
                            errors.Add("line " + (l + 1) + ": " + refused);
                            continue;
                        }
                        List<string> ps = new List<string>();
                        for (int p = 0; p < names.Count; p++)
                        {
                            ps.Add("@p" + p);
                        }
                        // Column names come from names, so only the fields this line supplies are
                        // written; the rest are left to the table's defaults.
                        cmd.CommandText = "INSERT INTO " + TableName + "(" + string.Join(",", names.ToArray()) + ") values(" + string.Join(",", ps.ToArray()) + ");";
                        cmd.ExecuteNonQuery();
                        added++;
                    }
                    cmd.Parameters.Clear();
                    // For every PRODUCT_NUM found more than once, each row but the one with the
                    // highest _id is deleted: product 100 at _id 4 and 9 keeps 9. Being in the
                    // same transaction, a failure here also undoes the inserts.
                    cmd.CommandText = "DELETE FROM TAB_PRODUCT WHERE PRODUCT_NUM IN(SELECT PRODUCT_NUM FROM TAB_PRODUCT GROUP BY PRODUCT_NUM HAVING count(PRODUCT_NUM) > 1) AND _id NOT IN(SELECT max(_id) FROM TAB_PRODUCT GROUP BY PRODUCT_NUM HAVING count(PRODUCT_NUM) > 1); ";
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                }
            }
            // Counts inserts, so a product number that appears twice in the file counts twice
            // although the delete removes one of those rows.
            return added;
        }
    }
}
