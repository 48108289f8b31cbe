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
            using (DialogFixture p = new DialogFixture())
            {
                Frm_Password form = p.Show(() => new Frm_Password());
                Assert.Equal("admin", DialogFixture.Find(form, "txt_ID").Text);
                p.Run(() =>
                {
                    DialogFixture.Find(form, "txt_OldPassWord").Text = "wrong";
                    DialogFixture.Find(form, "txt_NewPassWord").Text = "n3w";
                    DialogFixture.Find(form, "txt_ConfirmPassWord").Text = "n3w";
                });
                Assert.Equal("The user name or password is incorrect.", p.Click(form, "btn_Save"));
                Assert.Equal(DES.MD5Encrypt("admin", Config.Key), DialogFixture.Scalar("select PASSWORD from USERS where USERNAME='admin'"));

                p.Run(() => DialogFixture.Find(form, "txt_OldPassWord").Text = "admin");
                Assert.Equal("The password has been changed.", p.Click(form, "btn_Save"));
                Assert.Equal(DES.MD5Encrypt("n3w", Config.Key), DialogFixture.Scalar("select PASSWORD from USERS where USERNAME='admin'"));
                Assert.Equal(DES.MD5Encrypt("FALSE", Config.Key), new INI(p.AppIni).ReadValue("USERS", "REMEMBER"));
            }
        }
    }
}
