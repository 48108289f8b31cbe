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
        readonly ReportFixture fx = new ReportFixture();

        public void Dispose()
        {
            fx.Dispose();
        }

        /// <summary>The window as a user opens it once the scales' records are in.</summary>
        Indus_Report Open()
        {
            ReportFixture.Show(new Indus_Report()).Close();
            ReportFixture.Exec("insert into i_Report(ir_Date,ir_PLUNumber,ir_ProductName,ir_Net,ir_ResultWeight,ir_User) values"
                + "('2026-12-10','2','Pear','0.5','1','tech'),('2026-12-12','1','Apple','1.5','1','tech'),"
                + "('2026-12-13','1','Apple','2.0','2','admin'),('2026-12-14','3','Nuts','4.25','3','user')");
            return ReportFixture.Show(new Indus_Report());
        }

        static string Daily(Indus_Report f, DateTime from, DateTime to)
        {
            ((DateTimePicker)ReportFixture.Find(f, "dtp_start_daily")).Value = from;
            ((DateTimePicker)ReportFixture.Find(f, "dtp_end_daily")).Value = to;
            ReportFixture.Click(f, "btn_Search_Click");
            return ReportFixture.Find(f, "lb_totalitems").Text + " " + ReportFixture.Find(f, "lb_totalNet").Text;
        }

        [Fact]
        public void DailyReport_TotalsTheDaysChosen_BothEndsIncluded_AndAnEmptyRangeIsZero()
        {
            fx.Run(() =>
            {
                Indus_Report f = Open();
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
                ((RadioButton)ReportFixture.Find(f, "rb_ProductReport")).Checked = true;
                Assert.Equal("3 8.25", ReportFixture.Find(f, "lb_totalitems_product").Text + " " + ReportFixture.Find(f, "lb_totalNet_product").Text);
                System.Data.DataTable dt = (System.Data.DataTable)ReportFixture.Field(f, "dt");
                Assert.Equal("1|Apple|2|3.5|3", string.Join("|", dt.Rows[0].ItemArray));

                ((ComboBox)ReportFixture.Find(f, "cbb_ProductName")).SelectedItem = "Apple";
                ReportFixture.Click(f, "btn_Search_product_Click");
                Assert.Equal("1 3.5", ReportFixture.Find(f, "lb_totalitems_product").Text + " " + ReportFixture.Find(f, "lb_totalNet_product").Text);

                ((RadioButton)ReportFixture.Find(f, "rb_OperateReport")).Checked = true;
                dt = (System.Data.DataTable)ReportFixture.Field(f, "dt");
                Assert.Equal(3, dt.Rows.Count);
                ((ComboBox)ReportFixture.Find(f, "cbb_Operator")).SelectedItem = "tech";
                ReportFixture.Click(f, "btn_Search_operator_Click");
                dt = (System.Data.DataTable)ReportFixture.Field(f, "dt");
                Assert.Equal("tech|2|2|2", string.Join("|", dt.Rows[0].ItemArray));
            });
        }

        [Fact]
        public void Export_WritesTheReportShownToTheChosenCsvFile()
        {
            fx.Run(() =>
            {
                Indus_Report f = Open();
                ((RadioButton)ReportFixture.Find(f, "rb_ProductReport")).Checked = true;
                fx.SaveAs = Path.Combine(fx.Dir, "report.csv");
                ReportFixture.Click(f, "btn_csv_product_Click");

                string[] lines = File.ReadAllLines(fx.SaveAs);
                Assert.Equal(4, lines.Length);
                Assert.Equal(5, lines[0].Split(',').Length);
                Assert.Equal("\"1\",\"Apple\",\"2\",\"3.5\",\"3\"", lines[1]);
                Assert.Equal("\"3\",\"Nuts\",\"1\",\"4.25\",\"3\"", lines[3]);
                Assert.Contains(fx.Messages, m => m.StartsWith("CSV Files"));
            });
        }
    }
}
