/*
 * A second serializable price look-up record with a different field set: two shelf-life values and
 * two weight, tolerance and graduated-price groups. As in the other record, every value is an
 * unparsed string, so numeric format and range are left to whatever fills or reads it.
 */
using System;
using MelvoRio.Model;


namespace MelvoRio.IP20.Ixnenor.Model
{
    [Serializable]
    public class ModelPLUStandardPro
    {
        public string PLUNumber { get; set; }
        public string ItemCode { get; set; }
        public string Name1 { get; set; }
        public string PLUType { get; set; }
        public string UnitPrice { get; set; }
        public string ShelfLife1 { get; set; }
        public string ShelfLife2 { get; set; }
        public string TareWeight { get; set; }
        /// <summary>
        /// The numbered suffixes pair up: Weight1, Tolerance1 and GraduatedPrice1 form one group,
        /// and the fields ending in 2 form the other.
        /// </summary>
        public string Weight1 { get; set; }
        public string Tolerance1 { get; set; }
        public string GraduatedPrice1 { get; set; }
        public string Weight2 { get; set; }
        public string Tolerance2 { get; set; }
        public string GraduatedPrice2 { get; set; }
        public string WeightClass { get; set; }
        public string PrintFormat { get; set; }
        public string PriceUnit { get; set; }
        public string Pcs { get; set; }

    }
}
