namespace MelvoRio
{
   /// <summary>
   /// Column keys for user records: each entry pairs a storage column in the generic C00..C20
   /// layout with a display label. C03 and C04 share the label "Permission".
   /// </summary>
   public class Root_User
    {
        public static MelvoRio.CommonClass.ClassData C_ID = new MelvoRio.CommonClass.ClassData("C00", "ID");
        public static MelvoRio.CommonClass.ClassData C_username = new MelvoRio.CommonClass.ClassData("C01", "UserName");
        public static MelvoRio.CommonClass.ClassData C_password = new MelvoRio.CommonClass.ClassData("C02", "Password");
        public static MelvoRio.CommonClass.ClassData C_PermissionID = new MelvoRio.CommonClass.ClassData("C03", "Permission");
        public static MelvoRio.CommonClass.ClassData C_PermissionName = new MelvoRio.CommonClass.ClassData("C04", "Permission");
        public static MelvoRio.CommonClass.ClassData C_REMARK = new MelvoRio.CommonClass.ClassData("C05", "Remark");

    }
}
