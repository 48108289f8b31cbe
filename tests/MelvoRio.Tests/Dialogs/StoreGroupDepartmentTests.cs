/*
 * Drives three settings windows through the Ui helper and checks that each save survives a reopen.
 * The store name is checked both in tab_setting and in the text box of a freshly shown window. The
 * device group and department tables go through AddAndReopen, which reads row 0 of the grid from a
 * new window. Each window is closed before the next one is shown.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    [Collection("UI")]
    public class StoreGroupDepartmentTests
    {
        // Adds a row in a table window, sets one column, saves, and reopens the window.
        static DataGridView AddAndReopen<T>(Ui p, System.Func<T> make, string column, string value) where T : Form
        {
            T form = p.Show(make);
            DataGridView dgv = form.Controls.OfType<DataGridView>().Single();
            p.Run(() => ((Button)Ui.Find(form, "btn_Add")).PerformClick());
            // The value is written through the grid's DataTable rather than a cell, and always to
            // row 0, so the table is expected to hold only the added row.
            p.Run(() => ((System.Data.DataTable)dgv.DataSource).Rows[0][column] = value);
            // This window's expected reply has no exclamation mark, unlike the store window's
            // "Save Success!".
            Assert.Equal("Save Success", p.Click(form, "btn_Save"));
            p.Run(() => form.Close());
            T again = p.Show(make);
            return again.Controls.OfType<DataGridView>().Single();
        }

        [Fact]
        public void TheStoreDeviceGroupAndDepartmentWindowsKeepTheirTables()
        {
            using (Ui p = new Ui(true))
            {
                Frm_Store store = p.Show(() => new Frm_Store());
                p.Run(() => Ui.Find(store, "txt2").Text = "Green Market");
                Assert.Equal("Save Success!", p.Click(store, "btn_Save"));
                Assert.Equal("Green Market", Ui.Sql("select paravalue from tab_setting where parakey='marketname'"));
                p.Run(() => store.Close());
                Assert.Equal("Green Market", Ui.Find(p.Show(() => new Frm_Store()), "txt2").Text);

                DataGridView groups = AddAndReopen(p, () => new Frm_DevicesGroup(), "GroupName", "Fruit");
                Assert.Equal("Fruit", groups.Rows[0].Cells["GroupName"].Value);

                DataGridView departments = AddAndReopen(p, () => new Frm_Department(), "DEPARTMENT_NAME", "Bakery");
                Assert.Equal("Bakery", departments.Rows[0].Cells["DEPARTMENT_NAME"].Value);
            }
        }
    }
}
