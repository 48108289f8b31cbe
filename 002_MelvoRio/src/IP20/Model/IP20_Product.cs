namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// A product row as text, the input of PEL.BytesConvert. Numbers and dates stay strings, as
    /// in the product table; PEL parses them into the PLU record.
    /// </summary>
    public class IP20_Product
    {
        public string ProductNumber { get; set; }
        public string ProductType { get; set; }
        public string TaxPercent { get; set; }
        public string Price { get; set; }
        public string LabFormatA { get; set; }
        public string LabFormatB { get; set; }
        public string PriceUnit { get; set; }
        public string PlaceOfOrigin { get; set; }
        public string Tare { get; set; }
        public string Quantity { get; set; }
        public string CategoryID { get; set; }
        public string SellByDate { get; set; }
        public string UsedByTime { get; set; }
        public string PackedByDate { get; set; }
        public string SalesPrice { get; set; }
        public string ProductName { get; set; }
        public string ProductName2 { get; set; }
        public string ProductName3 { get; set; }
        public string Ingredient { get; set; }
        public string SpecMessage { get; set; }
        public string ProducedDate { get; set; }
        public string SuggestDate { get; set; }
    }
}
