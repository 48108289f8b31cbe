/*
 * Exercises the Industry report window on four i_Report rows. The daily tab is driven through its
 * pickers and search button, and the product and operator tabs through their radio buttons, combo
 * boxes and search handlers. The product CSV goes to the path queued on the fixture. Open gives
 * each test the same rows, and Daily turns one search into the count and net labels joined by a
 * space.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MelvoRio.Industry;
using Xunit;

namespace MelvoRio.Tests.Reports
{
    /// <summary>The Industry report window over i_Report: by day, product and operator, and its CSV export.</summary>
    public class IndusReportTests : IDisposable
    {
        readonly Ui fx = new Ui();

        public void Dispose()
        {
            fx.Dispose();
        }

        /// <summary>The window as a user opens it once the scales' records are in.</summary>
        Indus_Report Open()
        {
            // Opening and closing the window once before the insert means the window returned
            // below loads with the four rows already in place.
            fx.Show(() => new Indus_Report()).Close();
            Ui.Sql("insert into i_Report(ir_Date,ir_PLUNumber,ir_ProductName,ir_Net,ir_ResultWeight,ir_User) values"
                + "('2026-12-10','2','Pear','0.5','1','tech'),('2026-12-12','1','Apple','1.5','1','tech'),"
                + "('2026-12-13','1','Apple','2.0','2','admin'),('2026-12-14','3','Nuts','4.25','3','user')");
            return fx.Show(() => new Indus_Report());
        }

        /// <summary>
        /// Sets both ends of the range, runs the search handler and returns the items label, a
        /// space and the net label, for example "2 3.5".
        /// </summary>
        static string Daily(Indus_Report f, DateTime from, DateTime to)
        {
            ((DateTimePicker)Ui.Find(f, "dtp_start_daily")).Value = from;
            ((DateTimePicker)Ui.Find(f, "dtp_end_daily")).Value = to;
            Ui.Handler(f, "btn_Search_Click");
            return Ui.Find(f, "lb_totalitems").Text + " " + Ui.Find(f, "lb_totalNet").Text;
        }

        [Fact]
        public void DailyReport_TotalsTheDaysChosen_BothEndsIncluded_AndAnEmptyRangeIsZero()
        {
            fx.Run(() =>
            {
                Indus_Report f = Open();
                // The two middle days hold Apple 1.5 and Apple 2.0, so 2 items and 3.5. The whole
                // month takes all four rows, 0.5 + 1.5 + 2.0 + 4.25 = 8.25. A range with no rows
                // gives 0 and 0.
                Assert.Equal("2 3.5", Daily(f, new DateTime(2026, 12, 12), new DateTime(2026, 12, 13)));
                Assert.Equal("4 8.25", Daily(f, new DateTime(2026, 12, 1), new DateTime(2026, 12, 31)));
                Assert.Equal("0 0", Daily(f, new DateTime(2020, 1, 1), new DateTime(2020, 1, 2)));
            });
        }

        [Fact]
        public void ProductAndOperatorReports_GroupTheRecords_AllOrTheOneChosen()
        {
            fx.Run(() =>
            {
                Indus_Report f = Open();
                ((RadioButton)Ui.Find(f, "rb_ProductReport")).Checked = true;
                // Checking the product radio button alone fills the product tab: three products
                // and a net of 8.25.
                Assert.Equal("3 8.25", Ui.Find(f, "lb_totalitems_product").Text + " " + Ui.Find(f, "lb_totalNet_product").Text);
                System.Data.DataTable dt = Ui.Field<System.Data.DataTable>(f, "dt");
                // There is one row per product. PLU 1 Apple has two records, a net of 1.5 + 2.0 =
                // 3.5 and result weights 1 + 2 = 3.
                Assert.Equal("1|Apple|2|3.5|3", string.Join("|", dt.Rows[0].ItemArray));

                ((ComboBox)Ui.Find(f, "cbb_ProductName")).SelectedItem = "Apple";
                Ui.Handler(f, "btn_Search_product_Click");
                // With Apple chosen, the totals shrink to that one product and its 3.5.
                Assert.Equal("1 3.5", Ui.Find(f, "lb_totalitems_product").Text + " " + Ui.Find(f, "lb_totalNet_product").Text);

                ((RadioButton)Ui.Find(f, "rb_OperateReport")).Checked = true;
                dt = Ui.Field<System.Data.DataTable>(f, "dt");
                Assert.Equal(3, dt.Rows.Count);
                ((ComboBox)Ui.Find(f, "cbb_Operator")).SelectedItem = "tech";
                Ui.Handler(f, "btn_Search_operator_Click");
                dt = Ui.Field<System.Data.DataTable>(f, "dt");
                // tech made the Pear record and one Apple record, so 2 records, a net of 0.5 + 1.5
                // = 2 and result weights 1 + 1 = 2.
                Assert.Equal("tech|2|2|2", string.Join("|", dt.Rows[0].ItemArray));
            });
        }

        [Fact]
        public void Export_WritesTheReportShownToTheChosenCsvFile()
        {
            fx.Run(() =>
            {
                Indus_Report f = Open();
                ((RadioButton)Ui.Find(f, "rb_ProductReport")).Checked = true;
                string saved = Path.Combine(fx.Dir, "report.csv");
                // The queued path answers the save dialog that the export handler opens.
                fx.Files.Enqueue(saved);
                Ui.Handler(f, "btn_csv_product_Click");

                string[] lines = File.ReadAllLines(saved);
                // There is a header of five fields, then one quoted line per product. Three
                // products make four lines, and Nuts, PLU 3, is last.
                Assert.Equal(4, lines.Length);
                Assert.Equal(5, lines[0].Split(',').Length);
                Assert.Equal("\"1\",\"Apple\",\"2\",\"3.5\",\"3\"", lines[1]);
                Assert.Equal("\"3\",\"Nuts\",\"1\",\"4.25\",\"3\"", lines[3]);
                Assert.Contains(fx.Messages, m => m.StartsWith("CSV Files"));
            });
        }
    }
}
