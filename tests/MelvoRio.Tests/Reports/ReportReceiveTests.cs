/*
 * Checks two receive paths from a Scale object run over a folder in the test directory. In each
 * test a record is first put on the scale with IndustryTrans.PcToScale_1 and then received back:
 * once through the Industry report window into i_Report, and once through IPTrans.ScaleToPc into
 * t_ReportReceipt. Each test also seeds local rows that the receive must replace or leave
 * untouched.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MelvoRio.Industry;
using MelvoRio.IP20;
using MelvoRio.IP20.Data;
using Xunit;

namespace MelvoRio.Tests.Reports
{
    /// <summary>The Industry report's "Scale to PC": the stand-in scale's records come into i_Report and the report shows them;
    /// the IP scales' receipt records come into t_ReportReceipt.</summary>
    public class ReportReceiveTests : IDisposable
    {
        readonly Ui fx = new Ui();
        /// <summary>
        /// Lives under fx.Dir, so it is built after fx and disposed before it.
        /// </summary>
        readonly Scale scale;

        public ReportReceiveTests()
        {
            scale = new Scale(Path.Combine(fx.Dir, "scale"));
        }

        public void Dispose()
        {
            scale.Dispose();
            fx.Dispose();
        }

        [Fact]
        public void ScaleToPc_BringsTheScalesRecordsIntoTheReport()
        {
            fx.Run(() =>
            {
                TMySQLite.ExeSql("insert into tab_devices (IPAddress, DeviceName) values ('127.0.0.1', 'Counter')");
                // A record on the scale, put there as a send does; a local one that the receive replaces.
                fx.Show(() => new Indus_Report()).Close();
                // A local row for the same day with net 9. If the receive kept it, the totals
                // below would read 2 and 9.75 instead of 1 and 0.75.
                Ui.Sql("insert into i_Report(ir_Date,ir_ProductName,ir_Net) values('2026-12-13','Old','9')");
                DataTable records = new DataTable("i_Report");
                foreach (string c in new[] { "ir_Date", "ir_PLUNumber", "ir_ProductName", "ir_Net", "ir_ResultWeight", "ir_User" }) records.Columns.Add(c);
                records.Rows.Add("2026-12-13", "2", "Pear", "0.75", "2", "admin");
                // IndustryTrans writes its outcome into row 0 of a grid laid out as chk then
                // Result, so one empty row is enough.
                DataGridView grid = new DataGridView();
                grid.Columns.Add("chk", "");
                grid.Columns.Add("Result", "Result");
                grid.Rows.Add();
                // Puts the single Pear row on the scale.
                new IndustryTrans(grid, 0, "i_Report", records, "127.0.0.1", "", "", "", null).PcToScale_1();

                Indus_Report f = fx.Show(() => new Indus_Report());
                fx.SendToAll();
                ((DateTimePicker)Ui.Find(f, "dtp_start_daily")).Value = new DateTime(2026, 12, 13);
                ((DateTimePicker)Ui.Find(f, "dtp_end_daily")).Value = new DateTime(2026, 12, 13);
                ((TabControl)Ui.Find(f, "tabControl1")).SelectedIndex = 0;
                // With both pickers on 2026-12-13, the receive fills the report for that one day.
                Ui.Handler(f, "btn_scaleTopc_Click");

                // Only Pear's row counts, giving one item and 0.75 net, because the Old row has
                // been replaced.
                Assert.Equal("1 0.75", Ui.Find(f, "lb_totalitems").Text + " " + Ui.Find(f, "lb_totalNet").Text);
            });
        }

        [Fact]
        public void AReceiptReportReceive_FillsTheReceiptTable_AndLeavesTheReportAlone()
        {
            fx.Run(() =>
            {
                // Both windows are opened and closed once before t_Report is written to.
                fx.Show(() => new IP_Reports()).Close();
                fx.Show(() => new IP_ReportReceipt()).Close();
                Ui.Sql("insert into t_Report(C00,C01,C05,C09) values('1','2026-12-13','1.5','Apple')");
                // A receipt record on the scale, put there as a send does.
                DataTable records = new DataTable("report");
                foreach (string c in new[] { "SerialNumber", "PLUNumber", "Date", "Time", "GNT", "ReslutWeight", "UnitPrice", "TotalPrice", "PriceUnit" }) records.Columns.Add(c);
                // The scale side keeps the date as 26-12-13 and the weight column as ReslutWeight.
                records.Rows.Add("7", "2", "26-12-13", "10:00:00", "N", "0.75", "2", "1.5", "kg");
                DataGridView grid = new DataGridView();
                grid.Columns.Add("chk", "");
                grid.Columns.Add("Result", "Result");
                grid.Rows.Add();
                new IndustryTrans(grid, 0, "report", records, "127.0.0.1", "", "", "", null).PcToScale_1();

                // The last text argument gives the date range as start,end. No rows are passed,
                // since this call receives.
                new IPTrans(grid, 0, CommonData.Table_ReportReceipt, null, "127.0.0.1", "", "", "2026-12-13,2026-12-13", TDataSendCondition.none, null).ScaleToPc();

                // C00 carries the serial 7, C02 the date now written as 2026-12-13, and C05 the
                // weight 0.75.
                Assert.Equal("7 2026-12-13 0.75", Ui.Sql("select C00 || ' ' || C02 || ' ' || C05 from t_ReportReceipt"));
                // t_Report still holds only its seeded Apple row, untouched by the receipt
                // receive.
                Assert.Equal("1 Apple", Ui.Sql("select count(*) || ' ' || max(C09) from t_Report"));
            });
        }
    }
}
