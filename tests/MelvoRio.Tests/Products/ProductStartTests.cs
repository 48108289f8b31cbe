/*
 * Starts from the main-window fixture (new Ui(true)) and presses its btn_plu button, then picks up
 * the opened Frm_ProductManager. Config.DatabaseFile must be DATA.db in the fixture folder, and
 * the BusinessField entry written to Config.ini first decides which columns are visible.
 */
using System.IO;
using System.Windows.Forms;
using MelvoRio;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>The product window opened from the running program's main window.</summary>
    [Collection("UI")]
    public class ProductStartTests
    {
        [Fact]
        public void TheProductsButtonOfTheMainWindowOpensTheProductWindowOnTheProject()
        {
            using (Ui ui = new Ui(true))
            {
                new INI(Path.Combine(ui.Dir, "Config.ini")).WriteValue("FIELD", "BusinessField", "ProductNumber,ProductName,Price");
                ui.Run(() => ((Button)Ui.Find(ui.Main, "btn_plu")).PerformClick());
                Frm_ProductManager products = Ui.Open<Frm_ProductManager>();
                // Both paths use forward slashes before the compare, so a mix of separators does
                // not fail the check.
                Assert.Equal(Path.Combine(ui.Dir, "DATA.db").Replace('\\', '/'), Config.DatabaseFile.Replace('\\', '/'));
                DataGridView dgv = Ui.Field<DataGridView>(products, "dgv");
                Assert.True(ui.Run(() => dgv.Columns["ProductName"].Visible && !dgv.Columns["Image"].Visible));
            }
        }
    }
}
