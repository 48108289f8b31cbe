/*
 * Holds category field names as public static strings, so other code can refer to a name such as
 * Field_CategoryParentName instead of literal text. Each value equals the member name after
 * Field_, e.g. Field_Sort holds "Sort". The fields are not readonly, so an assignment anywhere
 * changes the name for every user.
 */
namespace MelvoRio.Model
{
    public class ModelCategory
    {
        public ModelCategory()
        { }
        #region 成员变量

        public static string Field_ID = "ID";
        public static string Field_CategoryID = "CategoryID";
        public static string Field_CategoryName = "CategoryName";
        public static string Field_CategoryParentID = "CategoryParentID";
        public static string Field_CategoryParentName = "CategoryParentName";
        public static string Field_AddTime = "AddTime";
        public static string Field_UserID = "UserID";
        public static string Field_UserName = "UserName";
        public static string Field_CategoryImage = "CategoryImage";
        public static string Field_Sort = "Sort";
        public static string Field_Remark = "Remark";
        public static string Field_NameSpell = "NameSpell";
        public static string Field_FormatNum = "FormatNum";

        #endregion

    }
}
