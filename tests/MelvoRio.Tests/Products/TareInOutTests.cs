/*
 * Moves tares between the IP_Tare table and files. Each step opens a new IP_Tare window and an
 * IP_TareInOut bound to it, queues one path and presses one button. The CSV import splits "0.5 kg"
 * into weight C02 and unit C03, and the export joins them again. An Excel export followed by an
 * import brings back the values overwritten between the two.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using MelvoRio;
using MelvoRio.IP20;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>
    /// Tares to and from CSV and Excel files through IP_TareInOut, opened from the tare window
    /// IP_Tare, which it refreshes after an import.
    /// </summary>
    [Collection("UI")]
    public class TareInOutTests
    {
        /// <summary>
        /// The tare window is handed back through the out parameter so the test can check its grid
        /// after an import.
        /// </summary>
        static IP_TareInOut Open(Ui ui, out IP_Tare tare)
        {
            IP_Tare t = ui.Run(() => { IP_Tare w = new IP_Tare(); w.Show(); return w; });
            tare = t;
            return ui.Run(() => { IP_TareInOut f = new IP_TareInOut(t); f.Show(); return f; });
        }

        static void Click(Ui ui, Form f, string button)
        {
            ui.Run(() => ((Button)f.Controls.Find(button, true)[0]).PerformClick());
        }

        [Fact]
        public void TaresGoToCsvAndExcelAndComeBackWithTheirUnit()
        {
            using (Ui ui = new Ui())
            {
                IP_Tare tare;
                string csv = Path.Combine(ui.Dir, "tare.csv");
                File.WriteAllText(csv, "TareCode,TareWeight\n1,0.5 kg\n2,120 g\n", Encoding.UTF8);
                ui.Files.Enqueue(csv);
                Click(ui, Open(ui, out tare), "btn_CsvToPlu");
                Assert.Equal("2", Ui.Sql("select count(*) from IP_Tare"));
                // The weight and unit are joined with '|' in the query, so "0.5 kg" has to come
                // back as "0.5|kg".
                Assert.Equal("0.5|kg", Ui.Sql("select C02||'|'||C03 from IP_Tare where C01='1'"));
                // The tare window now lists both rows, so the import refreshed it.
                Assert.Equal(2, ui.Run(() => Ui.Field<DataGridView>(tare, "dgv").Rows.Count));

                string outCsv = Path.Combine(ui.Dir, "out.csv");
                ui.Files.Enqueue(outCsv);
                Click(ui, Open(ui, out tare), "btn_PluToCsv");
                // The export matches the imported file line for line.
                Assert.Equal(new[] { "TareCode,TareWeight", "1,0.5 kg", "2,120 g" }, File.ReadAllLines(outCsv));

                string xlsx = Path.Combine(ui.Dir, "tare.xlsx");
                ui.Files.Enqueue(xlsx);
                Click(ui, Open(ui, out tare), "btn_PluToExcel");
                // Every row is set to 9 lb after the workbook was written.
                Ui.Sql("update IP_Tare set C02='9', C03='lb'");
                ui.Files.Enqueue(xlsx);
                Click(ui, Open(ui, out tare), "btn_ExcelToPlu");
                Assert.Equal("2", Ui.Sql("select count(*) from IP_Tare"));
                // Still two rows, and row 2 is back to 120 g. The Excel import restored the rows
                // rather than adding to them.
                Assert.Equal("120|g", Ui.Sql("select C02||'|'||C03 from IP_Tare where C01='2'"));
            }
        }
    }
}
