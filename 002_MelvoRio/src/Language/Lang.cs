/*
 * Looks up a localized string by key in the main form's resources and returns the key itself when
 * the lookup yields null or an empty string.
 */
using System.Text;
using System.Resources;

namespace MelvoRio.Language
{
    public class Lang
    {
        static ResourceManager rm_common = new ResourceManager(typeof(frm_Main));

        public static string rmGetString(string pText)
        {
            if (rm_common.GetString(pText) == null || rm_common.GetString(pText) == "") return pText; else return rm_common.GetString(pText);
        }

        #region 
        public static void setLang()
        {
        }
        #endregion
    }
}
