/*
 * Changes the admin password through the running program's Change Password window, then checks
 * USERS, the app ini and the next login. ChangePassword opens the window from the menu only when
 * none is open, types the old password and the new one twice, and returns what Save answers. LogIn
 * points Config at the startup folder's DATA.db and returns the login message, which is empty when
 * the user got in. The test first tries a wrong old password, so the stored value must still be
 * admin's, and then the right one.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    [Collection("UI")]
    public class PasswordTests
    {
        /// <summary>
        /// Settings > Change Password of the started program (the window already open, or opened
        /// from the menu): the old password, the new one twice, Save; the message it answers.
        /// </summary>
        internal static string ChangePassword(Ui p, string old, string password)
        {
            // The menu click is posted so that the test thread can go on to find the window while
            // the click is still in progress.
            if (!Application.OpenForms.OfType<Frm_Password>().Any())
                p.Post(() => Ui.Field<ToolStripMenuItem>(p.Main, "changePasswordToolStripMenuItem").PerformClick());
            Frm_Password form = Ui.Open<Frm_Password>();
            p.Run(() =>
            {
                // The window opens on the signed-in user, admin.
                Assert.Equal("admin", Ui.Find(form, "txt_ID").Text);
                Ui.Find(form, "txt_OldPassWord").Text = old;
                Ui.Find(form, "txt_NewPassWord").Text = password;
                Ui.Find(form, "txt_ConfirmPassWord").Text = password;
            });
            // Returns the text of the message that Save shows.
            return p.Click(form, "btn_Save");
        }

        /// <summary>The login of the program's next start (Config as a start leaves it): its message, "" when it let the user in.</summary>
        internal static string LogIn(Ui p, string user, string password)
        {
            // This points the login back at DATA.db in the startup folder, the file the program
            // uses on a fresh start.
            Config.DatabaseFile = Path.Combine(Application.StartupPath, "DATA.db");
            Frm_Login login = p.Show(() => new Frm_Login());
            return p.Run(() =>
            {
                login.Controls["txt_UserName"].Text = user;
                login.Controls["txt_PassWord"].Text = password;
                ((Button)login.Controls["btn_Login"]).PerformClick();
                // A DialogResult of OK means the user was let in. Any other result reads the
                // refusal from lbl_Message.
                string message = login.DialogResult == DialogResult.OK ? "" : login.Controls["lbl_Message"].Text;
                login.Close();
                return message;
            });
        }

        [Fact]
        public void WrongOldPasswordIsRefusedAndTheRightOneChangesIt_TheNextLoginTakesTheNewOne()
        {
            using (Ui p = new Ui(true))
            {
                Assert.Equal("The user name or password is incorrect.", ChangePassword(p, "wrong", "n3w"));
                // Passwords are stored as DES.MD5Encrypt of the password with Config.Key. This
                // value is still admin's after the refusal.
                Assert.Equal(DES.MD5Encrypt("admin", Config.Key), Ui.Sql("select PASSWORD from USERS where USERNAME='admin'"));

                Assert.Equal("The password has been changed.", ChangePassword(p, "admin", "n3w"));
                Assert.Equal(DES.MD5Encrypt("n3w", Config.Key), Ui.Sql("select PASSWORD from USERS where USERNAME='admin'"));
                // A successful change also sets REMEMBER in the app ini to the encrypted "FALSE".
                Assert.Equal(DES.MD5Encrypt("FALSE", Config.Key), new INI(Ui.AppIni).ReadValue("USERS", "REMEMBER"));

                // After the change, the old password is refused.
                Assert.Equal("The user name or password is incorrect.", LogIn(p, "admin", "admin"));
                Assert.Equal("", LogIn(p, "admin", "n3w"));
            }
        }
    }
}
