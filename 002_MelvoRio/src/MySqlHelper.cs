using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;

namespace MelvoRio
{
    /// <summary>
    /// The MySQL database of the scale being talked to: the windows set ConnectionStringManager to
    /// the scale's address before TMysql and the inserts below run against it.
    /// </summary>
    public class MySqlHelper
    {
        public static string ConnectionStringManager = "";

        /// <summary>
        /// Filters out the characters that would end or escape a quoted MySQL value (' and \), so
        /// the text can stand between single quotes; the import binds the same filtered text.
        /// </summary>
        public static string MyFilter(string value)
        {
            if (value == null)
                return "";
            return value.Replace("\\", "").Replace("'", "");
        }

        /// <summary>
        /// Inserts every row of the table into the table of the same name (DataTable.TableName) in
        /// one transaction; "True" on success, else the error's message.
        /// </summary>
        public static string InsertByDataTable(DataTable dt)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConnectionStringManager))
                {
                    conn.Open();
                    using (MySqlTransaction tran = conn.BeginTransaction())
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        string result = InsertByDataTable(dt, cmd);
                        if (result == "True")
                            tran.Commit();
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// The same insert on a command of the caller's, and so in its transaction (a delete before
        /// it can be rolled back with it); "True" on success, else the error's message.
        /// </summary>
        public static string InsertByDataTable(DataTable dt, MySqlCommand cmd)
        {
            try
            {
                StringBuilder sql = new StringBuilder("insert into `" + dt.TableName + "` (");
                for (int c = 0; c < dt.Columns.Count; c++)
                    sql.Append(c > 0 ? "," : "").Append('`').Append(dt.Columns[c].ColumnName).Append('`');
                sql.Append(") values (");
                for (int c = 0; c < dt.Columns.Count; c++)
                    sql.Append(c > 0 ? "," : "").Append("@p").Append(c);
                cmd.CommandText = sql.Append(")").ToString();
                foreach (DataRow row in dt.Rows)
                {
                    cmd.Parameters.Clear();
                    for (int c = 0; c < dt.Columns.Count; c++)
                        cmd.Parameters.AddWithValue("@p" + c, row[c]);
                    cmd.ExecuteNonQuery();
                }
                return "True";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
