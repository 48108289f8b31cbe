/*
 * Lists product field names as public static strings for other code to use instead of literal
 * text. Most values equal the member name after Field_, but a few differ, so take the value rather
 * than rebuilding it from the member name. None of the fields is readonly, so an assignment
 * anywhere changes the name seen by every caller.
 */
namespace MelvoRio.Model
{
    public class ModelProduct
    {
        public ModelProduct()
        { }

        #region 成员变量
        public static string Field_ID = "ID";
        public static string  Field_ProductNumber ="ProductNumber";
        public static string Field_ProductCode = "ProductCode";
        public static string Field_ProductName = "ProductName";
        public static string Field_NameSort = "NameSort";
        public static string Field_ProductName2 = "ProductName2";
        public static string Field_ProductName3 = "ProductName3";
        public static string Field_ProductAbbr = "ProductAbbr";
        public static string Field_AbbrSort = "AbbrSort";
        public static string Field_Price = "Price";
        public static string Field_SalesPrice = "SalesPrice";
        public static string Field_Image = "Image";
        public static string Field_CategoryID = "CategoryID";
        public static string Field_Category = "Category";
        public static string Field_Department = "Department";
        /// <summary>
        /// Field_PriceUnit and Field_Price_Unit are distinct names, "PriceUnit" and "Price_Unit";
        /// picking the wrong one addresses a different field.
        /// </summary>
        public static string Field_PriceUnit = "PriceUnit";
        public static string Field_Price_Unit = "Price_Unit";
        public static string Field_SpecMessage = "SpecMessage";
        public static string Field_ProductType = "ProductType";
        public static string Field_Quantity = "Quantity";
        public static string Field_TaxPercent = "TaxPercent";
        /// <summary>
        /// The value differs from the member name: Field_TaxNum holds "Tax", not "TaxNum".
        /// </summary>
        public static string Field_TaxNum = "Tax";
        public static string Field_LabFormatA = "LabFormatA";
        public static string Field_LabFormatB = "LabFormatB";
        public static string Field_BarCodeFormat = "BarCodeFormat";
        public static string Field_Tare = "Tare";
        /// <summary>
        /// Field_Tare_Unit holds "TareUnit", without the underscore.
        /// </summary>
        public static string Field_Tare_Unit = "TareUnit";
        public static string Field_SellByDate = "SellByDate";
        public static string Field_SellByTime = "SellByTime";
        public static string Field_UsedByTime = "UsedByTime";
        public static string Field_PackedByDate = "PackedByDate";
        public static string Field_PackedByTime = "PackedByTime";
        public static string Field_ProducedDate = "ProducedDate";
        public static string Field_SuggestDate = "SuggestDate";
        public static string Field_CostPrice = "CostPrice";
        public static string Field_CookByDate = "CookByDate";
        public static string Field_TraceCode = "TraceCode";
        public static string Field_PlaceOfOrigin = "PlaceOfOrigin";
        public static string Field_Disabled = "Disabled";
        public static string Field_ExpDays = "ExpDays";
        public static string Field_RecommendDays = "RecommendDays";
        public static string Field_ShelfNum = "ShelfNum";

        /// <summary>
        /// These three are separate from the date names above: Field_Produced_Date holds
        /// "Produced_Date", while Field_ProducedDate holds "ProducedDate".
        /// </summary>
        public static string Field_Produced_Date = "Produced_Date";
        public static string Field_Used_Date = "Used_Date";
        public static string Field_Packing_Date = "Packing_Date";

        /// <summary>
        /// The member is spelled Temperautre, but its value is "Temperature".
        /// </summary>
        public static string Field_Temperautre = "Temperature";
        public static string Field_Ingredient = "Ingredient";
        public static string Field_Nutrition = "Nutrition";
        public static string Field_Produced = "Produced";
      
        /// <summary>
        /// Remark1 to Remark8 follow the usual pattern, e.g. Field_Remark5 holds "Remark5".
        /// </summary>
        public static string Field_Remark1 = "Remark1";
        public static string Field_Remark2 = "Remark2";
        public static string Field_Remark3 = "Remark3";
        public static string Field_Remark4 = "Remark4";
        public static string Field_Remark5 = "Remark5";
        public static string Field_Remark6 = "Remark6";
        public static string Field_Remark7 = "Remark7";
        public static string Field_Remark8 = "Remark8";        
        #endregion
    }
}
