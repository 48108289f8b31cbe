/*
 * Shows one SQLite table of the project database in an editable grid and writes the user's edits
 * back to it. On Load, EnsureTable runs before Reload, so a subclass can create its table before
 * the first `select *`. Reload replaces dt with a fresh copy of the table and binds it to the
 * grid. Save and Delete both go through SaveRows, which replays dt's pending changes in one
 * transaction, then call Reload so the next save starts from clean row states. Subclasses supply
 * the table and key names, may override EnsureTable and OpenInOut, and make btn_InOut visible when
 * they have a dialog.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using MelvoRio.Language;

namespace MelvoRio
{
    /// <summary>
    /// The plain window over one table of the project database that the product, category,
    /// client, tax and tare windows share: a grid of the table's rows with Add, Save, Delete and,
    /// where the window has one, an import/export dialog. Rows are written back by their key
    /// column (a deleted or changed row is deleted by key, a new or changed row inserted), so
    /// tables without a primary key work too.
    /// </summary>
    public class TableWindow : BaseForm
    {
        protected string TableName;
        /// <summary>
        /// SaveRows reads this column's original value to pick the row to delete, so it must be one
        /// of the columns that `select *` returns.
        /// </summary>
        protected string KeyName;
        protected DataGridView dgv = new DataGridView();
        protected Panel pnl_buttons = new Panel();
        protected Button btn_Add = new Button();
        protected Button btn_Save = new Button();
        protected Button btn_Delete = new Button();
        protected Button btn_InOut = new Button();
        protected Button btn_Exit = new Button();
        /// <summary>
        /// Reload replaces this table rather than refilling it, so any edits not yet saved are
        /// dropped on every reload.
        /// </summary>
        protected DataTable dt = new DataTable();

        public TableWindow(string tableName, string keyName, string title)
        {
            TableName = tableName;
            KeyName = keyName;
            Text = Lang.rmGetString(title);
            Size = new Size(900, 560);
            StartPosition = FormStartPosition.CenterScreen;

            dgv.Dock = DockStyle.Fill;
            dgv.AllowUserToAddRows = false;
            dgv.BackgroundColor = Color.White;
            // Handling DataError at all keeps the grid from showing its default error dialog when
            // a typed cell value doesn't fit the column.
            dgv.DataError += (s, e) => { e.Cancel = false; };
            pnl_buttons.Dock = DockStyle.Bottom;
            pnl_buttons.Height = 44;
            AddButton(btn_Add, "btn_Add", "Add", btn_Add_Click);
            AddButton(btn_Save, "btn_Save", "Save", btn_Save_Click);
            AddButton(btn_Delete, "btn_Delete", "Delete", btn_Delete_Click);
            AddButton(btn_InOut, "btn_InOut", "Import/Export", btn_InOut_Click);
            AddButton(btn_Exit, "btn_Exit", "Exit", (s, e) => Close());
            // Hidden here; a subclass with an import/export dialog shows it and overrides
            // OpenInOut.
            btn_InOut.Visible = false;
            Controls.Add(dgv);
            Controls.Add(pnl_buttons);
            // EnsureTable must run first, or the select in Reload fails on a project database that
            // lacks the table.
            Load += (s, e) => { EnsureTable(); Reload(); };
        }

        private void AddButton(Button b, string name, string text, EventHandler click)
        {
            b.Name = name;
            b.Text = Lang.rmGetString(text);
            b.Size = new Size(120, 30);
            // Each button sits 130 px right of the one added before it. The third button is placed
            // when the panel already holds two, so it lands at x = 10 + 2·130 = 270.
            b.Location = new Point(10 + pnl_buttons.Controls.Count * 130, 7);
            b.Click += click;
            pnl_buttons.Controls.Add(b);
        }

        /// <summary>
        /// Creates the table when the project database lacks it. Windows whose table the database
        /// build already makes leave this empty.
        /// </summary>
        protected virtual void EnsureTable()
        {
        }

        /// <summary>
        /// Opens the window's import/export dialog; only windows that show btn_InOut have one.
        /// </summary>
        protected virtual void OpenInOut()
        {
        }

        public override void Reload()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                dt = new DataTable(TableName);
                // Fill opens the closed connection itself and closes it again, so the connection
                // is never opened here.
                new SQLiteDataAdapter("select * from " + TableName, conn).Fill(dt);
            }
            dgv.DataSource = dt;
        }

        /// <summary>
        /// Refreshes every open window of type T, as the transfer dialog does after it received
        /// the window's table from a scale.
        /// </summary>
        protected static void ReloadOpen<T>() where T : TableWindow
        {
            // Walks every form the application has open, so a window of type T that isn't open is
            // simply not refreshed.
            foreach (Form f in Application.OpenForms)
            {
                if (f is T)
                {
                    ((T)f).Reload();
                }
            }
        }

        protected void SaveRows()
        {
            // Commits the cell still being edited into dt; without it, that value would be missing
            // from GetChanges.
            dgv.EndEdit();
            DataTable changes = dt.GetChanges();
            // GetChanges returns null when no row was added, changed or deleted, so there is
            // nothing to write.
            if (changes == null)
            {
                return;
            }
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                using (SQLiteCommand cmd = new SQLiteCommand(conn))
                {
                    cmd.Transaction = tran;
                    foreach (DataRow row in changes.Rows)
                    {
                        // Modified and Deleted rows are removed by their original key. A deleted
                        // row has no current version, and a changed key would miss the stored row.
                        if (row.RowState != DataRowState.Added)
                        {
                            cmd.CommandText = "delete from " + TableName + " where " + KeyName + " = @k";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@k", row[KeyName, DataRowVersion.Original]);
                            cmd.ExecuteNonQuery();
                        }
                        // Added and Modified rows are inserted, so a modification becomes a delete
                        // followed by an insert.
                        if (row.RowState != DataRowState.Deleted)
                        {
                            string names = "", values = "";
                            cmd.Parameters.Clear();
                            foreach (DataColumn col in changes.Columns)
                            {
                                // Null columns are left out of the insert, so the table's defaults
                                // and autoincrement apply to them.
                                if (row[col] == DBNull.Value)
                                {
                                    continue;
                                }
                                names += (names == "" ? "" : ",") + col.ColumnName;
                                values += (values == "" ? "" : ",") + "@p" + cmd.Parameters.Count;
                                // The parameter name is built from Count before the value is
                                // added, so the name in values and the added parameter match. With
                                // a null first column and Name = "A", the statement is `insert
                                // into T(Name) values(@p0)`.
                                cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, row[col]);
                            }
                            // A row whose columns are all null still gets a row, through `default
                            // values`.
                            cmd.CommandText = names == "" ? "insert into " + TableName + " default values" : "insert into " + TableName + "(" + names + ") values(" + values + ")";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // If any statement throws, Commit is never reached and disposing the
                    // transaction rolls back every row. dt then still holds its changes.
                    tran.Commit();
                }
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The new row exists only in dt until Save writes it.
            dt.Rows.Add(dt.NewRow());
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveRows();
                MessageBox.Show("Save Success");
                // SaveRows never accepts dt's changes, so this reload is what stops the next save
                // from replaying them. It also brings back database-assigned key values.
                Reload();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save Failure " + ex.Message);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // A row counts as chosen if it is selected or holds the current cell.
            if (dgv.SelectedRows.Count == 0 && dgv.CurrentRow == null)
            {
                MessageBox.Show("please select data！");
                return;
            }
            if (MessageBox.Show("Once the data is deleted, it cannot be recovered !", Lang.rmGetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // When rows are selected, they win over the current row.
            if (dgv.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    ((DataRowView)row.DataBoundItem).Row.Delete();
                }
            }
            else
            {
                ((DataRowView)dgv.CurrentRow.DataBoundItem).Row.Delete();
            }
            // Writes every pending change in dt, not only these deletions.
            SaveRows();
            Reload();
        }

        private void btn_InOut_Click(object sender, EventArgs e)
        {
            OpenInOut();
        }
    }
}
