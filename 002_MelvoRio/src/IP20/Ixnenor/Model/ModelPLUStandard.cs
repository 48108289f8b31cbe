/*
 * Describes the columns of the standard PLU layout as static ClassData entries and joins their
 * _name values into comma-separated column lists. SelectFieldFroSelect gives a two-column list
 * aliased to product field names. SelectField gives all eighteen columns, and DaoField reuses that
 * same list.
 */
using MelvoRio.Model;

namespace MelvoRio.IP20.Ixnenor.Model
{
    public class ModelPLUStandard
    {
        public static ClassData C_PLUNumber = new ClassData("C00", "PLUNumber");
        public static ClassData C_ItemCode = new ClassData("C01", "ItemCode");
        public static ClassData C_Name1 = new ClassData("C02", "Name1");
        public static ClassData C_PLUType = new ClassData("C03", "PLUType");
        public static ClassData C_UnitPrice = new ClassData("C04", "UnitPrice");
        public static ClassData C_ShelfLife = new ClassData("C05", "ShelfLife1");
        public static ClassData C_TareWeight = new ClassData("C06", "TareWeight");
        public static ClassData C_Weight1 = new ClassData("C07", "Weight1");
        public static ClassData C_Tolerance1 = new ClassData("C08", "Tolerance1");
        public static ClassData C_GraduatedPrice1 = new ClassData("C09", "GraduatedPrice1");
        public static ClassData C_Weight2 = new ClassData("C10", "Weight2");
        public static ClassData C_Tolerance2 = new ClassData("C11", "Tolerance2");
        public static ClassData C_GraduatedPrice2 = new ClassData("C12", "GraduatedPrice2");
        public static ClassData C_PriceUnit = new ClassData("C13", "PriceUnit");
        public static ClassData C_Pcs = new ClassData("C14", "Pcs");
        public static ClassData C_ShelfLife2 = new ClassData("C15", "ShelfLife2");
        public static ClassData C_WeightClass = new ClassData("C16", "WeightClass");
        public static ClassData C_PrintFormat = new ClassData("C17", "PrintFormat");
        /// <summary>
        /// Same aliasing as in ModelPLU, but with Name1 as the product name column.
        /// </summary>
        public static string SelectFieldFroSelect()
        {
            return C_PLUNumber._name + " as " + ModelProduct.Field_ProductNumber + "," + C_Name1._name + " as " + ModelProduct.Field_ProductName;
        }
        /// <summary>
        /// The order here is not the declaration order: ShelfLife2 follows ShelfLife1, WeightClass
        /// and PrintFormat come after GraduatedPrice2, and PriceUnit and Pcs come last. Each of the
        /// 18 entries appears once.
        /// </summary>
        public static string SelectField()
        {
            return C_PLUNumber._name + "," + C_ItemCode._name + "," + C_Name1._name + "," + C_PLUType._name + "," + C_UnitPrice._name + "," + C_ShelfLife._name + "," + 
                C_ShelfLife2._name + "," + C_TareWeight._name + "," + C_Weight1._name + "," + C_Tolerance1._name + "," + C_GraduatedPrice1._name + "," 
                + C_Weight2._name + "," + C_Tolerance2._name + "," + C_GraduatedPrice2._name + "," + C_WeightClass._name + "," + C_PrintFormat._name 
                +"," + C_PriceUnit._name+","+C_Pcs._name;
        }
        /// <summary>
        /// Delegates to SelectField, so unlike ModelPLU.DaoField this list keeps the PLU number as
        /// its first column. Any change to SelectField's order changes this list too.
        /// </summary>
        public static string DaoField() 
        {
            return ModelPLUStandard.SelectField()??"";
        }
    }
}
