/// <summary>
/// Class Name: ModelDevices
/// </summary>


using MelvoRio.Model;

namespace MelvoRio.IP20.Model
{
    /// <summary>
    /// Describes device list columns through static ClassData pairs and builds comma-separated
    /// lists from their _name values. Every method reads the same static instances, so changing one
    /// pair changes every list that includes it.
    /// </summary>
    public class ModelDevices
    {
        #region Khởi tạo thông số cho các lớp
        /// <summary>
        /// Several pairs use two different strings, for example C_CompanyName is built from ModelID
        /// and CompanyName, and C_Address from TypeID and Address. These pairings decide which
        /// names the lists below emit.
        /// </summary>
        public static ClassData C_ID = new ClassData("ID", "ID");
        public static ClassData C_IPAddress = new ClassData("IPAddress", "IPAddress");
        public static ClassData C_DeviceName = new ClassData("DeviceName", "DeviceName");
        public static ClassData C_DepartmentCode = new ClassData("DepartmentID", "DepartmentCode");
        public static ClassData C_DepartmentName = new ClassData("DepartmentName", "DepartmentName");
        public static ClassData C_CompanyName = new ClassData("ModelID", "CompanyName");
        public static ClassData C_ScaleNo = new ClassData("ModelName", "ScaleNo");
        public static ClassData C_Address = new ClassData("TypeID", "Address");
        public static ClassData C_Phone = new ClassData("TypeName", "Phone");
        public static ClassData C_StoreNo = new ClassData("StoreID", "Store");
        public static ClassData C_DeviceGroup = new ClassData("StoreName", "DeviceGroup");
        #endregion

        #region Lay các trường để select
        /// <summary>
        /// Lấy danh sách các trường để select
        /// </summary>
        /// <returns></returns>
        public static string SelectField()
        {
            // Joins eleven _name values with no spaces. C_StoreNo and C_DeviceGroup are placed
            // before C_Phone, although they are declared after it. A null _name becomes an empty
            // segment, leaving two adjacent commas, or a trailing comma when it is C_Phone.
            return C_ID._name + "," +
                   C_IPAddress._name + "," +
                   C_DeviceName._name + "," +
                   C_DepartmentCode._name + "," +
                   C_DepartmentName._name + "," +
                   C_CompanyName._name + "," +
                   C_ScaleNo._name + "," +
                   C_Address._name + "," +
                   C_StoreNo._name + "," +
                   C_DeviceGroup._name + "," +
                   C_Phone._name ?? "";
        }

        public static string SelectFieldReliance()
        {
            // Same order as SelectField but without C_StoreNo and C_DeviceGroup, giving nine names
            // that end with C_Phone.
            return C_ID._name + "," +
                   C_IPAddress._name + "," +
                   C_DeviceName._name + "," +
                   C_DepartmentCode._name + "," +
                   C_DepartmentName._name + "," +
                   C_CompanyName._name + "," +
                   C_ScaleNo._name + "," +
                   C_Address._name + "," +
                   C_Phone._name ?? "";
        }
        #endregion

        #region Lay các trường để dao order by ở các bảng
        /// <summary>
        /// Lấy danh sách các trường để dao order by
        /// </summary>
        /// <returns></returns>
        public static string DaoField()
        {
            // The same ten names as SelectField minus C_ID, in the same order, so each position is
            // one lower than in the select list.
            return C_IPAddress._name + "," +
                   C_DeviceName._name + "," +
                   C_DepartmentCode._name + "," +
                   C_DepartmentName._name + "," +
                   C_CompanyName._name + "," +
                   C_ScaleNo._name + "," +
                   C_Address._name + "," +
                   C_StoreNo._name + "," +
                   C_DeviceGroup._name + "," +
                   C_Phone._name ?? "";
        }
        #endregion

    }
}
