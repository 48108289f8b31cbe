/*
 * Declares an empty internal class with only a parameterless constructor.
 */
namespace MelvoRio.Model
{
    class RelationField_Indus
    {
        public RelationField_Indus()
        { }

        #region 成员变量

        #endregion
    }
}
