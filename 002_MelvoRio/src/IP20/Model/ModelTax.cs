using System;

namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Tax record for exchange. The rate is kept as a string.
    /// </summary>
    [Serializable]
    public class ModelTaxPro
    {
        public string TaxCode { get; set; }
        public string TaxName { get; set; }
        public string TaxRate { get; set; }
    }
    /// <summary>
    /// Tax table columns use the generic names C00 to C03.
    /// </summary>
    class ModelTax
    {
        public static CommonClass.ClassData C_ID = new CommonClass.ClassData("C00", "ID");
        public static CommonClass.ClassData C_TaxCode = new CommonClass.ClassData("C01", "TaxCode");
        public static CommonClass.ClassData C_TaxName = new CommonClass.ClassData("C02", "TaxName");
        public static CommonClass.ClassData C_TaxRate = new CommonClass.ClassData("C03", "TaxRate");

        /// <summary>
        /// Unlike the other models, the select list leaves out C00, so SelectField and DaoField
        /// return the same columns.
        /// </summary>
        public static string SelectField()
        {
            return C_TaxCode._name + "," +
                C_TaxName._name + "," +
                C_TaxRate._name;
        }

        public static string DaoField()
        {
            return C_TaxCode._name + "," +
                C_TaxName._name + "," +
                C_TaxRate._name;
        }
    }
}
