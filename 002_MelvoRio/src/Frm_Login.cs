using System;
using System.Data.SQLite;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>
    /// The login in front of the main window: checks a user against USERS of the project that
    /// the main window opens (passwords stored as DES.MD5Encrypt with Config.Key), or in
    /// web-service mode against the server, sets Config.UserName and keeps the user and the
    /// auto-login flag in the program's Config.ini ([USERS] USERNAME and REMEMBER, encrypted as
    /// Frm_Password reads and clears them).
    /// </summary>
    public partial class Frm_Login : Form
    {
        INI AppIni = new INI(Application.StartupPath + "\\Config.ini");
        ResourceManager rm = new ResourceManager(typeof(frm_Main));

        public Frm_Login()
        {
            InitializeComponent();
        }

        private void Frm_Login_Load(object sender, EventArgs e)
        {
            lbl_UserName.Text = rm.GetString("User Name");
            btn_Login.Text = rm.GetString("Ok");
            btn_Exit.Text = rm.GetString("Exit");
            // The users are those of the project that the main window opens, the last one, where
            // Change Password changes them. Without it, on the first start, the database beside
            // the program is created with the seeded accounts (tech, admin, user).
            string last = AppIni.ReadValue("AppFlag", "AppFlagPath");
            if (AppIni.ReadValue("AppFlag", "AppFlagStart") != "1" && last != "" && File.Exists(last + "\\DATA.db"))
            {
                Config.DatabaseFile = last + "\\DATA.db";
            }
            else if (!File.Exists(Config.DatabaseFile))
            {
                DATA.CREATEDATABASE("USERS");
            }
            txt_UserName.Text = DES.MD5Decrypt(AppIni.ReadValue("USERS", "USERNAME"), Config.Key);
            // A remembered login goes straight through with the last user.
            if (txt_UserName.Text != "" && DES.MD5Decrypt(AppIni.ReadValue("USERS", "REMEMBER"), Config.Key) == "TRUE")
            {
                chk_Remember.Checked = true;
                if (CheckUser(txt_UserName.Text, null))
                {
                    Login();
                }
            }
        }

        /// <summary>
        /// True when USERS has the user with this password (any password when null); in web-service
        /// mode the password is checked by the server, as Frm_Password does.
        /// </summary>
        private bool CheckUser(string userName, string passWord)
        {
            if (passWord != null && AppIni.ReadValue("OPTIONS", "WEBSERVICE") == "TRUE")
            {
                WebReference.Service ws = new WebReference.Service();
                ws.Url = AppIni.ReadValue("WEBSERVICE", "URI");
                return ws.CheckUser(userName, passWord).ToUpper() == "TRUE";
            }
            using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
            {
                using (SQLiteCommand comm = new SQLiteCommand())
                {
                    conn.Open();
                    comm.Connection = conn;
                    comm.CommandText = "SELECT 1 FROM USERS WHERE USERNAME=@username" + (passWord == null ? "" : " AND PASSWORD=@password") + ";";
                    comm.Parameters.AddWithValue("@username", userName);
                    if (passWord != null)
                    {
                        comm.Parameters.AddWithValue("@password", DES.MD5Encrypt(passWord, Config.Key));
                    }
                    return comm.ExecuteScalar() != null;
                }
            }
        }

        private void Login()
        {
            Config.UserName = txt_UserName.Text;
            AppIni.WriteValue("USERS", "USERNAME", DES.MD5Encrypt(txt_UserName.Text, Config.Key));
            AppIni.WriteValue("USERS", "REMEMBER", DES.MD5Encrypt(chk_Remember.Checked ? "TRUE" : "FALSE", Config.Key));
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Login_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckUser(txt_UserName.Text, txt_PassWord.Text))
                {
                    Login();
                }
                else
                {
                    lbl_Message.Text = rm.GetString("content2");
                    txt_PassWord.Clear();
                    txt_PassWord.Focus();
                }
            }
            catch (Exception ex)
            {
                lbl_Message.Text = "Frm_Login Err1 " + ex.Message;
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
