/*
 * Carries one nutrition record with every value held as a string. getField returns the same 36
 * names as one comma-separated string, in the same order as the properties, so callers can build a
 * field list or match values to properties by position.
 */
namespace MelvoRio.Model
{
    public class ModelNutrition
    {
        /// <summary>
        /// Builds the list from three pieces of 12 names each. The first two pieces end in a comma,
        /// so the joins stay valid, and the last has none, so splitting on commas gives exactly 36
        /// names with no empty entry.
        /// </summary>
        public string getField()
        {
            string fld;

           fld = "Name,IsDefault,calories,zinc,total_fat,copper,saturated_fat,trans_fat,cholesterol,sodium,carbohydrate,dietary_fiber,";
           fld = fld + "total_sugars,added_sugars,protein,calcium,describ,iodine,iron,magnesium,phosphorus,potassium,seldefault,vitamin_a,";
           fld = fld + "vitamin_b1,vitamin_b12,vitamin_b2,vitamin_b3,vitamin_b5,vitamin_b6,vitamin_b7,vitamin_b8,vitamin_b9,vitamin_c,vitamin_d,vitamin_e";
           return fld;
        }
        
        /// <summary>
        /// Even numeric amounts such as calories or sodium are strings, so arithmetic needs parsing
        /// first, and an unset property is null.
        /// </summary>
        public string Name { get; set; }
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
        public string protein { get; set;}
        public string calcium { get; set; }
        public string describ { get; set; }
        public string iodine { get; set;}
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
