/*
 * Pairs a serializable department code and name holder with static descriptors for the category
 * table's ID, code and name columns. SelectField and DaoField join those descriptors into
 * comma-separated column lists.
 */
using System;

namespace MelvoRio.IP20.Model
{
    [Serializable]
    public class ModelCategoryPro
    {
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
    }
    class ModelCategory
    {
        public static MelvoRio.Model.ClassData C_ID = new MelvoRio.Model.ClassData("_ID", "ID");
        /// <summary>
        /// The labels here are fixed text matching the property names of ModelCategoryPro, not
        /// localized strings.
        /// </summary>
        public static MelvoRio.Model.ClassData C_CategoryCode = new MelvoRio.Model.ClassData("Category_Num", "DepartmentCode");
        public static MelvoRio.Model.ClassData C_CategoryName = new MelvoRio.Model.ClassData("Category_Name", "DepartmentName");
        
        public static string SelectField()
        {
            return ModelCategory.C_ID._name + "," +
                C_CategoryCode._name + "," +
                C_CategoryName._name;
        }

        /// <summary>
        /// Same as SelectField minus the ID column.
        /// </summary>
        public static string DaoField()
        {
            return C_CategoryCode._name + "," +
                C_CategoryName._name;
        }
    }
}
