/*
 * Holds static column descriptors for advertisement records, built from a column name and a label,
 * and joins their _name values into comma-separated column lists. The ID label is fixed text,
 * while the other two come from Lang.rmGetString.
 */
namespace MelvoRio.IP20.Model
{
    public class ModelAds
    {
        public static MelvoRio.Model.ClassData C_ID = new MelvoRio.Model.ClassData("_id", "ID");
        public static MelvoRio.Model.ClassData C_Ads_Num = new MelvoRio.Model.ClassData("ads_num", MelvoRio.Language.Lang.rmGetString("Number"));
        public static MelvoRio.Model.ClassData C_Ads_Path = new MelvoRio.Model.ClassData("ads_path", MelvoRio.Language.Lang.rmGetString("Path"));
        
        /// <summary>
        /// Joins the ID, number and path names in that order, for example into
        /// "_id,ads_num,ads_path,".
        /// </summary>
        public static string SelectField()
        {
            return ModelAds.C_ID._name + "," +
                ModelAds.C_Ads_Num._name + "," +
                ModelAds.C_Ads_Path._name + ",";
        }

        /// <summary>
        /// Gives the same list as SelectField without the ID column, leaving only the number and
        /// path names.
        /// </summary>
        public static string DaoField()
        {
            return ModelAds.C_Ads_Num._name + "," +
                ModelAds.C_Ads_Path._name + ",";
        }
    }
}
