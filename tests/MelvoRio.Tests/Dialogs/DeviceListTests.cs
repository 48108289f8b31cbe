using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    [Collection("UI")]
    public class DeviceListTests
    {
        static void Fill(Ui p, Form data, string name, string ip)
        {
            p.Run(() =>
            {
                Ui.Find(data, "txt_SCALENAME").Text = name;
                Ui.Find(data, "txt_IPADDRESS").Text = ip;
                Ui.Find(data, "txt_POS_NO").Text = "7";
                ((Button)Ui.Find(data, "btn_Save")).PerformClick();
            });
        }

        // The grid's own click handler, as a click in the row's cell raises it.
        static void ClickCell(Ui p, Frm_Scale form, DataGridView dgv, string column, int row)
        {
            p.Post(() => Ui.Call(form, "dgv_CellContentClick", dgv, new DataGridViewCellEventArgs(dgv.Columns[column].Index, row)));
        }

        [Fact]
        public void AScaleIsAddedEditedAndDeleted()
        {
            using (Ui p = new Ui(true))
            {
                Frm_Scale form = p.Show(() => new Frm_Scale { Name = "frm_Scale" });
                DataGridView dgv = Ui.Find(form, "pnl3").Controls.OfType<DataGridView>().Single();

                p.Run(() => ((Button)Ui.Find(form, "btn_Add")).PerformClick());
                Fill(p, Ui.Open<Frm_Scale_Data>(), "Scale A", "127.0.0.1");
                Assert.Equal("Scale A", Ui.Sql("select SCALENAME from SCALES where IPADDRESS='127.0.0.1'"));
                Assert.Equal(1, dgv.RowCount);

                ClickCell(p, form, dgv, "Edit", 0);
                Frm_Scale_Data data = Ui.Open<Frm_Scale_Data>();
                p.Run(() => { });
                Assert.Equal("Scale A", Ui.Find(data, "txt_SCALENAME").Text);
                Fill(p, data, "Scale B", "127.0.0.1");
                Assert.Equal("Scale B", Ui.Sql("select SCALENAME from SCALES"));
                Assert.Equal("1", Ui.Sql("select count(*) from SCALES"));

                p.Run(() => dgv.Rows[0].Cells["Select"].Value = true);
                ClickCell(p, form, dgv, "Select", 0);
                p.Answer = "Yes";
                Assert.Equal("Do you want to delete", p.Click(form, "btn_Delete"));
                p.Run(() => { });
                Assert.Equal("0", Ui.Sql("select count(*) from SCALES"));
                Assert.Equal(0, dgv.RowCount);
            }
        }
    }
}
