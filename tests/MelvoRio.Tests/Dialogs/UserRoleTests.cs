/*
 * Checks that the role window lists one row per 'Industnal' menu in TAB_MENU. Saving with one row
 * ticked must leave exactly that menu in USERS_ROLE for role id 2, which TSQLite.getAuthorityExist
 * then reports. A second save with nothing ticked must remove that right again.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    [Collection("UI")]
    public class UserRoleTests
    {
        [Fact]
        public void TheCheckedMenusAreWhatTheAdministratorLevelMayOpen()
        {
            using (Ui p = new Ui(true))
            {
                Frm_UserRole form = p.Show(() => new Frm_UserRole());
                DataGridView dgv = (DataGridView)Ui.Find(form, "pnl1").Controls.OfType<DataGridView>().Single();
                Assert.Empty(p.Messages);
                Assert.Equal(Ui.Sql("select count(*) from TAB_MENU where MENUTYPE='Industnal'"), dgv.RowCount.ToString());
                string menu = null;
                p.Run(() =>
                {
                    // Every box is cleared first, whatever the window ticked on load, so the saved
                    // set is exactly row 1.
                    foreach (DataGridViewRow r in dgv.Rows) r.Cells["Select"].Value = false;
                    dgv.Rows[1].Cells["Select"].Value = true;
                    menu = dgv.Rows[1].Cells["menuname"].Value.ToString();
                });
                Assert.Equal("Save Success", p.Click(form, "btn_Save"));
                Assert.Equal("1", Ui.Sql("select count(*) from USERS_ROLE where ROLEID='2' and ROLETYPE='Industnal'"));
                Assert.Equal(menu, Ui.Sql("select ROLEMENU_NAME from USERS_ROLE where ROLEID='2' and ROLETYPE='Industnal'"));
                Assert.True(TSQLite.getAuthorityExist("2", menu));

                // With nothing ticked the save takes the rights away.
                p.Run(() => dgv.Rows[1].Cells["Select"].Value = false);
                Assert.Equal("Save Success", p.Click(form, "btn_Save"));
                Assert.False(TSQLite.getAuthorityExist("2", menu));
            }
        }
    }
}
