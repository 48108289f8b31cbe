/*
 * Names the report table and its columns, and defines a string-only holder for one report line.
 * GetProductField builds its column list from the static names, so renaming a column means
 * changing its constant here. ProtocolModel_Report carries every value as text, with no parsing.
 */
using System;
using System.Web;

namespace MelvoRio.Industry.IndusModel
{
    [Serializable]
    public class ModelReport
    {
        public static string TableName = "i_Report";
        public static string Field_Date = "ir_Date";
        public static string Field_Time = "ir_Time";
        public static string Field_SerialNumber = "ir_SerialNumber";
        public static string Field_PLUNumber = "ir_PLUNumber";
        public static string Field_ProductName = "ir_ProductName";
        public static string Field_Gross = "ir_Gross";
        public static string Field_Net = "ir_Net";
        public static string Field_Tare = "ir_Tare";
        public static string Field_Pcs = "ir_Pcs";
        public static string Field_Percentage = "ir_Percentage";
        public static string Field_Result = "ir_Result";
        public static string Field_Type = "ir_Type";
        public static string Field_Hi = "ir_Hi";
        public static string Field_Ok = "ir_Ok";
        public static string Field_Low = "ir_Low";
        public static string Field_UnitWeight = "ir_UnitWeight";
        public static string Field_ResultWeight = "ir_ResultWeight";
        public static string Field_ScaleNumber = "ir_ScaleNumber";
        public static string Field_User = "ir_User";
        /// <summary>
        /// These three names lack the ir_ prefix that every other column here uses, and
        /// GetProductField does not include them.
        /// </summary>
        public static string Field_TotalItems = "TotalItems";
        public static string Field_TotalWeight = "TotalWeight";
        public static string Field_TotalPcs = "TotalPcs";
        public static string Field_Remark1 = "ir_Remark1";
        public static string Field_Remark2 = "ir_Remark2";
        public static string Field_Remark3 = "ir_Remark3";

        public ModelReport() { }
        /// <summary>
        /// Returns 18 column names joined by commas in a fixed order, starting with serial number,
        /// PLU number and product name and ending with user. Percentage, the three totals and the
        /// three remark columns are left out. Code that reads the result by position depends on
        /// this order.
        /// </summary>
        public static string GetProductField()
        {
            return Field_SerialNumber + "," + Field_PLUNumber + "," + Field_ProductName + "," 
                + Field_Date + "," + Field_Time + "," + Field_ScaleNumber + "," + Field_Gross + ","
                + Field_Tare + "," + Field_Result + "," + Field_UnitWeight + "," + Field_ResultWeight + ","
                + Field_Hi + "," + Field_Ok + "," + Field_Low + ","
                + Field_Net + "," + Field_Pcs + "," + Field_Type + "," + Field_User;
        }
    }
    [Serializable]
    public class ProtocolModel_Report
    {
        /// <summary>
        /// All members are strings, so numbers such as Gross and Tare keep whatever format the
        /// sender used.
        /// </summary>
        public string SerialNumber { get; set; }
        public string PLUNumber { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }

        public string Date { get; set; }
        public string Time { get; set; }
        public string ScaleNumber { get; set; }

        public string Gross { get; set; }
        public string Tare { get; set; }
        public string Result { get; set; }
        public string ResultWeigh { get; set; }
        public string User { get; set; }
    }
}
