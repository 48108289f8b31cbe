/*
 * String-only serializable holders for device identity, date format and user slots. They match the
 * IP20_ types in ModelCONFIG member for member, except that ProtocolModel_DeviceInfo adds StoreNo.
 * The two families share no base types, so switching between them means copying each property.
 */
using System;

namespace MelvoRio.IP20.Model
{
    [Serializable]
    public class ProtocolModel_DeviceInfo
    {
        public string CompanyName { get; set; }
        public string DeptNo { get; set; }
        public string ScaleNo { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// StoreNo is the only member with no counterpart in IP20_DeviceInfo, so copying into that
        /// type drops it.
        /// </summary>
        public string StoreNo { get; set; }
    }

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

    [Serializable]
    public class ProtocolModel_DateFomat
    {
        /// <summary>
        /// Date, time, separator and type are all text; any formatting they describe has to be
        /// interpreted by the code that reads them.
        /// </summary>
        public string Date { get; set; }
        public string Time { get; set; }
        public string DateSeperator { get; set; }
        public string DateType { get; set; }
    }

    [Serializable]
    public class ProtocolModel_UserInfo
    {        
        /// <summary>
        /// Two ad slots and seven op slots, each a no, name and pass triple, the same fixed layout
        /// as IP20_UserInfo.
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

}
