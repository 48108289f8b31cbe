/*
 * Keeps device field names as public static strings under a Filed_ prefix; each value repeats the
 * member name after the prefix, e.g. Filed_IPAddress holds "IPAddress". Type, model, department,
 * store and group each have a name and an ID entry.
 */
namespace MelvoRio.Model
{
    public class ModelDevice
    {
        public ModelDevice()
        { }
        #region Model
        public static string Filed_IPAddress = "IPAddress";
        public static string Filed_DeviceName = "DeviceName";
        public static string Filed_TypeID = "TypeID";
        public static string Filed_TypeName = "TypeName";
        public static string Filed_ModelName = "ModelName";
        public static string Filed_ModelID = "ModelID";
        public static string Filed_DepartmentName = "DepartmentName";
        public static string Filed_DepartmentID = "DepartmentID";
        public static string Filed_StoreName = "StoreName";
        public static string Filed_StoreID = "StoreID";
        public static string Filed_GroupName = "GroupName";
        public static string Filed_GroupID = "GroupID";
        #endregion Model
    }
}
