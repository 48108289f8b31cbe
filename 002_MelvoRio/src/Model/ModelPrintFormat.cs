/*
 * Keeps five print format field names as static strings whose values match the member names after
 * Field_, e.g. Field_file_name holds "file_name".
 */
namespace MelvoRio.Model
{
    public class ModelPrintFormat
    {
        public ModelPrintFormat()
        { }
        #region 成员变量
        public static string Field_ID = "ID";
        public static string Field_print_format_num = "print_format_num";
        public static string Field_print_format_name = "print_format_name";
        public static string Field_file_name = "file_name";
        public static string Field_default_format = "default_format";
             #endregion
    }
}
