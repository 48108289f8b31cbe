/*
 * Defines six shared column descriptors for the root user table. Each one pairs a generic column
 * code, C00 to C05, with a display label, and both C03 and C04 carry the label Permission.
 */
namespace MelvoRio
{
   public class Root_User
    {
        public static MelvoRio.Model.ClassData C_ID = new MelvoRio.Model.ClassData("C00", "ID");
        public static MelvoRio.Model.ClassData C_username = new MelvoRio.Model.ClassData("C01", "UserName");
        public static MelvoRio.Model.ClassData C_password = new MelvoRio.Model.ClassData("C02", "Password");
        public static MelvoRio.Model.ClassData C_PermissionID = new MelvoRio.Model.ClassData("C03", "Permission");
        public static MelvoRio.Model.ClassData C_PermissionName = new MelvoRio.Model.ClassData("C04", "Permission");
        public static MelvoRio.Model.ClassData C_REMARK = new MelvoRio.Model.ClassData("C05", "Remark");

    }
}
