/*
 * Nutrition data is held in a serializable record of 36 string properties, and FieldNutrition
 * supplies the matching column names. Each FieldNutrition static field holds exactly its own name.
 * getField returns all 36 names joined by commas, in the order the properties are declared. A new
 * nutrient therefore needs a property, a static field and an entry in getField, kept in step.
 */
using System;
using MelvoRio;
using System.Windows.Forms;
using MelvoRio.P15.Field;

namespace MelvoRio.P15.Model15
{
    /// <summary>
    /// Binary serialization stores the auto-properties' hidden backing fields, so renaming a
    /// property breaks reading data saved under the old name.
    /// </summary>
    [Serializable()]
    public class ModelNutrition
    {
        public string Name { get; set; }
        /// <summary>
        /// IsDefault and seldefault are distinct properties, and nothing here relates their values.
        /// </summary>
        public string IsDefault { get; set; }
        public string calories { get; set; }
        public string zinc { get; set; }
        public string total_fat { get; set; }
        public string copper { get; set; }
        public string saturated_fat { get; set; }
        public string trans_fat { get; set; }
        public string cholesterol { get; set; }
        public string sodium { get; set; }
        public string carbohydrate { get; set; }
        public string dietary_fiber { get; set; }

        public string total_sugars { get; set; }
        public string added_sugars { get; set; }
        public string protein { get; set; }
        public string calcium { get; set; }
        public string describ { get; set; }
        public string iodine { get; set; }
        public string iron { get; set; }
        public string magnesium { get; set; }
        public string phosphorus { get; set; }
        public string potassium { get; set; }
        public string seldefault { get; set; }
        public string vitamin_a { get; set; }
        public string vitamin_b1 { get; set; }
        public string vitamin_b12 { get; set; }
        public string vitamin_b2 { get; set; }
        public string vitamin_b3 { get; set; }
        public string vitamin_b5 { get; set; }
        public string vitamin_b6 { get; set; }
        public string vitamin_b7 { get; set; }
        public string vitamin_b8 { get; set; }
        public string vitamin_b9 { get; set; }
        public string vitamin_c { get; set; }
        public string vitamin_d { get; set; }
        public string vitamin_e { get; set; }
    }
}

namespace MelvoRio.P15.Field
{
    /// <summary>
    /// The name fields are public static and not readonly, so any code can reassign one, and later
    /// lookups would then use the new text.
    /// </summary>
    public class FieldNutrition
    {
        /// <summary>
        /// This is an instance method although it holds no state, so callers need new
        /// FieldNutrition().getField(). The list is rebuilt on each call.
        /// </summary>
        public string getField()
        {
            // The first two pieces end with a comma and the last does not, giving exactly 36 names
            // and no trailing comma. Dropping either trailing comma would fuse two names, as in
            // dietary_fibertotal_sugars.
            String sRet = "Name,IsDefault,calories,zinc,total_fat,copper,saturated_fat,trans_fat,cholesterol,sodium,carbohydrate,dietary_fiber,";
            sRet += "total_sugars,added_sugars,protein,calcium,describ,iodine,iron,magnesium,phosphorus,potassium,seldefault,vitamin_a,";
            sRet += "vitamin_b1,vitamin_b12,vitamin_b2,vitamin_b3,vitamin_b5,vitamin_b6,vitamin_b7,vitamin_b8,vitamin_b9,vitamin_c,vitamin_d,vitamin_e";
            return sRet;
        }

        /// <summary>
        /// Each value equals its field name, for example calories = "calories", so these work as
        /// column keys matching the ModelNutrition property names.
        /// </summary>
        public static string Name = "Name";
        public static string IsDefault = "IsDefault";
        public static string calories = "calories";
        public static string zinc = "zinc";
        public static string total_fat = "total_fat";
        public static string copper = "copper";
        public static string saturated_fat = "saturated_fat";
        public static string trans_fat = "trans_fat";
        public static string cholesterol = "cholesterol";
        public static string sodium = "sodium";
        public static string carbohydrate = "carbohydrate";
        public static string dietary_fiber = "dietary_fiber";
        public static string total_sugars = "total_sugars";
        public static string added_sugars = "added_sugars";
        public static string protein = "protein";
        public static string calcium = "calcium";
        public static string describ = "describ";
        public static string iodine = "iodine";
        public static string iron = "iron";
        public static string magnesium = "magnesium";
        public static string phosphorus = "phosphorus";
        public static string potassium = "potassium";
        public static string seldefault = "seldefault";
        public static string vitamin_a = "vitamin_a";
        public static string vitamin_b1 = "vitamin_b1";
        public static string vitamin_b12 = "vitamin_b12";
        public static string vitamin_b2 = "vitamin_b2";
        public static string vitamin_b3 = "vitamin_b3";
        public static string vitamin_b5 = "vitamin_b5";
        public static string vitamin_b6 = "vitamin_b6";
        public static string vitamin_b7 = "vitamin_b7";
        public static string vitamin_b8 = "vitamin_b8";
        public static string vitamin_b9 = "vitamin_b9";
        public static string vitamin_c = "vitamin_c";
        public static string vitamin_d = "vitamin_d";
        public static string vitamin_e = "vitamin_e";
    }
}
