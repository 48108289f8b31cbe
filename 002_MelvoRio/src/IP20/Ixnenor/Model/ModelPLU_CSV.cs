/*
 * Holds seventeen shared column descriptors, codes C00 to C16, for price look-up data. Two static
 * methods join their `_name` values into comma-separated field lists. SelectField lists all
 * seventeen columns in code order. DaoField lists the same columns except the PLU number. Both
 * methods read the static fields each time they are called. Because the fields are not readonly,
 * reassigning a descriptor changes the text that every later call returns.
 */
using System.Windows.Forms;
using MelvoRio.Model;


namespace MelvoRio.IP20.Ixnenor.Model
{
    public class ModelPLU_CSV
    {

        /// <summary>
        /// Joins seventeen names with commas and no spaces, leaving no trailing comma. The order
        /// follows the codes C00 to C16, so a caller that maps results by position depends on this
        /// sequence.
        /// </summary>
        public static string SelectField()
        {
            return C_PLUNumber._name + "," + C_ItemNumber._name + "," + C_GroupNumber._name + "," + C_PLUName._name + "," + C_PLUSecondName._name + "," + C_PLUType._name + "," + C_Price._name + "," + C_PriceUnit._name + "," + C_PCS._name + "," + C_TareNumber._name + "," + C_ExtraTextNumber._name + "," + C_VATNumber._name + "," + C_SellByDays._name + "," + C_BestBeforeDays._name + "," + C_FixedWeight._name + "," + C_PriceChangeFlag._name + "," + C_DiscountFlag._name;

        }

        /// <summary>
        /// Builds the same list as SelectField but leaves out C_PLUNumber, giving sixteen names
        /// that start at C_ItemNumber. If a column is added or reordered, it must be changed here
        /// and in SelectField together, or the two lists no longer match.
        /// </summary>
        public static string DaoField()
        {
            return C_ItemNumber._name + "," + C_GroupNumber._name + "," + C_PLUName._name + "," + C_PLUSecondName._name + "," + C_PLUType._name + "," + C_Price._name + "," + C_PriceUnit._name + "," + C_PCS._name + "," + C_TareNumber._name + "," + C_ExtraTextNumber._name + "," + C_VATNumber._name + "," + C_SellByDays._name + "," + C_BestBeforeDays._name + "," + C_FixedWeight._name + "," + C_PriceChangeFlag._name + "," + C_DiscountFlag._name;

        }

        /// <summary>
        /// Each descriptor pairs a code with a label, and the codes rise from C00 to C16 in the
        /// same order the two methods join them.
        /// </summary>
        public static ClassData C_PLUNumber = new ClassData("C00", "PLU Number");
        public static ClassData C_ItemNumber = new ClassData("C01", "Item Number");
        public static ClassData C_GroupNumber = new ClassData("C02", "Group Number");
        public static ClassData C_PLUName = new ClassData("C03", "Name 1");
        public static ClassData C_PLUSecondName = new ClassData("C04", "Name 2");
        public static ClassData C_PLUType = new ClassData("C05", "Sell by Mode");
        public static ClassData C_Price = new ClassData("C06", "Price");
        public static ClassData C_PriceUnit = new ClassData("C07", "Price Unit");
        /// <summary>
        /// Price unit and pieces appear in both lists, but ModelPLUPro has no matching properties.
        /// ModelPLUStandardPro does have PriceUnit and Pcs properties.
        /// </summary>
        public static ClassData C_PCS = new ClassData("C08", "Pcs");
        public static ClassData C_TareNumber = new ClassData("C09", "Tare Number");
        public static ClassData C_ExtraTextNumber = new ClassData("C10", "Extra Text Number");
        public static ClassData C_VATNumber = new ClassData("C11", "VAT Number");
        public static ClassData C_SellByDays = new ClassData("C12", "Sell by Days");
        public static ClassData C_BestBeforeDays = new ClassData("C13", "Best before Days");
        public static ClassData C_FixedWeight = new ClassData("C14", "Fixed Weight");
        public static ClassData C_PriceChangeFlag = new ClassData("C15", "Price Change");
        public static ClassData C_DiscountFlag = new ClassData("C16", "Discount");
    }

}
