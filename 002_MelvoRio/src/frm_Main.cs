using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelvoRio.Common;

namespace MelvoRio
{
    /// <summary>
    /// The main window. Its body stands in frm_Main.Database.cs (project database), frm_Main.MenusAndSending.cs,
    /// frm_Main.ProductImport.cs and frm_Main.Buttons.cs (menus, buttons, timers); this part holds its
    /// state, its start and the helpers those files call.
    /// </summary>
    public partial class frm_Main : Form
    {
        #region 其他窗口读写的状态
        // Auto import of product.csv (set by Frm_Product_InOut and as a project opens, run by timer1).
        public static bool p1 = false;
        public static string paths = "";
        public static int intervals = 0;
        // Auto export of the sales report (set by Frm_Report and as a project opens, run by timer2).
        public static bool p2 = false;
        public static int Hour = 0;
        public static int Minutes = 0;
        public static int Days = 0;
        // OPTIONS/SCALE of the open project.
        public static string scale = string.Empty;
        // Customer code (APPUSER) and edition: this is the standard project edition, whose transfers
        // and designers take the Industry forms.
        public static string TTCUser = APPUSER.AU_S;
        public static string TTCType = APPUSER.AU_GY;
        #endregion

        // Ini is the open project's Config.ini, AppIni the program's own.
        INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        INI AppIni = new INI(Application.StartupPath + "\\Config.ini");
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        private string TableName = "tab_product";
        List<string> file = new List<string>();
        List<string> path = new List<string>();
        int minutes = 0;
        // Scales that the last auto import could not reach.
        DataTable ip1 = new DataTable();
        bool OffLine = false;

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        public frm_Main()
        {
            InitializeComponent();
            ip1.Columns.Add("ipaddress", typeof(string));
        }

        /// <summary>
        /// Opens the last project (AppFlag/AppFlagPath) unless the start page is asked for at start
        /// (AppFlagStart "1") or that folder is gone; otherwise shows the start page.
        /// </summary>
        private void frm_Main_Load(object sender, EventArgs e)
        {
            string last = AppIni.ReadValue("AppFlag", "AppFlagPath");
            if (AppIni.ReadValue("AppFlag", "AppFlagStart") != "1" && last != "" && Directory.Exists(last))
            {
                tsslabel_ProjectPath.Text = "Project Path:" + last;
                ttcSettingstoolStripMenuItem.Visible = true;
                pnl_DeviceManagement.Visible = true;
                pnl_DeviceManagement.Dock = DockStyle.Fill;
                Config.DatabaseFile = last + "\\DATA.db";
                Config.DataBaseName = "p101";
                Config.DataBaseFile = "DATA";
                Config.DataBaseDirectory = last;
                Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
                Loading();
            }
            else
            {
                NewLoad();
            }
        }

        /// <summary>
        /// Loads the project that Config and Ini point at: its scale type, and its database,
        /// created or brought up to date.
        /// </summary>
        private void Loading()
        {
            scale = Ini.ReadValue("OPTIONS", "SCALE");
            // The timed product import and report export of this project, read as
            // Frm_Product_InOut and Frm_Report read them back.
            paths = Ini.ReadValue("OPTIONS", "AutoImportPath");
            p1 = Ini.ReadValue("OPTIONS", "AutoImportProduct") == "TRUE" && paths != "";
            intervals = p1 ? 1 : 0;
            p2 = Ini.ReadValue("OPTIONS", "AutoExporReport") == "TRUE";
            CreateDataBase();
            pnl_StartPage.Visible = false;
            SetAuthority();
        }

        /// <summary>
        /// Enables the buttons that TAB_MENU lists for this scale type as far as USERS_ROLE grants
        /// them to the level (AUTHORITY) of the user who logged in: 2 admin, 3 operator, the rights
        /// Frm_UserRole sets; 1, the technician, keeps every button.
        /// </summary>
        private void SetAuthority()
        {
            using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
            using (SQLiteCommand cmd = new SQLiteCommand("select AUTHORITY from USERS where USERNAME=@name;", cnn))
            {
                cmd.Parameters.AddWithValue("@name", Config.UserName);
                cnn.Open();
                string authority = Convert.ToString(cmd.ExecuteScalar());
                cmd.CommandText = "select menuname from TAB_MENU where menutype=@type;";
                cmd.Parameters.AddWithValue("@type", scale == "Industnal" ? "Industnal" : "Label");
                DataTable menus = new DataTable();
                new SQLiteDataAdapter(cmd).Fill(menus);
                foreach (DataRow row in menus.Rows)
                {
                    foreach (Control c in Controls.Find(row[0].ToString(), true))
                    {
                        c.Enabled = authority == "1" || TSQLite.getAuthorityExist(authority, row[0].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Opens the window of this Name, or brings back the one already open, as the main window's
        /// other buttons do.
        /// </summary>
        private void ShowWindow(string name, Func<Form> create)
        {
            if (Application.OpenForms[name] != null)
            {
                Application.OpenForms[name].Show();
                Application.OpenForms[name].WindowState = FormWindowState.Normal;
                Application.OpenForms[name].ShowInTaskbar = true;
                Application.OpenForms[name].Activate();
            }
            else
            {
                Form f = create();
                f.Name = name;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }
        }

        // The windows of the TAB_MENU buttons btn_basicParameterSettings, btn_backupRestore,
        // btn_sendFile and btn_reportManagement4 (sales report and its timed export), and of the
        // user's settings.
        private void btn_basicParameterSettings_Click(object sender, EventArgs e)
        {
            ShowWindow("frm_Basic", () => new Frm_Basic(0));
        }

        private void btn_backupRestore_Click(object sender, EventArgs e)
        {
            ShowWindow("frm_BackupRestore", () => new Frm_BackupRestore());
        }

        private void btn_sendFile_Click(object sender, EventArgs e)
        {
            ShowWindow("frm_SendFile", () => new Frm_SendFile(scale));
        }

        private void btn_reportManagement4_Click(object sender, EventArgs e)
        {
            ShowWindow("frm_Report", () => new Frm_Report());
        }

        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Frm_Password().ShowDialog(this);
        }

        private void userRoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Frm_UserRole().ShowDialog(this);
            SetAuthority();
        }

        private void onlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowWindow("frm_Online", () => new Frm_Online());
        }

        /// <summary>The start page, shown while no project is open.</summary>
        private void NewLoad()
        {
            ttcSettingstoolStripMenuItem.Visible = false;
            pnl_DeviceManagement.Visible = false;
            pnl_StartPage.Visible = true;
            cb_isstart.Checked = AppIni.ReadValue("AppFlag", "AppFlagStart") == "1";
        }

        /// <summary>True when the table has the column (names compared without regard to case).</summary>
        private bool columExsist(SQLiteConnection cnn, string table, string column)
        {
            using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA table_info(" + table + ");", cnn))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (string.Equals(reader["name"].ToString(), column, StringComparison.OrdinalIgnoreCase))
                        return true;
                }
            }
            return false;
        }
    }
}
