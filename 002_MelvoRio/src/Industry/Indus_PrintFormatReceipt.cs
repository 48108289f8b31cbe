using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MelvoRio.Language;

namespace MelvoRio.Industry
{
    /// <summary>
    /// The Industry receipt formats that the main menu opens ("Receipt_Indus"): the rows of
    /// tab_print_format2 (IndusCommon.Table_Print_FormatReceipt, the table the receipt designer
    /// sends to the scales), each a layout file in the project's Receipt folder. Design opens
    /// Indus_ReceiptDesign on the selected row, which reads and saves that file.
    /// </summary>
    public class Indus_PrintFormatReceipt : TableWindow
    {
        private Button btn_Design = new Button();

        public Indus_PrintFormatReceipt()
            : base(IndusCommon.IndusCommon.Table_Print_FormatReceipt, "print_format_num", "Receipt")
        {
            btn_Design.Name = "btn_Design";
            btn_Design.Text = Lang.rmGetString("Design");
            btn_Design.Size = new Size(120, 30);
            btn_Design.Location = new Point(10 + pnl_buttons.Controls.Count * 130, 7);
            btn_Design.Click += btn_Design_Click;
            pnl_buttons.Controls.Add(btn_Design);
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        protected override void EnsureTable()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            using (SQLiteCommand cmd = new SQLiteCommand("create table if not exists " + TableName
                + " (print_format_num integer primary key, print_format_name varchar, file_name varchar, default_format tinyint)", conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens the designer on the selected format; a row without a file name gets
        /// "name.fmt". The grid is saved first so a new row has its number.
        /// </summary>
        private void btn_Design_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("please select data！");
                return;
            }
            DataRow row = ((DataRowView)dgv.CurrentRow.DataBoundItem).Row;
            if (row["print_format_num"] == DBNull.Value || row["print_format_name"].ToString() == "")
            {
                MessageBox.Show("please select data！");
                return;
            }
            if (row["file_name"].ToString() == "")
            {
                row["file_name"] = row["print_format_name"] + ".fmt";
            }
            string number = row["print_format_num"].ToString(), name = row["print_format_name"].ToString(), file = row["file_name"].ToString();
            SaveRows();
            Reload();
            Directory.CreateDirectory(Config.DataBaseDirectory + "\\Receipt");
            Indus_ReceiptDesign design = new Indus_ReceiptDesign("Receipt", number, name, file);
            design.StartPosition = FormStartPosition.CenterScreen;
            design.Show(this);
        }
    }
}
