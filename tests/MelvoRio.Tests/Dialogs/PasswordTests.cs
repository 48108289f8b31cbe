using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    [Collection("UI")]
    public class PasswordTests
    {
        [Fact]
        public void WrongOldPasswordIsRefusedAndTheRightOneChangesIt()
        {
            using (Ui p = new Ui(true))
            {
                Frm_Password form = p.Show(() => new Frm_Password());
                Assert.Equal("admin", Ui.Find(form, "txt_ID").Text);
                p.Run(() =>
                {
                    Ui.Find(form, "txt_OldPassWord").Text = "wrong";
                    Ui.Find(form, "txt_NewPassWord").Text = "n3w";
                    Ui.Find(form, "txt_ConfirmPassWord").Text = "n3w";
                });
                Assert.Equal("The user name or password is incorrect.", p.Click(form, "btn_Save"));
                Assert.Equal(DES.MD5Encrypt("admin", Config.Key), Ui.Sql("select PASSWORD from USERS where USERNAME='admin'"));

                p.Run(() => Ui.Find(form, "txt_OldPassWord").Text = "admin");
                Assert.Equal("The password has been changed.", p.Click(form, "btn_Save"));
                Assert.Equal(DES.MD5Encrypt("n3w", Config.Key), Ui.Sql("select PASSWORD from USERS where USERNAME='admin'"));
                Assert.Equal(DES.MD5Encrypt("FALSE", Config.Key), new INI(Ui.AppIni).ReadValue("USERS", "REMEMBER"));
            }
        }
    }
}
