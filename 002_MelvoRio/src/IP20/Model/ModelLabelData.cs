/// <summary>
/// Class Name: ModelLabelData
/// </summary>

using System;

namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// String keys held as public static fields. Most values equal their field name; the exceptions
    /// are marked below, and for those a lookup by field name and a lookup by value give different
    /// texts.
    /// </summary>
    public class ModelLabelData
    {
        public static string CompanyName = "CompanyName";
        public static string DepartmentNo = "DepartmentNo";
        public static string ScaleNo = "ScaleNo";
        public static string Address = "Address";
        public static string Phone = "Phone";

        public static string Date = "Date";
        public static string Time = "Time";
        public static string ListNumber = "ListNumber";
        public static string Product_num = "Product_num";
        public static string Product_name = "Product_name";
        /// <summary>
        /// The value is Product_code with a lowercase c, so a case-sensitive comparison against the
        /// field name Product_Code does not match it.
        /// </summary>
        public static string Product_Code = "Product_code";
        public static string Type = "Type";
        public static string High = "High";
        public static string Low = "Low";
        public static string TraceCode = "TraceCode";
        public static string Remark1 = "Remark1";
        public static string WarningResults = "WarningResults";
        public static string Scale1Scale2 = "Scale1Scale2";

        /// <summary>
        /// Weight and count keys. Net, Gross and Tare each have a matching total further down:
        /// TotalNet, TotalGross and TotalTare.
        /// </summary>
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
        /// B1 holds a single hyphen rather than its own name.
        /// </summary>
        public static string B1 = "-";
        public static string TotalHigh = "TotalHigh";
        public static string TotalOK = "TotalOK";
        public static string TotalLow = "TotalLow";
        public static string TotalItems = "TotalItems ";
        public static string TotalGross = "TotalGross";
        public static string TotalNet = "TotalNet";
        public static string TotalTare = "TotalTare";
        public static string TotalCounts = "TotalCounts";
        public static string TotalPcs = "TotalPcs";


        /// <summary>
        /// Limit keys come in Hi/Low pairs for weight, pieces and percentage.
        /// </summary>
        public static string SN = "SN";
        public static string HiWeight = "HiWeight";
        public static string LowWeight = "LowWeight";
        public static string HiPcs = "HiPcs";
        public static string LowPcs = "LowPcs";
        public static string HiPercentage = "HiPercentage";
        public static string LowPercentage = "LowPercentage";
        public static string SingleWeightUnit = "SingleWeightUnit";
        public static string User = "User";

        /// <summary>
        /// These keys hold Header1 to Header3 and Footer1 to Footer3, the same texts
        /// ModelHeaderFooter pairs with C_H1 to C_H3 and C_F1 to C_F3. There is no fourth header or
        /// footer key here, while ModelHeaderFooter has four of each.
        /// </summary>
        public static string PageHeader1 = "Header1";
        public static string PageHeader2 = "Header2";
        public static string PageHeader3 = "Header3";
        public static string PageFooter1 = "Footer1";
        public static string PageFooter2 = "Footer2";
        public static string PageFooter3 = "Footer3";
    }
}
