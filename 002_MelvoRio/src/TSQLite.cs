/*
 * Static helpers over the SQLite database named by Config.DataSource, where every database access
 * opens its own connection and closes it in a finally block or a using block, so calls share no
 * connection state and can be made in any order. Most read methods funnel through getTable, and
 * most writes that take plain SQL go through ExeSql. Failures are swallowed and turned into null,
 * empty string, false or -1 rather than thrown. The methods cover device rows in t_AutoDevice, a
 * column list chosen by t_AutoSetting and read from t_AutoData, field mapping in t_FiledRelation,
 * role checks in USERS_ROLE, and bulk inserts and deletes built as SQL text.
 */
using System;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Data.SQLite;
using System.Windows.Forms;
using MelvoRio.IP20.Model;


namespace MelvoRio
{
    public class TSQLite
    {
        /// <summary>
        /// Makes a value fit inside a '...' SQL literal by doubling each single quote, and treats
        /// null as an empty string. For example, it's becomes it''s. Only values are passed through
        /// this; table and column names are concatenated as given.
        /// </summary>
        private static string EscapeSqlText(string sValue)
        {
            return (sValue ?? "").Replace("'", "''");
        }

        private static DataTable SelectFieldRelation(SQLiteCommand cmd, string pType, string sTTCField)
        {
            cmd.CommandText = "select TTCField,ScaleField from t_FiledRelation where TypeID=@TypeID and TTCField=@TTCField";
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@TypeID", pType);
            cmd.Parameters.AddWithValue("@TTCField", sTTCField);
            DataTable dt = new DataTable();
            SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Runs a query on a fresh connection and returns its rows. It returns null both when the
        /// query yields no rows and when anything throws, so callers cannot tell an empty result
        /// from an error.
        /// </summary>
        public static DataTable getTable(string sSql)
        {

            DataTable pDataTable = null;
            SQLiteConnection conn = null;

            try
            {
                conn = new SQLiteConnection(Config.DataSource);

                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    SQLiteHelper sqliteDB = new SQLiteHelper(cmd);
                    // A ";" is appended here, so callers pass statements without a terminator.
                    pDataTable = sqliteDB.Select(sSql + ";");

                    // This early return still runs the finally block, so the connection is closed
                    // on this path too.
                    if (pDataTable == null || pDataTable.Rows.Count < 1)
                        return null;


                }
            }
            catch (Exception) { }
            finally
            {
                conn.Close();
            }
            return pDataTable;
        }

        /// <summary>
        /// Reads the TAB_REPLACE rows whose PARAKEY is 'QR'. Like getTable, it returns null when
        /// there are none.
        /// </summary>
        public static DataTable GetQRCode()
        {
            DataTable dt = getTable("SELECT PARANUM,PARANAME,PARAVALUE from TAB_REPLACE where PARAKEY='QR' ");
            return dt;
        }

        /// <summary>
        /// Same as GetQRCode, but for the rows whose PARAKEY is 'B'.
        /// </summary>
        public static DataTable GetBarCode()
        {
            DataTable dt = getTable("SELECT PARANUM,PARANAME,PARAVALUE from TAB_REPLACE where PARAKEY='B' ");
            return dt;
        }

        /// <summary>
        /// Returns the text of column index in the first row of the query result. It returns ""
        /// when there are no rows, when index is not below the column count, or on any exception.
        /// </summary>
        public static string getStringByColum(string sSql, int index)
        {

            DataTable pDataTable = null;
            SQLiteConnection conn = null;

            try
            {
                conn = new SQLiteConnection(Config.DataSource);

                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    SQLiteHelper sqliteDB = new SQLiteHelper(cmd);
                    pDataTable = sqliteDB.Select(sSql + ";");

                    // A negative index passes this check. For example, with index -1, Rows[0][-1]
                    // throws, the catch block runs, and the method returns "".
                    if (pDataTable != null && pDataTable.Rows.Count > 0 && pDataTable.Columns.Count > (index))
                        return pDataTable.Rows[0][index].ToString();
                    else
                        return "";
                }
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Counts the rows where column sPKey equals sPK. Only sPK is escaped; sTableName and sPKey
        /// go into the SQL as written. It returns true when the count is not "0", and false on any
        /// exception.
        /// </summary>
        public static bool IsExist(string sTableName, string sPKey, string sPK)
        {
            bool sIsExist = false;

            SQLiteConnection conn = null;
            try
            {
                DataTable pDataTable = null;
                conn = new SQLiteConnection(Config.DataSource);
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqliteDB = new SQLiteHelper(cmd);
                    pDataTable = sqliteDB.Select("select count(1) from " + sTableName + " where " + sPKey + "='" + EscapeSqlText(sPK) + "';");
                }

                // select count(1) always yields exactly one row, so Rows[0][0] is the count as
                // text.
                if (pDataTable != null & pDataTable.Rows[0][0].ToString() != "0")
                {
                    sIsExist = true;
                }
            }
            catch (Exception) { }
            finally
            {
                conn.Close();
            }

            return sIsExist;
        }

        /// <summary>
        /// The condition is inserted verbatim after where. For example, IsExist("t_AutoDevice",
        /// "C04 is NULL") runs select count(1) from t_AutoDevice where C04 is NULL; and returns
        /// true if any row matches.
        /// </summary>
        public static bool IsExist(string sTableName, string sConditon)
        {
            bool sIsExist = false;
            SQLiteConnection conn = null;
            try
            {
                DataTable pDataTable = null;
                conn = new SQLiteConnection(Config.DataSource);
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqliteDB = new SQLiteHelper(cmd);
                    pDataTable = sqliteDB.Select("select count(1) from " + sTableName + " where " + sConditon + ";");
                }

                if (pDataTable != null & pDataTable.Rows[0][0].ToString() != "0")
                {
                    sIsExist = true;
                }
            }
            catch (Exception) { }
            finally
            {
                conn.Close();
            }

            return sIsExist;
        }

        /// <summary>
        /// Returns C00 to C03 for every t_AutoDevice row, or null when the table is empty or the
        /// query fails.
        /// </summary>
        public static DataTable getTable_AutoIP()
        {
            DataTable pDataTable = getTable("select C00,C01,C02,C03 from  t_AutoDevice ");

            return pDataTable;
        }

        /// <summary>
        /// Blanks C02, C03 and C04 on every t_AutoDevice row. It returns true whatever ExeSql
        /// reports, even -1.
        /// </summary>
        public static bool Init_Device()
        {

            ExeSql("update t_AutoDevice set C02='',C03='',C04=''");
            return true;
        }
        /// <summary>
        /// Blanks C02, C03 and C04 only on the rows whose C00 equals ip. It returns true
        /// unconditionally.
        /// </summary>
        public static bool InitDevice(string ip)
        {

            ExeSql("update  t_AutoDevice  set  C02='',C03 = '',C04 = '' where C00='" + EscapeSqlText(ip) + "'");
            return true;
        }

        /// <summary>
        /// Returns how many device rows do not yet carry sTag in C04. It never returns 0: -1 means
        /// every row already has the tag, or the query failed.
        /// </summary>
        public static int ISSuccess_Send(string sTag)
        {

            // In SQL, C04!='x' is NULL rather than true when C04 is NULL, so the explicit ISNULL
            // test is what counts those rows.
            DataTable pDataTable = getTable("select * from  t_AutoDevice where C04!='" + EscapeSqlText(sTag) + "' or C04 ISNULL ");
            if (pDataTable != null && pDataTable.Rows.Count > 0)
                return pDataTable.Rows.Count;
            return -1;
        }
        /// <summary>
        /// 获取自动数据包中的ip地址
        /// </summary>
        /// <returns></returns>
        public static List<string> getList_AutoIP()
        {
            // The result stays null, not an empty list, when no rows match; callers must check for
            // null.
            List<string> lstErrorMsg = null;
            // Rows whose C02 is '' or NULL are the ones Init_Device and InitDevice have just
            // reset, so after a reset this lists those rows' C00 values.
            DataTable pDataTable = getTable("select C00 from  t_AutoDevice where C02='' or C02 is NULL ");

            if (pDataTable != null && pDataTable.Rows.Count > 0)
            {
                lstErrorMsg = new List<string>();
                for (int i = 0; i < pDataTable.Rows.Count; i++)
                {
                    lstErrorMsg.Add(pDataTable.Rows[i][0].ToString());
                }
            }

            return lstErrorMsg;
        }

        /// <summary>
        /// 获取自动数据包中的数据
        /// </summary>
        /// <returns></returns>
        public static DataTable getTable_AutoData()
        {
            // Builds a select list from the comma-separated labels in the fourth column of the
            // first t_AutoSetting row, then reads t_AutoData with that list. It returns null if
            // t_AutoSetting is empty.
            DataTable pDataTable = getTable("select * from t_AutoSetting ");
            if (pDataTable == null)
                return null;

            // Only row 0 of t_AutoSetting is used, and column index 3 must hold the label list.
            string[] sArrByTem = pDataTable.Rows[0][3].ToString().Split(',');
            string sField = "";

            // Each label is compared with the _text of the ModelAuto fields. A match appends
            // "_name _text,", which in SQL selects column _name under the alias _text. Labels that
            // match nothing are dropped, and output order follows the setting string. For example,
            // a setting of "X,Y" where only Y equals C_Price._text yields C_Price._name followed
            // by a space and C_Price._text.
            for (int i = 0; i < sArrByTem.Length; i++)
            {
                string sTemField = sArrByTem[i];
                if (sTemField == ModelAuto.C_ProductNumber._text)
                {
                    sField += ModelAuto.C_ProductNumber._name + " " + ModelAuto.C_ProductNumber._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_ProductName._text)
                {
                    sField += ModelAuto.C_ProductName._name + " " + ModelAuto.C_ProductName._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_ProductCode._text)
                {
                    sField += ModelAuto.C_ProductCode._name + " " + ModelAuto.C_ProductCode._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_ProductType._text)
                {
                    sField += ModelAuto.C_ProductType._name + " " + ModelAuto.C_ProductType._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_ProductCategory._text)
                {
                    sField += ModelAuto.C_ProductCategory._name + " " + ModelAuto.C_ProductCategory._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_ProductGroup._text)
                {
                    sField += ModelAuto.C_ProductGroup._name + " " + ModelAuto.C_ProductGroup._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_LabFormatA._text)
                {
                    sField += ModelAuto.C_LabFormatA._name + " " + ModelAuto.C_LabFormatA._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_Price._text)
                {
                    sField += ModelAuto.C_Price._name + " " + ModelAuto.C_Price._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_PriceUnit._text)
                {
                    sField += ModelAuto.C_PriceUnit._name + " " + ModelAuto.C_PriceUnit._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_Quantity._text)
                {
                    sField += ModelAuto.C_Quantity._name + " " + ModelAuto.C_Quantity._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_Tare._text)
                {
                    sField += ModelAuto.C_Tare._name + " " + ModelAuto.C_Tare._text + ",";
                    continue;

                }
                else if (sTemField == ModelAuto.C_ShelfNum._text)
                {
                    sField += ModelAuto.C_ShelfNum._name + " " + ModelAuto.C_ShelfNum._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_PackedByDate._text)
                {
                    sField += ModelAuto.C_PackedByDate._name + " " + ModelAuto.C_PackedByDate._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_PackedByTime._text)
                {
                    sField += ModelAuto.C_PackedByTime._name + " " + ModelAuto.C_PackedByTime._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_SellByDate._text)
                {
                    sField += ModelAuto.C_SellByDate._name + " " + ModelAuto.C_SellByDate._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_SellByTime._text)
                {
                    sField += ModelAuto.C_SellByTime._name + " " + ModelAuto.C_SellByTime._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_ProducedDate._text)
                {
                    sField += ModelAuto.C_ProducedDate._name + " " + ModelAuto.C_ProducedDate._text + ",";
                    continue;
                }
                else if (sTemField == ModelAuto.C_Remark1._text)
                {
                    sField += ModelAuto.C_Remark1._name + " " + ModelAuto.C_Remark1._text + ",";
                    continue;
                }
            }
            // Drops the trailing comma. At least one label must have matched: otherwise sField is
            // "", Substring(0, -1) throws ArgumentOutOfRangeException, and nothing in this method
            // catches it.
            sField = sField.Substring(0, sField.Length - 1);
            // Result columns carry the label text as their names because of the aliases built
            // above.
            pDataTable = getTable("select " + sField + " from t_AutoData ");
            return pDataTable;
        }

        /// <summary>
        /// 获取选标签类型的对应关系
        /// </summary>
        /// <param name="pType"></param>
        /// <returns></returns>
        public static string getRelationField(string sSql, string pType)
        {
            DataTable pDataTable = null;
            SQLiteConnection conn = null;
            System.Text.StringBuilder sStringBuilder = new System.Text.StringBuilder();
            try
            {
                conn = new SQLiteConnection(Config.DataSource);
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    SQLiteHelper sqliteDB = new SQLiteHelper(cmd);

                    string[] sArr = sSql.Split(',');
                    for (int i = 0; i < sArr.Length; i++)
                    {
                        // One command is reused for every name; SelectFieldRelation resets its
                        // parameters each time.
                        pDataTable = SelectFieldRelation(cmd, pType, sArr[i]);

                        if (pDataTable != null && pDataTable.Rows.Count > 0)
                        {
                            sStringBuilder.Append(pDataTable.Rows[0]["TTCField"].ToString() + " as " + pDataTable.Rows[0]["ScaleField"].ToString() + ",");
                        }
                    }
                    // Strips the final comma. If no name matched, LastIndexOf returns -1, Remove
                    // throws, and the catch below returns "".
                    sStringBuilder.Remove(sStringBuilder.ToString().LastIndexOf(','), 1);
                }
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                conn.Close();
            }

            return sStringBuilder.ToString();
        }
        /// <summary>
        /// 获取选标签类型的对应关系
        /// </summary>
        /// <param name="pType"></param>
        /// <returns></returns>
        public static string getRelationField_FromScale(string sSql, string pType)
        {
            DataTable pDataTable = null;
            SQLiteConnection conn = null;
            System.Text.StringBuilder sStringBuilder = new System.Text.StringBuilder();
            try
            {
                conn = new SQLiteConnection(Config.DataSource);
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    SQLiteHelper sqliteDB = new SQLiteHelper(cmd);

                    string[] sArr = sSql.Split(',');
                    for (int i = 0; i < sArr.Length; i++)
                    {
                        // Looks up each name's t_FiledRelation row for pType, reusing the one
                        // command.
                        pDataTable = SelectFieldRelation(cmd, pType, sArr[i]);

                        if (pDataTable != null && pDataTable.Rows.Count > 0)
                        {
                            sStringBuilder.Append(pDataTable.Rows[0]["ScaleField"].ToString() + " as " + pDataTable.Rows[0]["TTCField"].ToString() + ",");
                        }
                    }
                    // As in getRelationField, an empty builder makes Remove throw, and the method
                    // returns "".
                    sStringBuilder.Remove(sStringBuilder.ToString().LastIndexOf(','), 1);
                }
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                conn.Close();
            }

            return sStringBuilder.ToString();
        }
        /// <summary>
        /// 获取选标签类型的对应关系
        /// </summary>
        /// <param name="pType"></param>
        /// <returns></returns>
        public static string getRelationFieldList(string sSql, string pType)
        {
            DataTable pDataTable = null;
            SQLiteConnection conn = null;
            System.Text.StringBuilder sStringBuilder = new System.Text.StringBuilder();
            try
            {
                conn = new SQLiteConnection(Config.DataSource);
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    SQLiteHelper sqliteDB = new SQLiteHelper(cmd);

                    string[] sArr = sSql.Split(',');
                    for (int i = 0; i < sArr.Length; i++)
                    {
                        // Looks up each name's t_FiledRelation row for pType, reusing the one
                        // command.
                        pDataTable = SelectFieldRelation(cmd, pType, sArr[i]);

                        if (pDataTable != null && pDataTable.Rows.Count > 0)
                        {
                            sStringBuilder.Append(pDataTable.Rows[0]["TTCField"].ToString() + " as " + pDataTable.Rows[0]["ScaleField"].ToString() + ",");
                        }
                    }
                    sStringBuilder.Remove(sStringBuilder.ToString().LastIndexOf(','), 1);
                }
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                conn.Close();
            }

            return sStringBuilder.ToString();
        }

        /// <summary>
        /// Returns true when USERS_ROLE has at least one row for this roleid and rolemenu_name.
        /// Both values are escaped. Any exception leaves the count at 0, so the answer is false.
        /// </summary>
        public static bool getAuthorityExist(string roleid, string menuName)
        {


            DataTable pDataTable = null;
            int dataCount = 0;
            SQLiteConnection conn = null;
            try
            {
                conn = new SQLiteConnection(Config.DataSource);
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteHelper sqliteDB = new SQLiteHelper(cmd);
                    pDataTable = sqliteDB.Select("select * from USERS_ROLE where roleid='" + EscapeSqlText(roleid) + "' and rolemenu_name='" + EscapeSqlText(menuName) + "'");
                    if (pDataTable != null)
                    {
                        dataCount = pDataTable.Rows.Count;
                    }
                }
            }
            catch (Exception)
            {
                dataCount = 0;
            }
            finally
            {
                conn.Close();
            }

            if (dataCount > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 批量插入表记录。
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static bool FillDataTable(DataTable dataTable)
        {
            string strSql = string.Empty;
            int nRet = -1;

            if (dataTable == null || dataTable.Rows.Count <= 0)
                return true;

            System.Text.StringBuilder strSqltytle = new System.Text.StringBuilder();
            strSqltytle.Append("INSERT INTO " + dataTable.TableName + "(");

            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                strSqltytle.Append(dataTable.Columns[i].ColumnName + ",");
            }

            // Removes the comma after the last column name.
            strSqltytle.Remove(strSqltytle.ToString().LastIndexOf(','), 1);
            strSqltytle.Append(") VALUES ");

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                strSqltytle.Append("(");

                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    strSqltytle.Append("'" + TMySQLite.CellText(dataTable.Rows[i].ItemArray[j]).Replace("'", "''") + "',");
                }

                // Removes the comma after the last value in this row's tuple.
                strSqltytle.Remove(strSqltytle.ToString().LastIndexOf(','), 1);
                strSqltytle.Append("),");
            }

            // Removes the comma after the last row tuple before the statement is terminated.
            strSqltytle.Remove(strSqltytle.ToString().LastIndexOf(','), 1);
            strSqltytle.Append(";");
            SQLiteConnection conn = null;
            try
            {
                conn = new SQLiteConnection(Config.DataSource);
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(strSqltytle.ToString(), conn))
                {
                    nRet = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                nRet = -1;
            }
            finally
            {
                conn.Close();
            }
            // nRet stays -1 only when opening or executing threw, so any completed execution
            // counts as success.
            if (nRet != -1)
                return true;
            return false;
        }

        /// <summary>
        /// Same single-statement INSERT as FillDataTable, except each cell is converted with
        /// ToString and escaped by EscapeSqlText. A DBNull cell therefore becomes '' rather than
        /// NULL.
        /// </summary>
        public static bool FillDataTable1(DataTable dataTable)
        {
            string strSql = string.Empty;
            int nRet = -1;

            if (dataTable == null || dataTable.Rows.Count <= 0)
                return true;

            System.Text.StringBuilder strSqltytle = new System.Text.StringBuilder();
            strSqltytle.Append("INSERT INTO " + dataTable.TableName + "(");

            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                strSqltytle.Append(dataTable.Columns[i].ColumnName + ",");
            }

            strSqltytle.Remove(strSqltytle.ToString().LastIndexOf(','), 1);
            strSqltytle.Append(") VALUES ");

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                strSqltytle.Append("(");

                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    // Every value is quoted, so numeric columns also receive text literals.
                    strSqltytle.Append("'" + EscapeSqlText(dataTable.Rows[i].ItemArray[j].ToString()) + "',");
                }

                strSqltytle.Remove(strSqltytle.ToString().LastIndexOf(','), 1);
                strSqltytle.Append("),");
            }

            strSqltytle.Remove(strSqltytle.ToString().LastIndexOf(','), 1);
            strSqltytle.Append(";");
            SQLiteConnection conn = null;
            try
            {
                conn = new SQLiteConnection(Config.DataSource);
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(strSqltytle.ToString(), conn))
                {
                    nRet = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                nRet = -1;
            }
            finally
            {
                conn.Close();
            }
            if (nRet != -1)
                return true;
            return false;
        }

        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="sSql"></param>
        /// <returns></returns>
        public static int ExeSql(string sSql)
        {
            int nRet = -1;
            SQLiteConnection conn = null;
            try
            {
                conn = new SQLiteConnection(Config.DataSource);

                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();

                    cmd.CommandText = sSql;
                    nRet = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                conn.Close();
            }
            return nRet;
        }

        /// <summary>
        /// 批量执行事务
        /// </summary>
        /// <param name="pDataTable"></param>
        /// <returns></returns>
        public static bool ExeTrnasSql(DataTable pDataTable)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();

                        System.Data.Common.DbTransaction myTrans = conn.BeginTransaction();
                        // The delete runs inside the transaction, so the table is emptied only if
                        // every insert succeeds and Commit runs.
                        cmd.CommandText = "delete from " + pDataTable.TableName;
                        cmd.ExecuteNonQuery();

                        System.Text.StringBuilder strSqltytle = new System.Text.StringBuilder();
                        strSqltytle.Append("INSERT INTO " + pDataTable.TableName + "(");

                        for (int i = 0; i < pDataTable.Columns.Count; i++)
                        {
                            strSqltytle.Append(pDataTable.Columns[i].ColumnName + ",");
                        }

                        strSqltytle.Remove(strSqltytle.ToString().LastIndexOf(','), 1);
                        strSqltytle.Append(") VALUES ");

                        // strSqlData is cleared and rebuilt from the shared "INSERT INTO T(cols)
                        // VALUES " prefix for each row, so each statement carries exactly one
                        // tuple.
                        System.Text.StringBuilder strSqlData = new System.Text.StringBuilder();
                        for (int i = 0; i < pDataTable.Rows.Count; i++)
                        {
                            strSqlData.Clear();
                            strSqlData.Append(strSqltytle.ToString());
                            strSqlData.Append("(");

                            for (int j = 0; j < pDataTable.Columns.Count; j++)
                            {
                                strSqlData.Append("'" + EscapeSqlText(pDataTable.Rows[i].ItemArray[j].ToString()) + "',");
                            }
                            strSqlData.Remove(strSqlData.ToString().LastIndexOf(','), 1);
                            strSqlData.Append(")");
                            cmd.CommandText = strSqlData.ToString();
                            cmd.ExecuteNonQuery();

                        }
                        // Commit comes only after the loop, so all rows become visible together.
                        myTrans.Commit();
                        cmd.Dispose();
                        conn.Dispose();
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }


            return true;
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="sTableName"></param>
        /// <param name="listId"></param>
        /// <returns></returns>
        public static bool ExeTrnasSql(string sTableName, List<int> listId)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();

                        System.Data.Common.DbTransaction myTrans = conn.BeginTransaction();
                        foreach (int webUserId in listId)
                        {
                            cmd.CommandText = "delete from " + sTableName + " where _id=" + webUserId;
                            cmd.ExecuteNonQuery();
                        }
                        // Committing after the loop makes the deletes take effect together; if one
                        // of them fails, none are committed.
                        myTrans.Commit();
                        conn.Close();
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }


            return true;
        }
    }
}
