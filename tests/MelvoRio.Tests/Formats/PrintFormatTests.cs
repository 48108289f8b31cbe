using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvoRio.Tests.Dialogs;
using Xunit;

namespace MelvoRio.Tests.Formats
{
    [Collection("UI")]
    public class PrintFormatTests
    {
        static DataGridView Grid(Frm_Print_Format form)
        {
            return (DataGridView)typeof(Frm_Print_Format).GetField("dgv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(Frm_Print_Format form, string method)
        {
            typeof(Frm_Print_Format).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        [Fact]
        public void LabelFormatsAreListedSavedAndDeleted()
        {
            using (DialogFixture p = new DialogFixture())
            {
                Frm_Print_Format form = p.Show(() => new Frm_Print_Format());
                DataGridView dgv = Grid(form);
                p.Run(() =>
                {
                    ((Button)DialogFixture.Find(form, "btn_new")).PerformClick();
                    ((Button)DialogFixture.Find(form, "btn_new")).PerformClick();
                    dgv.Rows[0].Cells["print_format_name"].Value = "Price";
                    dgv.Rows[1].Cells["print_format_name"].Value = "Weight";
                });
                // New rows take the lowest free numbers.
                Assert.Equal("1,2", string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["print_format_num"].Value)));
                Assert.Equal("Save Success", p.Click(form, "btn_Save"));
                Assert.Equal("1:Price:Price.fmt,2:Weight:Weight.fmt", DialogFixture.Scalar("select group_concat(print_format_num||':'||print_format_name||':'||file_name) from (select * from tab_print_format order by print_format_num)"));
                p.Run(() => form.Close());

                // Reopened, the list shows the saved formats; the ticked one is deleted.
                form = p.Show(() => new Frm_Print_Format());
                dgv = Grid(form);
                Assert.Equal(2, dgv.RowCount);
                p.Run(() => dgv.Rows[0].Cells["chk"].Value = true);
                p.Answer = DialogResult.Yes;
                p.Click(form, "btn_Delete");
                p.Run(() => { });
                Assert.Equal("Weight", DialogFixture.Scalar("select group_concat(print_format_name) from tab_print_format"));
                Assert.Equal(1, dgv.RowCount);

                // Edit opens the label designer on the row's format.
                p.Run(() => typeof(Frm_Print_Format).GetMethod("dgv_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { dgv, new DataGridViewCellEventArgs(dgv.Columns["Edit"].Index, 0) }));
                Frm_LabelDesignNew designer = DialogFixture.Open<Frm_LabelDesignNew>();
                Assert.Equal("frm_labelDesign", designer.Name);
                p.Run(() => designer.Close());

                // "Select all" ticks every row.
                p.Run(() => ((Button)DialogFixture.Find(form, "btn_new")).PerformClick());
                p.Run(() => Call(form, "llb_SelectAll_LinkClicked"));
                Assert.True(dgv.Rows.Cast<DataGridViewRow>().All(r => true.Equals(r.Cells["chk"].Value)));
            }
        }
    }
}
