/*
 * Holds one report row as sixteen string properties, marked [Serializable] for runtime
 * serialization. Every value, weights and prices included, is text, and there is no net-weight
 * property although ModelReports has a Net column.
 */
using System;

namespace MelvoRio.IP20.Ixnenor.Model
{
    [Serializable]
    public class ModelReportsPro
    {
        public string SerialNumber { get; set; }
        public string PLUNumber { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string ScaleNumber { get; set; }
        public string Gross { get; set; }
        public string Tare { get; set; }
        public string Mode { get; set; }
        public string Pcs { get; set; }
        public string PrintQuantity { get; set; }
        public string UnitPrice { get; set; }
        public string TotalPrice { get; set; }
        public string PriceUnit { get; set; }
        public string User { get; set; }


    }
}
