/*
 * Checks the key layout window. A product is inserted straight into tab_product, and a new key row
 * gets its PLU through the search window. Closing with the key unsaved must prompt, and choosing
 * Save there writes the key number and name to TAB_KEY.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Formats
{
    [Collection("UI")]
    public class UiDesignTests
    {
        [Fact]
        public void AKeyGetsItsPluFromTheSearchAndIsKeptOnClosing()
        {
            using (Ui p = new Ui(true))
            {
                Ui.Sql("insert into tab_product(product_num,product_name,price) values('12','Apple','3.5')");
                Frm_UiDesign form = p.Show(() => new Frm_UiDesign());
                DataGridView dgv = form.Controls.OfType<DataGridView>().Single();
                p.Run(() =>
                {
                    ((Button)Ui.Find(form, "btn_Add")).PerformClick();
                    // The current cell decides which key row the search result is written to.
                    dgv.CurrentCell = dgv.Rows[0].Cells["KEY_NUM"];
                });
                // Posted because the PLU button opens the search window modally.
                p.Post(((Button)Ui.Find(form, "btn_Plu")).PerformClick);

                // The search lists the products; a click on one hands its number to the key.
                Frm_Search search = Ui.Open<Frm_Search>();
                p.Run(() =>
                {
                    Ui.Call(search, "dgv_CellContentClick", Ui.Field<DataGridView>(search, "dgv"), new DataGridViewCellEventArgs(0, 0));
                });
                // Polled, because the number arrives only once the posted search has handled the
                // click.
                Ui.WaitFor(() => System.Convert.ToString(dgv.Rows[0].Cells["KEY_NUM"].Value) == "12" ? "" : null);
                Assert.Equal("Apple", p.Run(() => dgv.Rows[0].Cells["KEY_NAME"].Value));

                // Closing with the new key unsaved asks; Save keeps it in TAB_KEY.
                p.Post(form.Close);
                Frm_MessageBox box = Ui.Open<Frm_MessageBox>();
                p.Run(() => ((Button)Ui.Find(box, "btn_Save")).PerformClick());
                Ui.WaitFor(() => form.IsDisposed ? "" : null);
                Assert.Equal("12|Apple", Ui.Sql("select KEY_NUM||'|'||KEY_NAME from TAB_KEY"));
            }
        }
    }
}
