/*
 * Lists the field keys that label layouts use, and the column definitions for stored label and
 * receipt formats. ModelLabelData is only a set of static strings for device data, product data,
 * printed weights, totals, limits, user and page header and footer fields. Code that fills a label
 * looks values up by these keys, so changing a string's value changes which slot it matches.
 * ModelPrint and ModelPrintReceipt each hold six ClassData column definitions. Each builds two
 * comma-joined column lists from their _name members, one with the ID column and one without it.
 */
using System;
using System.Web;

namespace MelvoRio.Industry.IndusModel
{
    /// <summary>
    /// 工业秤 - 标签数据字段
    /// </summary>
    public class ModelLabelData
    {
        public ModelLabelData(){}
            // Device Log
        public static string CompanyName = "CompanyName";
        /// <summary>
        /// Most values repeat the member name, but not all. Product_Code, for example, has the
        /// lowercase value 'Product_code', and any lookup compares against the value.
        /// </summary>
        public static string DepartmentNo = "DepartmentNo";
        public static string ScaleNo = "ScaleNo";
        public static string Address = "Address";
        public static string Phone = "Phone";
        public static string Date = "Date";
        /// <summary>
        /// A separate key for a date printed without separator characters, alongside the plain Date
        /// key.
        /// </summary>
        public static string DateNoSeparator = "DateNoSeparator";
        public static string Time = "Time";

        public static string ListNumber = "ListNumber";

        // 数据
        public static string Product_num = "Product_num";
        public static string Product_name = "Product_name";
        public static string Product_Code = "Product_code";
        public static string Type = "Type";
        public static string High = "High";
        public static string Low = "Low";
        public static string TraceCode = "TraceCode";
        public static string Remark1 = "Remark1";
        public static string WarningResults = "WarningResults";         
        /// <summary>
        /// The member name and its value differ. Whatever matches this key sees 'ScaleID', not
        /// 'Scale1Scale2'.
        /// </summary>
        public static string Scale1Scale2 = "ScaleID";               
          

        //Printer Label Fiels
        public static string Net = "Net";
        public static string Gross = "Gross";
        public static string Tare = "Tare";
        public static string Quantity = "Quantity";
        public static string UnitWeight = "UnitWeight";
        public static string UnitWeightUnit = "UnitWeightUnit";
        public static string WeightUnit = "WeightUnit";
        public static string PercentageUnit = "PercentageUnit";
        public static string StoreNo = "StoreNo";
        public static string UsedByTime = "UsedByTime";
        public static string Price = "Price";
        public static string TotalCrossWeight = "TotalCrossWeight";
        public static string Pcs = "Pcs";
        /// <summary>
        /// Unlike the other members, this value is a single '-' rather than a key spelled after the
        /// member.
        /// </summary>
        public static string B1 = "-";

        #region 总社统计
        /// <summary>
        /// Keys for results summed over several weighings: counts of high, OK and low results, and
        /// totals of items, weights, counts and pieces.
        /// </summary>
        public static string TotalHigh = "TotalHigh";
        public static string TotalOK = "TotalOK";
        public static string TotalLow = "TotalLow";
        public static string TotalItems = "TotalItems";
        public static string TotalGross = "TotalGross";
        public static string TotalNet = "TotalNet";
        public static string TotalTare = "TotalTare";
        public static string TotalCounts = "TotalCounts";
        public static string TotalPcs = "TotalPcs";
        #endregion

        #region 不同叫号
        /// <summary>
        /// Keys for the serial number and the upper and lower limits, given separately for weight,
        /// piece count and percentage.
        /// </summary>
        public static string SN = "SN";
        public static string HiWeight = "HiWeight";
        public static string LowWeight = "LowWeight";
        public static string HiPcs = "HiPcs";
        public static string LowPcs = "LowPcs";
        public static string HiPercentage = "HiPercentage";
        public static string LowPercentage = "LowPercentage";
        #endregion

        #region 颜色
        public static string SingleWeightUnit = "SingleWeightUnit";
        #endregion

        #region 用户
        public static string User = "User";
        #endregion

        #region 页眉,页脚
        /// <summary>
        /// The member names say PageHeader and PageFooter, but the keys are the shorter strings
        /// 'Header1' to 'Header3' and 'Footer1' to 'Footer3'.
        /// </summary>
        public static string PageHeader1 = "Header1";
        public static string PageHeader2 = "Header2";
        public static string PageHeader3 = "Header3";
        public static string PageFooter1 = "Footer1";
        public static string PageFooter2 = "Footer2";
        public static string PageFooter3 = "Footer3";
        #endregion
    }

    public class ModelPrint
    {
        public ModelPrint() 
        { 
        }

        /// <summary>
        /// Each ClassData is built from two strings. The list methods below read only its _name
        /// member.
        /// </summary>
        public static MelvoRio.Model.ClassData C_ID = new MelvoRio.Model.ClassData("_id", "ID");
        public static MelvoRio.Model.ClassData C_Print_FormatNum = new MelvoRio.Model.ClassData("print_format_num", "Label Number");
        public static MelvoRio.Model.ClassData C_Print_FormatName = new MelvoRio.Model.ClassData("print_format_name", "Label Name");
        public static MelvoRio.Model.ClassData C_Print_FormatFileName = new MelvoRio.Model.ClassData("file_name", "File Name");
        public static MelvoRio.Model.ClassData C_Print_FormatDefault = new MelvoRio.Model.ClassData("default_format", "Default Label");
        public static MelvoRio.Model.ClassData C_Print_Type = new MelvoRio.Model.ClassData("MISC_DESCRIB", "Type");

        /// <summary>
        /// Joins six _name values with commas and no spaces, in the order ID, number, name, file
        /// name, type, default. Type comes before default even though it is declared last, so code
        /// reading columns by position must follow this order.
        /// </summary>
        public static string SelectField()
        {
            return C_ID._name + "," + C_Print_FormatNum._name + "," + C_Print_FormatName._name + "," + C_Print_FormatFileName._name + "," + C_Print_Type._name + "," + C_Print_FormatDefault._name;
        }

        /// <summary>
        /// Same order as SelectField but without C_ID, leaving five names joined by commas.
        /// </summary>
        public static string DaoField()
        {
            return C_Print_FormatNum._name + "," + C_Print_FormatName._name + "," + C_Print_FormatFileName._name + "," + C_Print_Type._name + "," + C_Print_FormatDefault._name;
        }
    }

    /// <summary>
    /// Uses the same first strings as ModelPrint for all six columns and the same two list methods.
    /// Only the second strings for the number and name columns differ.
    /// </summary>
    public class ModelPrintReceipt
    {
        public ModelPrintReceipt()
        { 
        }

        public static MelvoRio.Model.ClassData C_ID = new MelvoRio.Model.ClassData("_id", "ID");
        public static MelvoRio.Model.ClassData C_Print_FormatNum = new MelvoRio.Model.ClassData("print_format_num", "Receipt Number");
        public static MelvoRio.Model.ClassData C_Print_FormatName = new MelvoRio.Model.ClassData("print_format_name", "Receipt Name");
        public static MelvoRio.Model.ClassData C_Print_FormatFileName = new MelvoRio.Model.ClassData("file_name", "File Name");
        public static MelvoRio.Model.ClassData C_Print_FormatDefault = new MelvoRio.Model.ClassData("default_format", "Default Label");
        public static MelvoRio.Model.ClassData C_Print_Type = new MelvoRio.Model.ClassData("MISC_DESCRIB", "Type");

        public static string SelectField()
        {
            return C_ID._name + "," + C_Print_FormatNum._name + "," + C_Print_FormatName._name + "," + C_Print_FormatFileName._name + "," + C_Print_Type._name + "," + C_Print_FormatDefault._name;
        }

        public static string DaoField()
        {
            return C_Print_FormatNum._name + "," + C_Print_FormatName._name + "," + C_Print_FormatFileName._name + "," + C_Print_Type._name + "," + C_Print_FormatDefault._name;
        }
    }
}
