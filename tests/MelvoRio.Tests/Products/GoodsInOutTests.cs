/*
 * Exports the GOODS table to CSV through the in/out dialog opened from Frm_Product_1. It then
 * empties the table and imports edited copies of the file. The dialog is reached through
 * Application.OpenForms by its name. After each import the test polls until that dialog has gone,
 * because the table checks and the grid refresh are only meaningful after it closes.
 */
using System.IO;
using System.Windows.Forms;
using MelvoRio;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>
    /// The goods (GOODS) window Frm_Product_1 and its CSV dialog Frm_Product_InOut1.
    /// </summary>
    [Collection("UI")]
    public class GoodsInOutTests
    {
        [Fact]
        public void GoodsAreExportedToCsvAndImportedBackIntoTheGoodsWindow()
        {
            using (Ui ui = new Ui())
            {
                Ui.Sql("insert into GOODS(PRO_NUM, PRO_NAME, PRO_PRICE) values('7', 'Nails', '4.5')");
                Frm_Product_1 goods = ui.Run(() => { Frm_Product_1 g = new Frm_Product_1(); g.Show(); return g; });
                DataGridView grid = Ui.Field<DataGridView>(goods, "dgv");
                // One inserted row gives one grid row, so the window loaded GOODS when it was
                // shown.
                Assert.Equal(1, ui.Run(() => grid.Rows.Count));

                string csv = Path.Combine(ui.Dir, "goods.csv");
                ui.Files.Enqueue(csv);
                // Both clicks run in one call. btn_InOut shows the dialog, and the dialog is then
                // found by name in OpenForms. Controls.Find with true searches nested containers,
                // unlike the indexer used on the dialog.
                ui.Run(() => { ((Button)goods.Controls.Find("btn_InOut", true)[0]).PerformClick(); ((Button)Application.OpenForms["Frm_Product_InOut1"].Controls["btn_PluToCsv"]).PerformClick(); });
                string[] lines = File.ReadAllLines(csv);
                Assert.Equal(2, lines.Length);
                // The file holds a header plus one row. Only the leading fields are checked:
                // number 7, an empty field, the name, another empty field and the price 4.5.
                Assert.StartsWith("7,,Nails,,4.5,", lines[1]);

                Ui.Sql("delete from GOODS");
                // The table is empty first, so the name can only come back from the file.
                File.WriteAllText(csv, File.ReadAllText(csv).Replace("Nails", "Screws"));
                ui.Files.Enqueue(csv);
                ui.Run(() => { ((Button)goods.Controls.Find("btn_InOut", true)[0]).PerformClick(); ((Button)Application.OpenForms["Frm_Product_InOut1"].Controls["btn_CsvToPlu"]).PerformClick(); });
                // The dialog closes itself once the import is confirmed (a posted callback).
                for (int i = 0; i < 100 && ui.Run(() => Application.OpenForms["Frm_Product_InOut1"] != null); i++)
                {
                    // Sleeps at most 100 × 50 ms, about five seconds. The loop stops as soon as
                    // OpenForms no longer holds the dialog.
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal("Screws", Ui.Sql("select PRO_NAME from GOODS where PRO_NUM=7"));
                // Only the name was changed in the file, so the price must return unchanged as
                // "4.5".
                Assert.Equal("4.5", Ui.Sql("select PRO_PRICE from GOODS"));
                // The goods window is refreshed when the import dialog closes.
                Assert.Equal("Screws", ui.Run(() => grid.Rows[0].Cells["PRO_NAME"].Value.ToString()));

                // A word such as True inside a name is imported as written.
                Ui.Sql("delete from GOODS");
                // The file currently says "Screws", so this turns the name into "True Blue
                // Screws".
                File.WriteAllText(csv, File.ReadAllText(csv).Replace("Screws", "True Blue Screws"));
                ui.Files.Enqueue(csv);
                ui.Run(() => { ((Button)goods.Controls.Find("btn_InOut", true)[0]).PerformClick(); ((Button)Application.OpenForms["Frm_Product_InOut1"].Controls["btn_CsvToPlu"]).PerformClick(); });
                for (int i = 0; i < 100 && ui.Run(() => Application.OpenForms["Frm_Product_InOut1"] != null); i++)
                {
                    System.Threading.Thread.Sleep(50);
                }
                // The whole name must arrive as text. A leading True must not be taken as a
                // boolean or cut off.
                Assert.Equal("True Blue Screws", Ui.Sql("select PRO_NAME from GOODS where PRO_NUM=7"));
            }
        }
    }
}
