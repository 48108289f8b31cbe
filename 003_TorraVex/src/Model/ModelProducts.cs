namespace Model
{
    /// <summary>
    /// A field of a table: its column name (_name) and its text (_text).
    /// </summary>
    public class ClassData
    {
        public ClassData(string name, string text)
        {
            _name = name;
            _text = text;
        }

        public string _name { get; set; }

        public string _text { get; set; }
    }

    /// <summary>
    /// The product table t_Product22: column names and texts.
    /// </summary>
    public class ModelProducts
    {
        public static ClassData C_ProductNumber = new ClassData("ProductNumber", "Product Number");
        public static ClassData C_Code = new ClassData("Code", "Code");
        public static ClassData C_Name1 = new ClassData("Name1", "Name");
        public static ClassData C_Type = new ClassData("Type", "Type");
        public static ClassData C_PrintFormat = new ClassData("PrintFormat", "Print Format");
        public static ClassData C_Price = new ClassData("Price", "Price");
        public static ClassData C_PriceUnit = new ClassData("PriceUnit", "Price Unit");
        public static ClassData C_Pcs = new ClassData("Pcs", "Quantity");
        public static ClassData C_Tare = new ClassData("Tare", "Tare");
        public static ClassData C_Weight1 = new ClassData("Weight1", "Weight1");
        public static ClassData C_Tolerance1 = new ClassData("Tolerance1", "Tolerance1");
        public static ClassData C_GradPrice1 = new ClassData("GradPrice1", "Graduated Price1");
        public static ClassData C_Weight2 = new ClassData("Weight2", "Weight2");
        public static ClassData C_Tolerance2 = new ClassData("Tolerance2", "Tolerance2");
        public static ClassData C_GradPrice2 = new ClassData("GradPrice2", "Graduated Price2");
        public static ClassData C_ProductionDaysID = new ClassData("ProductionDaysID", "Production Days ID");
        public static ClassData C_ProductionDate = new ClassData("ProductionDate", "Production Date");
        public static ClassData C_ProductionDays = new ClassData("ProductionDays", "Production Days");
        public static ClassData C_PackedDaysID = new ClassData("PackedDaysID", "Packed Days ID");
        public static ClassData C_PackedDate = new ClassData("PackedDate", "Packed Date");
        public static ClassData C_PackedDays = new ClassData("PackedDays", "Packed Days");
        public static ClassData C_UseByDaysID = new ClassData("UseByDaysID", "Use By Days ID");
        public static ClassData C_UseByDate = new ClassData("UseByDate", "Use By Date");
        public static ClassData C_UseByDays = new ClassData("UseByDays", "Use By Days");
        public static ClassData C_Group = new ClassData("GroupID", "Group");
        public static ClassData C_Category = new ClassData("DepartmentID", "Department");
        public static ClassData C_ExtraText1 = new ClassData("ExtraText1", "Extra Text1");
        public static ClassData C_ExtraText2 = new ClassData("ExtraText2", "Extra Text2");
        public static ClassData C_ExtraText3 = new ClassData("ExtraText3", "Extra Text3");
        public static ClassData C_ExtraText4 = new ClassData("ExtraText4", "Extra Text4");
        public static ClassData C_ExtraText5 = new ClassData("ExtraText5", "Extra Text5");
        public static ClassData C_ExtraText6 = new ClassData("ExtraText6", "Extra Text6");
        public static ClassData C_Name2 = new ClassData("Name2", "Name2");
        public static ClassData C_Name3 = new ClassData("Name3", "Name3");
        public static ClassData C_TaxCode = new ClassData("TaxCode", "Tax Code");
        public static ClassData C_SalePrice = new ClassData("SalePrice", "Sale Price");
        public static ClassData C_WeightUnit = new ClassData("WeightUnit", "Weight Unit");
    }
}
