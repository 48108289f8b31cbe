/// <summary>
/// Class Name: ModelProductsPro
/// </summary>

using System;

namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Thông tin Protocol M2004 
    /// </summary>
    [Serializable]
    public class ModelProductsPro
    {
        /// <summary>
        /// Every product value, including prices, counts and weights, is a string, so parsing and
        /// validation fall to the code that fills or reads it.
        /// </summary>
        public string PLUNumber { get; set; }
        public string PLUType { get; set; }
        public string ItemCode { get; set; }
        public string Name1 { get; set; }
        public string UnitPrice { get; set; }
        public string TareNumber { get; set; }
        /// <summary>
        /// Production, packed and use-by each have an ID, a date and a days count, three parallel
        /// triples.
        /// </summary>
        public string ProductionDaysID { get; set; }
        public string ProductionDate { get; set; }
        public string ProductionDaysCnt { get; set; }
        public string PackedDaysID { get; set; }
        public string PackedDate { get; set; }
        public string PackedDaysCnt { get; set; }
        public string UseByDaysID { get; set; }
        public string UseByDate { get; set; }
        public string UseByDaysCnt { get; set; }
        public string PriceUnit { get; set; }
        public string Pcs { get; set; }
        /// <summary>
        /// Two weight tiers, each with a weight, tolerance and graduated price; the numeric suffix
        /// links the three members of a tier.
        /// </summary>
        public string Weight1 { get; set; }
        public string Tolerance1 { get; set; }
        public string GraduatedPrice1 { get; set; }
        public string Weight2 { get; set; }
        public string Tolerance2 { get; set; }
        public string GraduatedPrice2 { get; set; }
        public string PrintFormat { get; set; }
        public string Group { get; set; }
        public string Department { get; set; }
        /// <summary>
        /// ExtraText1 to ExtraText10 are not declared together: 1 to 4 come here, 5 and 6 after
        /// Name3, and 7 to 10 after the images.
        /// </summary>
        public string ExtraText1 { get; set; }
        public string ExtraText2 { get; set; }
        public string ExtraText3 { get; set; }
        public string ExtraText4 { get; set; }
        public string TaxCode { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string ExtraText5 { get; set; }
        public string ExtraText6 { get; set; }
        public string SalePrice { get; set; }
        /// <summary>
        /// The image to image4 members use lowercase names, unlike the other members.
        /// </summary>
        public string image { get; set; }
        public string image2 { get; set; }
        public string image3 { get; set; }
        public string image4 { get; set; }
        public string ExtraText7 { get; set; }
        public string ExtraText8 { get; set; }
        public string ExtraText9 { get; set; }
        public string ExtraText10 { get; set; }
        public string PrintFormat2 { get; set; }
    }
}
