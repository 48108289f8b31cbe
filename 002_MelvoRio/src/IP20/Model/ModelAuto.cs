namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Column map for the auto table. The columns are stored as C00 to C18, so this map is the only
    /// link between a column code and its meaning.
    /// </summary>
    public class ModelAuto
    {
        /// <summary>
        /// ID, ProductNumber and ProductName use fixed captions, while the rest are localized.
        /// </summary>
        public static MelvoRio.CommonClass.ClassData C_ID = new CommonClass.ClassData("C00", "ID");
        public static MelvoRio.CommonClass.ClassData C_ProductNumber = new CommonClass.ClassData("C01", "ProductNumber");
        public static MelvoRio.CommonClass.ClassData C_ProductType = new CommonClass.ClassData("C02", Language.Lang.rmGetString("ProductType"));
        public static MelvoRio.CommonClass.ClassData C_ProductName = new CommonClass.ClassData("C03", "ProductName");
        public static MelvoRio.CommonClass.ClassData C_ProductCode = new CommonClass.ClassData("C04", Language.Lang.rmGetString("ProductCode"));
        public static MelvoRio.CommonClass.ClassData C_ProductCategory = new CommonClass.ClassData("C05", Language.Lang.rmGetString("CategoryID"));
        public static MelvoRio.CommonClass.ClassData C_ProductGroup = new CommonClass.ClassData("C06", Language.Lang.rmGetString("GroupID"));
        public static MelvoRio.CommonClass.ClassData C_LabFormatA = new CommonClass.ClassData("C07", Language.Lang.rmGetString("LabFormatA"));
        public static MelvoRio.CommonClass.ClassData C_Price = new CommonClass.ClassData("C08", Language.Lang.rmGetString("Price"));
        public static MelvoRio.CommonClass.ClassData C_PriceUnit = new CommonClass.ClassData("C09", Language.Lang.rmGetString("PriceUnit"));
        public static MelvoRio.CommonClass.ClassData C_Quantity = new CommonClass.ClassData("C10", Language.Lang.rmGetString("Quantity"));
        public static MelvoRio.CommonClass.ClassData C_Tare = new CommonClass.ClassData("C11", Language.Lang.rmGetString("Tare"));
        public static MelvoRio.CommonClass.ClassData C_ShelfNum = new CommonClass.ClassData("C12", Language.Lang.rmGetString("ShelfNumber"));
        public static MelvoRio.CommonClass.ClassData C_PackedByDate = new CommonClass.ClassData("C13", Language.Lang.rmGetString("PackedByDate"));
        public static MelvoRio.CommonClass.ClassData C_PackedByTime = new CommonClass.ClassData("C14", Language.Lang.rmGetString("PackedByTime"));
        public static MelvoRio.CommonClass.ClassData C_SellByDate = new CommonClass.ClassData("C15", Language.Lang.rmGetString("SellByDate"));
        public static MelvoRio.CommonClass.ClassData C_SellByTime = new CommonClass.ClassData("C16", Language.Lang.rmGetString("SellByTime"));
        public static MelvoRio.CommonClass.ClassData C_ProducedDate = new CommonClass.ClassData("C17", Language.Lang.rmGetString("ProducedDate"));
        public static MelvoRio.CommonClass.ClassData C_Remark1 = new CommonClass.ClassData("C18", Language.Lang.rmGetString("Remark1"));
    }
}
