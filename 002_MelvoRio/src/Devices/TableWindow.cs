using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>
    /// The plainest window over one table of the project database: its rows in a grid, where a
    /// row is added in the empty last line, edited in place, and Save writes the changes back;
    /// Delete removes the selected rows. The device, department, operator and ID windows that the
    /// program opens are this window over their tables.
    /// </summary>
    public class TableWindow : Form
    {
        protected ResourceManager rm = new ResourceManager(typeof(frm_Main));
        protected DataGridView dgv = new DataGridView();
        protected Button btn_Save = new Button(), btn_Delete = new Button(), btn_Exit = new Button();
        readonly string table, columns, create, connection;
        SQLiteDataAdapter adapter;
        DataTable dt;

        /// <param name="table">the table</param>
        /// <param name="columns">the key column first, then the columns shown</param>
        /// <param name="create">the table's columns, for the tables that no database builder makes (else null)</param>
        /// <param name="connection">another database than the project's (else null)</param>
        public TableWindow(string title, string table, string columns, string create = null, string connection = null)
        {
            this.table = table;
            this.columns = columns;
            this.create = create;
            this.connection = connection ?? Config.DataSource;
            Text = rm.GetString(title) ?? title;
            ClientSize = new Size(720, 480);
            StartPosition = FormStartPosition.CenterScreen;
            dgv.Dock = DockStyle.Fill;
            dgv.AllowUserToAddRows = true;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft };
            foreach (Button b in new[] { btn_Exit, btn_Delete, btn_Save })
            {
                b.Size = new Size(110, 34);
                bar.Controls.Add(b);
            }
            btn_Save.Text = rm.GetString("Save") ?? "Save";
            btn_Delete.Text = rm.GetString("Delete") ?? "Delete";
            btn_Exit.Text = rm.GetString("Exit") ?? "Exit";
            btn_Save.Click += (o, e) => Save();
            btn_Delete.Click += (o, e) => Delete();
            btn_Exit.Click += (o, e) => Close();
            Controls.Add(dgv);
            Controls.Add(bar);
            Load += (o, e) => Reload();
        }

        /// <summary>Reads the table again into the grid.</summary>
        public void Reload()
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(connection))
                {
                    conn.Open();
                    if (create != null)
                    {
                        new SQLiteCommand("create table if not exists " + table + " (" + create + ");", conn).ExecuteNonQuery();
                    }
                }
                adapter = new SQLiteDataAdapter("select " + columns + " from " + table + ";", connection);
                new SQLiteCommandBuilder(adapter);
                dt = new DataTable();
                adapter.Fill(dt);
                dgv.DataSource = dt;
                dgv.Columns[0].ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Name + " " + ex.Message);
            }
        }

        /// <summary>Writes the added, edited and deleted rows to the table.</summary>
        public void Save()
        {
            try
            {
                dgv.EndEdit();
                BindingContext[dt].EndCurrentEdit();
                adapter.Update(dt);
                Reload();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Name + " " + ex.Message);
            }
        }

        /// <summary>Removes the selected rows from the table.</summary>
        public void Delete()
        {
            foreach (DataGridViewRow r in dgv.SelectedRows)
            {
                if (!r.IsNewRow) dgv.Rows.Remove(r);
            }
            Save();
        }

        /// <summary>Reloads the open window of this type, after a transfer changed its table.</summary>
        protected static void ReloadOpen<T>() where T : TableWindow
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T) ((T)f).Reload();
            }
        }
    }
}
