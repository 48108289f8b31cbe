/// <summary>
/// Class Name: ModelGroup
/// </summary>

using System;
using MelvoRio.Model;
using MelvoRio.Language;

namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Thông tin Protocol M2004 
    /// </summary>
    [Serializable]
    public class ModelGroupPro
    {
        /// <summary>
        /// Group record sent to or read from the device. All values are text.
        /// </summary>
        public string GroupCode { get; set; }
        public string GroupName { get; set; }
        public string PrintFormat { get; set; }
    }

    /// <summary>
    /// Mo tả Field để insert và update dữ liệu vào bảng department
    /// </summary>
    public class ModelGroup
    {
        #region Khai báo trường trên view
        //Column
        public static ClassData C_ID = new ClassData("_ID", Lang.rmGetString("ID"));
        /// <summary>
        /// Groups are stored in Department_Num and Department_Name, and the print format number is
        /// stored in POS_NO.
        /// </summary>
        public static ClassData C_GroupCode = new ClassData("Department_Num", "GroupCode");
        public static ClassData C_GroupName = new ClassData("Department_Name", "GroupName");
        public static ClassData C_PrintFormatNum = new ClassData("POS_NO", "PrintFormatNum");
        #endregion

        #region Lay các trường để select
        /// <summary>
        /// Lấy danh sách các trường để select
        /// </summary>
        /// <returns></returns>
        public static string SelectField()
        {
            // ID first, then code, name, and print format.
            return C_ID._name + "," +
                    C_GroupCode._name + "," +
                    C_GroupName._name + "," +
                    C_PrintFormatNum._name;
        }
        #endregion

        #region Lay các trường để dao order by ở các bảng
        /// <summary>
        /// Lấy danh sách các trường để dao order by
        /// </summary>
        /// <returns></returns>
        public static string DaoField()
        {
            // Omits ID, and otherwise matches SelectField order.
            return C_GroupCode._name + "," +
                    C_GroupName._name + "," +
                    C_PrintFormatNum._name;
        }
        #endregion
    }
}
