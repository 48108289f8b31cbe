/*
 * A serializable record that holds one price look-up entry, with every field, including price, day
 * counts and flags, kept as a string. No parsing or range checks happen here, so any text, empty
 * value or null passes through unchanged.
 */
using System;
using MelvoRio.Model;


namespace MelvoRio.IP20.Ixnenor.Model
{
    /// <summary>
    /// Every property is an auto-property of type string, so the whole object can go through
    /// serialization without custom handling.
    /// </summary>
    [Serializable]
    public class ModelPLUPro
    {
        public string PLUNumber { get; set; }
        public string ItemNumber { get; set; }
        public string GroupNumber { get; set; }
        public string PLUName { get; set; }
        public string PLUSecondName { get; set; }
        public string SaleModeFlag { get; set; }
        public string Price { get; set; }
        public string TareNumber { get; set; }
        public string ExtraTextNumber { get; set; }
        public string VATNumber { get; set; }
        public string SellByDays { get; set; }
        public string BestBeforeDays { get; set; }
        public string FixedWeight { get; set; }
        public string PriceChangeFlag { get; set; }
        public string DiscountFlag { get; set; }


    }
}
