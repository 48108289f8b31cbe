/*
 * Static lookup of table names, comma-separated column lists and a few grid helpers. Most *_Show
 * lists are the matching plain list with a leading ID column. The table and field names are public
 * static fields that any caller can reassign. The two Get_DgvToTable methods copy a DataGridView
 * into an all-string DataTable, and the second keeps only the rows whose chk cell reads True.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MelvoRio;
using System.Windows.Forms;
using MelvoRio.Model;
using MelvoRio.IP20.Data;

namespace MelvoRio.P15.Model15
{
    class ModelCommon
    {
        public static string Transfer_Type_Receive = "Receive";
        public static string Transfer_Type_Send = "Send";

        public static string Table_Product = "t_Product";
        public static string Table_Product15 = "tab_product";

        public static string GetProductField_Show()
        {
            return "";
        }
        /// <summary>
        /// The 40 names are joined with commas and no trailing comma. The product type is fully
        /// qualified because a plain ModelProduct here resolves to
        /// MelvoRio.P15.Model15.ModelProduct.
        /// </summary>
        public static string GetSendField()
        {
            // Each name is whatever the matching MelvoRio.Model.ModelProduct constant holds. This
            // method fixes only their order, which decides where each name sits in the result.
            return MelvoRio.Model.ModelProduct.Field_ProductNumber + ","
                + MelvoRio.Model.ModelProduct.Field_ProductName + ","
                + MelvoRio.Model.ModelProduct.Field_ProductAbbr + ","
                + MelvoRio.Model.ModelProduct.Field_ProductCode + ","
                + MelvoRio.Model.ModelProduct.Field_Image + ","
                + MelvoRio.Model.ModelProduct.Field_Price + ","
                + MelvoRio.Model.ModelProduct.Field_SalesPrice + ","
                + MelvoRio.Model.ModelProduct.Field_AbbrSort + ","
                + MelvoRio.Model.ModelProduct.Field_NameSort + ","
                + MelvoRio.Model.ModelProduct.Field_PlaceOfOrigin + ","
                + MelvoRio.Model.ModelProduct.Field_ProductType + ","
                + MelvoRio.Model.ModelProduct.Field_CategoryID + ","
                + MelvoRio.Model.ModelProduct.Field_Department + ","
                + MelvoRio.Model.ModelProduct.Field_Price_Unit + ","
                + MelvoRio.Model.ModelProduct.Field_Tare + ","
                + MelvoRio.Model.ModelProduct.Field_Tare_Unit + ","
                + MelvoRio.Model.ModelProduct.Field_Disabled + ","
                + MelvoRio.Model.ModelProduct.Field_TaxPercent + ","
                + MelvoRio.Model.ModelProduct.Field_TaxNum + ","
                + MelvoRio.Model.ModelProduct.Field_ShelfNum + ","
                + MelvoRio.Model.ModelProduct.Field_BarCodeFormat + ","
                + MelvoRio.Model.ModelProduct.Field_LabFormatA + ","
                + MelvoRio.Model.ModelProduct.Field_LabFormatB + ","
                + MelvoRio.Model.ModelProduct.Field_ExpDays + ","
                + MelvoRio.Model.ModelProduct.Field_RecommendDays + ","
                + MelvoRio.Model.ModelProduct.Field_Produced_Date+","
                + MelvoRio.Model.ModelProduct.Field_Packing_Date + ","
                + MelvoRio.Model.ModelProduct.Field_Used_Date + ","
                + MelvoRio.Model.ModelProduct.Field_Temperautre + ","
                + MelvoRio.Model.ModelProduct.Field_Ingredient + ","
                + MelvoRio.Model.ModelProduct.Field_Nutrition + ","
                + MelvoRio.Model.ModelProduct.Field_Produced + ","
                + MelvoRio.Model.ModelProduct.Field_Remark1 + ","
                + MelvoRio.Model.ModelProduct.Field_Remark2 + ","
                + MelvoRio.Model.ModelProduct.Field_Remark3 + ","
                + MelvoRio.Model.ModelProduct.Field_Remark4 + ","
                + MelvoRio.Model.ModelProduct.Field_Remark5 + ","
                + MelvoRio.Model.ModelProduct.Field_Remark6 + ","
                + MelvoRio.Model.ModelProduct.Field_Remark7 + ","
                + MelvoRio.Model.ModelProduct.Field_Remark8 ;
        }
        public static string GetReceiveField()
        {
            // Takes the first four send names in the same order, then Price, which sits sixth in
            // the send list after Image.
            return MelvoRio.Model.ModelProduct.Field_ProductNumber + ","
                + MelvoRio.Model.ModelProduct.Field_ProductName + ","
                + MelvoRio.Model.ModelProduct.Field_ProductAbbr + ","
                + MelvoRio.Model.ModelProduct.Field_ProductCode + ","
                + MelvoRio.Model.ModelProduct.Field_Price;
        }

        /// <summary>
        /// Maps the codes "1", "2" and "3" to fixed strings and returns any other input unchanged:
        /// "2" gives "2111", "7" gives "7", and null gives null because no key equals it.
        /// </summary>
        public static string GetDataFiled(string pField)
        {
            // The dictionary is rebuilt on every call. The loop is a linear lookup that stops at
            // the first equal key.
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("1", "1111");
            list.Add("2", "2111");
            list.Add("3", "3111");

            string sRet = pField;
            foreach (KeyValuePair<string, string> item in list)
            {
                if (item.Key == pField)
                {
                    sRet = item.Value;
                    break;
                }
            }
            return sRet;
        }


        /// <summary>
        /// Copies every grid row, including the uncommitted new row when the grid allows adding
        /// rows, because DataGridView.Rows.Count counts that row.
        /// </summary>
        public static DataTable Get_DgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            //添加列
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                // Columns take the grid column Name, not its header text, and the default
                // DataColumn type, string. Their order follows column index, not display order.
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            //添加行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString turns a null cell value into an empty string, so blank
                    // cells never become DBNull in the table.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Same copy, limited to selected rows. The grid must have a column named chk, otherwise
        /// the cell lookup throws, and that column is copied too.
        /// </summary>
        public static DataTable Get_DgvToTable_Check(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            //添加列
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            //添加行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {  
                // Only a value whose ToString is exactly "True" counts, which a bool true gives. A
                // string "true" or a null cell leaves the row out.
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
        /// In these pairs each *_Show list is its partner with ID prepended; for example,
        /// Product_DataFile_Show equals "ID," + Product_DataFiled.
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

        /// <summary>
        /// Table_PrintFormat below names the same table, and PrintFormat_DataFiled lists these four
        /// columns in upper case.
        /// </summary>
        public static string Table_Print_Format = "tab_print_format";
        public static string Field_Print_Format = "print_format_num,print_format_name,file_name,default_format";

        public static string Table_Replace = "tab_replace";
        public static string Field_Replace = "paranum,paraname,parakey,paravalue,remark";

        public static string Table_File_UI = "tab_file_ui";
        /// <summary>
        /// Takes the value CommonData.Table_PreKey has when ModelCommon's static fields are
        /// initialized.
        /// </summary>
        public static string Table_PreKey = CommonData.Table_PreKey;

        public static string Table_SoftUpdate = "t_SoftUpdate";
        public static string Mark_Devices = "mark_Devices";
        public static string Table_DeviceParams = "t_DeviceUser";


        public static string Cbb_DefaultText = "--";

        public static string Categroy_DataFile_Show = "ID,CategoryID,CategoryName,CategoryParentID,CategoryParentName";
        /// <summary>
        /// Unlike the other pairs, the category lists differ by more than ID. The show list has
        /// five columns, while this one has twelve, adding NameSpell, AddTime, user, image, sort,
        /// remark and format columns.
        /// </summary>
        public static string Categroy_DataFiled = "CategoryID,CategoryName,NameSpell,CategoryParentID,CategoryParentName,AddTime,UserID,UserName,CategoryImage,Sort,Remark,FormatNum";
        public static string tDeviceUser_DataFile_Show = "ID,No,Type,UserName,Password,DeviceID";
        public static string tDeviceUser_DataFiled = "No,Type,UserName,Password,DeviceID";

        /// <summary>
        /// Same value as Table_Print_Format above, but a separate field, so reassigning one does
        /// not change the other.
        /// </summary>
        public static string Table_PrintFormat = "tab_print_format";
        public static string PrintFormat_DataFiled = "PRINT_FORMAT_NUM,PRINT_FORMAT_NAME,FILE_NAME,DEFAULT_FORMAT";


    }
}
