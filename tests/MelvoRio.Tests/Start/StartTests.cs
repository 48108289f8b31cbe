/*
 * Runs the program's real entry point on its own STA thread and works its login and main windows
 * from the test thread through Invoke on each window's thread. The constructor writes a project
 * folder and the program's Config.ini naming it, and points Config at the program's own DATA.db.
 * The tests then check what login leaves in the project's DATA.db and in Config.ini. Closing the
 * window must let the program's thread end within the wait.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MelvoRio;
using Xunit;

namespace MelvoRio.Tests.Start
{
    /// <summary>
    /// The program's own start (its entry point: login, then the main window) on a UI thread,
    /// driven through the forms' controls. The program's Config.ini names the last project.
    /// </summary>
    [Collection("UI")]
    public class StartTests : IDisposable
    {
        /// <summary>
        /// The folder name is new each run, and Dispose removes it with everything the program
        /// wrote into it.
        /// </summary>
        readonly string project = Path.Combine(Path.GetTempPath(), "melvorio_start_" + Guid.NewGuid().ToString("N"));
        readonly string appIni = Path.Combine(Application.StartupPath, "Config.ini");

        public StartTests()
        {
            Directory.CreateDirectory(project);
            File.WriteAllText(Path.Combine(project, "Config.ini"), "[OPTIONS]\nSCALE=Industnal\n");
            // The program's Config.ini is overwritten for each test, so the program opens this
            // test's folder as its last project.
            File.WriteAllText(appIni, "[AppFlag]\nAppFlagPath=" + project + "\n");
            // The program's own database (the users) beside the program, as at a first start.
            Config.DataBaseDirectory = Application.StartupPath;
            Config.DatabaseFile = Path.Combine(Application.StartupPath, "DATA.db");
            Config.DataBaseFile = "DATA";
        }

        public void Dispose()
        {
            Directory.Delete(project, true);
        }

        /// <summary>The main window, once it has loaded the project (its start page hidden).</summary>
        static frm_Main OpenProject()
        {
            frm_Main main = Ui.Open<frm_Main>();
            // The start page's Visible is read on the window's own thread. WaitFor is handed the
            // window once the page is hidden, and null until then.
            return Ui.WaitFor(() => (bool)main.Invoke((Func<bool>)(() => !main.Controls["pnl_StartPage"].Visible)) ? main : null);
        }

        static Thread StartProgram()
        {
            Thread ui = new Thread(() => typeof(frm_Main).Assembly.EntryPoint.Invoke(null, null));
            // STA is set before Start because Windows Forms needs a single-threaded apartment on
            // its UI thread.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            return ui;
        }

        /// <summary>Starts the program, logs in, checks the loaded main window, then closes it.</summary>
        static void RunMainWindow(string user, string password, Action check)
        {
            Thread ui = StartProgram();
            LogIn(Ui.Open<Frm_Login>(), user, password);
            frm_Main main = OpenProject();
            try
            {
                check();
            }
            finally
            {
                // Closing the main window in finally ends the program even when a check fails, and
                // its thread must then finish within 30 seconds.
                main.Invoke((Action)main.Close);
                Assert.True(ui.Join(30000));
            }
        }

        static void LogIn(Frm_Login login, string user, string password)
        {
            login.Invoke((Action)(() =>
            {
                login.Controls["txt_UserName"].Text = user;
                login.Controls["txt_PassWord"].Text = password;
                ((Button)login.Controls["btn_Login"]).PerformClick();
            }));
        }

        static string Scalar(string db, string sql)
        {
            using (SQLiteConnection cnn = new SQLiteConnection("Data Source=" + db))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn))
            {
                cnn.Open();
                object o = cmd.ExecuteScalar();
                // ExecuteScalar gives null when the query returns no row, so a missing table reads
                // as null rather than throwing.
                return o == null ? null : o.ToString();
            }
        }

        [Fact]
        public void SeededUserLogsInAndTheMainWindowOpensTheLastProjectWithANewDatabase()
        {
            string db = Path.Combine(project, "DATA.db");
            RunMainWindow("admin", "admin", () =>
            {
                Assert.True(File.Exists(db));
                // Logging in creates the project's DATA.db, with a GOODS table among its tables.
                Assert.Equal("1", Scalar(db, "select 1 from sqlite_master where type='table' and name='GOODS'"));
                Assert.Equal("admin", Config.UserName);
                // The user name stored under USERS in the program's Config.ini is encrypted with
                // Config.Key.
                Assert.Equal("admin", DES.MD5Decrypt(new INI(appIni).ReadValue("USERS", "USERNAME"), Config.Key));
            });
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Thread ui = StartProgram();
            Frm_Login login = Ui.Open<Frm_Login>();
            // tech with the password admin is refused. The login form stays open with the message,
            // and no project database is created.
            LogIn(login, "tech", "admin");
            string message = (string)login.Invoke((Func<string>)(() => login.Controls["lbl_Message"].Text));
            Assert.Equal("The user name or password is incorrect.", message);
            Assert.True(login.Visible);
            login.Invoke((Action)(() => ((Button)login.Controls["btn_Exit"]).PerformClick()));
            Assert.True(ui.Join(30000));
            Assert.False(File.Exists(Path.Combine(project, "DATA.db")));
        }

        [Fact]
        public void ADatabaseThatLacksTheNewerTablesIsUpgraded()
        {
            string db = Path.Combine(project, "DATA.db");
            Config.DatabaseFile = db;
            // A database is created in the project folder as CREATEDATABASE("ALL") makes it.
            // Config then points back at the program's own database for the login.
            DATA.CREATEDATABASE("ALL");
            Config.DatabaseFile = Path.Combine(Application.StartupPath, "DATA.db");
            RunMainWindow("user", "user", () =>
            {
                // After login, the project database has its version row, 25 menu rows and a
                // ROLETYPE column in USERS_ROLE.
                Assert.Equal("20190423", Scalar(db, "select version_name from USERS_VER"));
                Assert.Equal("25", Scalar(db, "select count(*) from TAB_MENU"));
                Assert.Equal("1", Scalar(db, "select count(*) from pragma_table_info('USERS_ROLE') where name='ROLETYPE'"));
            });
        }
    }
}
