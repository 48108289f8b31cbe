using System.IO;
using System.Text;
using System.Windows.Forms;
using MelvoRio;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>
    /// Frm_DataWizard, which Frm_Product_InOut opens for a file whose columns are not named like
    /// the product table: each file column is mapped to a product field, and rows are checked.
    /// </summary>
    [Collection("UI")]
    public class DataWizardTests
    {
        [Fact]
        public void MappedColumnsAreImportedAndRowsWithAnEmptyNumberOrABadPriceAreRefused()
        {
            using (Ui ui = new Ui())
            {
                string csv = Path.Combine(ui.Dir, "shop.csv");
                File.WriteAllText(csv, "Code,Description,Cost,Note\n11,Milk,0.99,a\n,Bread,1.20,b\n12,Eggs,two,c\n13,Tea,3,d\n", Encoding.Default);
                // Frm_Product_InOut's Data Wizard button reads the chosen file's header and opens the wizard.
                Frm_Product_InOut inOut = ui.Run(() => { Frm_Product_InOut f = new Frm_Product_InOut(); f.Show(); return f; });
                ui.Files.Enqueue(csv);
                ui.Run(() => ((Button)inOut.Controls.Find("btn_DataWizard", true)[0]).PerformClick());
                Frm_DataWizard w = ui.Run(() => (Frm_DataWizard)Application.OpenForms["frm_datawizard"]);
                Assert.Equal(4, ui.Run(() => Ui.Field<DataGridView>(w, "dgv").Rows.Count));
                DataGridView map = Ui.Field<DataGridView>(w, "dgv");
                Button import = Ui.Field<Button>(w, "btn_Import");

                // Without a column for the product number nothing is imported.
                ui.Run(() => { map.Rows[1].Cells["field"].Value = "PRODUCT_NAME"; import.PerformClick(); });
                Assert.Contains("PRODUCT_NUM is not mapped", ui.Messages[ui.Messages.Count - 1]);
                Assert.Equal("0", Ui.Sql("select count(*) from TAB_PRODUCT"));

                ui.Run(() => { map.Rows[0].Cells["field"].Value = "PRODUCT_NUM"; map.Rows[2].Cells["field"].Value = "PRICE"; import.PerformClick(); });
                string message = ui.Messages[ui.Messages.Count - 1];
                Assert.Contains("2 imported, 2 refused", message);
                Assert.Contains("line 3: PRODUCT_NUM is empty", message);
                Assert.Contains("line 4: PRICE: \"two\" is not a number", message);
                Assert.Equal("0.99", Ui.Sql("select PRICE from TAB_PRODUCT where PRODUCT_NUM='11'"));
                Assert.Equal("Tea", Ui.Sql("select PRODUCT_NAME from TAB_PRODUCT where PRODUCT_NUM='13'"));
                Assert.Equal("2", Ui.Sql("select count(*) from TAB_PRODUCT"));
                Assert.False(ui.Run(() => w.Visible));
            }
        }
    }
}
