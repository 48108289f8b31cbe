/*
 * Moves tare records between a SQLite table and CSV or Excel files through four buttons. On load,
 * LoadData fills two parallel lists that pair each tare column's display text with its database
 * column name, and both imports and exports map file headers through them. Exports select the tare
 * code plus weight and unit joined by a space, then write them under display-text headers. Imports
 * split that joined value back apart, delete existing rows carrying each incoming tare code,
 * insert the new rows with numbered @v parameters, commit, and ask the owning BaseForm to reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Text.RegularExpressions;
using System.Data.SQLite;
using System.Globalization;
using System.Threading;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Reflection;
using MelvoRio.IP20.Data;
using MelvoRio.IP20.Model;
using MelvoRio.Model;

namespace MelvoRio.IP20
{
    public partial class IP_TareInOut : Form
    {

        /// <summary>
        /// Owning form; both import paths call its Reload after writing rows so it can show the new
        /// table contents.
        /// </summary>
        private BaseForm oForm;
        /// <summary>
        /// Supplies the localized message strings ("Error", "title", "content6", "Save", "Success")
        /// from the frm_Main resources.
        /// </summary>
        private ResourceManager rm = new ResourceManager(typeof(frm_Main));
        private INI Ini = new INI(Application.StartupPath + "\\Config.ini");
        /// <summary>
        /// Target table for every select, delete and insert in this form.
        /// </summary>
        private string TableName = CommonData.T_IP_Tare;
        /// <summary>
        /// Display texts of the tare columns, index-aligned with RowDbField: Row[j] and
        /// RowDbField[j] describe the same column. Both lists are empty until LoadData runs on
        /// Load.
        /// </summary>
        private List<string> Row = new List<string>();
        /// <summary>
        /// Database column names matching Row by index; file headers may use either list's value.
        /// </summary>
        private List<string> RowDbField = new List<string>();
        private List<string> file = new List<string>();
        private List<string> path = new List<string>();
        /// <summary>
        /// The BaseForm passed here is kept so imports can trigger its Reload.
        /// </summary>
        public IP_TareInOut(BaseForm bf)
        {
            InitializeComponent();
            oForm = bf;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the whole tare table to a CSV file the user chooses.
        /// </summary>
        private void btn_PluToCsv_Click(object sender, EventArgs e)
        {
            ExportTare("csv");
        }

        /// <summary>
        /// Asks for a CSV file, starting in the BackUp folder under the application directory, and
        /// imports it; cancelling does nothing, and any exception is shown prefixed with "Err2".
        /// </summary>
        private void btn_CsvToPlu_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "csv files(*.csv)|*.csv";
                op.FilterIndex = 0;
                op.InitialDirectory = Application.StartupPath + "\\BackUp";
                op.RestoreDirectory = true;
                if (op.ShowDialog() == DialogResult.OK)
                {
                    String v = op.FileName;
                    String f = v;
                    if (!String.IsNullOrEmpty(f))
                    {
                        ImportProduct(f);
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err2" + ex.Message);
            }
        }

        private void btn_PluToExcel_Click(object sender, EventArgs e)
        {
            ExportTare("excel");
        }

        /// <summary>
        /// Asks for an .xlsx or .xls file, starting in the application directory, and imports it
        /// through the DataTable path.
        /// </summary>
        private void btn_ExcelToPlu_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "excel files(*.xlsx)|*.xlsx|excel files(*.xls)|*.xls";
                op.FilterIndex = 0;
                op.InitialDirectory = Application.StartupPath + "";
                op.RestoreDirectory = true;
                if (op.ShowDialog() == DialogResult.OK)
                {
                    String v = op.FileName;
                    String f = v;
                    if (!String.IsNullOrEmpty(f))
                    {
                        Import(f);
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err2" + ex.Message);
            }
        }

        #region Excel
        /// <summary>
        /// Reads the workbook into a DataTable and imports it only when it has at least one row; a
        /// null or empty table is ignored without a message.
        /// </summary>
        private void Import(string obj)
        {
            DataTable dt = NPOIExcelHelper.GetDataTableFromExcel(obj);
            if (dt != null && dt.Rows.Count > 0)
                ImportProduct(dt);
            else
            {
            }
        }


        /// <summary>
        /// import excel table to database
        /// </summary>
        private void ImportProduct(DataTable dt)
        {
            // Imports an Excel DataTable in one transaction. Errors inside the transaction roll it
            // back and are shown. Errors raised before the transaction starts, such as when
            // opening the connection, reach the outer catch.
            try
            {
                string tareCodeValue = string.Empty;
                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        // Every delete and insert below runs inside this transaction, so a failure
                        // rolls back the whole sheet.
                        DbTransaction tran = conn.BeginTransaction();
                        try
                        {
                            List<string> str_field = new List<string>();
                            List<string> realDataSql = new List<string>();
                            List<List<string>> realDataValues = new List<List<string>>();

                            // Stays -1 unless a header names the tare code; the deletes and the
                            // commit depend on finding one.
                            int tareCodePostion = -1;
                            string sql_head = "INSERT INTO " + TableName + "(";

                            SQLiteHelper sqliteCmd = new SQLiteHelper(cmd);

                            int columns = 0;
                            List<int> excelMachedPostion = new List<int>();
                            columns = dt.Columns.Count;
                            int twPostion = -1;
                            // Builds the INSERT column list in sheet column order.
                            // excelMachedPostion records which sheet column indexes feed a value.
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                for (int j = 0; j < Row.Count; j++)
                                {
                                    // A sheet header may be the display text or the database name.
                                    // The break maps each sheet column to at most one table
                                    // column.
                                    if (Row[j] == dt.Columns[i].ColumnName || RowDbField[j] == dt.Columns[i].ColumnName)
                                    {
                                        sql_head += RowDbField[j].ToString();
                                        sql_head += ",";
                                        excelMachedPostion.Add(i);
                                        if (dt.Columns[i].ColumnName == ModelIP20Tare.C_TareCode._name || dt.Columns[i].ColumnName == ModelIP20Tare.C_TareCode._text)
                                        {
                                            tareCodePostion = i;
                                        }
                                        // Only a header equal to the weight display text sets
                                        // twPostion. A weight column headed by its database name
                                        // is still inserted, but its cell is not split into weight
                                        // and unit.
                                        if (dt.Columns[i].ColumnName == ModelIP20Tare.C_TareWeight._text)
                                        {
                                            twPostion = i;
                                        }
                                        break;
                                    }
                                }
                            }

                            // When the weight column was found, the unit column is added to the
                            // INSERT so that the split weight cell can fill two parameters.
                            // Example: with the code in column 0 and the weight in column 1, the
                            // list becomes [0,1,2]. The value loop only visits indexes below
                            // dt.Columns.Count, so the added index matters only if the sheet has
                            // that many columns.
                            if (twPostion > -1)
                            {
                                sql_head += ModelIP20Tare.C_TareUnit._name;
                                excelMachedPostion.Add(excelMachedPostion.Count);
                            }
                            sql_head = sql_head.TrimEnd(',');
                            sql_head += ")  values(";
                            for (int r = 0; r < dt.Rows.Count; r++)
                            {
                                string sql = sql_head;
                                List<string> values = new List<string>();
                                for (int t = 0; t < dt.Columns.Count; t++)
                                {
                                    if (excelMachedPostion.Contains(t))
                                    {
                                        // Column 0 is always added as a single value, even when it
                                        // is the weight column.
                                        if (t == 0)
                                        {
                                            values.Add(dt.Rows[r][t].ToString());
                                        }
                                        else
                                        {

                                            if (t == twPostion)
                                            {
                                                // Splits the exported "weight unit" text on
                                                // whitespace runs. For example, "2.5 kg" gives "2.5"
                                                // and "kg", filling the weight and unit parameters
                                                // in that order.
                                                values.AddRange(Regex.Split(dt.Rows[r][t].ToString(), @"\s+"));
                                            }
                                            else
                                            {
                                                values.Add(dt.Rows[r][t].ToString());
                                            }
                                        }
                                    }
                                }
                                // The placeholder count follows this row's value count, so three
                                // values give "@v0,@v1,@v2". Each row keeps its own SQL text next
                                // to its value list.
                                sql += JoinParameters("@v", values.Count);
                                sql += ");";
                                realDataSql.Add(sql);
                                realDataValues.Add(values);
                            }
                            // Without a tare code column, nothing is deleted or inserted and the
                            // transaction is left uncommitted. The connection is closed in the
                            // finally block.
                            if (tareCodePostion == -1)
                            {
                                MessageBox.Show("Missing TareCode");
                            }
                            else
                            {
                                // All deletes run before any insert, so two sheet rows with the
                                // same tare code do not remove each other's inserted row.
                                for (int r = 0; r < dt.Rows.Count; r++)
                                {
                                    cmd.CommandText = "delete from " + TableName + " where " + ModelIP20Tare.C_TareCode._name + " = @c";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@c", dt.Rows[r][tareCodePostion].ToString());
                                    cmd.ExecuteNonQuery();
                                }

                                // SetParameters binds @v0..@vN in the same order the values were
                                // collected, matching the placeholders built for that row.
                                for (int r = 0; r < realDataSql.Count; r++)
                                {
                                    cmd.CommandText = realDataSql[r];
                                    SetParameters(cmd, "@v", realDataValues[r]);
                                    cmd.ExecuteNonQuery();
                                }
                                // The owning form is reloaded only after a successful commit.
                                tran.Commit();
                                oForm.Reload();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Rolls back every delete and insert from this sheet, then reports the
                            // error without rethrowing.
                            tran.Rollback();
                            MessageBox.Show(rm.GetString("Error") + ex.Message, rm.GetString("title"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
                }
                // Reached whenever the using block ends without an exception escaping it. This
                // includes after the inner catch has rolled back and reported an error, and after
                // the missing tare code message.
                MessageBox.Show(rm.GetString("content6"), rm.GetString("title"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(rm.GetString("Error") + ex.Message, rm.GetString("title"),
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
        #region Csv
        /// <summary>
        /// Imports a CSV file. The first line is the header. Each later line becomes one
        /// parameterized INSERT, preceded by deletes of the incoming tare codes.
        /// </summary>
        private void ImportProduct(string obj)
        {



            // FileShare.None keeps other processes from opening the file while it is read.
            // StreamReader skips a UTF-8 byte order mark, so the first header name compares
            // cleanly.
            FileStream aFile = new FileStream(obj, FileMode.Open, FileAccess.Read, FileShare.None);
            StreamReader sr = new StreamReader(aFile, Encoding.UTF8);
            try
            {
                string strLine = string.Empty;




                // The separator is ';' only when the UI culture name is exactly "es", matching the
                // CSV export. Any other culture uses ','.
                CultureInfo current = System.Threading.Thread.CurrentThread.CurrentUICulture;
                string split = ",";
                char splitC = ',';
                if (current.Name.Equals("es"))
                {
                    split = ";";
                    splitC = ';';
                }
                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        int tareCodePostion = -1;
                        string sql_head = "INSERT INTO " + TableName + "(";

                        SQLiteHelper sqliteCmd = new SQLiteHelper(cmd);

                        int tw = 0;

                        int columns = 0;
                        List<int> excelMachedPostion = new List<int>();
                        int lineNo = 0;

                        // An empty file leaves sql_head incomplete, but no data lines follow, so
                        // nothing is executed.
                        if ((strLine = sr.ReadLine()) != null)
                        {
                            string[] fs = strLine.Split(splitC);
                            // tw is the header field count. Data lines with fewer fields are
                            // skipped later.
                            tw = fs.Length;
                            foreach (string sf in fs)
                            {
                                for (int j = 0; j < Row.Count; j++)
                                {
                                    // There is no break here, so one header field can match more
                                    // than one table column by index. lineNo is the field's
                                    // position in the line.
                                    if (Row[j] == sf || RowDbField[j] == sf)
                                    {
                                        sql_head += RowDbField[j].ToString();
                                        sql_head += ",";
                                        excelMachedPostion.Add(lineNo);
                                        // Only the first header naming the tare code, by display
                                        // text or database name, is used for the deletes.
                                        if (tareCodePostion == -1)
                                        {
                                            if (sf == ModelIP20Tare.C_TareCode._name || sf == ModelIP20Tare.C_TareCode._text)
                                            {
                                                tareCodePostion = lineNo;
                                            }
                                        }
                                    }
                                }
                                lineNo++;
                            }
                            // The unit column is always appended. Its position is the count of
                            // matched fields at that point, so a "code,weight" header gives
                            // positions [0,1,2].
                            sql_head += ModelIP20Tare.C_TareUnit._name;
                            excelMachedPostion.Add(excelMachedPostion.Count);

                            sql_head = sql_head.TrimEnd(',');
                            sql_head += ")  values(";
                        }

                        List<string> realDataSql = new List<string>();
                        List<List<string>> realDataValues = new List<List<string>>();
                        List<string> tareCodeValues = new List<string>();

                        // Keeps the unfinished INSERT prefix so that each line can append its own
                        // placeholders and then reset.
                        String newSqlHead = sql_head;
                        while ((strLine = sr.ReadLine()) != null)
                        {
                            // Every whitespace run becomes a separator, including spaces inside
                            // quoted text. For example, "7,1.5 kg" becomes "7,1.5,kg", giving
                            // three fields for the code, weight and unit positions.
                            strLine = Regex.Replace(strLine, @"\s+", splitC.ToString());
                            string[] fs = strLine.Split(splitC);
                            // A blank line splits into one field and is skipped when the header
                            // has more fields.
                            if (fs.Length < tw)
                            {
                                continue;
                            }
                            List<string> values = new List<string>();
                            foreach (int m in excelMachedPostion)
                            {
                                // Tare codes are stored still quoted and are unquoted when the
                                // delete parameter is bound.
                                String col = fs[m];
                                if (m == tareCodePostion)
                                {
                                    tareCodeValues.Add(col);
                                }
                                // Surrounding double quotes are removed before binding, so
                                // "\"A1\"" is stored as A1.
                                values.Add(Unquote(col));
                            }

                            // Placeholders follow this line's value count, for example
                            // "@v0,@v1,@v2". sql_head is then reset to the saved prefix for the
                            // next line.
                            sql_head += JoinParameters("@v", values.Count);
                            sql_head += ");";
                            realDataSql.Add(sql_head);
                            realDataValues.Add(values);
                            sql_head = newSqlHead;
                        }

                        // The database is opened only when at least one data line was accepted.
                        if (realDataSql.Count > 0)
                        {
                            if (tareCodePostion == -1)
                            {
                                MessageBox.Show("Missing TareCode");
                            }
                            else
                            {
                                // Deletes and inserts share one transaction. Nothing is written
                                // unless Commit is reached.
                                cmd.Connection = conn;
                                conn.Open();
                                DbTransaction tran = conn.BeginTransaction();

                                // All codes are deleted before any insert, so duplicate codes in
                                // the file do not delete each other's new rows.
                                for (int r = 0; r < tareCodeValues.Count; r++)
                                {
                                    cmd.CommandText = "delete from " + TableName + " where " + ModelIP20Tare.C_TareCode._name + " = @c";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@c", Unquote(tareCodeValues[r]));
                                    cmd.ExecuteNonQuery();
                                }
                                for (int r = 0; r < realDataSql.Count; r++)
                                {
                                    cmd.CommandText = realDataSql[r];
                                    SetParameters(cmd, "@v", realDataValues[r]);
                                    cmd.ExecuteNonQuery();
                                }
                                tran.Commit();
                                conn.Close();
                            }
                            // Called whenever data lines existed, including when the tare code
                            // column was missing and nothing was written.
                            oForm.Reload();
                        }
                    }

                }

                // The success message follows any path that does not throw, including when there
                // were no data lines or no tare code column.
                path.Clear();
                file.Clear();
                MessageBox.Show(rm.GetString("content6"), rm.GetString("title"),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
            catch (Exception ex)
            {
                MessageBox.Show(rm.GetString("Error") + ex.Message, rm.GetString("title"),
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // The reader and the stream are closed even after an error, which releases the
                // exclusive file lock.
                sr.Close();
                aFile.Close();
            }
        }

        private static string JoinParameters(string prefix, int count)
        {
            List<string> names = new List<string>();
            for (int i = 0; i < count; i++)
            {
                names.Add(prefix + i);
            }
            return string.Join(",", names.ToArray());
        }

        private static void SetParameters(SQLiteCommand cmd, string prefix, List<string> values)
        {
            cmd.Parameters.Clear();
            for (int i = 0; i < values.Count; i++)
            {
                cmd.Parameters.AddWithValue(prefix + i, values[i]);
            }
        }

        /// <summary>
        /// Removes one pair of surrounding double quotes. "\"ab\"" becomes ab. A lone quote, an
        /// unquoted value and null are returned unchanged.
        /// </summary>
        private static string Unquote(string value)
        {
            if (value != null && value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\""))
            {
                return value.Substring(1, value.Length - 2);
            }
            return value;
        }

        #endregion


        #region Export

        /// <summary>
        /// Exports the tare table either as CSV ("csv") or as an Excel workbook ("excel"). Any
        /// other argument does nothing. After the success message is confirmed, the form closes.
        /// </summary>
        private void ExportTare(string csv_xlsx = "csv")
        {
            if (csv_xlsx == "csv")
            {
                try
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "csv files(*.csv)|*.csv";
                    saveFileDialog.FilterIndex = 0;
                    saveFileDialog.FileName = "tare";
                    saveFileDialog.RestoreDirectory = true;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filename = Path.GetFileName(saveFileDialog.FileName);
                        // Uses the same culture rule as the CSV import: ';' for "es", otherwise
                        // ','.
                        CultureInfo current = System.Threading.Thread.CurrentThread.CurrentUICulture;
                        string split = ",";
                        if (current.Name.Equals("es"))
                        {
                            split = ";";
                        }
                        string csvSplite = split;
                        using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand())
                            {
                                cmd.Connection = conn;
                                conn.Open();
                                SQLiteHelper sqliteHelper = new SQLiteHelper(cmd);
                                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                                // The table is read fully into memory, and the connection is
                                // closed before the file is written.
                                DataTable dt1 = sqliteHelper.Select(GetSelectExportSql());
                                conn.Close();
                                FileStream aFile = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write);
                                StreamWriter sw = new StreamWriter(aFile, Encoding.UTF8);

                                string strLine = "";
                                string columnName = "";
                                // Each column is written under its display text when its name
                                // matches a database name, compared ignoring case. Otherwise it
                                // keeps the raw column name.
                                for (int i = 0; i < dt1.Columns.Count; i++)
                                {
                                    bool flag = true;
                                    for (int u = 0; u < Row.Count; u++)
                                    {
                                        if (dt1.Columns[i].ColumnName.ToString().ToUpper() == RowDbField[u].ToString().ToUpper())
                                        {
                                            columnName = Row[u].ToString();
                                            break;
                                        }
                                        // Set on every non-matching pass, so after the loop it
                                        // holds the raw name unless a match broke out first.
                                        columnName = dt1.Columns[i].ColumnName.ToString();
                                    }
                                    if (flag)
                                    {
                                        strLine += columnName;
                                        if (i < dt1.Columns.Count - 1)
                                        {
                                            strLine += split;
                                        }
                                    }
                                }
                                sw.WriteLine(strLine);

                                for (int j = 0; j < dt1.Rows.Count; j++)
                                {
                                    strLine = "";

                                    for (int k = 0; k < dt1.Columns.Count; k++)
                                    {
                                        // Separator characters are removed from each value so that
                                        // a cell cannot add fields. For example, with ',' the
                                        // value "1,5 kg" is written as "15 kg".
                                        strLine += (dt1.Rows[j][k].ToString().Replace(split, "") ?? "");

                                        if (k < dt1.Columns.Count - 1)
                                        {
                                            strLine += split;
                                        }
                                    }
                                    sw.WriteLine(strLine);
                                }
                                sw.Close();
                                aFile.Close();
                            }
                        }
                        // Closes the form once the user acknowledges the saved file.
                        if (MessageBox.Show("files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!",
                                              rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            this.Close();
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Err8 " + ex.Message);
                }
            }
            else if (csv_xlsx == "excel")
            {
                try
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    // FilterIndex is read after the dialog returns. Dialog filters count from 1,
                    // so 1 is the .xlsx entry and 2 is the .xls entry.
                    saveFileDialog.Filter = "excel files(*.xlsx)|*.xlsx|excel files(*.xls)|*.xls";
                    saveFileDialog.FilterIndex = 0;
                    saveFileDialog.FileName = "tare";
                    saveFileDialog.RestoreDirectory = true;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filename = Path.GetFileName(saveFileDialog.FileName);
                        CultureInfo Myculture = CultureInfo.CurrentCulture; ;
                        string decimalSeparator = Myculture.NumberFormat.CurrencyDecimalSeparator;
                        using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand())
                            {
                                cmd.Connection = conn;
                                conn.Open();
                                SQLiteHelper sqliteHelper = new SQLiteHelper(cmd);
                                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                                DataTable dt1 = sqliteHelper.Select(GetSelectExportSql());
                                // Renames columns whose names exactly match a database name
                                // (case-sensitive here) to their display text. The Excel import
                                // accepts either form as a header.
                                for (int j = 0; j < dt1.Columns.Count; j++)
                                {
                                    for (int u = 0; u < RowDbField.Count; u++)
                                    {
                                        if (dt1.Columns[j].ColumnName == RowDbField[u])
                                        {
                                            dt1.Columns[j].ColumnName = Row[u];
                                            break;
                                        }
                                    }
                                }
                                conn.Close();
                                // Receives the filter index the user picked, together with the
                                // renamed table and the chosen path.
                                NPOIExcelHelper.TableToExcelForXLSX(dt1, saveFileDialog.FileName, saveFileDialog.FilterIndex);
                            }
                        }
                        if (MessageBox.Show("excel files " + rm.GetString("Save") + " " + rm.GetString("Success") + "!",
                                             rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            this.Close();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("rr8 " + ex.Message);
                }
            }
        }
        #endregion
        #region IExcel

        /// <summary>
        /// Selects the columns given by ModelIP20Tare.GetSQLHeader from the tare table.
        /// </summary>
        private string GetSelectSql()
        {
            string sql = "";
            sql = "select  " + ModelIP20Tare.GetSQLHeader() + " from " + TableName + ";";
            return sql;
        }
        /// <summary>
        /// The second column concatenates weight, a space and unit, aliased back to the weight
        /// column's name. A weight of 1.5 with unit kg therefore exports as "1.5 kg", which both
        /// import paths split back into two values.
        /// </summary>
        private string GetSelectExportSql()
        {

            string sql = "";
            sql = "select  " + ModelIP20Tare.C_TareCode._name + "," +
                ModelIP20Tare.C_TareWeight._name + "||' '||" + 
                ModelIP20Tare.C_TareUnit._name +
                " " + ModelIP20Tare.C_TareWeight._name + " from " + TableName + ";";
            return sql;
        }
        #endregion
        /// <summary>
        /// Filling the column lists here makes them ready before any button is used.
        /// </summary>
        private void IP_TareInOut_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Fills Row and RowDbField in the same order (code, weight, unit), so each index pairs a
        /// display text with its database name. Both lists are cleared first, so a second call does
        /// not add duplicates.
        /// </summary>
        private void LoadData()
        {
            try
            {
                Row.Clear();
                RowDbField.Clear();
                Row.Add(ModelIP20Tare.C_TareCode._text);
                RowDbField.Add(ModelIP20Tare.C_TareCode._name);

                Row.Add(ModelIP20Tare.C_TareWeight._text);
                RowDbField.Add(ModelIP20Tare.C_TareWeight._name);

                Row.Add(ModelIP20Tare.C_TareUnit._text);
                RowDbField.Add(ModelIP20Tare.C_TareUnit._name);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Err5" + ex.Message);
            }
        }
    }
}
