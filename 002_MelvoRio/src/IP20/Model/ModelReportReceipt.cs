using MelvoRio.Model;

namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Columns of the receipt report table (t_ReportReceipt); the receive fills them from
    /// ModelReceiptReportPro records, within the report columns C00 to C16.
    /// </summary>
    public class ModelReportReceipt
    {
        public static ClassData C_SerialNumber = new ClassData("C00", "SerialNumber");
        public static ClassData C_PLUNumber = new ClassData("C01", "PLUNumber");
        public static ClassData C_Date = new ClassData("C02", "Date");
        public static ClassData C_Time = new ClassData("C03", "Time");
        public static ClassData C_GNT = new ClassData("C04", "GNT");
        public static ClassData C_ResultWeight = new ClassData("C05", "ResultWeight");
        public static ClassData C_UnitPrice = new ClassData("C06", "UnitPrice");
        public static ClassData C_TotalPrice = new ClassData("C07", "TotalPrice");
        public static ClassData C_PriceUnit = new ClassData("C08", "PriceUnit");
    }

    /// <summary>
    /// One receipt report record as the scale sends it.
    /// </summary>
    public class ModelReceiptReportPro
    {
        public string SerialNumber { get; set; }
        public string PLUNumber { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string GNT { get; set; }
        public string ReslutWeight { get; set; }
        public string UnitPrice { get; set; }
        public string TotalPrice { get; set; }
        public string PriceUnit { get; set; }
    }
}
