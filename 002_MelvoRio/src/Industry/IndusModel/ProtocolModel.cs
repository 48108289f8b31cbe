/*
 * Carries one product record with every value kept as a string. [Serializable] marks it for .NET
 * runtime serialization, such as BinaryFormatter.
 */
using System;

namespace MelvoRio.Industry.IndusModel
{
    [Serializable]
    public class ProtocolModel
    {
        public String PLUNumber { get; set; }
        public String ProductName { get; set; }
        public String ProductCode { get; set; }
        public String Tare { get; set; }
        public String Type { get; set; }
        public String High { get; set; }
        public String Low { get; set; }
        public String UnitWeight { get; set; }
        public String PrintFormat { get; set; }
        public String TraceCode { get; set; }
        public String Remark { get; set; }

    }
}
