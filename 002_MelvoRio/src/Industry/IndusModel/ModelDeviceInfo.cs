/*
 * Names the table and columns that hold a scale's device and user record, and defines plain string
 * holders for device, date-format and user data passed to and from a scale. ModelDeviceInfo
 * supplies only static name strings for building queries. The ProtocolModel_ classes carry values,
 * all as text, so any number parsing or formatting happens in the code that fills or reads them.
 * No member here checks or converts a value.
 */
using System;
using System.Web;

namespace MelvoRio.Industry.IndusModel
{
    [Serializable]
    public class ModelDeviceInfo
    {
        /// <summary>
        /// Table name used with the Field_ column names below. The columns cover two admin slots
        /// and ten operator slots, each with a name, account and password column, followed by shop,
        /// department, scale, contact, date-format and company settings.
        /// </summary>
        public static string TableName = "t_DeviceUser";
        public static string Field_Type = "Type";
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
        public ModelDeviceInfo() { }
        /// <summary>
        /// Returns the SQL wildcard with a space on each side, so a select list built from it takes
        /// every column of TableName instead of naming them one by one.
        /// </summary>
        public static string GetProductField()
        {
            return " * ";
        }
    }
    /// <summary>
    /// Department and scale numbers are kept as text, so leading zeros or non-numeric values pass
    /// through unchanged.
    /// </summary>
    [Serializable]
    public class ProtocolModel_DeviceInfo
    {
        public string CompanyName { get; set; }
        public string DeptNo { get; set; }
        public string ScaleNo { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>
    /// Carries the same kind of device data as ProtocolModel_DeviceInfo under different property
    /// names, plus PLUTotalNumber. The two are separate types, and nothing here converts one into
    /// the other.
    /// </summary>
    [Serializable]
    public class ProtocolModel_DeviceInfo1
    {
        public string CompanyName { get; set; }
        public string DepartmentName { get; set; }
        public string Address { get; set; }
        public string ScaleNumber { get; set; }
        public string PhoneNumber { get; set; }
        public string PLUTotalNumber { get; set; }
    }

  
    /// <summary>
    /// Date and time values and their format settings travel as text. DateSeperator and DateType
    /// are not checked against any set of allowed values here.
    /// </summary>
    [Serializable]
    public class ProtocolModel_DateFomat
    {
        public string Date { get; set; }
        public string Time { get; set; }
        public string DateSeperator { get; set; }
        public string DateType { get; set; }
    }
    /// <summary>
    /// Holds two admin entries and seven operator entries, each as a number, name and password
    /// triple. That is three operator slots fewer than the ten Op column groups in ModelDeviceInfo,
    /// so op8 to op10 have no property here.
    /// </summary>
    [Serializable]
    public class ProtocolModel_UserInfo
    {
        public string ad1_no { get; set; }
        public string ad1_name { get; set; }
        public string ad1_pass { get; set; }
        public string ad2_no { get; set; }
        public string ad2_name { get; set; }
        public string ad2_pass { get; set; }
        public string op1_no { get; set; }
        public string op1_name { get; set; }
        public string op1_pass { get; set; }
        public string op2_no { get; set; }
        public string op2_name { get; set; }
        public string op2_pass { get; set; }
        public string op3_no { get; set; }
        public string op3_name { get; set; }
        public string op3_pass { get; set; }
        public string op4_no { get; set; }
        public string op4_name { get; set; }
        public string op4_pass { get; set; }
        public string op5_no { get; set; }
        public string op5_name { get; set; }
        public string op5_pass { get; set; }
        public string op6_no { get; set; }
        public string op6_name { get; set; }
        public string op6_pass { get; set; }
        public string op7_no { get; set; }
        public string op7_name { get; set; }
        public string op7_pass { get; set; }
    }
}
