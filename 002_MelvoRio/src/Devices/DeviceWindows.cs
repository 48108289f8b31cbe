using System.Data.SQLite;
using System.Windows.Forms;

namespace MelvoRio
{
    // The device-side windows that the program opens by name and whose own files are not in the
    // tree: each is the plain window over the table its name and callers imply (TableWindow). The
    // static LoadData methods are what Frm_Scale_Select calls after it received that table.

    /// <summary>The departments of the scales (TAB_DEPARTMENT; SCALES.BRANCH_ID).</summary>
    public class Frm_Department : TableWindow
    {
        public Frm_Department() : base("TAB_DEPARTMENT", "_ID", "Department") { }

        public static void LoadData() { ReloadOpen<Frm_Department>(); }
    }

    /// <summary>The operators of the scales (TAB_USER).</summary>
    public class Frm_Operator : TableWindow
    {
        public Frm_Operator() : base("TAB_USER", "_ID", "Operator") { }

        public static void LoadData() { ReloadOpen<Frm_Operator>(); }
    }

    /// <summary>The operators of the Industnal scales (USER).</summary>
    public class Frm_Operator_1 : TableWindow
    {
        public Frm_Operator_1() : base("USER", "_ID", "Operator") { }

        public static void LoadData() { ReloadOpen<Frm_Operator_1>(); }
    }

    /// <summary>The ID lists' settings: the name each ID list shows, whether it is used and selected (ID_SETTING).</summary>
    public class Frm_ID : TableWindow
    {
        public Frm_ID() : base("ID_SETTING", "_ID", "ID") { }

        public static void LoadData() { ReloadOpen<Frm_ID>(); }

        /// <summary>Leaves no row of the open window selected.</summary>
        public static void Clear()
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is Frm_ID) ((Frm_ID)f).dgv.ClearSelection();
            }
        }
    }

    /// <summary>The ID groups (IDGROUPS).</summary>
    public class Frm_ID_Groups : TableWindow
    {
        public Frm_ID_Groups() : base("IDGROUPS", "_ID", "ID Groups") { }

        public static void LoadData() { ReloadOpen<Frm_ID_Groups>(); }
    }

    /// <summary>The vehicles (CAR).</summary>
    public class Frm_Vehicle : TableWindow
    {
        public Frm_Vehicle() : base("CAR", "_ID", "Vehicle") { }

        public static void LoadData() { ReloadOpen<Frm_Vehicle>(); }
    }

    /// <summary>The trace schemes (TAB_ENGLAND_TRACE_SCHEME).</summary>
    public class Frm_TraceGroup : TableWindow
    {
        public Frm_TraceGroup() : base("TAB_ENGLAND_TRACE_SCHEME", "_ID", "Trace") { }

        public static void LoadData() { ReloadOpen<Frm_TraceGroup>(); }
    }

    /// <summary>A window over a table that no database builder makes: it is created when missing.</summary>
    public class NewTableWindow : TableWindow
    {
        readonly string columns;

        public NewTableWindow(string tableName, string columns, string title) : base(tableName, "ID", title)
        {
            this.columns = columns;
        }

        protected override void EnsureTable()
        {
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            using (SQLiteCommand cmd = new SQLiteCommand("create table if not exists " + TableName + " (ID integer primary key autoincrement, " + columns + ");", conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>The device groups (t_DevicesGroup, read by TMySQLite.getTable_Group).</summary>
    public class Frm_DevicesGroup : NewTableWindow
    {
        public Frm_DevicesGroup() : base("t_DevicesGroup", "GroupID varchar, GroupName varchar", "Device Groups") { }
    }

    /// <summary>The device models (tab_DeviceModel, read by TMySQLite.getTable_Model).</summary>
    public class Frm_DeviceModel : NewTableWindow
    {
        public Frm_DeviceModel() : base("tab_DeviceModel", "ModelName varchar, SoftwareID varchar", "Device Model") { }
    }

    /// <summary>The devices' users and shop settings (t_DeviceUser, ModelDeviceInfo's fields).</summary>
    public class IP_Parameters : NewTableWindow
    {
        // The callers pass "" and the window lists every device's parameters.
        public IP_Parameters(string deviceId) : base("t_DeviceUser", "DeviceID, UserName, Password, No, Type, Admin1, Admin1Acc, Admin1Pass, Admin2, Admin2Acc, Admin2Pass, Op1, Op1Acc, Op1Pass, Op2, Op2Acc, Op2Pass, Op3, Op3Acc, Op3Pass, Op4, Op4Acc, Op4Pass, Op5, Op5Acc, Op5Pass, Op6, Op6Acc, Op6Pass, Op7, Op7Acc, Op7Pass, Op18, Op8Acc, Op8Pass, Op9, Op9Acc, Op9Pass, Op10, Op10Acc, Op10Pass, ShopNo, DeptNo, ScaleNo, Phone, Address, DateFormat, Separator, DDate, DTime, CompanyName, Op8", "Parameters") { }
    }
}
