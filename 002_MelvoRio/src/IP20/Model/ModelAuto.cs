/*
 * Defines nineteen static column descriptors for a product record, coded C00 through C18 in the
 * order they are declared. Most labels are looked up through Lang.rmGetString. ID, ProductNumber
 * and ProductName use fixed text instead. No method here builds a column list, so callers read the
 * descriptors directly. Because these are static field initializers, each rmGetString call runs
 * once, when the class is first used, and not on each read.
 */
namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Column codes are positional (C00, C01, …) rather than descriptive, so a code only makes
    /// sense alongside the field that declares it.
    /// </summary>
    public class ModelAuto
    {
        /// <summary>
        /// The three fixed labels here and at C01 and C03 are not localized, unlike every other
        /// column in this class.
        /// </summary>
        public static MelvoRio.Model.ClassData C_ID = new MelvoRio.Model.ClassData("C00", "ID");
        public static MelvoRio.Model.ClassData C_ProductNumber = new MelvoRio.Model.ClassData("C01", "ProductNumber");
        public static MelvoRio.Model.ClassData C_ProductType = new MelvoRio.Model.ClassData("C02", Language.Lang.rmGetString("ProductType"));
        public static MelvoRio.Model.ClassData C_ProductName = new MelvoRio.Model.ClassData("C03", "ProductName");
        public static MelvoRio.Model.ClassData C_ProductCode = new MelvoRio.Model.ClassData("C04", Language.Lang.rmGetString("ProductCode"));
        public static MelvoRio.Model.ClassData C_ProductCategory = new MelvoRio.Model.ClassData("C05", Language.Lang.rmGetString("CategoryID"));
        public static MelvoRio.Model.ClassData C_ProductGroup = new MelvoRio.Model.ClassData("C06", Language.Lang.rmGetString("GroupID"));
        /// <summary>
        /// Only label format A has a column here, although PEL also reads a LabFormatB from product
        /// records.
        /// </summary>
        public static MelvoRio.Model.ClassData C_LabFormatA = new MelvoRio.Model.ClassData("C07", Language.Lang.rmGetString("LabFormatA"));
        public static MelvoRio.Model.ClassData C_Price = new MelvoRio.Model.ClassData("C08", Language.Lang.rmGetString("Price"));
        public static MelvoRio.Model.ClassData C_PriceUnit = new MelvoRio.Model.ClassData("C09", Language.Lang.rmGetString("PriceUnit"));
        public static MelvoRio.Model.ClassData C_Quantity = new MelvoRio.Model.ClassData("C10", Language.Lang.rmGetString("Quantity"));
        public static MelvoRio.Model.ClassData C_Tare = new MelvoRio.Model.ClassData("C11", Language.Lang.rmGetString("Tare"));
        public static MelvoRio.Model.ClassData C_ShelfNum = new MelvoRio.Model.ClassData("C12", Language.Lang.rmGetString("ShelfNumber"));
        /// <summary>
        /// Packed-by and sell-by values are each split into a date column and a separate time
        /// column, C13/C14 and C15/C16.
        /// </summary>
        public static MelvoRio.Model.ClassData C_PackedByDate = new MelvoRio.Model.ClassData("C13", Language.Lang.rmGetString("PackedByDate"));
        public static MelvoRio.Model.ClassData C_PackedByTime = new MelvoRio.Model.ClassData("C14", Language.Lang.rmGetString("PackedByTime"));
        public static MelvoRio.Model.ClassData C_SellByDate = new MelvoRio.Model.ClassData("C15", Language.Lang.rmGetString("SellByDate"));
        public static MelvoRio.Model.ClassData C_SellByTime = new MelvoRio.Model.ClassData("C16", Language.Lang.rmGetString("SellByTime"));
        public static MelvoRio.Model.ClassData C_ProducedDate = new MelvoRio.Model.ClassData("C17", Language.Lang.rmGetString("ProducedDate"));
        public static MelvoRio.Model.ClassData C_Remark1 = new MelvoRio.Model.ClassData("C18", Language.Lang.rmGetString("Remark1"));
    }
}
