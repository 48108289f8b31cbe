/*
 * Describes the product table's columns in two forms. ModelProducts pairs each column name with a
 * display caption, which Lang.rmGetString supplies once, when the static fields are initialized.
 * ModelProduct holds the bare column names. Its GetProductField joins sixteen of them, every field
 * except ID, into one comma-separated list in a fixed order.
 */
using MelvoRio.Model;
using MelvoRio.Language;

namespace MelvoRio.Industry.IndusModel
{
    public class ModelProducts
    {
        public ModelProducts()
        { }

        /// <summary>
        /// The ID column keeps the caption "ID" as written; it is not passed through
        /// Lang.rmGetString like the other captions.
        /// </summary>
        public static ClassData C_ID = new ClassData("ID", "ID");
        public static ClassData C_ProductNumber = new ClassData("ip_PluNumber", Lang.rmGetString("PLU Num"));
        public static ClassData C_ProductCode = new ClassData("ip_ProductCode", Lang.rmGetString("Product Code"));
        public static ClassData C_ProductName = new ClassData("ip_ProductName", Lang.rmGetString("Product Name"));
        public static ClassData C_ProductType = new ClassData("ip_ProductType", Lang.rmGetString("Type"));
        public static ClassData C_ProductHigh = new ClassData("ip_High", Lang.rmGetString("High"));
        public static ClassData C_ProductLow = new ClassData("ip_Low", Lang.rmGetString("Low"));
        public static ClassData C_ProductUnit = new ClassData("ip_Unit", Lang.rmGetString("Unit"));
        public static ClassData C_UnitWeight = new ClassData("ip_UnitWeight", Lang.rmGetString("Unit Weight"));
        public static ClassData C_StdWeight = new ClassData("ip_StdWeight", Lang.rmGetString("STD.Weight"));
        public static ClassData C_LabelFormat = new ClassData("ip_LabelFormat", Lang.rmGetString("Print format"));
        public static ClassData C_ip_PreTare = new ClassData("ip_PreTare", Lang.rmGetString("Pre tare"));
        /// <summary>
        /// This column name has no ip_ prefix, unlike the other product columns. ModelProduct has
        /// no matching field, while its ip_ShelfLife column has no captioned entry here.
        /// </summary>
        public static ClassData C_ShelfNum = new ClassData("ShelfNum", Lang.rmGetString("ShelfNum"));
        public static ClassData C_TraceCode = new ClassData("ip_TraceCode", Lang.rmGetString("TraceCode"));
        /// <summary>
        /// Only the first remark column has a captioned entry here, even though ModelProduct lists
        /// three remark columns.
        /// </summary>
        public static ClassData C_Remark1 = new ClassData("ip_Remark1", Lang.rmGetString("RemarkText"));

    }


    public class ModelProduct
    {
        public static string GetProductField()
        {
            // The names are joined in this fixed order, from ip_PluNumber to ip_Remark3, with no
            // trailing comma. ID is left out.
            return Field_ProductNumber + "," +
                    Field_ProductCode + "," +
                    Field_ProductName + "," +
                    Field_ProductType + "," +
                    Field_High + "," +
                    Field_Low + "," +
                    Field_Unit + "," +
                    Field_UnitWeight + "," +
                    Field_StdWeight + "," +
                    Field_LabelFormat + "," +
                    Field_ShelfLife + "," +
                    Field_PreTare + "," +
                    Field_TraceCode + "," +
                    Field_Remark1 + "," +
                    Field_Remark2 + "," +
                    Field_Remark3;
        }

        /// <summary>
        /// These fields are read when GetProductField is called, so reassigning one changes the
        /// list it builds.
        /// </summary>
        public static string Field_ID = "ID";
        public static string Field_ProductNumber = "ip_PluNumber";
        public static string Field_ProductCode = "ip_ProductCode";
        public static string Field_ProductName = "ip_ProductName";
        public static string Field_ProductType = "ip_ProductType";
        public static string Field_High = "ip_High";
        public static string Field_Low = "ip_Low";
        public static string Field_Unit = "ip_Unit";
        public static string Field_UnitWeight = "ip_UnitWeight";
        public static string Field_StdWeight = "ip_StdWeight";
        public static string Field_LabelFormat = "ip_LabelFormat";
        public static string Field_ShelfLife = "ip_ShelfLife";
        public static string Field_PreTare = "ip_PreTare";
        public static string Field_TraceCode = "ip_TraceCode";
        public static string Field_Remark1 = "ip_Remark1";
        public static string Field_Remark2 = "ip_Remark2";
        public static string Field_Remark3 = "ip_Remark3";
    }
}
