namespace MelvoRio
{
    /// <summary>The departments of the scales (TAB_DEPARTMENT; SCALES.BRANCH_ID).</summary>
    public class Frm_Department : TableWindow
    {
        public Frm_Department() : base("Department", "TAB_DEPARTMENT", "_ID, SHOP_ID, BRANCH_ID, POS_NO, DEPARTMENT_NUM, DEPARTMENT_NAME, REMARK") { }

        public static void LoadData() { ReloadOpen<Frm_Department>(); }
    }

    /// <summary>The operators of the scales (TAB_USER).</summary>
    public class Frm_Operator : TableWindow
    {
        public Frm_Operator() : base("Operator", "TAB_USER", "_ID, SHOP_ID, BRANCH_ID, POS_NO, USER_NUM, USER_NAME, USER_PASSWORD, USER_PERMISSION, XZREPORT_ACCESS, PHONE, ADDRESS") { }

        public static void LoadData() { ReloadOpen<Frm_Operator>(); }
    }

    /// <summary>The ID lists' settings: the name each ID list shows and whether it is used (ID_SETTING).</summary>
    public class Frm_ID : TableWindow
    {
        public Frm_ID() : base("ID", "ID_SETTING", "_ID, ID_NUM, ID_SHOW_NAME, ID_IS_USED, ID_ICON") { }

        public static void LoadData() { ReloadOpen<Frm_ID>(); }

        /// <summary>Leaves no row of the open window selected.</summary>
        public static void Clear()
        {
            foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
            {
                if (f is Frm_ID) ((Frm_ID)f).dgv.ClearSelection();
            }
        }
    }

    /// <summary>Which ID lists are selected for printing (ID_SETTING.ID_IS_SELECTED).</summary>
    public class Frm_ID_Select : TableWindow
    {
        public Frm_ID_Select() : base("ID", "ID_SETTING", "_ID, ID_NUM, ID_SHOW_NAME, ID_IS_SELECTED") { }
    }

    /// <summary>The device groups (t_DevicesGroup, read by TMySQLite.getTable_Group).</summary>
    public class Frm_DevicesGroup : TableWindow
    {
        public Frm_DevicesGroup() : base("Device Groups", "t_DevicesGroup", "ID, GroupID, GroupName", "ID integer primary key autoincrement, GroupID varchar, GroupName varchar") { }
    }

    /// <summary>The device models of the root database (tab_DeviceModel, read by TRootSqlite.getTable_Model).</summary>
    public class Frm_DeviceModel : TableWindow
    {
        public Frm_DeviceModel() : base("Device Model", "tab_DeviceModel", "ID, ModelName, SoftwareID", "ID integer primary key autoincrement, ModelName varchar, SoftwareID varchar", Config.DataSourceRoot) { }
    }

    /// <summary>The devices' users and shop settings (t_DeviceUser, ModelDeviceInfo's fields).</summary>
    public class IP_Parameters : TableWindow
    {
        // The callers pass "" and the window lists every device's parameters.
        public IP_Parameters(string deviceId) : base("Parameters", "t_DeviceUser", "*", "ID integer primary key autoincrement, DeviceID, UserName, Password, No, Type, Admin1, Admin1Acc, Admin1Pass, Admin2, Admin2Acc, Admin2Pass, Op1, Op1Acc, Op1Pass, Op2, Op2Acc, Op2Pass, Op3, Op3Acc, Op3Pass, Op4, Op4Acc, Op4Pass, Op5, Op5Acc, Op5Pass, Op6, Op6Acc, Op6Pass, Op7, Op7Acc, Op7Pass, Op18, Op8Acc, Op8Pass, Op9, Op9Acc, Op9Pass, Op10, Op10Acc, Op10Pass, ShopNo, DeptNo, ScaleNo, Phone, Address, DateFormat, Separator, DDate, DTime, CompanyName, Op8") { }
    }
}
