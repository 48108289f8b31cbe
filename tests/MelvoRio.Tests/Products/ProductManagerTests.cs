/*
 * Exercises Frm_ProductManager on t_Product. The columns it shows are read from the [FIELD]
 * BusinessField entry of Config.ini in ui.Dir, written before the window is created. The first
 * test adds, saves, edits, finds and deletes rows. The second checks that text which is no number
 * is refused in the Price and SellByDate cells. The third picks columns in the field dialog
 * through the callback assigned to ui.Drive.
 */
using System.Windows.Forms;
using MelvoRio;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>
    /// Tests in the same xUnit collection run one at a time, which these window tests rely on.
    /// </summary>
    [Collection("UI")]
    public class ProductManagerTests
    {
        [Fact]
        public void ProductsAreAddedEditedFoundAndDeleted()
        {
            using (Ui ui = new Ui())
            {
                // The columns shown are those chosen in Frm_PluField ([FIELD] BusinessField).
                new INI(System.IO.Path.Combine(ui.Dir, "Config.ini")).WriteValue("FIELD", "BusinessField", "ProductNumber,ProductName,Price");
                Frm_ProductManager f = ui.Run(() => { Frm_ProductManager m = new Frm_ProductManager(); m.Show(); return m; });
                DataGridView dgv = Ui.Field<DataGridView>(f, "dgv");
                Button add = (Button)Ui.Find(f, "btn_Add"), save = (Button)Ui.Find(f, "btn_Save");

                // Two rows: the second takes the lowest free PLU number.
                ui.Run(() => { add.PerformClick(); Ui.Edit(dgv, 0, "ProductName", "Apple"); Ui.Edit(dgv, 0, "Price", "2.5"); add.PerformClick(); Ui.Edit(dgv, 1, "ProductName", "Pear"); });
                // The first added row took PLU 1 in the empty table, so the second row gets 2 even
                // before saving.
                Assert.Equal("2", ui.Run(() => dgv.Rows[1].Cells["ProductNumber"].Value.ToString()));
                ui.Run(() => save.PerformClick());
                Assert.Equal("Save Success", ui.Messages[ui.Messages.Count - 1]);
                // The grid rows were saved as two rows.
                Assert.Equal("2", Ui.Sql("select count(*) from t_Product"));
                Assert.Equal("2.5", Ui.Sql("select Price from t_Product where ProductNumber='1'"));

                // An edit of a row is written back by its PLU number, not added.
                ui.Run(() => { Ui.Edit(dgv, 0, "Price", "3"); save.PerformClick(); });
                // The count is still 2 and the price moved from 2.5 to 3, so the save updated the
                // row with ProductNumber 1.
                Assert.Equal("2", Ui.Sql("select count(*) from t_Product"));
                Assert.Equal("3", Ui.Sql("select Price from t_Product where ProductNumber='1'"));

                // Find with unsaved changes: answered No, the rows are found again as saved.
                ui.Run(() => Ui.Edit(dgv, 1, "ProductName", "Quince"));
                // No discards the unsaved "Quince", so row 1 shows the saved "Pear" again.
                ui.Answer = "No";
                ui.Run(() => ((Button)Ui.Find(f, "btn_find")).PerformClick());
                Assert.Equal("Rescan Success", ui.Messages[ui.Messages.Count - 1]);
                Assert.Equal("Pear", ui.Run(() => dgv.Rows[1].Cells["ProductName"].Value.ToString()));

                // The ticked row is deleted once the warning is answered Yes.
                ui.Answer = "Yes";
                // Row 0 is Apple, PLU 1; column 0 is the tick column.
                ui.Run(() => { dgv.Rows[0].Cells[0].Value = true; ((Button)Ui.Find(f, "btn_Delete")).PerformClick(); });
                Assert.Equal("1", Ui.Sql("select count(*) from t_Product"));
                Assert.Equal("Pear", Ui.Sql("select ProductName from t_Product"));
                // The grid drops the deleted row as well as the table.
                Assert.Equal(1, ui.Run(() => dgv.Rows.Count));
            }
        }
    
        [Fact]
        public void APriceOrDateCellThatIsNoNumberIsRefused()
        {
            using (Ui ui = new Ui())
            {
                // SellByDate is added here so the date cell is on screen.
                new INI(System.IO.Path.Combine(ui.Dir, "Config.ini")).WriteValue("FIELD", "BusinessField", "ProductNumber,ProductName,Price,SellByDate");
                Frm_ProductManager f = ui.Run(() => { Frm_ProductManager m = new Frm_ProductManager(); m.Show(); return m; });
                DataGridView dgv = Ui.Field<DataGridView>(f, "dgv");
                ui.Run(() => ((Button)Ui.Find(f, "btn_Add")).PerformClick());
                Assert.True(ui.Run(() => Ui.Edit(dgv, 0, "Price", "2")));
                // Saves and rescans first. seen then marks the index at which the next message
                // will land.
                ui.Run(() => { ((Button)Ui.Find(f, "btn_Save")).PerformClick(); ((Button)Ui.Find(f, "btn_Rescan")).PerformClick(); });
                int seen = ui.Messages.Count;
                // A refused cell stays in edit until the Escape that the window sends cancels it.
                Assert.False(ui.Run(() => Ui.Edit(dgv, 0, "SellByDate", "3 days")));
                // This is the first message after the save and rescan, and it is raised by the
                // refused date.
                Assert.Equal("the value is not valid format , Pleaser enter a int number !", ui.Messages[seen]);
                // Drops the refused text so the next edit of the row starts from the last accepted
                // values.
                ui.Run(() => { dgv.CancelEdit(); return true; });
                // "1.5" is accepted although the refusal message asks for an int.
                Assert.True(ui.Run(() => Ui.Edit(dgv, 0, "SellByDate", "1.5")));
                Assert.False(ui.Run(() => Ui.Edit(dgv, 0, "Price", "abc")));
                ui.Run(() => { dgv.CancelEdit(); return true; });
                // The cancelled "abc" left the earlier Price of 2 in place.
                Assert.Equal("2", ui.Run(() => dgv.Rows[0].Cells["Price"].Value.ToString()));
                Assert.Equal("1.5", ui.Run(() => dgv.Rows[0].Cells["SellByDate"].Value.ToString()));
            }
        }
    
        [Fact]
        public void TheFieldDialogChoosesTheColumnsShown()
        {
            using (Ui ui = new Ui())
            {
                Frm_ProductManager f = ui.Run(() => { Frm_ProductManager m = new Frm_ProductManager(); m.Show(); return m; });
                DataGridView dgv = Ui.Field<DataGridView>(f, "dgv");
                // No BusinessField is written in this test, so Price starts hidden.
                Assert.False(ui.Run(() => dgv.Columns["Price"].Visible));
                // The dialog's first control is its CheckedListBox. Two items are checked and Save
                // is pressed.
                ui.Drive = w =>
                {
                    CheckedListBox fields = (CheckedListBox)w.Controls[0];
                    fields.SetItemChecked(fields.Items.IndexOf("ProductName"), true);
                    fields.SetItemChecked(fields.Items.IndexOf("Price"), true);
                    ((Button)w.Controls.Find("btn_Save", true)[0]).PerformClick();
                };
                ui.Run(() => ((Button)Ui.Find(f, "btn_Field")).PerformClick());
                // The checked names are stored in list order, joined by commas.
                Assert.Equal("ProductName,Price", new INI(System.IO.Path.Combine(ui.Dir, "Config.ini")).ReadValue("FIELD", "BusinessField"));
                // Image was not checked, so it stays hidden.
                Assert.True(ui.Run(() => dgv.Columns["Price"].Visible && dgv.Columns["ProductName"].Visible && !dgv.Columns["Image"].Visible));
            }
        }
    }
}
