/*
 * Declares an empty public class with only a parameterless constructor.
 */
namespace MelvoRio.Model
{
    public class RelationField_Business
    {
        public RelationField_Business()
        { }

        #region 成员变量
        #endregion
    }
}
