/*
 * Builds a small form in code, one caption and text box per row of the fields table. It loads the
 * SCALES row with the given id into those boxes and writes them back as an insert or an update.
 * The Inputs dictionary drives the load, the column list and the parameters of the save, so a row
 * added to fields gets a box and a column in all three. After a successful save the scale list is
 * reloaded and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>
    /// One scale of the device list (table SCALES): Frm_Scale opens it with the row's id to edit
    /// it, or with "0" to add a scale. Save writes the row and refreshes the list.
    /// </summary>
    public class Frm_Scale_Data : Form
    {
        /// <summary>
        /// Captions come from the main window's resources; where a string is missing, the key text
        /// is shown instead.
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        readonly string id;
        // The SCALES columns edited here, with the caption key of each.
        static readonly string[,] fields = {
            { "SHOP_ID", "Shop No" }, { "BRANCH_ID", "Department" }, { "POS_NO", "Scale No" },
            { "SCALEGROUP", "Group" }, { "SCALENAME", "Scale Name" }, { "IPADDRESS", "IPAddress" },
            { "ENABLE", "Enable" }, { "REMARK", "Remark" } };
        /// <summary>
        /// Keyed by SCALES column name, so the load and the save address the same columns.
        /// </summary>
        Dictionary<string, TextBox> Inputs = new Dictionary<string, TextBox>();
        Button btn_Save = new Button { Name = "btn_Save" }, btn_Exit = new Button { Name = "btn_Exit" };

        public Frm_Scale_Data(string id)
        {
            this.id = id;
            Name = "frm_Scale_Data";
            Text = rm.GetString("Scale") ?? "Scale";
            // Eight fields give 40 + 34 * 8 + 50 = 362 pixels, with rows 34 apart and room for the
            // buttons below.
            ClientSize = new Size(380, 40 + 34 * fields.GetLength(0) + 50);
            StartPosition = FormStartPosition.CenterScreen;
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                Controls.Add(new Label { Text = rm.GetString(fields[i, 1]) ?? fields[i, 1], Location = new Point(15, 23 + 34 * i), Size = new Size(120, 24) });
                TextBox t = new TextBox { Name = "txt_" + fields[i, 0], Location = new Point(140, 20 + 34 * i), Size = new Size(220, 24) };
                Inputs[fields[i, 0]] = t;
                Controls.Add(t);
            }
            btn_Save.Text = rm.GetString("Save") ?? "Save";
            btn_Exit.Text = rm.GetString("Exit") ?? "Exit";
            btn_Save.SetBounds(140, ClientSize.Height - 45, 105, 34);
            btn_Exit.SetBounds(255, ClientSize.Height - 45, 105, 34);
            btn_Save.Click += btn_Save_Click;
            btn_Exit.Click += (o, e) => Close();
            Controls.Add(btn_Save);
            Controls.Add(btn_Exit);
            Load += Frm_Scale_Data_Load;
        }

        private void Frm_Scale_Data_Load(object sender, EventArgs e)
        {
            // Id "0" is a new scale: there is nothing to load, and the scale starts enabled.
            if (id == "0")
            {
                Inputs["ENABLE"].Text = "TRUE";
                return;
            }
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            using (SQLiteCommand cmd = new SQLiteCommand("select * from SCALES where ID=@id;", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@id", id);
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                // An id with no row leaves every box empty.
                if (dt.Rows.Count == 0) return;
                // Each box takes the column named by its key; a null column shows as empty text.
                foreach (KeyValuePair<string, TextBox> f in Inputs) f.Value.Text = dt.Rows[0][f.Key].ToString();
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // An IP address is required, and the warning shows its caption.
                if (Inputs["IPADDRESS"].Text.Trim() == "")
                {
                    MessageBox.Show(rm.GetString("IPAddress") ?? "IPAddress", rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    List<string> names = new List<string>(Inputs.Keys);
                    // Example insert: insert into SCALES (SHOP_ID,BRANCH_ID,...) values
                    // (@SHOP_ID,@BRANCH_ID,...). The update instead sets each column to its
                    // parameter for the row with this id.
                    if (id == "0")
                        cmd.CommandText = "insert into SCALES (" + string.Join(",", names) + ") values (@" + string.Join(",@", names) + ");";
                    else
                    {
                        cmd.CommandText = "update SCALES set " + string.Join(",", names.ConvertAll(n => n + "=@" + n)) + " where ID=@id;";
                        cmd.Parameters.AddWithValue("@id", id);
                    }
                    // Every value is stored as the trimmed text of its box.
                    foreach (string n in names) cmd.Parameters.AddWithValue("@" + n, Inputs[n].Text.Trim());
                    cmd.ExecuteNonQuery();
                }
                // Refreshes the open list before closing, so the new or changed scale shows at
                // once.
                Frm_Scale.LoadData();
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open and keeps its entries.
                MessageBox.Show("Frm_Scale_Data Err1 " + ex.Message);
            }
        }
    }
}
