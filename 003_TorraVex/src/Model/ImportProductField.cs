/*
 * Lists the targetable product fields as static strings, each copied from the _text of a
 * ModelProducts column when the class is first used; PluFileOperate compares a mapping's
 * target_field_name against them with ==, which is ordinal and case-sensitive, so a mapping must
 * spell the text exactly.
 */
namespace Model
{
    /// <summary>
    /// The fields a mapping entry can target (its target_field_name): the products' texts.
    /// </summary>
    public class ImportProductField
    {
        /// <summary>
        /// PluFileOperate parses the value mapped here as the PLU number and drops any line where
        /// it does not parse to a number above 0.
        /// </summary>
        public static readonly string ProductNumber = ModelProducts.C_ProductNumber._text;
        public static readonly string ProductCode = ModelProducts.C_Code._text;
        public static readonly string ProductName = ModelProducts.C_Name1._text;
        public static readonly string ProductType = ModelProducts.C_Type._text;
        public static readonly string PrintFormat = ModelProducts.C_PrintFormat._text;
        public static readonly string Price = ModelProducts.C_Price._text;
        public static readonly string PriceUnit = ModelProducts.C_PriceUnit._text;
        /// <summary>
        /// Takes its text from C_Pcs, not from a column named for quantity.
        /// </summary>
        public static readonly string Quantity = ModelProducts.C_Pcs._text;
        /// <summary>
        /// PluFileOperate blanks the value mapped here unless its tareModel argument is "1".
        /// </summary>
        public static readonly string Tare = ModelProducts.C_Tare._text;
        public static readonly string Weight1 = ModelProducts.C_Weight1._text;
        public static readonly string Tolerance1 = ModelProducts.C_Tolerance1._text;
        public static readonly string GraduatedPrice1 = ModelProducts.C_GradPrice1._text;
        public static readonly string Weight2 = ModelProducts.C_Weight2._text;
        public static readonly string Tolerance2 = ModelProducts.C_Tolerance2._text;
        public static readonly string GraduatedPrice2 = ModelProducts.C_GradPrice2._text;
        public static readonly string ProductionDaysID = ModelProducts.C_ProductionDaysID._text;
        public static readonly string ProductionDate = ModelProducts.C_ProductionDate._text;
        /// <summary>
        /// The Cnt fields read the day-count columns and the ID fields the ID columns;
        /// ProductionDaysCnt, for example, comes from C_ProductionDays.
        /// </summary>
        public static readonly string ProductionDaysCnt = ModelProducts.C_ProductionDays._text;
        public static readonly string PackedDaysID = ModelProducts.C_PackedDaysID._text;
        public static readonly string PackedDate = ModelProducts.C_PackedDate._text;
        public static readonly string PackedDaysCnt = ModelProducts.C_PackedDays._text;
        public static readonly string UseByDaysID = ModelProducts.C_UseByDaysID._text;
        public static readonly string UseByDate = ModelProducts.C_UseByDate._text;
        public static readonly string UseByDaysCnt = ModelProducts.C_UseByDays._text;
        public static readonly string GroupID = ModelProducts.C_Group._text;
        /// <summary>
        /// Comes from C_Category, not C_Group; PluFileOperate keeps the value mapped here as the
        /// row's department in column C02.
        /// </summary>
        public static readonly string DepartmentID = ModelProducts.C_Category._text;
        public static readonly string ExtraText1 = ModelProducts.C_ExtraText1._text;
        public static readonly string ExtraText2 = ModelProducts.C_ExtraText2._text;
        public static readonly string ExtraText3 = ModelProducts.C_ExtraText3._text;
        public static readonly string ExtraText4 = ModelProducts.C_ExtraText4._text;
        public static readonly string ExtraText5 = ModelProducts.C_ExtraText5._text;
        public static readonly string ExtraText6 = ModelProducts.C_ExtraText6._text;
        public static readonly string Name2 = ModelProducts.C_Name2._text;
        public static readonly string Name3 = ModelProducts.C_Name3._text;
        public static readonly string TaxCode = ModelProducts.C_TaxCode._text;
        public static readonly string SalePrice = ModelProducts.C_SalePrice._text;
    }
}
