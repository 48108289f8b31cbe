/*
 * Maps each field of the IP20 product record to a TEXT column name and a display label, and builds
 * the comma-separated list of those column names. Each ClassData pairs a column name, its _name,
 * with a label, its _text. The columns run from C00 to C45 in the order the fields are declared.
 * DaoField and SelectField join the _name of every field except C_ID, so a list built from them
 * names the columns in declaration order.
 */
using MelvoRio.Model;

namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Columns of the IP20 product tables (t_Product22, t_Product103: TEXT columns C00..), one per
    /// field of ModelProductsPro, the record sent to and read from the scale.
    /// </summary>
    public class ModelProducts
    {
        /// <summary>
        /// C_ID names the same column, C00, as C_ProductNumber, so a row's ID and its PLU number
        /// are one value. DaoField names C00 only once, through C_ProductNumber.
        /// </summary>
        public static ClassData C_ID = new ClassData("C00", "ID");
        public static ClassData C_ProductNumber = new ClassData("C00", "PLU Number");
        public static ClassData C_Type = new ClassData("C01", "PLU Type");
        public static ClassData C_Code = new ClassData("C02", "Item Code");
        /// <summary>
        /// ModelPLU_VTS exposes this same object as C_ProductName. Changing the column or label
        /// here therefore also changes the VTS product name column.
        /// </summary>
        public static ClassData C_Name1 = new ClassData("C03", "Name 1");
        public static ClassData C_Price = new ClassData("C04", "Unit Price");
        public static ClassData C_Tare = new ClassData("C05", "Tare Number");
        public static ClassData C_ProductionDaysID = new ClassData("C06", "Production Days ID");
        public static ClassData C_ProductionDate = new ClassData("C07", "Production Date");
        public static ClassData C_ProductionDays = new ClassData("C08", "Production Days");
        public static ClassData C_PackedDaysID = new ClassData("C09", "Packed Days ID");
        public static ClassData C_PackedDate = new ClassData("C10", "Packed Date");
        public static ClassData C_PackedDays = new ClassData("C11", "Packed Days");
        public static ClassData C_UseByDaysID = new ClassData("C12", "Use By Days ID");
        public static ClassData C_UseByDate = new ClassData("C13", "Use By Date");
        public static ClassData C_UseByDays = new ClassData("C14", "Use By Days");
        public static ClassData C_PriceUnit = new ClassData("C15", "Price Unit");
        public static ClassData C_Pcs = new ClassData("C16", "Pcs");
        public static ClassData C_Weight1 = new ClassData("C17", "Weight 1");
        public static ClassData C_Tolerance1 = new ClassData("C18", "Tolerance 1");
        public static ClassData C_GradPrice1 = new ClassData("C19", "Graduated Price 1");
        public static ClassData C_Weight2 = new ClassData("C20", "Weight 2");
        public static ClassData C_Tolerance2 = new ClassData("C21", "Tolerance 2");
        public static ClassData C_GradPrice2 = new ClassData("C22", "Graduated Price 2");
        public static ClassData C_PrintFormat = new ClassData("C23", "Print Format");
        public static ClassData C_Group = new ClassData("C24", "Group");
        /// <summary>
        /// The field is called Category but its label reads Department. Column C25 is the part that
        /// reaches the table.
        /// </summary>
        public static ClassData C_Category = new ClassData("C25", "Department");
        public static ClassData C_ExtraText1 = new ClassData("C26", "Extra Text 1");
        public static ClassData C_ExtraText2 = new ClassData("C27", "Extra Text 2");
        public static ClassData C_ExtraText3 = new ClassData("C28", "Extra Text 3");
        public static ClassData C_ExtraText4 = new ClassData("C29", "Extra Text 4");
        public static ClassData C_TaxCode = new ClassData("C30", "Tax Code");
        /// <summary>
        /// Name 2 and Name 3 sit at C31 and C32, far from Name 1 at C03. Column numbers follow
        /// declaration order, not meaning, so a new field goes at the end as C46.
        /// </summary>
        public static ClassData C_Name2 = new ClassData("C31", "Name 2");
        public static ClassData C_Name3 = new ClassData("C32", "Name 3");
        public static ClassData C_ExtraText5 = new ClassData("C33", "Extra Text 5");
        public static ClassData C_ExtraText6 = new ClassData("C34", "Extra Text 6");
        public static ClassData C_SalePrice = new ClassData("C35", "Sale Price");
        public static ClassData C_Image = new ClassData("C36", "Image");
        public static ClassData C_Image2 = new ClassData("C37", "Image 2");
        public static ClassData C_Image3 = new ClassData("C38", "Image 3");
        public static ClassData C_Image4 = new ClassData("C39", "Image 4");
        public static ClassData C_ExtraText7 = new ClassData("C40", "Extra Text 7");
        public static ClassData C_ExtraText8 = new ClassData("C41", "Extra Text 8");
        public static ClassData C_ExtraText9 = new ClassData("C42", "Extra Text 9");
        public static ClassData C_ExtraText10 = new ClassData("C43", "Extra Text 10");
        public static ClassData C_PrintFormat2 = new ClassData("C44", "Print Format 2");
        public static ClassData C_WeightUnit = new ClassData("C45", "Weight Unit");

        /// <summary>
        /// Every product column, C00 first, in the order above.
        /// </summary>
        public static string DaoField()
        {
            // Joins the _name of each field with commas and no spaces, which gives
            // "C00,C01,...,C45", 46 names. A new column must be added both as a field and here, in
            // its place, or this list and the declarations no longer match.
            return C_ProductNumber._name
                + "," + C_Type._name
                + "," + C_Code._name
                + "," + C_Name1._name
                + "," + C_Price._name
                + "," + C_Tare._name
                + "," + C_ProductionDaysID._name
                + "," + C_ProductionDate._name
                + "," + C_ProductionDays._name
                + "," + C_PackedDaysID._name
                + "," + C_PackedDate._name
                + "," + C_PackedDays._name
                + "," + C_UseByDaysID._name
                + "," + C_UseByDate._name
                + "," + C_UseByDays._name
                + "," + C_PriceUnit._name
                + "," + C_Pcs._name
                + "," + C_Weight1._name
                + "," + C_Tolerance1._name
                + "," + C_GradPrice1._name
                + "," + C_Weight2._name
                + "," + C_Tolerance2._name
                + "," + C_GradPrice2._name
                + "," + C_PrintFormat._name
                + "," + C_Group._name
                + "," + C_Category._name
                + "," + C_ExtraText1._name
                + "," + C_ExtraText2._name
                + "," + C_ExtraText3._name
                + "," + C_ExtraText4._name
                + "," + C_TaxCode._name
                + "," + C_Name2._name
                + "," + C_Name3._name
                + "," + C_ExtraText5._name
                + "," + C_ExtraText6._name
                + "," + C_SalePrice._name
                + "," + C_Image._name
                + "," + C_Image2._name
                + "," + C_Image3._name
                + "," + C_Image4._name
                + "," + C_ExtraText7._name
                + "," + C_ExtraText8._name
                + "," + C_ExtraText9._name
                + "," + C_ExtraText10._name
                + "," + C_PrintFormat2._name
                + "," + C_WeightUnit._name;
        }

        /// <summary>
        /// Returns exactly the DaoField list, so both names give the same 46 columns in the same
        /// order.
        /// </summary>
        public static string SelectField()
        {
            return DaoField();
        }
    }
}
