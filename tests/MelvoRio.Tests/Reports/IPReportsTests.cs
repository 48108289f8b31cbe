/*
 * Checks the IP report window against rows put straight into t_Report. It picks a date range on
 * the two pickers, reloads, and reads the count and net labels. It then writes a CSV into the
 * fixture's folder. Everything runs inside fx.Run, and the fixture is disposed with the class.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Reports
{
    /// <summary>The IP scales' report window over t_Report: the rows of the days chosen, their totals and the CSV export.</summary>
    public class IPReportsTests : System.IDisposable
    {
        readonly Ui fx = new Ui();

        public void Dispose()
        {
            fx.Dispose();
        }

        [Fact]
        public void ShowsAndExportsTheRecordsOfTheDaysChosen_WithTheirCountAndNet()
        {
            fx.Run(() =>
            {
                // The window is opened and closed once before the insert, so the window shown
                // after it loads with the three rows already there.
                fx.Show(() => new IP_Reports()).Close();
                // The three records have nets of 1.5, 2.25 and 4, one a day. Only the first two
                // fall in the range set below, so the labels expect 2 items and 1.5 + 2.25 = 3.75.
                Ui.Sql("insert into t_Report(C00,C01,C05,C09) values('1','2026-12-12','1.5','Apple'),('2','2026-12-13','2.25','Pear'),('3','2026-12-14','4','Nuts')");
                IP_Reports f = fx.Show(() => new IP_Reports());
                Ui.Field<DateTimePicker>(f, "dtp_start").Value = new System.DateTime(2026, 12, 12);
                Ui.Field<DateTimePicker>(f, "dtp_end").Value = new System.DateTime(2026, 12, 13);
                f.Reload();
                Assert.EndsWith(": 2", Ui.Field<Label>(f, "lb_totalitems").Text);
                Assert.EndsWith(": 3.75", Ui.Field<Label>(f, "lb_totalNet").Text);

                string file = Path.Combine(fx.Dir, "ip.csv");
                f.ExportCsv(file);
                string[] lines = File.ReadAllLines(file);
                // The file holds a header plus the two records in range, and the Nuts row is left
                // out.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("1,2026-12-12,", lines[1]);
                Assert.Contains(",Pear,", lines[2]);
            });
        }
    }
}
