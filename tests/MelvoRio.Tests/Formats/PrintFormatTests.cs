/*
 * Walks the label format list through add, save, delete, edit and select-all, checking the grid
 * and tab_print_format after each step. Cell values are set inside Run. The window is closed and
 * shown again, so the second half reads what was saved.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Formats
{
    [Collection("UI")]
    public class PrintFormatTests
    {
        [Fact]
        public void LabelFormatsAreListedSavedAndDeleted()
        {
            using (Ui p = new Ui(true))
            {
                Frm_Print_Format form = p.Show(() => new Frm_Print_Format());
                DataGridView dgv = Ui.Field<DataGridView>(form, "dgv");
                p.Run(() =>
                {
                    ((Button)Ui.Find(form, "btn_new")).PerformClick();
                    ((Button)Ui.Find(form, "btn_new")).PerformClick();
                    dgv.Rows[0].Cells["print_format_name"].Value = "Price";
                    dgv.Rows[1].Cells["print_format_name"].Value = "Weight";
                });
                // New rows take the lowest free numbers.
                Assert.Equal("1,2", string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["print_format_num"].Value)));
                Assert.Equal("Save Success", p.Click(form, "btn_Save"));
                // group_concat over the ordered subquery gives one string, and each file name is
                // the format name plus ".fmt".
                Assert.Equal("1:Price:Price.fmt,2:Weight:Weight.fmt", Ui.Sql("select group_concat(print_format_num||':'||print_format_name||':'||file_name) from (select * from tab_print_format order by print_format_num)"));
                p.Run(() => form.Close());

                // Reopened, the list shows the saved formats; the ticked one is deleted.
                form = p.Show(() => new Frm_Print_Format());
                dgv = Ui.Field<DataGridView>(form, "dgv");
                Assert.Equal(2, dgv.RowCount);
                p.Run(() => dgv.Rows[0].Cells["chk"].Value = true);
                // Sets the reply the confirmation box will receive, so the delete goes ahead.
                p.Answer = "Yes";
                p.Click(form, "btn_Delete");
                // An empty Run lets queued UI work finish before the table and the grid are read.
                p.Run(() => { });
                Assert.Equal("Weight", Ui.Sql("select group_concat(print_format_name) from tab_print_format"));
                Assert.Equal(1, dgv.RowCount);

                // Edit opens the label designer on the row's format.
                p.Run(() => Ui.Call(form, "dgv_CellContentClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["Edit"].Index, 0)));
                Frm_LabelDesignNew designer = Ui.Open<Frm_LabelDesignNew>();
                Assert.Equal("frm_labelDesign", designer.Name);
                p.Run(() => designer.Close());

                // "Select all" ticks every row.
                p.Run(() => ((Button)Ui.Find(form, "btn_new")).PerformClick());
                p.Run(() => Ui.Call(form, "llb_SelectAll_LinkClicked", null, null));
                // true.Equals avoids a cast, because a cell that was never ticked may hold null.
                Assert.True(dgv.Rows.Cast<DataGridViewRow>().All(r => true.Equals(r.Cells["chk"].Value)));
            }
        }
    }
}
