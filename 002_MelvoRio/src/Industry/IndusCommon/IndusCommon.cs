/*
 * Holds shared string constants, namely table names and comma-separated column lists, along with
 * helpers that copy a DataGridView into a DataTable. Each Show column list is the matching plain
 * list with an ID column placed first. Get_DgvToTable copies every grid row. Get_DgvToTable_Check
 * keeps only the rows whose "chk" cell reads "True". Both helpers name the table columns after the
 * grid column Names and store every cell as a string. DataCommon pairs product type words with
 * numeric codes and holds a shared port number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace MelvoRio.Industry.IndusCommon
{
    public class IndusCommon
    {
        public static string Transfer_Type_Receive = "Receive";
        public static string Transfer_Type_Send = "Send";
        public static string Table_Product = "i_Product";
        public static string Table_Product100 = "i_Product100";
        public static string Table_Report = "i_Report"; 
        public static string Table_LanguageUpdate = "t_Language";

        /// <summary>
        /// Keep this list in step with Devices_DataFiled below. It holds the same columns, in the
        /// same order, with ID added at the front.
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
        public static string Table_Print_Format_zebra = "tab_print_format_zebra";
        public static string Table_Print_FormatReceipt = "tab_print_format2";
        /// <summary>
        /// A single comma-separated string of four column names. A caller has to split it on commas
        /// to get the individual names.
        /// </summary>
        public static string Field_Print_Format = "print_format_num,print_format_name,file_name,default_format";

        public static string Table_Print_Format1 = "i_PrintFormat1";
        public static string Table_Print_Format2 = "i_PrintFormat2";
        public static string Table_Replace = "tab_replace";
        public static string Field_Replace = "paranum,paraname,parakey,paravalue,remark";

        public static string Table_File_UI = "tab_file_ui";

        public static string Table_PreKey = "t_Prekey";
        public static string Table_SoftUpdate = "t_SoftUpdate";
        public static string Table_Ads_IP20 = "t_Ads_IP20";

        /// <summary>
        /// 标记device的状态
        /// </summary>
        public static string Mark_Devices = "mark_Devices";

        /// <summary>
        /// 标记一个device 的指定 param 的值
        /// </summary>
        public static string Table_DeviceParams = "t_DeviceUser";

        public static String Cbb_DefaultText = "--";

        public static string Categroy_DataFile_Show = "ID,CategoryID,CategoryName,CategoryParentID,CategoryParentName";
        public static string Categroy_DataFiled = "CategoryID,CategoryName,CategoryParentID,CategoryParentName";

        public static string tDeviceUser_DataFile_Show = "ID,No,Type,UserName,Password,DeviceID";
        public static string tDeviceUser_DataFiled = "No,Type,UserName,Password,DeviceID";

        /// <summary>
        /// Always returns an empty string, so this method supplies no column list.
        /// </summary>
        public static string GetProductField_Show()
        {
            return "";
        }


        /// <summary>
        /// 获取fieldData, 字段数据。
        /// </summary>
        /// <param name="pField">ms表名称</param>
        /// <returns></returns>
        public static string GetDataFiled(string pField)
        {
            // The dictionary is rebuilt on every call and maps only the keys "1", "2" and "3". Any
            // other input, including null, comes back unchanged. For example, "2" gives "2111" and
            // "7" gives "7".
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("1", "1111");
            dic.Add("2", "2111");
            dic.Add("3", "3111");

            string val = pField;
            // This is a linear scan that stops at the first equal key. Dictionary keys are unique,
            // so at most one key can match.
            foreach (KeyValuePair<string, string> kvp in dic)
            {
                if (kvp.Key == pField)
                {
                    val = kvp.Value;
                    break;
                }
            }
            return val;
        }


        //DataGridView数据转换到DataTable 返回DataTable
        public static DataTable Get_DgvToTable(DataGridView dgv)
        {
            // Each DataColumn is created with the default type, string, and is named after the
            // grid column's Name rather than its header text. Two grid columns with the same Name
            // would make Columns.Add throw.
            DataTable table = new DataTable();

            //列强制转换 
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn mycoloum = new DataColumn(dgv.Columns[count].Name.ToString());
                table.Columns.Add(mycoloum);
            }

            //循环行  
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow newrow = table.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString turns a null cell into an empty string, so every stored
                    // value is text. If the grid allows users to add rows, its new-row placeholder
                    // is counted in Rows and is copied as a row of empty strings.
                    newrow[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                table.Rows.Add(newrow);
            }
            return table;
        }

        //DataGridView数据转换到DataTable 返回DataTable//只筛选出已经check的
        public static DataTable Get_DgvToTable_Check(DataGridView dgv)
        {
            // The columns are built exactly as in Get_DgvToTable, so the column named chk also
            // becomes a string column of the result.
            DataTable table = new DataTable();

            //列强制转换 
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn mycoloum = new DataColumn(dgv.Columns[count].Name.ToString());
                table.Columns.Add(mycoloum);
            }

            //循环行  
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                // The grid must have a column named "chk", otherwise the Cells lookup throws. A
                // row is kept only when that cell's value prints as "True", which a bool true
                // does. Rows with a null, false or unset value are skipped.
                if (dgv.Rows[count].Cells["chk"].Value != null && dgv.Rows[count].Cells["chk"].Value.ToString() == "True")
                {
                    DataRow newrow = table.NewRow();
                    for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                    {
                        // Every column is copied for a checked row, including the chk column
                        // itself, which is stored as the text "True".
                        newrow[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                    }
                    table.Rows.Add(newrow);
                } 
            }
            return table;
        }
    }

    /// <summary>
    /// Product types exist in two forms, a word and a numeric code: weight pairs with "2", pcs with
    /// "1" and percentage with "3".
    /// </summary>
    public class DataCommon
    {
        /// <summary>
        /// This is a static field that is not readonly, so any code can change this shared default
        /// at run time.
        /// </summary>
        public static int port = 2000;
        //产品类型
        public static string productType_Weight0 = "weight";
        public static string productType_Pcs1 = "pcs";
        public static string productType_Percentage2 = "percentage";
        public static string productType_Weight = "2";
        public static string productType_Pcs = "1";
        public static string productType_Percentage = "3";

    }
}
