/// <summary>
/// Class Name: ModelPrint
/// </summary>

using System;
using MelvoRio.Language;
using MelvoRio.Model;

namespace MelvoRio.IP20.Model
{
    public class ModelPrint
    {
        #region Khởi tạo thông số cho các lớp
        public static ClassData C_ID = new ClassData("_ID", "ID");
        /// <summary>
        /// These database names are written in lowercase and uppercased with ToUpper once, when the
        /// static fields initialize. For example, print_format_num becomes PRINT_FORMAT_NUM. C_ID
        /// and C_Print_Type take their strings as written.
        /// </summary>
        public static ClassData C_Print_FormatNum = new ClassData("print_format_num".ToUpper(), "Label Number");
        public static ClassData C_Print_FormatName = new ClassData("print_format_name".ToUpper(), "Label Name");
        public static ClassData C_Print_FormatFileName = new ClassData("file_name".ToUpper(), "File Name");
        public static ClassData C_Print_FormatDefault = new ClassData("default_format".ToUpper(), "Default Label");
        public static ClassData C_Print_Type = new ClassData("MISC_DESCRIB", "Type");
        #endregion

        #region Lay các trường để select
        /// <summary>
        /// Lấy danh sách các trường để select
        /// </summary>
        /// <returns></returns>
        public static string SelectField()
        {
            // Six names in this order: ID, number, name, file name, type, default. C_Print_Type
            // comes before C_Print_FormatDefault although it is declared after it.
            return   C_ID._name + "," +
                     C_Print_FormatNum._name + "," +
                     C_Print_FormatName._name + "," +
                     C_Print_FormatFileName._name + "," +
                     C_Print_Type._name + "," +
                     C_Print_FormatDefault._name;
        }
        #endregion

        #region Lay các trường để dao order by ở các bảng
        /// <summary>
        /// Lấy danh sách các trường để dao order by
        /// </summary>
        /// <returns></returns>
        public static string DaoField()
        {
            // The same order as SelectField without C_ID, five names.
            return   C_Print_FormatNum._name + "," +
                     C_Print_FormatName._name + "," +
                     C_Print_FormatFileName._name + "," +
                     C_Print_Type._name + "," +
                     C_Print_FormatDefault._name;
        }
        #endregion
    }
}
