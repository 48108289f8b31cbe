/*
 * Gives the same static MySQL helpers: query into a DataTable, read a count, run statement text,
 * and write a DataTable as one multi-row parameterized INSERT, optionally after deleting matching
 * keys in a transaction. Every helper opens a connection from MySqlHelper.ConnectionStringManager
 * and closes it in finally. Cell values go through TMysql.ParameterValue, so decimal commas in
 * numbers are sent as dots. Caught failures become null or false; getCount lets exceptions
 * through, and the replace-and-insert method handles a failed transaction in its own inner catch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>
    /// Has no fields; each call is independent and opens its own connection.
    /// </summary>
    public class TMysql15
    {
        /// <summary>
        /// 获取查询数据的datatable
        /// </summary>
        public static DataTable getTable(string sb)
        {
            // Stays null if connecting or the query fails, so a partly filled table is never returned.
            DataTable result_dbdt = null;


            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(MySqlHelper.ConnectionStringManager);
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.Connection = conn;
                    conn.Open();
                    command.Connection = conn;
                    command.CommandText = sb.ToString();
                    MySqlDataAdapter da = new MySqlDataAdapter(command);
                    // Created only once the connection is open, so an error while connecting
                    // leaves null to be returned.
                    result_dbdt = new DataTable();
                    da.Fill(result_dbdt);
                }

            }
            catch (Exception)
            {
                result_dbdt = null;
            }
            finally
            {
                // The finally block closes the connection whether the query succeeded or threw.
                conn.Close();
            }

            // Null means the query failed, while an empty table means it ran and returned no rows.
            return result_dbdt;
        }

        /// <summary>
        /// 获取表的条数
        /// </summary>
        public static int getCount(string sb)
        {
            int count = 0;

            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(MySqlHelper.ConnectionStringManager);
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.Connection = conn;
                    conn.Open();
                    command.CommandText = sb.ToString();
                    MySqlDataAdapter da = new MySqlDataAdapter(command);
                    DataTable result_dbdt = new DataTable();
                    da.Fill(result_dbdt);
                    if (result_dbdt != null && result_dbdt.Rows.Count > 0)
                    {
                        // Only the first column of the first row is read, so the query must put
                        // the number there, e.g. "select count(*) from t". No rows gives 0; a
                        // failure is passed on to the caller.
                        count = int.Parse(result_dbdt.Rows[0][0].ToString());
                    }

                }

            }
            finally
            {
                conn.Close();
            }

            return count;
        }

        /// <summary>
        /// 执行mysql导入新数据
        /// </summary>
        public static bool FillDataTable(DataTable dataTable)
        {
            string sql = string.Empty;
            int result = -1;
            // Nothing is sent to the server for a null or row-less table, and the call still
            // reports success.
            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }
            StringBuilder strSql = new StringBuilder();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // Sent in the same command text as the INSERT, so these statements run before the rows
            // on each call.
            strSql.Append("set global net_buffer_length=10000000000; --\n");
            strSql.Append("set global max_allowed_packet=10000000000; --\n");
            // Names of the table and its columns are written into the SQL text from the DataTable,
            // so they must match the server's table; values are bound as parameters.
            strSql.Append("INSERT INTO " + dataTable.TableName + "(");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                strSql.Append(dataTable.Columns[i].ColumnName + ",");
            }
            // Removes the comma that follows the last column name.
            strSql.Remove(strSql.ToString().LastIndexOf(','), 1);
            strSql.Append(") VALUES ");
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                strSql.Append("(");
                for (int x = 0; x < dataTable.Columns.Count; x++)
                {
                    // Row and column indexes make each name unique, e.g. the first cell of row 3
                    // is @p3_0.
                    string paramName = "@p" + i + "_" + x;
                    strSql.Append(paramName + ",");
                    // Each cell is bound as TMysql.ParameterValue returns it: DBNull as is, a
                    // number with a dot as the decimal point, other text unchanged.
                    parameters.Add(new MySqlParameter(paramName, TMysql.ParameterValue(dataTable.Rows[i][x])));
                }
                strSql.Remove(strSql.ToString().LastIndexOf(','), 1);
                strSql.Append("),");
            }
            // Removes the comma after the final "(...)" group so the statement ends with a closing
            // parenthesis.
            strSql.Remove(strSql.ToString().LastIndexOf(','), 1);
            strSql.Append(";");


            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(MySqlHelper.ConnectionStringManager);
                conn.Open();
                using (MySqlCommand cmd = new MySqlCommand(strSql.ToString(), conn))
                {
                    cmd.Parameters.AddRange(parameters.ToArray());
                    // Only compared with -1 below; the number of inserted rows is not returned to
                    // the caller.
                    result = cmd.ExecuteNonQuery();

                }

            }
            catch (Exception e)
            {
                // Errors from opening or executing are turned into a false result and not passed
                // on.
                result = -1;
            }
            finally
            {
                conn.Close();
            }

            if (result != -1) return true;
            return false;

        }


        /// <summary>
        /// 执行同步数据
        /// </summary>
        public static bool FillDataTable_ReplaceAndInsert(DataTable dataTable, string pCloumn, string pFilterCloumn)
        {
            string sql = string.Empty;
            string dEntryIDs = "";
            int result = -1;
            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }
            StringBuilder strSql = new StringBuilder();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            List<MySqlParameter> filterParameters = new List<MySqlParameter>();
            strSql.Append("set global net_buffer_length=10000000000; --\n");
            strSql.Append("set global max_allowed_packet=10000000000; --\n");
            // Builds the same INSERT as FillDataTable and also collects, for each row, a parameter
            // with its pFilterCloumn value as text.
            strSql.Append("INSERT INTO " + dataTable.TableName + "(");
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                strSql.Append(dataTable.Columns[i].ColumnName + ",");
            }
            strSql.Remove(strSql.ToString().LastIndexOf(','), 1);
            strSql.Append(") VALUES ");
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                strSql.Append("(");
                for (int x = 0; x < dataTable.Columns.Count; x++)
                {
                    string paramName = "@p" + i + "_" + x;
                    strSql.Append(paramName + ",");
                    parameters.Add(new MySqlParameter(paramName, TMysql.ParameterValue(dataTable.Rows[i][x])));
                }
                strSql.Remove(strSql.ToString().LastIndexOf(','), 1);
                strSql.Append("),");
                string filterName = "@f" + i;
                dEntryIDs += filterName + ",";
                // The key is bound as text, so DBNull becomes an empty string; an unknown column
                // name throws here before the database is reached.
                filterParameters.Add(new MySqlParameter(filterName, dataTable.Rows[i][pFilterCloumn].ToString()));
            }
            // The -1 gives the trailing comma a value to close the list, e.g. one row gives
            // (@f0,-1).
            dEntryIDs = "(" + dEntryIDs + "-1)";
            strSql.Remove(strSql.ToString().LastIndexOf(','), 1);
            strSql.Append(";");

            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(MySqlHelper.ConnectionStringManager);
                conn.Open();
                //使用事物处理
                MySqlTransaction tran = conn.BeginTransaction();
                // One command carries both statements under the same transaction, so the delete is
                // kept only if the insert also succeeds.
                MySqlCommand command = conn.CreateCommand();
                command.Transaction = tran;

                try
                {
                    // Existing rows with the same key values are removed first, so the insert
                    // replaces them instead of adding duplicates.
                    command.CommandText = "delete from " + dataTable.TableName + " where " + pFilterCloumn + " in " + dEntryIDs;
                    command.Parameters.AddRange(filterParameters.ToArray());
                    result = command.ExecuteNonQuery();
                    // Removes the @f parameters so the insert runs with only its @p parameters.
                    command.Parameters.Clear();
                    command.CommandText = strSql.ToString();
                    command.Parameters.AddRange(parameters.ToArray());
                    // Overwrites the delete's count, so result reflects the insert; a delete
                    // matching no rows gives 0, which still counts as success.
                    result = command.ExecuteNonQuery();
                    tran.Commit();
                }
                catch
                {
                    // The error is handled here without rethrowing: result is marked -1 and the
                    // rollback restores the rows the delete removed.
                    result = -1;
                    tran.Rollback();
                }
            }

            catch (Exception e)
            {
                // Reached when opening the connection or beginning the transaction fails, or when
                // the rollback itself throws.
                result = -1;
            }
            finally
            {
                conn.Close();
            }

            if(result != -1) return true;
            return false;

        }

        /// <summary>
        /// 执行sql语句
        /// </summary>
        public static bool ExecSql(string sb)
        {
            // Stays -1 on any caught error, and any other count is treated as success.
            int result = -1;
            MySqlConnection conn = null;
            try
            {

                conn = new MySqlConnection(MySqlHelper.ConnectionStringManager);
                using (MySqlCommand command = new MySqlCommand())
                {
                    command.Connection = conn;
                    conn.Open();
                    // The text is executed as given, with no parameters.
                    command.CommandText = sb.ToString();
                    result = command.ExecuteNonQuery();
                }

            }
            catch (Exception e)
            {
                result = -1;
            }
            finally
            {
                conn.Close();
            }

            if (result != -1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
