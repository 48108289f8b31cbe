using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvoRio.Tests.Dialogs;
using Xunit;

namespace MelvoRio.Tests.Formats
{
    [Collection("UI")]
    public class UiDesignTests
    {
        // Runs a step from a timer of its own, so the fixture's steps go on while it waits in a dialog.
        static void Later(System.Action a)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (o, e) => { t.Stop(); a(); };
            t.Start();
        }

        [Fact]
        public void AKeyGetsItsPluFromTheSearchAndIsKeptOnClosing()
        {
            using (DialogFixture p = new DialogFixture())
            {
                DialogFixture.Scalar("insert into tab_product(product_num,product_name,price) values('12','Apple','3.5')");
                Frm_UiDesign form = p.Show(() => new Frm_UiDesign());
                DataGridView dgv = form.Controls.OfType<DataGridView>().Single();
                p.Run(() =>
                {
                    ((Button)DialogFixture.Find(form, "btn_Add")).PerformClick();
                    dgv.CurrentCell = dgv.Rows[0].Cells["KEY_NUM"];
                    Later(((Button)DialogFixture.Find(form, "btn_Plu")).PerformClick);
                });

                // The search lists the products; a click on one hands its number to the key.
                Frm_Search search = DialogFixture.Open<Frm_Search>();
                p.Run(() =>
                {
                    DataGridView list = (DataGridView)typeof(Frm_Search).GetField("dgv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(search);
                    typeof(Frm_Search).GetMethod("dgv_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(search, new object[] { list, new DataGridViewCellEventArgs(0, 0) });
                });
                DialogFixture.WaitFor(() => System.Convert.ToString(dgv.Rows[0].Cells["KEY_NUM"].Value) == "12" ? "" : null);
                Assert.Equal("Apple", dgv.Rows[0].Cells["KEY_NAME"].Value);

                // Closing with the new key unsaved asks; Save keeps it in TAB_KEY.
                p.Run(() => Later(form.Close));
                Frm_MessageBox box = DialogFixture.Open<Frm_MessageBox>();
                p.Run(() => ((Button)DialogFixture.Find(box, "btn_Save")).PerformClick());
                DialogFixture.WaitFor(() => form.IsDisposed ? "" : null);
                Assert.Equal("12|Apple", DialogFixture.Scalar("select KEY_NUM||'|'||KEY_NAME from TAB_KEY"));
            }
        }
    }
}
