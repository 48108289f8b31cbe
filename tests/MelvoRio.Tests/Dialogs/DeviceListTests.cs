using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    [Collection("UI")]
    public class DeviceListTests
    {
        static void Fill(DialogFixture p, Form data, string name, string ip)
        {
            p.Run(() =>
            {
                DialogFixture.Find(data, "txt_SCALENAME").Text = name;
                DialogFixture.Find(data, "txt_IPADDRESS").Text = ip;
                DialogFixture.Find(data, "txt_POS_NO").Text = "7";
                ((Button)DialogFixture.Find(data, "btn_Save")).PerformClick();
            });
        }

        // The grid's own click handler, as a click in the row's cell raises it.
        static void ClickCell(DialogFixture p, Frm_Scale form, DataGridView dgv, string column, int row)
        {
            p.Run(() => typeof(Frm_Scale).GetMethod("dgv_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { dgv, new DataGridViewCellEventArgs(dgv.Columns[column].Index, row) }), false);
        }

        [Fact]
        public void AScaleIsAddedEditedAndDeleted()
        {
            using (DialogFixture p = new DialogFixture())
            {
                Frm_Scale form = p.Show(() => new Frm_Scale { Name = "frm_Scale" });
                DataGridView dgv = DialogFixture.Find(form, "pnl3").Controls.OfType<DataGridView>().Single();

                p.Run(() => ((Button)DialogFixture.Find(form, "btn_Add")).PerformClick());
                Fill(p, DialogFixture.Open<Frm_Scale_Data>(), "Scale A", "127.0.0.1");
                Assert.Equal("Scale A", DialogFixture.Scalar("select SCALENAME from SCALES where IPADDRESS='127.0.0.1'"));
                Assert.Equal(1, dgv.RowCount);

                ClickCell(p, form, dgv, "Edit", 0);
                Frm_Scale_Data data = DialogFixture.Open<Frm_Scale_Data>();
                p.Run(() => { });
                Assert.Equal("Scale A", DialogFixture.Find(data, "txt_SCALENAME").Text);
                Fill(p, data, "Scale B", "127.0.0.1");
                Assert.Equal("Scale B", DialogFixture.Scalar("select SCALENAME from SCALES"));
                Assert.Equal("1", DialogFixture.Scalar("select count(*) from SCALES"));

                p.Run(() => dgv.Rows[0].Cells["Select"].Value = true);
                ClickCell(p, form, dgv, "Select", 0);
                p.Answer = DialogResult.Yes;
                Assert.Equal("Do you want to delete", p.Click(form, "btn_Delete"));
                p.Run(() => { });
                Assert.Equal("0", DialogFixture.Scalar("select count(*) from SCALES"));
                Assert.Equal(0, dgv.RowCount);
            }
        }
    }
}
