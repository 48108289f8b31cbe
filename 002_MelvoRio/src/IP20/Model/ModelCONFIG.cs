/*
 * Plain serializable holders whose properties are all strings: device identity in two layouts, a
 * date and time format, a fixed roster of user slots, and a generic setting entry. None of them
 * has logic or shared state. Any value, including null or empty, passes through unchecked, so
 * callers must convert and validate it themselves.
 */
using System;

namespace MelvoRio.IP20.Model
{
    internal class ModelIP20
    {
    }


    [Serializable]
    public class IP20_DeviceInfo
    {
        public string CompanyName { get; set; }
        public string DeptNo { get; set; }
        public string ScaleNo { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>
    /// Shares CompanyName and Address with IP20_DeviceInfo, but its other members use different
    /// names and it adds PLUTotalNumber. Neither type inherits from the other, so moving data
    /// between them means copying each property.
    /// </summary>
    [Serializable]
    public class IP20_DeviceInfo1
    {
        public string CompanyName { get; set; }
        public string DepartmentName { get; set; }
        public string Address { get; set; }
        public string ScaleNumber { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// PLUTotalNumber is text like every other member, so a caller must parse the count, and a
        /// non-numeric value is not rejected here.
        /// </summary>
        public string PLUTotalNumber { get; set; }
    }

    [Serializable]
    public class IP20_DateFomat
    {
        public string Date { get; set; }
        public string Time { get; set; }
        public string DateSeperator { get; set; }
        public string DateType { get; set; }
    }

    [Serializable]
    public class IP20_UserInfo
    {
        /// <summary>
        /// The slots are fixed: two ad entries (ad1, ad2) and seven op entries (op1 to op7), each a
        /// no, name and pass triple. Adding an eighth op slot means adding three properties, not an
        /// element.
        /// </summary>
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

    [Serializable]
    public class IP20_SETTING
    {
        /// <summary>
        /// One setting as a name, value and no triple, all strings. If no is ever ordered as text,
        /// "10" comes before "2".
        /// </summary>
        public string name { get; set; }
        public string value { get; set; }
        public string no { get; set; }
    }
}
