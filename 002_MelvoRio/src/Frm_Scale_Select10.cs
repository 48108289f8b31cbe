using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>
    /// The manual export of the sales report: the scale selection receives the report fields
    /// (query, "select ...") of the chosen scales into TableName, and when the window closes the
    /// rows received between the two dates are written to the save path as an Excel file.
    /// </summary>
    public class Frm_Scale_Select10 : Frm_Scale_Select
    {
        private string table, query, savePath, beginDate, endDate;

        public Frm_Scale_Select10(string TableName, string query, string savePath, string beginDate, string endDate)
            : base(TableName, query, "", "", "")
        {
            this.table = TableName;
            this.query = query;
            this.savePath = savePath;
            this.beginDate = beginDate;
            this.endDate = endDate;
            FormClosed += (s, e) => Export();
        }

        /// <summary>Writes the received rows of the date range; returns the file, or null when there were none.</summary>
        public string Export()
        {
            try
            {
                DataTable tab;
                using (SQLiteConnection con = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = con;
                        con.Open();
                        tab = new SQLiteHelper(cmd).Select(query + " from " + table + " where date(add_time) >= date(@b) and date(add_time) <= date(@e) order by report_num;",
                            new System.Collections.Generic.Dictionary<string, object> { { "@b", beginDate }, { "@e", endDate } });
                    }
                }
                if (tab.Rows.Count == 0 || savePath == "") return null;
                string file = Path.Combine(savePath, "Sales Report(" + beginDate + "_" + endDate + ").xlsx");
                NPOIExcelHelper.TableToExcelForXLSX(tab, file, 1);
                return file;
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Scale_Select10 Err1 " + err.Message);
                return null;
            }
        }
    }
}
