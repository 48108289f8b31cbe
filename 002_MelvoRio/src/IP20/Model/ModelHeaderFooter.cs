/// <summary>
/// Class Name: ModelHeaderFooter
/// </summary>

using System.Windows.Forms;

using MelvoRio.Language;
using MelvoRio.Model;

namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Has no access modifier, so it is internal to the assembly. Its pairs join C01 to C04 with
    /// Header1 to Header4 and C11 to C14 with Footer1 to Footer4.
    /// </summary>
    class ModelHeaderFooter
    {
        
        #region Khai báo các hằng số
        //Column
        public static ClassData C_H1 = new ClassData("C01", "Header1");
        public static ClassData C_H2 = new ClassData("C02", "Header2");
        public static ClassData C_H3 = new ClassData("C03", "Header3");
        public static ClassData C_H4 = new ClassData("C04", "Header4");
        public static ClassData C_F1 = new ClassData("C11", "Footer1");
        public static ClassData C_F2 = new ClassData("C12", "Footer2");
        public static ClassData C_F3 = new ClassData("C13", "Footer3");
        public static ClassData C_F4 = new ClassData("C14", "Footer4");
        #endregion
               
        #region Lay các trường để select
        /// <summary>
        /// Lấy danh sách các trường để select
        /// </summary>
        /// <returns></returns>
        public static string SelectField()
        {
            // Lists the four headers then the four footers, eight names separated by commas with
            // no spaces.
            return C_H1._name + ","
                    + C_H2._name + ","
                    + C_H3._name + ","
                    + C_H4._name + ","
                    + C_F1._name + ","
                    + C_F2._name + ","
                    + C_F3._name + ","
                    + C_F4._name
                    ;
        }
        #endregion

        #region Lay các trường để dao order by ở các bảng
        /// <summary>
        /// Lấy danh sách các trường để dao order by
        /// </summary>
        /// <returns></returns>
        public static string DaoField()
        {
            // Returns exactly the same eight names in the same order as SelectField. The two are
            // written separately, so editing only one makes them diverge.
            return C_H1._name + ","
                    + C_H2._name + ","
                    + C_H3._name + ","
                    + C_H4._name + ","
                    + C_F1._name + ","
                    + C_F2._name + ","
                    + C_F3._name + ","
                    + C_F4._name
                    ;
        }
        #endregion

    }
}
