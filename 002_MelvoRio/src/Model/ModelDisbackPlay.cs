/*
 * Holds setting keys as static strings: six slogan keys whose values add a scale_ prefix, e.g.
 * slogan3 holds "scale_slogan3", plus five keys whose values equal their member names.
 */
namespace MelvoRio.Model
{
    public class ModelDisbackPlay
    { 
        public ModelDisbackPlay()
        { }

        public static string slogan1 = "scale_slogan1";
        public static string slogan2 = "scale_slogan2";
        public static string slogan3 = "scale_slogan3";
        public static string slogan4 = "scale_slogan4";
        public static string slogan5 = "scale_slogan5";
        public static string slogan6 = "scale_slogan6";
        public static string scale_slogan_switch = "scale_slogan_switch";//开关

        public static string backmodel_setting = "backmodel_setting";
        public static string back_speed = "back_speed";
        public static string file_path = "file_path";
        public static string logo_name = "logo_name";
        };
}
