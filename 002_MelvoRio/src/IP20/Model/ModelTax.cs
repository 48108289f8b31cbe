/*
 * Pairs a serializable tax record of code, name and rate strings with static column descriptors
 * C00 to C03 for a tax table.
 */
using System;

namespace MelvoRio.IP20.Model
{
    [Serializable]
    public class ModelTaxPro
    {
        public string TaxCode { get; set; }
        public string TaxName { get; set; }
        /// <summary>
        /// The rate is kept as a string, and nothing here parses it or checks its range.
        /// </summary>
        public string TaxRate { get; set; }
    }
    class ModelTax
    {
        public static MelvoRio.Model.ClassData C_ID = new MelvoRio.Model.ClassData("C00", "ID");
        public static MelvoRio.Model.ClassData C_TaxCode = new MelvoRio.Model.ClassData("C01", "TaxCode");
        public static MelvoRio.Model.ClassData C_TaxName = new MelvoRio.Model.ClassData("C02", "TaxName");
        public static MelvoRio.Model.ClassData C_TaxRate = new MelvoRio.Model.ClassData("C03", "TaxRate");

        /// <summary>
        /// Unlike the ads and category models, this SelectField leaves out the ID column, so both
        /// methods return the same three names joined by commas.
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
