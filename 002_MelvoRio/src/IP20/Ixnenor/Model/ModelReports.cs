/*
 * Defines the report record's columns as static ClassData entries whose second argument comes from
 * Lang.rmGetString, plus three total entries, and builds comma-separated column lists from their
 * _name values. The localized strings are fetched once, when the static fields are initialized on
 * first use of the class, so a later language switch does not change them. SelectField and
 * DaoField produce the same seventeen-column list.
 */
using MelvoRio.Model;
using MelvoRio.Language;

namespace MelvoRio.IP20.Ixnenor.Model
{
    public class ModelReports
    {
        /// <summary>
        /// C_No's second argument is a fixed literal rather than a localized string.
        /// </summary>
        public static ClassData C_No = new ClassData("C00", "No");
        public static ClassData C_Date = new ClassData("C01", Lang.rmGetString("Date"));
        public static ClassData C_Time = new ClassData("C02", Lang.rmGetString("Time"));
        public static ClassData C_ScaleNumber = new ClassData("C03", Lang.rmGetString("Scale"));
        public static ClassData C_Gross = new ClassData("C04", Lang.rmGetString("Gross"));
        public static ClassData C_Net = new ClassData("C05", Lang.rmGetString("Net"));
        public static ClassData C_Tare = new ClassData("C06", Lang.rmGetString("Tare"));
        public static ClassData C_Mode = new ClassData("C07", Lang.rmGetString("Mode"));
        public static ClassData C_PLUNumber = new ClassData("C08", Lang.rmGetString("PLUNumber"));
        public static ClassData C_ProductName = new ClassData("C09", Lang.rmGetString("Name"));
        public static ClassData C_ProductCode = new ClassData("C10", Lang.rmGetString("Code"));
        public static ClassData C_Pcs = new ClassData("C11", Lang.rmGetString("Pcs"));
        public static ClassData C_PrintQuantity = new ClassData("C12", Lang.rmGetString("PrintQuantity"));
        public static ClassData C_UnitPrice = new ClassData("C13", Lang.rmGetString("UnitPrice"));
        public static ClassData C_TotalPrice = new ClassData("C14", Lang.rmGetString("TotalPrice"));
        public static ClassData C_PriceUnit = new ClassData("C15", Lang.rmGetString("PriceUnit"));
        public static ClassData C_User = new ClassData("C16", Lang.rmGetString("User"));
        /// <summary>
        /// The F_ entries take a plain identifier as their first argument instead of a C-number
        /// code, and neither list below includes them.
        /// </summary>
        public static ClassData F_TotalItems = new ClassData("TotalItems", Lang.rmGetString("Total items"));
        public static ClassData F_TotalWeight = new ClassData("TotalWeight", Lang.rmGetString("Total Weight"));
        public static ClassData F_TotalPcs = new ClassData("TotalPcs", Lang.rmGetString("Total pcs"));
        /// <summary>
        /// Lists C00 through C16 in code order, 17 entries joined by commas.
        /// </summary>
        public static string SelectField()
        {
            return C_No._name + "," + C_Date._name + "," + C_Time._name + "," + C_ScaleNumber._name
                + "," + C_Gross._name + "," + C_Net._name + "," + C_Tare._name
                + "," + C_Mode._name + "," + C_PLUNumber._name + "," + C_ProductName._name + "," + C_ProductCode._name
                + "," + C_Pcs._name + "," + C_PrintQuantity._name + "," + C_UnitPrice._name
                + "," + C_TotalPrice._name + "," + C_PriceUnit._name + "," + C_User._name;
        }
        /// <summary>
        /// Identical to SelectField. Neither method calls the other, so the two must be kept in
        /// step by hand if either changes.
        /// </summary>
        public static string DaoField()
        {
            return C_No._name + "," + C_Date._name + "," + C_Time._name + "," + C_ScaleNumber._name
                + "," + C_Gross._name + "," + C_Net._name + "," + C_Tare._name
                + "," + C_Mode._name + "," + C_PLUNumber._name + "," + C_ProductName._name + "," + C_ProductCode._name
                + "," + C_Pcs._name + "," + C_PrintQuantity._name + "," + C_UnitPrice._name
                + "," + C_TotalPrice._name + "," + C_PriceUnit._name + "," + C_User._name;
        }
    }
}
