/// <summary>
/// Class Name: ModelDeviceInfo
/// </summary>

using System;
using System.Linq;

namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Holds only static name constants: one table name, grid column keys and database field names,
    /// plus a helper for the select list. There are no instance fields, so an instance carries no
    /// data of its own.
    /// </summary>
    [Serializable]
    public class ModelDeviceInfo
    {
        #region Khởi tạo giá trị ban đầu

        //Khởi tạo các biến
        public static string TableName = "t_DeviceUser";

        /// <summary>
        /// Grid column keys kept apart from the Field_ names below; Type appears in both sets with
        /// the same text.
        /// </summary>
        public static string DGV_ID = "ID";
        public static string DGV_No = "No";
        public static string DGV_Type = "Type";
        public static string DGV_UserName = "UserName";
        public static string DGV_Account = "Account";
        public static string DGV_Password = "Password";

        //data base
        public static string Field_Type = "Type";
        /// <summary>
        /// Account fields come in triples of base name, Acc and Pass for Admin1, Admin2 and Op1 to
        /// Op10, twelve triples in all. These fields are public static and not readonly, so
        /// assigning one changes the name every later reader sees.
        /// </summary>
        public static string Field_Admin1 = "Admin1";
        public static string Field_Admin1Acc = "Admin1Acc";
        public static string Field_Admin1Pass = "Admin1Pass";
        public static string Field_Admin2 = "Admin2";
        public static string Field_Admin2Acc = "Admin2Acc";
        public static string Field_Admin2Pass = "Admin2Pass";
        public static string Field_Op1 = "Op1";
        public static string Field_Op1Acc = "Op1Acc";
        public static string Field_Op1Pass = "Op1Pass";
        public static string Field_Op2 = "Op2";
        public static string Field_Op2Acc = "Op2Acc";
        public static string Field_Op2Pass = "Op2Pass";
        public static string Field_Op3 = "Op3";
        public static string Field_Op3Acc = "Op3Acc";
        public static string Field_Op3Pass = "Op3Pass";
        public static string Field_Op4 = "Op4";
        public static string Field_Op4Acc = "Op4Acc";
        public static string Field_Op4Pass = "Op4Pass";
        public static string Field_Op5 = "Op5";
        public static string Field_Op5Acc = "Op5Acc";
        public static string Field_Op5Pass = "Op5Pass";
        public static string Field_Op6 = "Op6";
        public static string Field_Op6Acc = "Op6Acc";
        public static string Field_Op6Pass = "Op6Pass";
        public static string Field_Op7 = "Op7";
        public static string Field_Op7Acc = "Op7Acc";
        public static string Field_Op7Pass = "Op7Pass";
        public static string Field_Op8 = "Op8";
        public static string Field_Op8Acc = "Op8Acc";
        public static string Field_Op8Pass = "Op8Pass";
        public static string Field_Op9 = "Op9";
        public static string Field_Op9Acc = "Op9Acc";
        public static string Field_Op9Pass = "Op9Pass";
        public static string Field_Op10 = "Op10";
        public static string Field_Op10Acc = "Op10Acc";
        public static string Field_Op10Pass = "Op10Pass";
        /// <summary>
        /// Device identity and date format column names; like every Field_ constant here, each
        /// value equals its field name without the Field_ prefix, for example Field_DDate holds
        /// DDate.
        /// </summary>
        public static string Field_ShopNo = "ShopNo";
        public static string Field_DeptNo = "DeptNo";
        public static string Field_ScaleNo = "ScaleNo";
        public static string Field_Phone = "Phone";
        public static string Field_Address = "Address";
        public static string Field_DateFormat = "DateFormat";
        public static string Field_Separator = "Separator";
        public static string Field_DDate = "DDate";
        public static string Field_DTime = "DTime";
        public static string Field_CompanyName = "CompanyName";
        #endregion

        #region Lay các trường để select
        /// <summary>
        /// Lấy thêm các trường ra csn lấy ra của bảng product để in 
        /// </summary>
        public static string GetProductField()
        {
            // string.Join puts commas only between elements, so this single element comes back
            // unchanged as " * ", spaces included. Adding an element "Name" would give " * ,Name".
            string[] listfield = { 
                                  " * "
                              };
            return string.Join(",", listfield);
        }
        #endregion
    }

 }
