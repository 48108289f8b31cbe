/*
 * Holds the SQLite table names and comma-separated column lists shared by the IP20 data code, plus
 * helpers that copy DataGridView contents into DataTables and create or extend tables through
 * TMySQLite. Each table creator first queries sqlite_master for the name and issues CREATE TABLE
 * only when no row comes back, so repeated calls leave an existing table as it is. The creators
 * differ in how many and which TEXT columns they declare. Table and column names pass through
 * SqlName and literal values through SqlText before being joined into SQL. All members are static
 * and the name fields are writable, so reassigning one changes it for every later caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using MelvoRio.Common;

namespace MelvoRio.IP20.Data
{
    public class CommonData
    {

        #region Params

        public static string Transfer_Type_Receive = "Receive";
        public static string Transfer_Type_Send = "Send";


        #region Table Name

        /// <summary>
        /// Field names and stored table names do not always match (Table_Product2 holds
        /// t_Product22), so refer to the field rather than retyping the text.
        /// </summary>
        public static string Table_Product = "t_Product";
        public static string Table_Product1 = "t_Product1";
        public static string Table_Product2 = "t_Product22";

        public static string Table_Product_TMP = "t_Product_Tmp";

        public static string T_Product103 = "t_Product103";
        public static string T_Product5001 = "t_Product5001";
        public static string Table_Product100 = "t_Product100";
        

        /// <summary>
        /// Each *_Show list equals its partner list with a leading ID column. Edit both of a pair
        /// together so the two column lists stay aligned.
        /// </summary>
        public static string Devices_DataFiled_Show = "ID,IPAddress,DeviceName,ModelID,ModelName,TypeID,TypeName,StoreID,StoreName,DepartmentID,DepartmentName,GroupID,GroupName,SoftwareVer,LastSeen";
        public static string Devices_DataFiled = "IPAddress,DeviceName,ModelID,ModelName,TypeID,TypeName,StoreID,StoreName,DepartmentID,DepartmentName,GroupID,GroupName,SoftwareVer,LastSeen";


        public static string DeivcesGroup_DataFile_Show = "ID,GroupID,GroupName";
        public static string DeivcesGroup_DataFiled = "GroupID,GroupName";

        public static string DeivcesDepartment_DataFiled_Show = "ID,DepartmentID,DepartmentName";
        public static string DeivcesDepartment_DataFiled = "DepartmentID,DepartmentName";

        public static string DeivcesStore_DataFiled_Show = "ID,StoreID,StoreName";
        public static string DeivcesStore_DataFiled = "StoreID,StoreName";

        public static string Product_DataFile_Show = "ID,ProductNumber,ProductName,ProductAbbr,Price,Image";
        public static string Product_DataFiled = "ProductNumber,ProductName,ProductAbbr,Price,Image";

        public static string Table_Print_Format = "tab_print_format";
        public static string Table_Print_Format_Receipt = "tab_print_format_receipt";
        public static string Field_Print_Format = "print_format_num,print_format_name,file_name,default_format";


        public static string Table_Replace = "tab_replace";
        public static string Field_Replace = "paranum,paraname,parakey,paravalue,remark";

        public static string Table_Print_Format1 = "i_PrintFormat1";
        public static string Table_Print_Format2 = "i_PrintFormat2";


        public static string Table_File_UI = "tab_file_ui";

        /// <summary>
        /// Holds the same text as Table_Prekey further down. It is the base from which
        /// GetPresetKeyTabelName builds numbered preset-key table names.
        /// </summary>
        public static string Table_PreKey = "t_Prekey";

        public static string Table_SoftUpdate = "t_SoftUpdate";

        public static string Table_LanguageUpdate = "t_Language";

        public static string Table_BootUpdate = "t_BootUpdate";

        public static string Table_PinterUpdate = "t_PrinterUpdate";


        public static string Table_Ads_IP20 = "t_Ads_IP20";


        public static string Mark_Devices = "mark_Devices";

        public static string Table_DeviceParams = "t_DeviceUser";

        public static string Table_DeviceInfo = "tab_devices";

        public static string Cbb_DefaultText = "--";


        public static string Table_Setting = "tab_Setting";

        public static string Table_Category = "TAB_CATEGORY_A";

        public static string Table_Group = "tab_Department";

        /// <summary>
        /// 接收称重数据表名
        /// </summary>
        public static string Table_Report = "t_Report";

        /// <summary>
        /// 接收称重数据表名
        /// </summary>
        public static string Table_ReportReceipt = "t_ReportReceipt";

        public static string Table_Ads = "t_Ads";

        public static string Table_Tax = "t_Tax";

        public static string Table_PrintImage = "t_PrintImage";

        public static string Table_Settings = "t_Settings";

        public static string Table_ReceiptHeaderFooter = "t_ReceiptFooter";

        public static string T_IP_Tare = "IP_Tare";

        public static string T_IP_Tare100 = "IP_Tare100";

        public static string Table_PresetTare = "t_PresetTare";

        public static string Table_PresetPrice = "t_PresetPrice";

        public static string Table_Preset = "t_Preset";

        public static string Table_Prekey = "t_Prekey";

        public static string T_Ixnenor_Tare = "Ixnenor_Tare";

        public static string T_Ixnenor_Plu = "Ixnenor_Product";

        public static string T_Ixnenor_Report = "Ixnenor_Reports";

        public static string T_Ixnenor_UpdateWifi = "Ixnenor_UpdateWifi";

        public static string T_Ixnenor_Label = "Ixnenor_Label";

        public static string T_Ixnenor_Reciept = "Ixnenor_Recipt";

        public static string T_Ixnenor_Standard_Plu = "IxnenorS_Product";

        public static string Categroy_DataFile_Show = "ID,CategoryID,CategoryName,CategoryParentID,CategoryParentName,CategoryImage,Sort,Remark";
        public static string Categroy_DataFiled = "CategoryID,CategoryName,CategoryParentID,CategoryParentName,CategoryImage,Sort,Remark";

        public static string tDeviceUser_DataFile_Show = "ID,No,Type,UserName,Password,DeviceID";
        public static string tDeviceUser_DataFiled = "No,Type,UserName,Password,DeviceID";


        #endregion

        #endregion Params

        #region
        public static string GetProductField_Show()
        {
            return "";
        }

        /// <summary>
        /// Preset-key set "1" uses the base table t_Prekey, and any other value is appended to it,
        /// so "3" gives t_Prekey3. An empty string or null also yields t_Prekey, because
        /// concatenating either adds nothing.
        /// </summary>
        public static string GetPresetKeyTabelName(string num)
        {
            string tableName = CommonData.Table_PreKey;
            switch (num)
            {

                case "1":
                    break;
                default:
                    tableName = CommonData.Table_PreKey + num;

                    break;
            }
            return tableName;
        }

        /// <summary>
        /// Looks pField up in a fixed three-entry map and returns the mapped string on a match.
        /// Otherwise it returns pField unchanged, and null falls through the same way and comes
        /// back as null.
        /// </summary>
        public static string GetDataFiled(string pField)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("1", "1111");
            dic.Add("2", "2111");
            dic.Add("3", "3111");

            string f_ret = pField;
            foreach (KeyValuePair<string, string> item in dic)
            {
                if (item.Key == pField)
                {
                    f_ret = item.Value;
                    break;
                }
            }
            return f_ret;
        }

        #endregion

        /// <summary>
        /// Copies every grid row into a new DataTable with one string column per grid column, named
        /// after that column's Name. Cells go through Convert.ToString, so null becomes an empty
        /// string and numbers or booleans become their text. Rows.Count includes the grid's new-row
        /// line when that line is shown, and that row is copied as empty strings. Two grid columns
        /// with the same name make Columns.Add throw.
        /// </summary>
        public static DataTable Get_DgvToTable(DataGridView dgv)
        {

            DataTable dt = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Cells are written by position, which lines up because the DataTable columns
                    // were created in grid column order.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;

        }

        /// <summary>
        /// Same conversion as Get_DgvToTable but keeps only rows whose "chk" cell is ticked. The
        /// grid must have a column named chk, or the cell indexer throws.
        /// </summary>
        public static DataTable Get_DgvToTable_Check(DataGridView dgv)
        {

            DataTable dt = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                // The value is compared as text, so a bool true (which prints as "True") passes,
                // while null, false or a lowercase string "true" do not.
                if (dgv.Rows[count].Cells["chk"].Value != null && dgv.Rows[count].Cells["chk"].Value.ToString() == "True")
                {
                    DataRow dr = dt.NewRow();
                    for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                    {
                        dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }


        /// <summary>
        /// Uses the same text as Table_Report but as a literal, so reassigning Table_Report does
        /// not change which table this creates.
        /// </summary>
        public static void CreateTableReport()
        {
            CreateTable("t_Report");
        }


        /// <summary>
        /// Likewise a literal matching Table_ReportReceipt.
        /// </summary>
        public static void CreateTableReportReceipt()
        {
            CreateTable("t_ReportReceipt");
        }

        /// <summary>
        /// t_AutoDevice gets the short 11-column layout, C00 to C10.
        /// </summary>
        public static void CreateTableAutoDevice()
        {
            CreateTableShort("t_AutoDevice");
        }

        public static void CreateTableReport(string tableName)
        {
            CreateTable(tableName);
        }


        /// <summary>
        /// Creates a table with 41 TEXT columns, C00 to C40, when no table of that name exists yet.
        /// The sqlite_master lookup compares the stored name with =, which SQLite treats
        /// case-sensitively, while table names themselves are case-insensitive. Pass the same
        /// casing the table was created with, or the check misses the table and the CREATE fails.
        /// </summary>
        public static void CreateTable(string sTableName)
        {
            DataTable dtTable = TMySQLite.getTable("select 1 from sqlite_master where type='table' and name='" + SqlText(sTableName) + "'");
            if (dtTable.Rows.Count == 0)
            {
                string sSql = "CREATE TABLE " + SqlName(sTableName) + "(C00  TEXT,C01  TEXT,C02  TEXT,C03  TEXT,C04  TEXT,C05  TEXT,C06  TEXT,C07  TEXT,C08  TEXT,C09  TEXT,C10  TEXT,";
                sSql += "C11  TEXT,C12  TEXT,C13  TEXT,C14  TEXT,C15  TEXT,C16  TEXT,C17  TEXT,C18  TEXT,C19  TEXT,C20  TEXT,";
                sSql += "C21  TEXT,C22  TEXT,C23  TEXT,C24  TEXT,C25  TEXT,C26  TEXT,C27  TEXT,C28  TEXT,C29  TEXT,C30  TEXT,";
                sSql += "C31  TEXT,C32  TEXT,C33  TEXT,C34  TEXT,C35  TEXT,C36  TEXT,C37  TEXT,C38  TEXT,C39  TEXT,C40  TEXT)";
                TMySQLite.ExeSql(sSql);
            }
        }


        /// <summary>
        /// Preset-key tables get their own seven-column layout: ID, ProductNum, type and template,
        /// then spare columns C04 to C06. The name comes from GetPresetKeyTabelName, so num "1"
        /// targets t_Prekey and num "2" targets t_Prekey2.
        /// </summary>
        public static void CreateTablePresetKey(string num)
        {
            string sTableName = GetPresetKeyTabelName(num);
            DataTable dtTable = TMySQLite.getTable("select 1 from sqlite_master where type='table' and name='" + SqlText(sTableName) + "'");
            if (dtTable.Rows.Count == 0)
            {
                //key pluno type
                string sSql = "CREATE TABLE " + SqlName(sTableName) + "(ID  TEXT,ProductNum  TEXT,type  TEXT,template  TEXT,C04  TEXT,C05  TEXT,C06  TEXT)";
                TMySQLite.ExeSql(sSql);
            }
        }


        /// <summary>
        /// Builds exactly the same 41-column layout, with the same existence check, as CreateTable.
        /// </summary>
        public static void AddTable(string sTableName)
        {
            DataTable dtTable = TMySQLite.getTable("select 1 from sqlite_master where type='table' and name='" + SqlText(sTableName) + "'");
            if (dtTable.Rows.Count == 0)
            {
                string sSql = "CREATE TABLE " + SqlName(sTableName) + "(C00  TEXT,C01  TEXT,C02  TEXT,C03  TEXT,C04  TEXT,C05  TEXT,C06  TEXT,C07  TEXT,C08  TEXT,C09  TEXT,C10  TEXT,";
                sSql += "C11  TEXT,C12  TEXT,C13  TEXT,C14  TEXT,C15  TEXT,C16  TEXT,C17  TEXT,C18  TEXT,C19  TEXT,C20  TEXT,";
                sSql += "C21  TEXT,C22  TEXT,C23  TEXT,C24  TEXT,C25  TEXT,C26  TEXT,C27  TEXT,C28  TEXT,C29  TEXT,C30  TEXT,";
                sSql += "C31  TEXT,C32  TEXT,C33  TEXT,C34  TEXT,C35  TEXT,C36  TEXT,C37  TEXT,C38  TEXT,C39  TEXT,C40  TEXT)";
                TMySQLite.ExeSql(sSql);
            }
        }

        /// <summary>
        /// Long layout: 71 TEXT columns, C00 to C70, behind the same existence check as
        /// CreateTable.
        /// </summary>
        public static void CreateTableLong(string sTableName)
        {
            DataTable dtTable = TMySQLite.getTable("select 1 from sqlite_master where type='table' and name='" + SqlText(sTableName) + "'");
            if (dtTable.Rows.Count == 0)
            {
                string sSql = "CREATE TABLE " + SqlName(sTableName) + "(C00  TEXT,C01  TEXT,C02  TEXT,C03  TEXT,C04  TEXT,C05  TEXT,C06  TEXT,C07  TEXT,C08  TEXT,C09  TEXT,C10  TEXT,";
                sSql += "C11  TEXT,C12  TEXT,C13  TEXT,C14  TEXT,C15  TEXT,C16  TEXT,C17  TEXT,C18  TEXT,C19  TEXT,C20  TEXT,";
                sSql += "C21  TEXT,C22  TEXT,C23  TEXT,C24  TEXT,C25  TEXT,C26  TEXT,C27  TEXT,C28  TEXT,C29  TEXT,C30  TEXT,";
                sSql += "C31  TEXT,C32  TEXT,C33  TEXT,C34  TEXT,C35  TEXT,C36  TEXT,C37  TEXT,C38  TEXT,C39  TEXT,C40  TEXT,";
                sSql += "C41  TEXT,C42  TEXT,C43  TEXT,C44  TEXT,C45  TEXT,C46  TEXT,C47  TEXT,C48  TEXT,C49  TEXT,C50  TEXT,";
                sSql += "C51  TEXT,C52  TEXT,C53  TEXT,C54  TEXT,C55  TEXT,C56  TEXT,C57  TEXT,C58  TEXT,C59  TEXT,C60  TEXT,";
                sSql += "C61  TEXT,C62  TEXT,C63  TEXT,C64  TEXT,C65  TEXT,C66  TEXT,C67  TEXT,C68  TEXT,C69  TEXT,C70  TEXT)";
                TMySQLite.ExeSql(sSql);
            }
        }

        #region
        /// <summary>
        /// Short layout of 11 TEXT columns. An existing table keeps whatever columns it already
        /// has, since nothing is altered when the name is found.
        /// </summary>
        public static void CreateTableShort(string sTableName)
        {
            DataTable dtTable = TMySQLite.getTable("select 1 from sqlite_master where type='table' and name='" + SqlText(sTableName) + "'");
            if (dtTable.Rows.Count == 0)
            {
                string sSql = "CREATE TABLE " + SqlName(sTableName) + "(C00  TEXT,C01  TEXT,C02  TEXT,C03  TEXT,C04  TEXT,C05  TEXT,C06  TEXT,C07  TEXT,C08  TEXT,C09  TEXT,C10  TEXT)";
                TMySQLite.ExeSql(sSql);
            }
        }

        public static bool ColumnExists(string tableName, string columnName)
        {
            bool exists = false;
            string query = string.Format("PRAGMA table_info({0})", SqlName(tableName));
            System.Data.DataTable en1 = TMySQLite.getTable(query);
            for (int i = 0; i < en1.Rows.Count; i++)
            {
                var en = en1.Rows[i];
                string name = en["name"].ToString();
                if (name.Equals(columnName, StringComparison.OrdinalIgnoreCase))
                {
                    exists = true;
                    break;
                }
            }
            return exists;
        }

        /// <summary>
        /// 添加新列
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <param name="columnType"></param>
        public static void AddColumn(string tableName, string columnName, string columnType, bool pk = false)
        {
            // columnType is placed into the statement as written, for example "TEXT" or "INTEGER
            // DEFAULT 0". SQLite rejects adding a column whose name the table already has, so
            // check with ColumnExists first.
            string alterTableQuery = string.Format("ALTER TABLE {0} ADD COLUMN {1} {2}", SqlName(tableName), SqlName(columnName), columnType);
            if (pk)
            {
                alterTableQuery = string.Format("ALTER TABLE {0} ADD COLUMN {1} {2} PRIMARY KEY", SqlName(tableName), SqlName(columnName), columnType);
            }
            TMySQLite.ExeSql(alterTableQuery);
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal: it's becomes
        /// it''s. Null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps an identifier in double quotes and doubles any quote inside, so t_Product becomes
        /// "t_Product" and a"b becomes "a""b". This lets names with spaces or keywords be used.
        /// Null is returned as null.
        /// </summary>
        private static string SqlName(string name)
        {
            return name == null ? name : "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
