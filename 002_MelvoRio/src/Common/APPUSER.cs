/*
 * Holds customer and edition codes as static strings, with display texts for some of them;
 * ExistUser tests a code against three of these codes.
 */
using System;
using System.Windows.Forms;

namespace MelvoRio.Common
{
    public class APPUSER
    {
        /// <summary>
        /// Reads the three writable static codes on each call and joins them, e.g. into
        /// ",0001,3000,4000", then runs a substring search. So 3000 matches, but so does a fragment
        /// such as 00 or 1,3, and an empty code returns true; a null code throws.
        /// </summary>
        public static bool ExistUser(String usercode)
        {
            string str;   //目前用户已经存在的code
            str = "," + AU_S;
            str = str + "," + AU_RBS_S;
            str = str + "," + AU_SY_FENSAVEL;
            if (str.Contains(usercode))
                return true;
            else return false;
        }

        public static string AU_GY = "2";//SP
        public static string AU_SY = "1";//OEM
        public static string AU_S = "0001";
        public static string AU_S_Ixnenor = "1003";
        public static string AU_RBS_S = "3000";
        public static string AU_SY_Hassakstan = "3001";
        public static string AU_SY_FENSAVEL = "4000";
        public static string AU_IXNENOR_S = "1000";
        public static string AU_IXNENOR_S_1 = "1004";
        public static string AU_IXNENOR = "1001";
        public static string AU_IXNENOR_STANDARD = "1002";
        public static string AU_FORM = "9001";//表单模式
        public static string AU_SY_VTS = "5001";
        public static string AU_IXNENOR_S_TEXT = "Retail Management Software(RMS)";
        public static string AU_IXNENOR_TEXT = "Retail Management Software(RMS)";
        public static string AU_IXNENOR_STANDARD_TEXT = "Retail Management Software(RMS)";
        public static string AU_RBS_TEXT = "Setting Center";
        public static string AU_GY_1 = "2000";//SP
        // Customer codes that only the transfer and designer windows compare against.
        public static string AU_LANRERO_S = "8000";
        public static string AU_ZALVETIX = "8001";
        public static string AU_SY_Telnotec = "6001";
        public static string AU_SY_DALSAFEN = "7001";
    }
}
