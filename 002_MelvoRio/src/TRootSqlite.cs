/*
 * Static helpers that read and write the root SQLite database named by Config.DataSourceRoot,
 * mostly its t_MainMenu and t_MenuType tables. Every method opens its own connection, runs its
 * statements and closes it, so calls share no connection or state. Failures are caught and
 * reported only through the return value: false, -1 or a null DataTable. The menu-editing methods
 * bind their values as parameters, while getTable, ExeSql and IS_FieldExist run SQL text that is
 * built by concatenation. UpdateMainMenu writes a three-character permission code, and
 * getTable_MainMenu reads it back to filter rows.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SQLite;

namespace MelvoRio
{
    public class TRootSqlite
    {
        #region 数据库通用方法
        /// <summary>
        /// 更改主菜单权限
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool UpdateMainMenu(DataTable dt)
        {
            // Declared outside the try so the finally block can dispose whatever was created
            // before a failure.
            SQLiteConnection myConn = null;
            SQLiteCommand myCmd = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                myConn = new SQLiteConnection(Config.DataSourceRoot);
                myConn.Open();
                myCmd = new SQLiteCommand(myConn);
                // Runs one update per row on a single reused command with no transaction, so rows
                // already written stay changed if a later row throws. An empty table performs no
                // updates and returns true.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Builds the permission code from a constant leading 1, then the admin flag,
                    // then the operator flag, with YES mapped to 1 and NO to 0. Example: ad YES
                    // and op NO give 110. Any other text is kept as it is, so the code is three
                    // characters only when both columns hold YES or NO.
                    string strType = "1" + dt.Rows[i]["menu_permission_ad"].ToString().Replace("YES", "1").Replace("NO", "0") + dt.Rows[i]["menu_permission_op"].ToString().Replace("YES", "1").Replace("NO", "0");
                    myCmd.CommandText = " update t_MainMenu set menu_permission=@permission where id =@id";
                    // The command is reused, so without clearing, each pass would add another
                    // @permission and @id parameter.
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@permission", strType);
                    myCmd.Parameters.AddWithValue("@id", dt.Rows[i]["id"].ToString());
                    myCmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing column in dt, stops the loop and reports false.
                return false;
            }
            finally
            {
                if (myCmd != null)
                    myCmd.Dispose();
                if (myConn != null)
                    myConn.Dispose();
            }
            return true;
        }

        /// <summary>
        /// 创建root库数据库
        /// </summary>
        /// <param name="sTableName"></param>
        public static void CreateRootTable(string sTableName)
        {
            // An empty result from sqlite_master means no table with that name exists yet.
            DataTable dt = getTable("select 1 from sqlite_master where type='table' and name='" + sTableName + "'");
            if (dt.Rows.Count == 0)
            {
                // Creates 21 TEXT columns named C00 to C20. These are the same generic codes that
                // descriptors such as Root_User refer to.
                string strSql = "CREATE TABLE " + sTableName + "(C00  TEXT,C01  TEXT,C02  TEXT,C03  TEXT,C04  TEXT,C05  TEXT,C06  TEXT,C07  TEXT,C08  TEXT,C09  TEXT,C10  TEXT,";
                strSql += "C11  TEXT,C12  TEXT,C13  TEXT,C14  TEXT,C15  TEXT,C16  TEXT,C17  TEXT,C18  TEXT,C19  TEXT,C20  TEXT)";
                // ExeSql's result is ignored, so a failed create goes unreported.
                TRootSqlite.ExeSql(strSql);
            }
        }


        #endregion

        #region 品牌定制数据构造

        /// <summary>
        /// 向MainMenu中插入新的数据列
        /// </summary>
        /// <param name="menuName">hyAppBack,admin,qy_applink,qy_appsoufun</param>
        /// <param name="category">Mainpage，BackPage，Online，Card</param>
        /// <param name="showText">前台按钮显示</param>
        public static bool AddModelForMainMenu(string menuName, string category, string showText)
        {
            string sql = string.Empty;
            int iRet = -1;
            StringBuilder sb = new StringBuilder();
            SQLiteConnection myConn = null;
            try
            {
                myConn = new SQLiteConnection(Config.DataSourceRoot);
                myConn.Open();
                SQLiteCommand myCmd = new SQLiteCommand(myConn);
                try
                {
                    // Null arguments are bound as empty strings. A null menuName therefore inserts
                    // or updates the row whose menu_name is empty, which matches how IS_FieldExist
                    // treats null.
                    myCmd.Parameters.AddWithValue("@name", menuName ?? string.Empty);
                    myCmd.Parameters.AddWithValue("@category", category ?? string.Empty);
                    myCmd.Parameters.AddWithValue("@text", showText ?? string.Empty);
                    // Works as an upsert keyed by name, with the existence check run on a separate
                    // connection. If the check itself fails it returns false, so an insert is
                    // attempted.
                    if (!IS_FieldExist("t_MainMenu", "menu_name", menuName))
                    {
                        // New rows start hidden (menu_status 0) with menu_1 set to 1, the value
                        // Exec_IPMenu requires before it will show or hide a row.
                        myCmd.CommandText = " insert into t_MainMenu(menu_name,menu_status,menu_1,menu_category,menu_text) values(@name,'0','1',@category,@text) ";
                        iRet = myCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // An existing row gets only its category and text replaced, so its
                        // menu_status and menu_1 are left untouched.
                        myCmd.CommandText = " update t_MainMenu set menu_category=@category,menu_text=@text where menu_name =@name";
                        iRet = myCmd.ExecuteNonQuery();
                    }
                }
                catch (Exception)
                {
                    iRet = -1;
                }
            }
            catch (Exception)
            {
                iRet = -1;
            }
            finally
            {
                myConn.Close();
            }

            // Only -1 counts as failure. An update that matches no rows returns 0 and is still
            // reported as success.
            if (iRet != -1)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Performs the same upsert as AddModelForMainMenu, but also stores order in menu_5, the
        /// column getTable_MainMenu sorts by.
        /// </summary>
        public static bool AddModelForMainMenu1(string menuName, string category, string showText, string order = "9999")
        {
            string sql = string.Empty;
            int iRet = -1;
            StringBuilder sb = new StringBuilder();
            SQLiteConnection myConn = null;
            try
            {
                myConn = new SQLiteConnection(Config.DataSourceRoot);
                myConn.Open();
                SQLiteCommand myCmd = new SQLiteCommand(myConn);
                try
                {
                    myCmd.Parameters.AddWithValue("@name", menuName ?? string.Empty);
                    myCmd.Parameters.AddWithValue("@category", category ?? string.Empty);
                    myCmd.Parameters.AddWithValue("@text", showText ?? string.Empty);
                    myCmd.Parameters.AddWithValue("@order", order ?? string.Empty);
                    if (!IS_FieldExist("t_MainMenu", "menu_name", menuName))
                    {
                        myCmd.CommandText = " insert into t_MainMenu(menu_name,menu_status,menu_1,menu_category,menu_text,menu_5) values(@name,'0','1',@category,@text,@order) ";
                        iRet = myCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Unlike AddModelForMainMenu, the update also overwrites menu_5 on an
                        // existing row.
                        myCmd.CommandText = " update t_MainMenu set menu_category=@category,menu_text=@text,menu_5=@order where menu_name =@name";
                        iRet = myCmd.ExecuteNonQuery();
                    }
                }
                catch (Exception)
                {
                    iRet = -1;
                }
            }
            catch (Exception)
            {
                iRet = -1;
            }
            finally
            {
                myConn.Close();
            }

            if (iRet != -1)
                return true;
            else
                return false;

        }

        /// <summary>
        /// 更新MainMenu显示文字
        /// </summary>
        /// <param name="menuName">菜单名称</param>
        /// <param name="showText">前台按钮显示</param>
        public static bool UpdateMainMenuShow(string menuName, string showText)
        {
            string sql = string.Empty;
            int iRet = -1;
            StringBuilder sb = new StringBuilder();
            SQLiteConnection myConn = null;
            try
            {
                myConn = new SQLiteConnection(Config.DataSourceRoot);
                myConn.Open();
                SQLiteCommand myCmd = new SQLiteCommand(myConn);
                try
                {
                    // Changes only the displayed text, matched by menu_name.
                    myCmd.CommandText = " update t_MainMenu set menu_text=@text where menu_name =@name";
                    myCmd.Parameters.AddWithValue("@text", showText ?? string.Empty);
                    myCmd.Parameters.AddWithValue("@name", menuName ?? string.Empty);
                    iRet = myCmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    iRet = -1;
                }
            }
            catch (Exception)
            {
                iRet = -1;
            }
            finally
            {
                myConn.Close();
            }

            // A name that matches no row gives 0 affected rows, which is still reported as true.
            if (iRet != -1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 改变头部模块的显示
        /// </summary>
        /// <param name="show">是否显示</param>
        /// <param name="ModelName">模块名称</param>
        /// <returns></returns>
        public static bool Exec_IPModel(bool show, string ModelName)
        {
            string sql = string.Empty;
            int iRet = -1;
            StringBuilder sb = new StringBuilder();
            SQLiteConnection myConn = null;
            try
            {
                myConn = new SQLiteConnection(Config.DataSourceRoot);
                myConn.Open();
                // The transaction wraps a single update, and the inner catch rolls it back before
                // reporting failure.
                SQLiteTransaction tran = myConn.BeginTransaction();
                SQLiteCommand myCmd = new SQLiteCommand(myConn);
                try
                {
                    // show true maps to status 1 and false to 0.
                    string status = "0";
                    if (!show)
                        status = "0";
                    else
                        status = "1";

                    // Only header modules (mt_type 1) are affected; getTable_MainMenuType1 later
                    // lists those whose status is 1.
                    myCmd.CommandText = "update t_MenuType set mt_status=@status where mt_type='1' and mt_name=@name";
                    myCmd.Parameters.AddWithValue("@status", status);
                    myCmd.Parameters.AddWithValue("@name", ModelName ?? string.Empty);
                    iRet = myCmd.ExecuteNonQuery();
                    tran.Commit();
                }
                catch (Exception)
                {
                    tran.Rollback();
                    iRet = -1;
                }
            }
            catch (Exception)
            {
                iRet = -1;
            }
            finally
            {
                myConn.Close();
            }

            if (iRet != -1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 改变列表模块的显示
        /// </summary>
        /// <param name="HideMenu">隐藏模块</param>
        /// <param name="ShowMenu">显示模块</param>
        /// <returns></returns>
        public static bool Exec_IPMenu(string HideMenu, string ShowMenu)
        {
            string sql = string.Empty;
            int iRet = -1;
            StringBuilder sb = new StringBuilder();
            SQLiteConnection myConn = null;
            try
            {
                myConn = new SQLiteConnection(Config.DataSourceRoot);
                myConn.Open();
                SQLiteTransaction tran = myConn.BeginTransaction();
                SQLiteCommand myCmd = new SQLiteCommand(myConn);
                try
                {
                    // Each list gets its own parameter names, such as @h0, @h1 and @s0, @s1, so
                    // the two IN lists never collide.
                    string hideList = AddInParameters(myCmd, "@h", HideMenu);
                    string showList = AddInParameters(myCmd, "@s", ShowMenu);
                    // Both statements run in one command text, hide first and then show, and both
                    // are limited to rows with menu_1 = 1. A name present in both lists therefore
                    // ends up shown.
                    myCmd.CommandText = "update t_MainMenu set menu_status='0' where menu_name in (" + hideList + ") and menu_1='1';update t_MainMenu set menu_status='1' where menu_name in (" + showList + ") and menu_1='1'";
                    iRet = myCmd.ExecuteNonQuery();
                    tran.Commit();
                }
                catch (Exception)
                {
                    tran.Rollback();
                    iRet = -1;
                }
            }
            catch (Exception)
            {
                iRet = -1;
            }
            finally
            {
                myConn.Close();
            }

            if (iRet != -1)
                return true;
            else
                return false;
        }


        /// <summary>
        /// 将逗号分隔的名称列表转为命令参数，返回参数占位符列表
        /// </summary>
        private static string AddInParameters(SQLiteCommand cmd, string prefix, string list)
        {
            // Parses a comma-separated list in which an item is either bare, in which case it is
            // trimmed, or wrapped in single or double quotes, where a doubled quote stands for one
            // quote character. Example: a, 'b,c', "d""e" yields a, then b,c, then d"e.
            List<string> values = new List<string>();
            string text = list ?? string.Empty;
            int i = 0;
            while (i < text.Length)
            {
                while (i < text.Length && char.IsWhiteSpace(text[i])) i++;
                // Whitespace after the last comma ends parsing without adding an item, so a null
                // or blank list adds no parameters and returns an empty string.
                if (i >= text.Length) break;
                StringBuilder item = new StringBuilder();
                char q = text[i];
                if (q == '\'' || q == '"')
                {
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == q)
                        {
                            // A doubled quote inside a quoted item becomes one literal quote, and
                            // scanning continues.
                            if (i + 1 < text.Length && text[i + 1] == q) { item.Append(q); i += 2; continue; }
                            i++;
                            break;
                        }
                        item.Append(text[i++]);
                    }
                    while (i < text.Length && text[i] != ',') i++;
                    values.Add(item.ToString());
                }
                else
                {
                    while (i < text.Length && text[i] != ',') item.Append(text[i++]);
                    // Only unquoted items are trimmed; quoted items keep their inner spaces. Two
                    // adjacent commas produce an empty-string item.
                    values.Add(item.ToString().Trim());
                }
                // Steps past the comma. A trailing comma therefore adds no empty item, because the
                // loop ends right after it.
                i++;
            }
            string[] names = new string[values.Count];
            for (int j = 0; j < values.Count; j++)
            {
                // Names are the prefix plus the item index, so the first item of the hide list
                // becomes @h0.
                names[j] = prefix + j;
                cmd.Parameters.AddWithValue(names[j], values[j]);
            }
            // Returns the placeholder list, for example @h0,@h1, ready to be placed inside IN
            // (...).
            return string.Join(",", names);
        }

        /// <summary>
        /// 判断某个值是否存在
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        /// <returns></returns>
        public static bool IS_FieldExist(string tableName, string fieldName, string fieldValue)
        {
            DataTable dtResult = null;
            int iCount = 0;
            SQLiteConnection myConn = null;
            try
            {
                myConn = new SQLiteConnection(Config.DataSourceRoot);
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = myConn;
                    myConn.Open();
                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    // Single quotes in the value are doubled so the value stays inside the quoted
                    // literal. tableName and fieldName are inserted as they are given.
                    string safeValue = fieldValue == null ? string.Empty : fieldValue.Replace("'", "''");
                    dtResult = dbHelper.Select("select * from " + tableName + " where " + fieldName + "='" + safeValue + "'");
                    // A null result from Select leaves the count at 0.
                    if (dtResult != null)
                    {
                        iCount = dtResult.Rows.Count;
                    }
                }
            }
            catch (Exception)
            {
                // An error is reported as false, so callers treat a failed lookup the same as a
                // missing value.
                iCount = 0;
            }
            finally
            {
                myConn.Close();
            }
            if (iCount > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// 执行SQL查询
        /// </summary>
        /// <param name="sSql">SQL语句</param>
        /// <returns>数据集</returns>
        public static DataTable getTable(string sSql)
        {
            DataTable dtResult = null;
            SQLiteConnection myConn = null;
            try
            {
                myConn = new SQLiteConnection(Config.DataSourceRoot);
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = myConn;
                    myConn.Open();
                    SQLiteHelper dbHelper = new SQLiteHelper(cmd);
                    // A semicolon is appended to whatever SQL the caller passes in.
                    dtResult = dbHelper.Select(sSql + ";");
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                myConn.Close();
            }
            // Returns null if opening or querying fails; otherwise returns what
            // SQLiteHelper.Select produced.
            return dtResult;
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sSql"></param>
        /// <returns></returns>
        public static int ExeSql(string sSql)
        {
            // Stays -1 on any failure; otherwise holds the count from ExecuteNonQuery.
            int iRet = -1;
            SQLiteConnection myConn = null;
            try
            {
                myConn = new SQLiteConnection(Config.DataSourceRoot);
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = myConn;
                    myConn.Open();
                    cmd.CommandText = sSql;
                    iRet = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                myConn.Close();
            }
            return iRet;
        } 
        #endregion


        /// <summary>
        /// 获取机型列表
        /// </summary>
        /// <returns></returns>
        public static DataTable getTable_Model()
        {
            // Exposes ModelName as name and SoftwareID as id, ordered by the table's ID column.
            return getTable("SELECT  (ModelName) as name,SoftwareID as id from  tab_DeviceModel order by ID;");
        }


        /// <summary>
        /// 获取主菜单列表
        /// </summary>
        /// <returns></returns>
        public static DataTable getTable_MainMenu(string menuName, string menuType, int auth=1)
        {
            // Single quotes are doubled before the values are embedded in literals. Note that
            // menuType is matched against menu_1 and menuName against menu_category.
            string safeType = menuType == null ? string.Empty : menuType.Replace("'", "''");
            string safeName = menuName == null ? string.Empty : menuName.Replace("'", "''");
            string strCondition = "menu_1 = '" + safeType + "' and menu_category = '" + safeName + "' and menu_status = '1'  ";
            // auth 2 requires the second character of menu_permission (the admin flag) to be 1,
            // and auth 3 requires the third (the operator flag). Any other value, including the
            // default 1, adds no permission filter. Example: code 101 passes auth 3 but not auth
            // 2.
            if (auth==2)
            {
                strCondition += "and  CAST(substr(menu_permission, 2, 1) AS INTEGER) =1 ";
            }
            else if (auth==3)
            {
                strCondition += "and  CAST(substr(menu_permission, 3, 1) AS INTEGER) =1 ";
            }
            // Only visible rows (menu_status 1) are returned, sorted by menu_5, which
            // AddModelForMainMenu1 fills.
            return getTable("select menu_name,menu_text,menu_category from t_mainmenu where " + strCondition + " order by menu_5");
        }


        /// <summary>
        /// 获取主菜单模块
        /// </summary>
        /// <returns></returns>
        public static DataTable getTable_MainMenuType1()
        {
            // Lists header modules of type 1 whose status is 1, the flag Exec_IPModel sets, in
            // ascending MT_Sort order.
            return getTable("select MT_Name,MT_Sort from t_MenuType where MT_Type=1 and MT_Status=1 order by MT_Sort ASC");
        }

        /// <summary>
        /// 获取主菜单模块
        /// </summary>
        /// <returns></returns>
        public static DataTable getTable_MainMenuType2()
        {
            // Runs the same query for type 2 modules. No method in this class changes their
            // status.
            return getTable("select MT_Name,MT_Sort from t_MenuType where MT_Type=2 and MT_Status=1 order by MT_Sort ASC");
        }
    }
}
