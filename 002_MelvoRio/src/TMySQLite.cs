/*
 * Static helpers for one SQLite database whose connection string is Config.DataSource. Each
 * database call opens its own connection, runs a single statement or a single transaction, and
 * closes the connection again. Most reads go through getTable, which wraps SQLiteHelper.Select,
 * logs failures and returns null. The lookup methods built on it turn a null or empty result into
 * "" or into the caller's input. Writes build SQL text by concatenation, using EscapeSql to double
 * quotes inside values and bound parameters in some loops, and they report the outcome as a
 * Boolean or a count instead of throwing. The bulk writers insert everything in one statement,
 * replace a table's whole content, or upsert row by row on one or two key columns; the
 * transactional ones roll back when a statement throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Windows.Forms;

using System.Text;

using MelvoRio.Common;
using MelvoRio.Model;

using MelvoRio.IP20.Model;
using MelvoRio.IP20;
using MelvoRio.IP20.Data;
using MelvoRio.Log;
namespace MelvoRio
{
    /// <summary>
    /// Holds no instance state, and every member except GetUpdateCmd is static. The database
    /// methods share only Config.DataSource, which they read afresh on each call.
    /// </summary>
    public class TMySQLite
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example,
        /// it's becomes it''s. A null value becomes an empty literal, so a null argument is
        /// compared with '' rather than with SQL NULL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public static void testc()
        {
            SQLiteConnection con = null;

            try
            {
                con = new SQLiteConnection(Config.DataSource);


                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;

                    con.Open();

                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Returns the C00/C01/C02 rows in key order. FillDataTable_Settings pads C00 to two
        /// characters, which keeps text order equal to numeric order for keys up to 99; for
        /// example, '02' sorts before '10'.
        /// </summary>
        public static DataTable getTable_Settings()
        {
            return getTable("select C00,C01,C02 from " + MelvoRio.IP20.Data.CommonData.Table_Settings + " order by C00");
        }
        /// <summary>
        /// Returns the price of the first preset row whose key column equals key, as text. Column
        /// and table names come from ModelPrekeyPrice and CommonData. The result is "" when no row
        /// matches or when the query fails, because getTable then returns null.
        /// </summary>
        public static string GetPreKeyPrice(string key)
        {
            DataTable dt = getTable("select " + MelvoRio.IP20.Model.ModelPrekeyPrice.C_Price._name + " from " + MelvoRio.IP20.Data.CommonData.Table_PresetPrice + " where " + MelvoRio.IP20.Model.ModelPrekeyPrice.C_Key._name + "='" + EscapeSql(key) + "'");
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 取得数据
        /// </summary>
        public static DataTable getTable(string sSql)
        {
            // Stays null when opening the connection or selecting throws, so callers must check
            // for null before reading Rows.
            DataTable dataGird = null;
            SQLiteConnection con = null;

            try
            {
                con = new SQLiteConnection(Config.DataSource);


                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;

                    // SQLiteHelper receives a command that already carries this connection, so the
                    // connection has to be open before Select runs.
                    con.Open();

                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    dataGird = dbHelper.Select(sSql + ";");
                }
            }
            catch (Exception e)
            {
                // Only the stack trace is written to the log, not the message. The method then
                // returns null instead of rethrowing.
                LogHelper.WriteInfo(e.StackTrace);
            }
            finally
            {
                con.Close();
            }

            return dataGird;
        }

        /// <summary>
        /// 取得打印的ASCII
        /// </summary>
        public static DataTable GetPrintEPLASCII(string sTableName, string sNumber)
        {
            // Selects every column of the rows whose C00 equals sNumber. sTableName is spliced in
            // as given, so it must be a plain table name. Unlike getTable, a failure here is
            // neither logged nor rethrown, and the result is simply null.
            string sSql = "select * from " + sTableName + " where C00='" + EscapeSql(sNumber) + "'";

            DataTable dataGird = null;
            SQLiteConnection con = null;

            try
            {
                con = new SQLiteConnection(Config.DataSource);

                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;


                    con.Open();

                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    dataGird = dbHelper.Select(sSql + ";");
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                con.Close();
            }

            return dataGird;
        }

        /// <summary>
        /// Returns the t_DeviceUser rows whose DeviceID equals the given text. getDeviceUser_ByIp
        /// joins this same column to tab_Devices.ID.
        /// </summary>
        public static DataTable getDeviceUser(string sContent)
        {
            DataTable dt = getTable("select * from t_DeviceUser where DeviceID= '" + EscapeSql(sContent) + "'");
            
            return dt;
        }

        #region IP20
        /// <summary>
        /// Lists devices with the category name from TAB_CATEGORY_A, aliased as DepartmentName. The
        /// LEFT JOIN keeps devices whose DepartmentID matches no CATEGORY_NUM; for those,
        /// DepartmentName is null.
        /// </summary>
        public static DataTable IP20_GetDevice1()
        {
            DataTable dt = getTable("SELECT ID,IPAddress,ModelID,ModelName,TypeID,TypeName,DeviceName,DepartmentID ,CATEGORY_NAME DepartmentName,StoreName,StoreID from tab_Devices a left JOIN TAB_CATEGORY_A b on  a.DepartmentID=b.CATEGORY_NUM ");
            return dt;
        }
        /// <summary>
        /// Returns the same device list as IP20_GetDevice1, except that DepartmentName is read as a
        /// column of the joined tables instead of being aliased from CATEGORY_NAME. One of the two
        /// tables must have that column, or the query fails and getTable returns null.
        /// </summary>
        public static DataTable IP20_GetDevice11()
        {
            DataTable dt = getTable("SELECT ID,IPAddress,ModelID,ModelName,TypeID,TypeName,DeviceName,DepartmentID ,DepartmentName,StoreName,StoreID from tab_Devices a left JOIN TAB_CATEGORY_A b on  a.DepartmentID=b.CATEGORY_NUM ");
            return dt;
        }
        /// <summary>
        /// Returns a narrower device list without the model, type and store ID columns; the
        /// category name is still aliased as DepartmentName.
        /// </summary>
        public static DataTable IP20_GetDevice()
        {
            DataTable dt = getTable("SELECT ID,IPAddress,DeviceName,DepartmentID ,CATEGORY_NAME DepartmentName,StoreName from tab_Devices a left JOIN TAB_CATEGORY_A b on  a.DepartmentID=b.CATEGORY_NUM ");
            return dt;
        }
        /// <summary>
        /// Returns only the IP address and name of every device, with no join and no filter.
        /// </summary>
        public static DataTable IP20_GetDevice2()
        {
            DataTable dt = getTable("SELECT IPAddress,DeviceName from tab_Devices");
            return dt;
        }
        #endregion
        /// <summary>
        /// Returns every user row for every device, unfiltered and in SQLite's own order.
        /// </summary>
        public static DataTable getDeviceInfo()
        {
            DataTable dt = getTable("select * from t_DeviceUser ");
            return dt;
        }
        /// <summary>
        /// The comma join with a.DeviceID=b.ID acts as an inner join. Only user rows whose device
        /// has this IP are returned, one row per matching user row, and if several devices share
        /// the IP, each of them contributes its rows.
        /// </summary>
        public static DataTable getDeviceUser_ByIp(string sContent)
        {
            DataTable dt = getTable("SELECT a.* FROM t_DeviceUser a,tab_Devices  b WHERE  a.DeviceID=b.ID and b.IPAddress='" + EscapeSql(sContent) + "'");
            return dt;


        }
        /// <summary>
        /// Returns the tab_Devices ID of the first device with this IP, not a t_DeviceUser column,
        /// or "" when nothing matches. There is no ORDER BY, so when devices share an IP, SQLite
        /// decides which one comes first.
        /// </summary>
        public static string getDeviceUserId_ByIp(string sIP)
        {
            DataTable dt = getTable("SELECT * FROM tab_Devices   WHERE   IPAddress='" + EscapeSql(sIP) + "'");

            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["ID"].ToString();
            }
            else
            {
                return "";
            }


        }
        /// <summary>
        /// Returns the full tab_Devices rows for this IP: null when the query fails, or an empty
        /// table when no device matches.
        /// </summary>
        public static DataTable GetDeviceInfo_ByIp(string sIP)
        {
            DataTable dt = getTable("SELECT * FROM tab_Devices   WHERE   IPAddress='" + EscapeSql(sIP) + "'");


            return dt;


        }

        /// <summary>
        /// Returns the first CategoryName for this CategoryID in t_Category, or "" when nothing
        /// matches or the query fails.
        /// </summary>
        public static string getCategoryName(string sContent)
        {
            DataTable dt = getTable("select CategoryName from t_Category where CategoryID = '" + EscapeSql(sContent) + "'");

            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 取得1或2位的条码名称
        /// </summary>
        public static string getBarCodeName(string sContent, string bar)
        {
            // Matches a tab_replace row whose paravalue contains sContent anywhere and also starts
            // with bar; for example, with sContent "12" and bar "A", paravalue "A123" qualifies.
            // Only quotes are escaped, so a % or _ in either argument still acts as a LIKE
            // wildcard.
            DataTable dt = getTable("select PARANAME from tab_replace where paravalue like '%" + EscapeSql(sContent) + "%' and paravalue like'" + EscapeSql(bar) + "%'");

            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                // When nothing matches, the code itself is returned, so an unknown code is shown
                // as is.
                return sContent;
            }
        }
        public static string getBarCodeName(string sContent)
        {
            // The same lookup without the prefix condition. SQLite's LIKE ignores ASCII case by
            // default, so "ab" also matches a paravalue such as "AB12".
            DataTable dt = getTable("select PARANAME from tab_replace where paravalue like '%" + EscapeSql(sContent) + "%'");

            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return sContent;
            }
        }
        public static DataTable getTable_Department()
        {
            // Aliases the columns as name and id, the same pair that most of the list lookups in
            // this class return, so callers can read any of them the same way. Rows are ordered by
            // the table's ID column, not by name.
            return getTable("SELECT  (DepartmentName) as name,DepartmentID as id from  t_Department order by ID;");
        }
        /// <summary>
        /// 获部门     /128/ 
        /// </summary>
        public static DataTable getTable_Department1()
        {

            // Departments here come from TAB_CATEGORY_A, with CATEGORY_NUM as id and CATEGORY_NAME
            // as name. There is no ORDER BY, so the row order is whatever SQLite returns.
            return getTable("select CATEGORY_NUM id,CATEGORY_NAME name from TAB_CATEGORY_A ;");
        }
        /// <summary>
        /// 获部门（带空）
        /// </summary>
        public static DataTable getTable_DepartmentForDevice()
        {
            // Adds one extra row with id -1 and an empty name. The added SELECT reads FROM
            // TAB_CATEGORY_A, so it yields one (-1,'') row per category row, and UNION folds those
            // into one. When the table is empty, no blank row appears at all, and UNION also drops
            // any duplicate (id,name) pairs.
            return getTable("select CATEGORY_NUM id,CATEGORY_NAME name from TAB_CATEGORY_A union select -1,''  from TAB_CATEGORY_A ;");
        }


        #region 128
        public static DataTable getTable_DeviceGroup()
        {
            // Lists each store name that appears on at least one device, once. DISTINCT treats
            // nulls as equal, so devices without a store add a single null row.
            return getTable("SELECT DISTINCT(StoreName) from tab_Devices ;");
        }
        /// <summary>
        /// 根据部门编号 获部门名称  /128/ 
        /// </summary>
        public static string getTable_Department1(string id)
        {
            // Returns column 1, the name, of the first category with this number, or "" when
            // nothing matches or the query fails.
            DataTable dt = getTable("select CATEGORY_NUM id,CATEGORY_NAME name from TAB_CATEGORY_A where CATEGORY_NUM='" + EscapeSql(id) + "';");

            if (dt != null && dt.Rows.Count > 0) return dt.Rows[0][1].ToString();
            else return "";
        }
        /// <summary>
        /// 获除名　　　/128/ 
        /// </summary>
        public static DataTable getTable_Group1()
        {

            // Groups are read from TAB_DEPARTMENT and mapped to the same id/name pair as the
            // department lookups.
            return getTable("select DEPARTMENT_NUM id,DEPARTMENT_NAME name from TAB_DEPARTMENT ;");
        }
        /// <summary>
        /// 根据部门编号 获部门名称  /128/ 
        /// </summary>
        public static string getTable_Group1(string id)
        {
            // Returns the name in column 1 for this group number, or "" when the group is absent
            // or the query fails.
            DataTable dt = getTable("select DEPARTMENT_NUM id,DEPARTMENT_NAME name from TAB_DEPARTMENT where DEPARTMENT_NUM='" + EscapeSql(id) + "';");

            if (dt != null && dt.Rows.Count > 0) return dt.Rows[0][1].ToString();
            else return "";
        }
        /// <summary>
        /// 获除名　　　/128/ 
        /// </summary>
        public static DataTable getTable_Tare1()
        {

            // The name is C02 and C03 joined with ||. In SQLite, if either part is NULL, the whole
            // name is NULL.
            return getTable("select C01 id,C02||C03 name from IP_Tare ;");
        }
        /// <summary>
        /// 获除名　　　/128/ 
        /// </summary>
        public static DataTable getTable_Tax1()
        {

            // Uses the same id/name shape for t_tax, with the name built from C02 and C03.
            return getTable("select C01 id,C02||C03 name from t_tax;");
        }
        /// <summary>
        /// Looks up one tare's joined C02||C03 name by C01, or returns "" when nothing matches. A
        /// NULL name arrives as DBNull, whose ToString is also "", so a missing part and a missing
        /// row look alike.
        /// </summary>
        public static string getTable_Tare1(string id)
        {
            DataTable dt = getTable("select C01 id,C02||C03 name from IP_Tare where C01='" + EscapeSql(id) + "';");

            if (dt != null && dt.Rows.Count > 0) return dt.Rows[0][1].ToString();
            else return "";
        }
        #endregion

        public static DataTable getTable_Group()
        {
            // Device groups are ordered by their row ID, not by name, with GroupID as id.
            return getTable("SELECT  (GroupName) as name,GroupID as id from  t_DevicesGroup order by ID;");
        }
        public static DataTable getTable_Store()
        {
            // Stores are ordered by row ID, with StoreID as id and StoreName as name.
            return getTable("SELECT  (StoreName) as name,StoreID as id from  t_Store order by ID;");
        }


        public static DataTable getTable_Model()
        {
            // Models use SoftwareID as id rather than the row ID.
            return getTable("SELECT  (ModelName) as name,SoftwareID as id from  tab_DeviceModel order by ID;");
        }




        /// <summary>
        /// Reads C01 of the first row whose C00 is sNum, or "" when there is none. FillDataPrint
        /// writes this same C00/C01 pair, so the two methods read and write the same stored text.
        /// sTableName is spliced in as given.
        /// </summary>
        public static string GetFormat_ByKey(string sTableName, string sNum)
        {

            DataTable dt = getTable("SELECT * FROM " + sTableName + "   WHERE   C00='" + EscapeSql(sNum) + "'");

            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["C01"].ToString(); //打印机模板
            }
            else
            {
                return "";
            }


        }

        /// <summary>
        /// Returns the paravalue for one parakey in tab_setting. An absent key, an empty value and
        /// a failed query all return "", so callers cannot tell them apart.
        /// </summary>
        public static string getTab_Setting(string parakey)
        {
            DataTable dt = getTable("select paravalue from tab_setting where parakey= '" + EscapeSql(parakey) + "'");

            if (dt != null && dt.Rows.Count > 0) return dt.Rows[0][0].ToString();
            else return "";
        }

        /// <summary>
        /// type 0 inserts one t_DeviceUser row, and str must be the full comma-separated VALUES
        /// list, already quoted, in the order of the column list below. type 1 places str after SET
        /// exactly as written. Any other type leaves the command text empty.
        /// </summary>
        public static Boolean DeviceInfoAddUpdate(int type, string str)
        {
            StringBuilder strSql = new StringBuilder();

            if (type == 0)
            {
                // The column list has 38 entries, from DeviceID to CompanyName, and str must
                // supply exactly that many values.
                strSql.Append("INSERT INTO  t_DeviceUser(DeviceID,Admin1,Admin1Pass,Admin1Acc,Admin2,Admin2Pass,Admin2Acc,Op1,Op1Pass,Op1Acc,Op2,Op2Pass,Op2Acc,Op3,Op3Pass,Op3Acc,Op4,Op4Pass,Op4Acc,Op5,Op5Pass,Op5Acc,Op6,Op6Pass,Op6Acc,Op7,Op7Pass,Op7Acc,ShopNo,DeptNo,ScaleNo,Phone,Address,DateFormat,Separator,DDate,DTime,CompanyName) values(");
                strSql.Append(str);
                strSql.Append(")");
            }
            else if (type == 1)
            {
                strSql.Append("update t_DeviceUser set " + str ?? "");

            }

            string query = string.Empty;

            int i = -1;

            SQLiteConnection con = null;

            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();

                // Any affected-row count, including 0, counts as success; only an exception sets
                // -1. A statement that matched no row therefore still returns true.
                using (SQLiteCommand cmd = new SQLiteCommand(strSql.ToString(), con))
                {
                    i = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 用户管理
        /// </summary>
        public static Boolean DeviceAddUpdateByIp(int type, string str, string sIP)
        {
            // Builds the same kinds of statement as DeviceInfoAddUpdate, but with a longer column
            // list. Here the update is limited to rows whose DeviceID equals sIP.
            StringBuilder strSql = new StringBuilder();

            if (type == 0)
            {
                // For type 0, str must supply values for every listed column, from UserName to
                // DDate, in that order.
                strSql.Append("INSERT INTO  t_DeviceUser(UserName,Type,Password,No,DeviceID,Admin1,Admin1Pass,Admin1Acc,Admin2,Admin2Pass,Admin2Acc,Op1,Op1Pass,Op1Acc,Op2,Op2Pass,Op2Acc,Op3,Op3Pass,Op3Acc,Op4,Op4Pass,Op4Acc,Op5,Op5Pass,Op5Acc,Op6,Op6Pass,Op6Acc,Op7,Op7Pass,Op7Acc,Op8,Op8Pass,Op9,Op9Pass,Op10,Op10Pass,ShopNo,DeptNo,ScaleNo,Phone,Address,DateFormat,Separator,DDate) values(");
                strSql.Append(str);
                strSql.Append(")");
            }
            else if (type == 1)
            {
                strSql.Append("update t_DeviceUser set " + str + "  where DeviceID= '" + EscapeSql(sIP) + "'");
            }

            string query = string.Empty;

            int i = -1;

            SQLiteConnection con = null;

            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();

                // As in DeviceInfoAddUpdate, only an exception gives false; zero affected rows
                // still returns true.
                using (SQLiteCommand cmd = new SQLiteCommand(strSql.ToString(), con))
                {
                    i = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 用户管理
        /// </summary>
       
        public static Boolean DeviceAddUpdate(int type, string str, string sDeviceId)
        {
            // Builds the same statements as DeviceAddUpdateByIp, with the update limited to rows
            // whose DeviceID equals sDeviceId.
            StringBuilder strSql = new StringBuilder();

            if (type == 0)
            {
                strSql.Append("INSERT INTO  t_DeviceUser(UserName,Type,Password,No,DeviceID,Admin1,Admin1Pass,Admin1Acc,Admin2,Admin2Pass,Admin2Acc,Op1,Op1Pass,Op1Acc,Op2,Op2Pass,Op2Acc,Op3,Op3Pass,Op3Acc,Op4,Op4Pass,Op4Acc,Op5,Op5Pass,Op5Acc,Op6,Op6Pass,Op6Acc,Op7,Op7Pass,Op7Acc,Op8,Op8Pass,Op9,Op9Pass,Op10,Op10Pass,ShopNo,DeptNo,ScaleNo,Phone,Address,DateFormat,Separator,DDate) values(");
                strSql.Append(str);
                strSql.Append(")");
            }
            else if (type == 1)
            {
                strSql.Append("update t_DeviceUser set " + str + "  where DeviceID= '" + EscapeSql(sDeviceId) + "'");
            }

            string query = string.Empty;

            int i = -1;

            SQLiteConnection con = null;

            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();

                // An update that finds no matching DeviceID still succeeds with a count of 0.
                using (SQLiteCommand cmd = new SQLiteCommand(strSql.ToString(), con))
                {
                    i = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Returns true when USERS_ROLE has at least one row with both this roleid and this
        /// rolemenu_name. Any failure sets the count to 0, so a database error reads as "not
        /// found".
        /// </summary>
        public static Boolean getAuthorityExist(string roleid, string menuName)
        {
            DataTable dt = null;
            int iresult = 0;

            SQLiteConnection con = null;

            try
            {
                con = new SQLiteConnection(Config.DataSource);


                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;

                    con.Open();

                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    // Select is called directly rather than through getTable, so no ';' is
                    // appended and failures are not logged.
                    dt = dbHelper.Select("select * from USERS_ROLE where roleid='" + EscapeSql(roleid) + "' and rolemenu_name='" + EscapeSql(menuName) + "'");

                    if (dt != null)
                    {
                        iresult = dt.Rows.Count;
                    }
                }
            }
            catch (Exception e)
            {
                iresult = 0;
            }
            finally
            {
                con.Close();
            }

            if (iresult > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>A cell as the bulk inserts write it: a flag as 1/0, text as it is, and a number with a
        /// point for its comma.</summary>
        internal static string CellText(object cellValue)
        {
            // The Replace runs on every value that is neither bool nor string. Under a culture
            // whose decimal separator is a comma, a number such as 3,5 becomes 3.5. A DBNull cell
            // gives "" from ToString.
            return cellValue is bool ? ((bool)cellValue ? "1" : "0") : cellValue is string ? (string)cellValue : cellValue.ToString().Replace(",", ".");
        }

        /// <summary>
        /// 直接由Datatabe添加
        /// </summary>
        public static Boolean FillDataTable(DataTable dataTable)
        {
            string query = string.Empty;

            int i = -1;

            // A null or empty table returns true without opening a connection.
            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }

            StringBuilder strSql = new StringBuilder();

            // Builds one multi-row INSERT. For table T with columns A,B and rows (5,'x') and
            // (true,"it's"), the text is INSERT INTO T(A,B) VALUES ('5','x'),('1','it''s');. The
            // table and column names come from the DataTable as they are.
            strSql.Append("INSERT INTO " + dataTable.TableName + "(");

            for (int index = 0; index < dataTable.Columns.Count; index++)
            {
                strSql.Append(dataTable.Columns[index].ColumnName + ",");
            }

            // Drops the comma after the last column name. Each later LastIndexOf(',') likewise
            // removes the separator just appended, because nothing has been written after it yet.
            strSql.Remove(strSql.ToString().LastIndexOf(','), 1);

            strSql.Append(") VALUES ");

            for (int rowIX = 0; rowIX < dataTable.Rows.Count; rowIX++)
            {
                strSql.Append("(");


                for (int colIX = 0; colIX < dataTable.Columns.Count; colIX++)
                {
                    // Every value is written as a quoted text literal, so the column's affinity
                    // decides the stored type. A DBNull cell is stored as '' rather than NULL.
                    strSql.Append("'" + CellText(dataTable.Rows[rowIX].ItemArray[colIX]).Replace("'", "''") + "',");
                }

                strSql.Remove(strSql.ToString().LastIndexOf(','), 1);

                strSql.Append("),");
            }

            strSql.Remove(strSql.ToString().LastIndexOf(','), 1);

            strSql.Append(";");

            SQLiteConnection con = null;

            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();

                using (SQLiteCommand cmd = new SQLiteCommand(strSql.ToString(), con))
                {
                    // The whole table goes in as one statement, so a single bad row makes the
                    // insert fail and no row is stored.
                    i = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 直接由Datatabe添加(前free列)
        /// </summary>
        public static Boolean FillDataTableFrom1(DataTable dataTable)
        {
            string query = string.Empty;

            int i = -1;

            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }

            StringBuilder strSql = new StringBuilder();

            strSql.Append("INSERT INTO " + dataTable.TableName + "(");

            // Starts at index 1 in both loops, so column 0 of the DataTable is neither named nor
            // written; the table supplies whatever it assigns to that column by default.
            for (int index = 1; index < dataTable.Columns.Count; index++)
            {
                strSql.Append(dataTable.Columns[index].ColumnName + ",");
            }

            strSql.Remove(strSql.ToString().LastIndexOf(','), 1);

            strSql.Append(") VALUES ");

            for (int rowIX = 0; rowIX < dataTable.Rows.Count; rowIX++)
            {
                strSql.Append("(");


                for (int colIX = 1; colIX < dataTable.Columns.Count; colIX++)
                {
                    strSql.Append("'" + CellText(dataTable.Rows[rowIX].ItemArray[colIX]).Replace("'", "''") + "',");
                }

                strSql.Remove(strSql.ToString().LastIndexOf(','), 1);

                strSql.Append("),");
            }

            strSql.Remove(strSql.ToString().LastIndexOf(','), 1);

            strSql.Append(";");

            SQLiteConnection con = null;

            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();

                using (SQLiteCommand cmd = new SQLiteCommand(strSql.ToString(), con))
                {
                    i = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }

            if (i != -1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Sets type and ProductNum on each CommonData.Table_PreKey row whose ID equals the item's
        /// PresetNum, all in one transaction. An exception on any item rolls back every update and
        /// returns false. An item whose ID matches no row changes nothing and does not count as a
        /// failure.
        /// </summary>
        public static Boolean FillDataTable20_Prekey2_Commit(List<ModelPrekey1Pro> pDcNums)
        {
            string query = string.Empty;

            int i = -1;


            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {

                    for (int j = 0; j < pDcNums.Count; j++)
                    {
                        cmd.CommandText = "Update " + CommonData.Table_PreKey + " set type=@type" +
                        ",ProductNum=@productNum" +
                       " where ID=@id";
                        // The same command is reused for every item, so the previous item's
                        // parameters are cleared before the new ones are added.
                        cmd.Parameters.Clear();
                        // PresetType is stored in its string form, and PresetName is written into
                        // ProductNum.
                        cmd.Parameters.AddWithValue("@type", Convert.ToString(pDcNums[j].PresetType));
                        cmd.Parameters.AddWithValue("@productNum", pDcNums[j].PresetName);
                        cmd.Parameters.AddWithValue("@id", pDcNums[j].PresetNum);
                        cmd.ExecuteNonQuery();
                    }
                    //提交更改
                    tx.Commit();
                    // i becomes 1 only after the commit, so both the inner and the outer catch
                    // report false.
                    i = 1;
                }
                catch (Exception e1)
                {
                    i = -1;
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 直接对Settings
        /// </summary>
        public static Boolean FillDataTable_Settings(DataTable dataTable)
        {
            string query = string.Empty;

            int i = -1;


            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }


            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        // C00 is padded to two characters: key "5" is looked up and written as
                        // "05", "12" stays as it is, and an empty key becomes "00".
                        string keyId = dataTable.Rows[j]["C00"].ToString().PadLeft(2,'0');
                        cmd.CommandText = "select * from " + dataTable.TableName + " where C00='" + EscapeSql(keyId) + "'";
                        object orgiCol = null;
                        if (keyId != "")
                        {
                            // ExecuteScalar returns null only when no row matches. A matching row
                            // whose first column is NULL gives DBNull, which still counts as an
                            // existing row and leads to an update.
                            orgiCol = cmd.ExecuteScalar();
                        }
                        if (orgiCol != null) //记录存在
                        {
                            StringBuilder strUpdSql = new StringBuilder();

                            // An existing row takes C01 and C02 from the DataTable row; a DBNull
                            // cell is written as ''.
                            strUpdSql.Append("Update " + dataTable.TableName + " set " +
                                "C01='" + EscapeSql(dataTable.Rows[j]["C01"].ToString()) + "'" +
                                ",C02='" + EscapeSql(dataTable.Rows[j]["C02"].ToString()) + "'");
                            strUpdSql.Append(" where C00='" + EscapeSql(keyId) + "'");
                            cmd.CommandText = strUpdSql.ToString();
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            //无数据，插入
                            StringBuilder strInsSql = new StringBuilder();
                            // A missing key is inserted with the same three columns, using the
                            // padded key.
                            strInsSql.Append("INSERT INTO " + dataTable.TableName + " (C00,C01,C02) values ('" + EscapeSql(keyId) + "','" + EscapeSql(dataTable.Rows[j]["C01"].ToString()) + "','" + EscapeSql(dataTable.Rows[j]["C02"].ToString()) + "')");
                            cmd.CommandText = strInsSql.ToString();
                            cmd.ExecuteNonQuery();
                        }
                    }
                    //提交更改
                    tx.Commit();
                    // i stays -1 if any statement throws, because the inner catch only rolls back.
                    // Any failure therefore undoes the whole batch and the method returns false.
                    i = 1;
                }
                catch (Exception e1)
                {
                    //回滚
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Upserts each dic entry into tableName. The key selects the row through column pPK, C01
        /// gets the value, and C02 gets menuname at the key's integer index; for example, key "3"
        /// with value "x" stores C01='x' and C02=menuname[3]. New rows always write the key to C00,
        /// whatever pPK names. dic must not be null, because its Count is read before the try.
        /// </summary>
        public static Boolean FillDataSettings(string tableName, Dictionary<string, string> dic, string[] menuname, string pPK = "C00")
        {
            string query = string.Empty;

            int i = -1;

            if (dic.Count <= 0)
            {
                return true;
            }

            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {
                    foreach (KeyValuePair<string, string> kvp in dic)
                    {
                        // tableName and pPK are spliced in as given; only the key value is
                        // escaped.
                        cmd.CommandText = "select * from " + tableName + " where " + pPK + "='" + EscapeSql(kvp.Key) + "'";
                        object orgiCol = null;
                        // An empty key skips the lookup and goes to the insert branch, where
                        // int.Parse("") throws and the batch rolls back.
                        if (kvp.Key != null && kvp.Key != "")
                        {
                            orgiCol = cmd.ExecuteScalar();
                        }
                        if (orgiCol != null) //记录存在
                        {
                            StringBuilder strUpdSql = new StringBuilder();

                            strUpdSql.Append("Update " + tableName + " set " +
                                "C01='" + kvp.Value.Replace("'", "''") + "'" +
                                ",C02='" + EscapeSql(menuname[int.Parse(kvp.Key)]) + "'");
                            strUpdSql.Append(" where " + pPK + "='" + EscapeSql(kvp.Key) + "'");
                            cmd.CommandText = strUpdSql.ToString();
                            i = cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            //无数据，插入
                            StringBuilder strInsSql = new StringBuilder();
                            strInsSql.Append("INSERT INTO " + tableName + " (C00,C01,C02) values ('" + EscapeSql(kvp.Key) + "','" + kvp.Value.Replace("'", "''") + "','" + EscapeSql(menuname[int.Parse(kvp.Key)]) + "')");
                            cmd.CommandText = strInsSql.ToString();
                            i = cmd.ExecuteNonQuery();
                        }
                        // A statement that affects no row stops the loop.
                        if (i < 1)
                        {
                            i = -1;
                            break;
                        }
                    }
                    //提交更改
                    tx.Commit();
                    i = 1;
                }
                catch (Exception e1)
                {
                    i = -1;
                    //回滚
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;
            else
                return false;
        }
       
        /// <summary>
        /// Replaces the whole content of dataTable.TableName. It deletes every row, then inserts
        /// each DataTable row using only the columns listed in pActiveColumnName. Everything runs
        /// in one transaction, so a failure leaves the old content in place and the method returns
        /// false.
        /// </summary>
        public static Boolean FillDataTable_Delete_Commit(DataTable dataTable, string pActiveColumnName)
        {
            string query = string.Empty;

            int i = -1;

            // The column list is split before the null check, so a null pActiveColumnName throws
            // to the caller even when the table is empty.
            string[] collist = pActiveColumnName.Split(',');

            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }

            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {
                    cmd.CommandText = "delete from " + dataTable.TableName;
                    cmd.ExecuteNonQuery();

                    for (int rowIX = 0; rowIX < dataTable.Rows.Count; rowIX++)
                    {
                        StringBuilder strUpdSql = new StringBuilder();

                        strUpdSql.Append("INSERT INTO " + dataTable.TableName + " (" + pActiveColumnName + ") values (");

                        for (int m = 0; m < collist.Length; m++)
                        {
                            strUpdSql.Append("'");
                            // Names are trimmed only for the DataTable lookup. A listed name that
                            // is missing from the DataTable throws here and the batch rolls back.
                            // Values are written as quoted text, with DBNull as ''.
                            strUpdSql.Append(EscapeSql(dataTable.Rows[rowIX][collist[m].Trim()].ToString()));
                            strUpdSql.Append("',");
                        }
                        strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);
                        strUpdSql.Append(")");
                        cmd.CommandText = strUpdSql.ToString();
                        cmd.ExecuteNonQuery();
                    }
                    //提交更改
                    tx.Commit();
                    i = 1;
                }
                catch (Exception e1)
                {
                    //回滚
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;

            else
                return false;

        }

        /// <summary>
        /// Inside one transaction, deletes the rows in pTableName whose
        /// ModelProduct.Field_ProductNumber column equals pluData.PluNumber, then inserts one row
        /// over the fields named by TDataCommon.GetSendField20.
        /// </summary>
        public static Boolean FillDataTable_20(string pTableName, PluData pluData)
        {
            int i = -1;

            string[] collist = TDataCommon.GetSendField20().Split(',');


            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {
                    // @plu is added once and stays on the command for both statements, so the
                    // DELETE and the INSERT bind the same value.
                    cmd.Parameters.AddWithValue("@plu", Convert.ToString(pluData.PluNumber));
                    cmd.CommandText = "delete from " + pTableName + " where " + Model.ModelProduct.Field_ProductNumber + "=@plu";
                    cmd.ExecuteNonQuery();

                    StringBuilder strUpdSql = new StringBuilder();

                    strUpdSql.Append("INSERT INTO " + pTableName + " (" + TDataCommon.GetSendField20() + ") values (");

                    // Writes one placeholder per comma-separated field name, so the VALUES list
                    // has as many entries as the column list.
                    for (int m = 0; m < collist.Length; m++)
                    {
                        strUpdSql.Append("@plu,");
                    }
                    strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);
                    strUpdSql.Append(")");
                    cmd.CommandText = strUpdSql.ToString();
                    cmd.ExecuteNonQuery();

                    //提交更改
                    tx.Commit();
                    i = 1;
                }
                catch (Exception e1)
                {
                    //回滚
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;

            else
                return false;

        }
        /// <summary>
        /// Points each t_Prekey row whose ID is PresetKey at PresetPLU, in one transaction. Any
        /// exception rolls back every update and returns false.
        /// </summary>
        public static Boolean FillDataTable20_Prekey_Commit(List<ModelPrekeyPro> pDcNums)
        {
            string query = string.Empty;

            int i = -1;


            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {

                    for (int j = 0; j < pDcNums.Count; j++)
                    {
                        cmd.CommandText = "Update t_Prekey set ProductNum=@productNum where ID=@id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@productNum", pDcNums[j].PresetPLU);
                        cmd.Parameters.AddWithValue("@id", pDcNums[j].PresetKey);
                        cmd.ExecuteNonQuery();
                    }
                    //提交更改
                    tx.Commit();
                    i = 1;
                }
                catch (Exception e1)
                {
                    i = -1;
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// In this form, each dictionary key is an ID and each value a ProductNum; for example, {3:
        /// 1001} runs Update t_Prekey set ProductNum=1001 where ID=3. Both are ints, so they go
        /// into the text without quotes.
        /// </summary>
        public static Boolean FillDataTable20_Prekey_Commit(Dictionary<int, int> pDcNums)
        {
            string query = string.Empty;

            int i = -1;


            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {

                    foreach (KeyValuePair<int, int> kvp in pDcNums)
                    {
                        cmd.CommandText = "Update t_Prekey set ProductNum=" + kvp.Value + " where ID=" + kvp.Key + "";
                        cmd.ExecuteNonQuery();
                    }
                    //提交更改
                    tx.Commit();
                    i = 1;
                }
                catch (Exception e1)
                {
                    i = -1;
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 直接由Datatabe添加（提交模拟）
        /// </summary>
        public static Boolean FillDataTable_Delete_Commit(DataTable dataTable)
        {
            string query = string.Empty;

            int i = -1;

            // The array is sized before the null check, so a null table gives an empty array
            // instead of throwing, and the early return follows.
            string[] collist = new string[dataTable == null ? 0 : dataTable.Columns.Count];

            string colList = "";
            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }

            // Every DataTable column is used, in DataTable order, both for the column list and for
            // the values.
            for (int index = 0; index < dataTable.Columns.Count; index++)
            {
                collist[index] = dataTable.Columns[index].ColumnName;

                colList = colList + dataTable.Columns[index].ColumnName + ",";
            }

            colList = colList.Substring(0, colList.Length - 1);

            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {

                    // Every row is deleted first, so if the transaction commits, the table holds
                    // exactly the DataTable's rows.
                    cmd.CommandText = "delete from " + dataTable.TableName;
                    cmd.ExecuteNonQuery();

                    for (int rowIX = 0; rowIX < dataTable.Rows.Count; rowIX++)
                    {
                        StringBuilder strUpdSql = new StringBuilder();

                        strUpdSql.Append("INSERT INTO " + dataTable.TableName + " (" + colList + ") values (");



                        for (int m = 0; m < collist.Length; m++)
                        {
                            strUpdSql.Append("'");
                            if (dataTable.Columns.Contains(collist[m].Trim()))
                            {
                                // Unlike FillDataTable, values do not pass through CellText. A
                                // bool is written as True or False, and numbers use the current
                                // culture's ToString.
                                strUpdSql.Append(dataTable.Rows[rowIX][collist[m].Trim()].ToString().Replace("'", "''"));
                            }
                            strUpdSql.Append("',");
                        }
                        strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);
                        strUpdSql.Append(")");
                        cmd.CommandText = strUpdSql.ToString();
                        cmd.ExecuteNonQuery();
                    }
                    //提交更改
                    tx.Commit();
                    i = 1;
                }
                catch (Exception e1)
                {
                    i = -1;
                    //回滚
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;

            else
                return false;

        }

        /// <summary>
        /// 分段提交
        /// </summary>
        public static Boolean FillDataTableFrom1_Commit(DataTable dataTable, string pActiveColumnName, string pPK, string pPK1)
        {
            string query = string.Empty;

            int i = -1;

            // Upserts each row keyed on the pair pPK and pPK1: it looks the pair up, updates the
            // listed columns of a found row, or inserts a new one. All rows share one transaction.
            // A null column list throws to the caller before the empty-table check.
            string[] collist = pActiveColumnName.Split(',');

            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }

            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        cmd.Parameters.Clear();
                        // The pPK value is bound as a parameter, so it keeps its .NET type, while
                        // pPK1 is compared as quoted text. The same @pk is used again by the
                        // UPDATE built below.
                        cmd.Parameters.AddWithValue("@pk", dataTable.Rows[j][pPK]);
                        cmd.CommandText = "select * from " + dataTable.TableName + " where " + pPK + "=@pk and " + pPK1 + "='" + EscapeSql(dataTable.Rows[j][pPK1].ToString()) + "'";
                        // A matching row whose first column is NULL returns DBNull rather than
                        // null, so it still takes the update branch.
                        object orgiCol = cmd.ExecuteScalar();
                        if (orgiCol != null) //记录存在
                        {
                            StringBuilder strUpdSql = new StringBuilder();

                            strUpdSql.Append("Update " + dataTable.TableName + " set ");

                            // Listed columns that are absent from the DataTable are left out of
                            // SET, so the row keeps its stored values for them. The name is
                            // written into the SQL untrimmed.
                            for (int m = 0; m < collist.Length; m++)
                            {
                                if (dataTable.Columns.Contains(collist[m].Trim()))
                                    strUpdSql.Append(collist[m] + "='" + EscapeSql(dataTable.Rows[j][collist[m].Trim()].ToString()) + "',");
                            }

                            strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);

                            strUpdSql.Append(" where " + pPK + "=@pk and " + pPK1 + "='" + EscapeSql(dataTable.Rows[j][pPK1].ToString()) + "'");

                            cmd.CommandText = strUpdSql.ToString();
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            //无数据，插入

                            StringBuilder strUpdSql = new StringBuilder();

                            strUpdSql.Append("INSERT INTO " + dataTable.TableName + " (" + pActiveColumnName + ") values (");

                            // In the insert, an absent column is written as '' instead of being
                            // skipped, which keeps the VALUES list aligned with pActiveColumnName.
                            for (int m = 0; m < collist.Length; m++)
                            {
                                strUpdSql.Append("'");
                                if (dataTable.Columns.Contains(collist[m].Trim()))
                                {
                                    strUpdSql.Append(EscapeSql(dataTable.Rows[j][collist[m].Trim()].ToString()));
                                }
                                strUpdSql.Append("',");
                            }
                            strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);
                            strUpdSql.Append(")");
                            cmd.CommandText = strUpdSql.ToString();
                            cmd.ExecuteNonQuery();

                        }
                    }
                    //提交更改
                    tx.Commit();
                    // i becomes 1 only after the commit. A rollback leaves it at -1, and the
                    // method returns false.
                    i = 1;
                }
                catch (Exception e1)
                {
                    //回滚
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;

            else
                return false;

        }

        /// <summary>
        /// 分段提交
        /// </summary>
        public static Boolean FillDataTableFrom1_Commit(DataTable dataTable, string pActiveColumnName, string pPK)
        {
            string query = string.Empty;

            int i = -1;

            // Runs the same upsert as the four-argument overload, keyed on pPK alone and compared
            // as quoted text.
            string[] collist = pActiveColumnName.Split(',');

            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }

            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        cmd.CommandText = "select * from " + dataTable.TableName + " where " + pPK + "='" + EscapeSql(dataTable.Rows[j][pPK].ToString()) + "'";
                        object orgiCol = null;
                        // A DBNull key reads as "" from ToString, so it skips the lookup and is
                        // inserted as a new row.
                        if (dataTable.Rows[j][pPK] != null && dataTable.Rows[j][pPK].ToString() != "")
                        {
                            orgiCol = cmd.ExecuteScalar();
                        }
                        if (orgiCol != null) //记录存在
                        {
                            StringBuilder strUpdSql = new StringBuilder();

                            strUpdSql.Append("Update " + dataTable.TableName + " set ");

                            for (int m = 0; m < collist.Length; m++)
                            {
                                // The update writes only the listed columns that the DataTable
                                // has; each value is quoted and has its quotes doubled.
                                if (dataTable.Columns.Contains(collist[m].Trim()))
                                    strUpdSql.Append(collist[m] + "='" + dataTable.Rows[j][collist[m].Trim()].ToString().Replace("'", "''") + "',");
                            }

                            strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);

                            strUpdSql.Append(" where " + pPK + "='" + EscapeSql(dataTable.Rows[j][pPK].ToString()) + "'");

                            cmd.CommandText = strUpdSql.ToString();
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            //无数据，插入
                            StringBuilder strUpdSql = new StringBuilder();
                            strUpdSql.Append("INSERT INTO " + dataTable.TableName + " (" + pActiveColumnName + ") values (");

                            for (int m = 0; m < collist.Length; m++)
                            {
                                strUpdSql.Append("'");
                                if (dataTable.Columns.Contains(collist[m].Trim()))
                                {
                                    // A listed column that is absent from the DataTable is
                                    // inserted as '' so the value count matches the column list.
                                    strUpdSql.Append(dataTable.Rows[j][collist[m].Trim()].ToString().Replace("'", "''"));
                                }
                                strUpdSql.Append("',");
                            }
                            strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);
                            strUpdSql.Append(")");
                            cmd.CommandText = strUpdSql.ToString();
                            cmd.ExecuteNonQuery();
                        }
                    }
                    //提交更改
                    tx.Commit();
                    i = 1;
                }
                catch (Exception e1)
                {
                    //回滚
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;

            else
                return false;

        }



        /// <summary>
        /// Performs the same keyed upsert as the three-argument FillDataTableFrom1_Commit. Rows
        /// with an existing pPK are updated on the listed columns and the others are inserted, all
        /// in one transaction.
        /// </summary>
        public static Boolean FillDataTableFrom1_CommitS(DataTable dataTable, string pActiveColumnName, string pPK)
        {
            string query = string.Empty;

            int i = -1;

            string[] collist = pActiveColumnName.Split(',');

            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }

            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        cmd.CommandText = "select * from " + dataTable.TableName + " where " + pPK + "='" + EscapeSql(dataTable.Rows[j][pPK].ToString()) + "'";
                        object orgiCol = null;
                        // An empty or DBNull key skips the lookup, so ExecuteScalar is never run
                        // for it and the row is inserted.
                        if (dataTable.Rows[j][pPK] != null && dataTable.Rows[j][pPK].ToString() != "")
                        {
                            orgiCol = cmd.ExecuteScalar();
                        }
                        if (orgiCol != null) //记录存在
                        {
                            StringBuilder strUpdSql = new StringBuilder();

                            strUpdSql.Append("Update " + dataTable.TableName + " set ");

                            for (int m = 0; m < collist.Length; m++)
                            {
                                if (dataTable.Columns.Contains(collist[m].Trim()))
                                    strUpdSql.Append(collist[m] + "='" + dataTable.Rows[j][collist[m].Trim()].ToString().Replace("'", "''") + "',");
                            }

                            strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);

                            strUpdSql.Append(" where " + pPK + "='" + EscapeSql(dataTable.Rows[j][pPK].ToString()) + "'");

                            cmd.CommandText = strUpdSql.ToString();
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            //无数据，插入
                            StringBuilder strUpdSql = new StringBuilder();
                            strUpdSql.Append("INSERT INTO " + dataTable.TableName + " (" + pActiveColumnName + ") values (");

                            for (int m = 0; m < collist.Length; m++)
                            {
                                strUpdSql.Append("'");
                                if (dataTable.Columns.Contains(collist[m].Trim()))
                                {
                                    strUpdSql.Append(dataTable.Rows[j][collist[m].Trim()].ToString().Replace("'", "''"));
                                }
                                strUpdSql.Append("',");
                            }
                            strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);
                            strUpdSql.Append(")");
                            cmd.CommandText = strUpdSql.ToString();
                            cmd.ExecuteNonQuery();
                        }
                    }
                    //提交更改
                    tx.Commit();
                    i = 1;
                }
                catch (Exception e1)
                {
                    //回滚
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;

            else
                return false;

        }


        /// <summary>
        /// 分段提交
        /// </summary>
        public static Boolean DI_DataTable_Commit(DataTable dataTable, string pActiveColumnName, string pPK)
        {
            string query = string.Empty;

            int i = -1;

            // Replaces the table's content like the column-list FillDataTable_Delete_Commit,
            // except that a listed column missing from the DataTable is written as '' instead of
            // failing the batch.
            string[] collist = pActiveColumnName.Split(',');

            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }

            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {
                    StringBuilder strUpdSql = new StringBuilder();
                    // The delete and all the inserts share one transaction, so a failed insert
                    // restores the old rows.
                    strUpdSql.Append("delete from " + dataTable.TableName);
                    cmd.CommandText = strUpdSql.ToString();
                    cmd.ExecuteNonQuery();


                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {

                        strUpdSql = new StringBuilder();
                        //无数据，插入
                        strUpdSql.Append("INSERT INTO " + dataTable.TableName + " (" + pActiveColumnName + ") values (");


                        for (int m = 0; m < collist.Length; m++)
                        {
                            strUpdSql.Append("'");
                            if (dataTable.Columns.Contains(collist[m].Trim()))
                            {
                                strUpdSql.Append(dataTable.Rows[j][collist[m].Trim()].ToString().Replace("'", "''"));
                            }
                            strUpdSql.Append("',");
                        }
                        strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);
                        strUpdSql.Append(")");
                        cmd.CommandText = strUpdSql.ToString();
                        cmd.ExecuteNonQuery();
                    }
                    //提交更改
                    tx.Commit();
                    i = 1;
                }
                catch (Exception e1)
                {
                    //回滚
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;

            else
                return false;

        }


        /// <summary>
        /// 分段提交
        /// </summary>
        public static Boolean FillDataTableFrom2_Commit(DataTable dataTable, string pActiveColumnName)
        {
            string query = string.Empty;

            int i = -1;

            // Insert-only: there is no delete and no key lookup, so a row that collides with a
            // unique key fails and rolls back every row of the batch.
            string[] collist = pActiveColumnName.Split(',');

            if (dataTable == null || dataTable.Rows.Count <= 0)
            {
                return true;
            }

            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                //开始一个事务
                DbTransaction tx = con.BeginTransaction();
                //创建一个执行对象并将其加入事务
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        //无数据，插入
                        StringBuilder strUpdSql = new StringBuilder();
                        strUpdSql.Append("INSERT INTO " + dataTable.TableName + " (" + pActiveColumnName + ") values (");

                        for (int m = 0; m < collist.Length; m++)
                        {
                            strUpdSql.Append("'");
                            if (dataTable.Columns.Contains(collist[m].Trim()))
                            {
                                // A listed column that is absent from the DataTable is inserted as
                                // ''; values that are present have their quotes doubled.
                                strUpdSql.Append(EscapeSql(dataTable.Rows[j][collist[m].Trim()].ToString()));
                            }
                            strUpdSql.Append("',");
                        }
                        strUpdSql.Remove(strUpdSql.ToString().LastIndexOf(','), 1);
                        strUpdSql.Append(")");
                        cmd.CommandText = strUpdSql.ToString();
                        cmd.ExecuteNonQuery();

                    }
                    //提交更改
                    tx.Commit();
                    i = 1;
                }
                catch (Exception e1)
                {
                    //回滚
                    tx.Rollback();
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;

            else
                return false;

        }

        /// <summary>
        /// 打印文本文件由，直接存入 ,PATH,、
        /// </summary>
        public static Boolean FillDataPrint(string sContent, string sKey, string sTableName)
        {
            // Stores sContent under sKey in the C00/C01 columns of sTableName, replacing any row
            // with that key. GetFormat_ByKey reads the text back from C01.
            string query = string.Empty;
            int i = -1;
           
            StringBuilder strSql = new StringBuilder();

            SQLiteConnection con = null;
            try
            {
                con = new SQLiteConnection(Config.DataSource);

                con.Open();
                SQLiteCommand cmd = new SQLiteCommand(con);
                try
                {
                    // The delete and the insert run without a transaction, so each takes effect on
                    // its own. i keeps only the insert's count, so the result reflects the insert.
                    cmd.CommandText = "delete from " + sTableName + " where C00='" + EscapeSql(sKey) + "'";
                    i = cmd.ExecuteNonQuery();

                    cmd.CommandText = "insert into  " + sTableName + "(C00,C01) values('" + EscapeSql(sKey) + "','" + EscapeSql(sContent) + "')";
                    i = cmd.ExecuteNonQuery();
                }
                catch (Exception e1)
                {
                    i = -1;
                }
            }
            catch (Exception e)
            {
                i = -1;
            }
            finally
            {
                con.Close();
            }
            if (i != -1)
                return true;
            else
                return false;
        }

        public string GetUpdateCmd(string tableName, Dictionary<string, object> dicData, Dictionary<string, object> dicCond)
        {
            if (dicData.Count == 0)
                throw new Exception("dicData is empty.");

            StringBuilder str = new StringBuilder();
            Dictionary<string, object> dicDic = new Dictionary<string, object>();

            bool bFirst;
            foreach (KeyValuePair<string, object> var in dicData)
                dicDic[var.Key] = null;
            foreach (KeyValuePair<string, object> var in dicCond)
                if (!dicDic.ContainsKey(var.Key))
                    dicDic[var.Key] = null;

            str.Append("update `");
            str.Append(tableName);
            str.Append("` set ");

            bFirst = true;
            foreach (KeyValuePair<string, object> var in dicData)
            {
                if (bFirst) bFirst = false;
                else str.Append(",");
                str.Append("`");
                str.Append(var.Key);
                str.Append("` = ");
                str.Append("@v");
                str.Append(var.Key);
            }

            str.Append(" where ");
            bFirst = true;
            foreach (KeyValuePair<string, object> var in dicCond)
            {
                if (bFirst) bFirst = false;
                else { str.Append(" and "); }
                str.Append("`"); str.Append(var.Key); str.Append("` = ");
                str.Append("@c");
                str.Append(var.Key);
            }
            str.Append(";");

            return str.ToString();

        }


        /// <summary>
        /// 直接执行语句
        /// </summary>
        public static int ExeSql(string sSql)
        {
            // Runs one non-query statement and returns its affected-row count, or -1 when anything
            // throws; the exception is discarded. A result of 0 means the statement ran but
            // changed no row.
            int i = -1;


            SQLiteConnection con = null;

            try
            {
                con = new SQLiteConnection(Config.DataSource);


                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = con;

                    con.Open();
                    cmd.CommandText = sSql;
                    i = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                con.Close();
            }

            return i;
        }

        /// <summary>
        /// 删除PLU
        /// </summary>
        public static Boolean ExeTrnasSql_PLU_Num(string sTableName, List<string> listId)
        {
            // Deletes the rows of sTableName whose ProductNumber equals each id, all in one
            // transaction. A failure to open the connection or begin the transaction returns
            // false.
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(Config.DataSource)) //using datebase
                {
                    con.Open();
                    //开始一个事务
                    DbTransaction tx = con.BeginTransaction();
                    //创建一个执行对象并将其加入事务
                    using (SQLiteCommand cmd = new SQLiteCommand(con))
                    {
                        try
                        {
                            foreach (string id in listId)
                            {
                                // Each id is bound as a string. SQLite applies the column's
                                // affinity when comparing, so text "12" matches the integer 12 in
                                // a column with numeric affinity.
                                cmd.CommandText = "delete from " + sTableName + " where ProductNumber=@id";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@id", id);
                                cmd.ExecuteNonQuery();
                            }

                            //提交更改
                            tx.Commit();
                            con.Close();
                        }
                        catch (Exception e1)
                        {
                            //回滚
                            tx.Rollback();
                        }
                    }
                }
            }
            catch (Exception e)

            {
                return false;

            }
            return true;
        }

        /// <summary>
        /// 删除某ID
        /// </summary>
        public static Boolean ExeTrnasSql(string sTableName, List<string> listId)
        {
            // Deletes rows by the ID column, one parameterized statement per id, in one
            // transaction. An exception rolls back every delete and returns false, while an id
            // that matches no row is not an error.
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(Config.DataSource)) //using datebase
                {
                    con.Open();
                    //开始一个事务
                    DbTransaction tx = con.BeginTransaction();
                    //创建一个执行对象并将其加入事务
                    using (SQLiteCommand cmd = new SQLiteCommand(con))
                    {
                        try
                        {
                            foreach (string id in listId)
                            {
                                cmd.CommandText = "delete from " + sTableName + " where ID=@id";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@id", id);
                                cmd.ExecuteNonQuery();
                            }

                            //提交更改
                            tx.Commit();
                            con.Close();
                        }
                        catch (Exception e1)
                        {
                            //回滚
                            tx.Rollback();
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)

            {
                return false;

            }
            return true;
        }


        /// <summary>
        /// 删除某ID
        /// </summary>
        public static Boolean ExeTrnasSqlIP20(string sTableName, List<string> listId)
        {
            // Works like ExeTrnasSql, but rows are matched on the _ID column.
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(Config.DataSource)) //using datebase
                {
                    con.Open();
                    //开始一个事务
                    DbTransaction tx = con.BeginTransaction();
                    //创建一个执行对象并将其加入事务
                    using (SQLiteCommand cmd = new SQLiteCommand(con))
                    {
                        try
                        {
                            foreach (string id in listId)
                            {
                                cmd.CommandText = "delete from " + sTableName + " where _ID=@id";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@id", id);
                                cmd.ExecuteNonQuery();
                            }

                            //提交更改
                            tx.Commit();
                            con.Close();
                        }
                        catch (Exception e1)
                        {
                            //回滚
                            tx.Rollback();
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)

            {
                return false;

            }
            return true;
        }


        /// <summary>
        /// 删除由某 字段ID,以什么为字段
        /// </summary>
        public static Boolean ExeTrnasSql(string sTableName, List<string> listId, string key)
        {
            // Deletes by the column named in key, which is spliced into the SQL as given, while
            // each id is bound as a parameter. All the deletes share one transaction.
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(Config.DataSource)) //using datebase
                {
                    con.Open();
                    //开始一个事务
                    DbTransaction tx = con.BeginTransaction();
                    //创建一个执行对象并将其加入事务
                    using (SQLiteCommand cmd = new SQLiteCommand(con))
                    {
                        try
                        {
                            foreach (string id in listId)
                            {
                                cmd.CommandText = "delete from " + sTableName + " where " + key + "=@id";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@id", id);
                                cmd.ExecuteNonQuery();
                            }

                            //提交更改
                            tx.Commit();
                            con.Close();
                        }
                        catch (Exception e1)
                        {
                            //回滚
                            tx.Rollback();
                        }
                    }
                }
            }
            catch (Exception e)

            {
                return false;

            }
            return true;
        }

        /// <summary>
        /// 删除某Key,通用
        /// </summary>
        public static Boolean ExeTrnasSql_ByKey(string sTableName, List<string> listId, string pKeyName)
        {
            // Deletes by pKeyName, writing each id as an escaped, quoted literal instead of a
            // parameter. The comparison still follows the column's affinity, as it would for a
            // bound string.
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(Config.DataSource)) //using datebase
                {
                    con.Open();
                    //开始一个事务
                    DbTransaction tx = con.BeginTransaction();
                    //创建一个执行对象并将其加入事务
                    using (SQLiteCommand cmd = new SQLiteCommand(con))
                    {
                        try
                        {
                            foreach (string id in listId)
                            {
                                cmd.CommandText = "delete from " + sTableName + " where " + pKeyName + "='" + EscapeSql(id) + "'";
                                cmd.ExecuteNonQuery();
                            }

                            //提交更改
                            tx.Commit();
                            con.Close();
                        }
                        catch (Exception e1)
                        {
                            //回滚
                            tx.Rollback();
                        }
                    }
                }
            }
            catch (Exception e)

            {
                return false;

            }
            return true;
        }
    }
}
