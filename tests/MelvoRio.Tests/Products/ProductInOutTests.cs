/*
 * Drives TAB_PRODUCT imports and exports without going through file dialogs. Import shows a
 * Frm_Product_InOut and calls a named method on it with a path or a table. Export shows a
 * Frm_ProductField owned by such a window and calls its Export with three column names and a file.
 * The CSV test covers header matching, replacement of a product already present, the export
 * content and a re-import of that export. The Excel test covers an import that leaves only the
 * rows found in the workbook.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MelvoRio;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>
    /// TAB_PRODUCT to and from CSV and Excel files through Frm_Product_InOut (import) and the
    /// field dialog it opens, Frm_ProductField (export), as the file dialogs hand them a path.
    /// </summary>
    [Collection("UI")]
    public class ProductInOutTests
    {
        /// <summary>
        /// Each call shows a new window. Nothing here closes it.
        /// </summary>
        static Frm_Product_InOut OpenInOut(Ui ui)
        {
            return ui.Run(() => { Frm_Product_InOut f = new Frm_Product_InOut(); f.Show(); return f; });
        }

        static void Import(Ui ui, string method, object file)
        {
            Frm_Product_InOut f = OpenInOut(ui);
            ui.Run(() => Ui.Call(f, method, file));
        }

        static void Export(Ui ui, string mode, string file)
        {
            // The field dialog's Owner is set before Show and Export. Both windows are closed
            // afterwards, so the next OpenInOut starts fresh.
            Frm_Product_InOut owner = OpenInOut(ui);
            ui.Run(() =>
            {
                Frm_ProductField ff = new Frm_ProductField(mode);
                ff.Owner = owner;
                ff.Show();
                // The columns are passed by their database names. The exported header shows their
                // labels instead: product_num becomes ProductNumber.
                ff.Export(new List<string> { "product_num", "product_name", "price" }, file);
                ff.Close();
                owner.Close();
            });
        }

        [Fact]
        public void ProductsAreImportedFromCsvByTheirHeaderAndExportedBack()
        {
            using (Ui ui = new Ui())
            {
                string csv = Path.Combine(ui.Dir, "in.csv");
                // A header cell is matched by its label or its column name; an unknown one is skipped.
                File.WriteAllText(csv, "ProductNumber,product_name,Price,Foo\n101,Apple,2.5,x\n\"102\",\"Pear\",3,y\n", Encoding.Default);
                Import(ui, "ImportProduct", csv);
                Assert.Equal("2", Ui.Sql("select count(*) from TAB_PRODUCT"));
                Assert.Equal("Pear", Ui.Sql("select PRODUCT_NAME from TAB_PRODUCT where PRODUCT_NUM='102'"));
                Assert.Equal("2.5", Ui.Sql("select PRICE from TAB_PRODUCT where PRODUCT_NUM='101'"));

                // A product imported again replaces its older row.
                File.WriteAllText(csv, "ProductNumber,ProductName\n101,Apple green\n", Encoding.Default);
                Import(ui, "ImportProduct", csv);
                // The count stays at 2, so product 101 was replaced rather than added a second
                // time.
                Assert.Equal("2", Ui.Sql("select count(*) from TAB_PRODUCT"));
                Assert.Equal("Apple green", Ui.Sql("select PRODUCT_NAME from TAB_PRODUCT where PRODUCT_NUM='101'"));

                string exported = Path.Combine(ui.Dir, "out.csv");
                Export(ui, "csv", exported);
                string[] lines = File.ReadAllLines(exported, Encoding.Default);
                Assert.Equal("ProductNumber,ProductName,Price", lines[0]);
                // Product 102 comes out with the name and price from the first import, in label,
                // label, label order.
                Assert.Equal("102,Pear,3", lines[1]);

                // The exported file imports as it stands.
                Ui.Sql("delete from TAB_PRODUCT");
                // After the table is emptied, the labelled header that the export wrote imports
                // without change.
                Import(ui, "ImportProduct", exported);
                Assert.Equal("Apple green", Ui.Sql("select PRODUCT_NAME from TAB_PRODUCT where PRODUCT_NUM='101'"));
                Assert.Equal("3", Ui.Sql("select PRICE from TAB_PRODUCT where PRODUCT_NUM='102'"));
            }
        }

        [Fact]
        public void AnExcelExportReplacesTheProductsWhenImported()
        {
            using (Ui ui = new Ui())
            {
                // PRICE is inserted as the number 1.25 and checked below as the text "1.25".
                Ui.Sql("insert into TAB_PRODUCT(PRODUCT_NUM, PRODUCT_NAME, PRICE) values('7', 'Plum', 1.25)");
                string xlsx = Path.Combine(ui.Dir, "product.xlsx");
                Export(ui, "xlsx", xlsx);
                Ui.Sql("update TAB_PRODUCT set PRODUCT_NAME='changed'");
                // Both changes happen after the export, so the workbook still holds only product 7
                // named Plum.
                Ui.Sql("insert into TAB_PRODUCT(PRODUCT_NUM, PRODUCT_NAME) values('8', 'not in the file')");

                // The workbook is read into a table first, and that table is passed as the
                // method's argument instead of a path.
                Import(ui, "ImportProductFromXLSX", NPOIExcelHelper.GetExcelTable(xlsx));
                // Row 8 is gone, so this import replaces the whole table. The CSV import only
                // replaced the products it contained.
                Assert.Equal("1", Ui.Sql("select count(*) from TAB_PRODUCT"));
                Assert.Equal("Plum", Ui.Sql("select PRODUCT_NAME from TAB_PRODUCT where PRODUCT_NUM='7'"));
                Assert.Equal("1.25", Ui.Sql("select PRICE from TAB_PRODUCT"));
            }
        }
    }
}
