/*
 * Defines the PLU record's columns as shared static ClassData entries and joins their _name values
 * into comma-separated column lists for different queries. Each list method reads the static
 * fields at call time, so changing one entry changes every list that includes it. The lists differ
 * in which columns they include and in their order. A caller that reads columns by position has to
 * follow the order of the list it used.
 */
using MelvoRio.Model;

namespace MelvoRio.IP20.Ixnenor.Model
{
    public class ModelPLU
    {
        public static ClassData C_PLUNumber = new ClassData("C00", "PLU Number");
        public static ClassData C_ItemNumber = new ClassData("C01", "Item Number");
        public static ClassData C_GroupNumber = new ClassData("C02", "Group Number");
        public static ClassData C_PLUName = new ClassData("C03", "Name 1");
        public static ClassData C_PLUSecondName = new ClassData("C04", "Name 2");
        public static ClassData C_PLUType = new ClassData("C05", "Sell by Mode");
        public static ClassData C_Price = new ClassData("C06", "Price");
        public static ClassData C_PriceUnit = new ClassData("C07", "Price Unit");
        public static ClassData C_PCS = new ClassData("C08", "Pcs");
        public static ClassData C_TareNumber = new ClassData("C09", "Tare Number");
        public static ClassData C_ExtraTextNumber = new ClassData("C10", "Extra Text Number");
        public static ClassData C_VATNumber = new ClassData("C11", "VAT Number");
        public static ClassData C_SellByDays = new ClassData("C12", "Sell by Days");
        public static ClassData C_BestBeforeDays = new ClassData("C13", "Best before Days");
        public static ClassData C_FixedWeight = new ClassData("C14", "Fixed Weight");
        public static ClassData C_PriceChangeFlag = new ClassData("C15", "Price Change");
        public static ClassData C_DiscountFlag = new ClassData("C16", "Discount");
        /// <summary>
        /// Returns two aliased items in the form "a as b,c as d". The PLU number is aliased to
        /// ModelProduct.Field_ProductNumber and Name 1 to ModelProduct.Field_ProductName, so the
        /// result columns carry the product field names rather than the PLU ones.
        /// </summary>
        public static string SelectFieldFroSelect()
        {
            return C_PLUNumber._name + " as " + ModelProduct.Field_ProductNumber + "," + C_PLUName._name + " as " + ModelProduct.Field_ProductName;
        }
        /// <summary>
        /// Lists all 17 entries in declaration order, joined by commas with no spaces and no
        /// trailing comma.
        /// </summary>
        public static string SelectField()
        {
            return C_PLUNumber._name  + "," + C_ItemNumber._name  + "," + C_GroupNumber._name 
                + "," + C_PLUName._name + "," + C_PLUSecondName._name + "," + C_PLUType._name 
                + "," + C_Price._name  + "," + C_PriceUnit._name + "," + C_PCS._name  
                + "," + C_TareNumber._name  + "," + C_ExtraTextNumber._name 
                + "," + C_VATNumber._name  + "," + C_SellByDays._name  + "," + C_BestBeforeDays._name
                + "," + C_FixedWeight._name + "," + C_PriceChangeFlag._name + "," + C_DiscountFlag._name;
        }
        /// <summary>
        /// Lists 15 entries. It leaves out Price Unit and Pcs, moves Price to right after Group
        /// Number and Sell by Mode to after Fixed Weight, and puts both names last.
        /// </summary>
        public static string SelectBatchField()
        {
            return C_PLUNumber._name + "," + C_ItemNumber._name + "," + C_GroupNumber._name
                + "," + C_Price._name + "," + C_TareNumber._name + "," + C_ExtraTextNumber._name
                + "," + C_VATNumber._name + "," + C_SellByDays._name + "," + C_BestBeforeDays._name
                + "," + C_FixedWeight._name + "," + C_PLUType._name + "," + C_PriceChangeFlag._name
                + "," + C_DiscountFlag._name + "," + C_PLUName._name + "," + C_PLUSecondName._name;
        }
        /// <summary>
        /// Same as SelectField without the PLU number, giving 16 columns that start at Item Number.
        /// </summary>
        public static string DaoField()
        {
            return C_ItemNumber._name + "," + C_GroupNumber._name
                + "," + C_PLUName._name + "," + C_PLUSecondName._name + "," + C_PLUType._name
                + "," + C_Price._name + "," + C_PriceUnit._name + "," + C_PCS._name
                + "," + C_TareNumber._name + "," + C_ExtraTextNumber._name
                + "," + C_VATNumber._name + "," + C_SellByDays._name + "," + C_BestBeforeDays._name
                + "," + C_FixedWeight._name + "," + C_PriceChangeFlag._name + "," + C_DiscountFlag._name;
        }
    }
}
