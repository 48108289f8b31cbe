/*
 * Drives the two retail report windows. Frm_Market_Report reads tab_sale_record in the project
 * database. Frm_Report keeps its automatic export in Config.ini and frm_Main's static fields, and
 * its manual export reads the scale's tab_bar_report. The windows are worked through their
 * handlers, through file paths queued on the fixture and, for a window opened inside a handler,
 * through the fixture's Drive callback.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Reports
{
    /// <summary>
    /// The retail reports: the day's sales of the market report in two-hour slots and their
    /// export, and the sales report's timed export as it is set.
    /// </summary>
    public class SalesReportTests : IDisposable
    {
        readonly Ui fx = new Ui();

        public void Dispose()
        {
            // frm_Main's schedule fields are static, so without this reset the auto-save test
            // would leave them set for later tests.
            frm_Main.p2 = false;
            frm_Main.Hour = frm_Main.Minutes = frm_Main.Days = 0;
            fx.Dispose();
        }

        [Fact]
        public void MarketReport_SumsTodaysSalesByTwoHourSlot_OneCountAReceipt_AndExportsThem()
        {
            fx.Run(() =>
            {
                // Creates the market tables in the project database before the sales are inserted
                // into them.
                DATA.CREATEDATABASE("MARKET");
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                // Receipt 1 has two lines in the 08-10 slot and receipt 2 one line in 12-14. The
                // record from another year falls outside today.
                Ui.Sql("insert into tab_sale_record(list_num,sale_product_name,weight,sale_total,add_time) values"
                    + "('1','Apple',1.5,3,'" + today + " 09:15:00'),('1','Pear',0.5,1.25,'" + today + " 09:16:00'),('2','Nuts',2,10,'" + today + " 13:00:00'),"
                    + "('3','Old',9,9,'2020-01-01 09:00:00')");
                Frm_Market_Report f = fx.Show(() => new Frm_Market_Report());
                Ui.Handler(f, "rdo_Today_Click");
                DataTable dt = Ui.Field<DataTable>(f, "dt");
                // There are twelve two-hour slots from midnight, and row 4 is 08-10: one receipt,
                // weight 1.5 + 0.5 = 2, total 3 + 1.25 = 4.25. The empty 10-12 slot still keeps
                // its row, with zeros.
                Assert.Equal(12, dt.Rows.Count);
                Assert.Equal("'08-10|1|2|4.25", string.Join("|", dt.Rows[4].ItemArray.Take(4)));
                Assert.Equal("'12-14|1|2|10", string.Join("|", dt.Rows[6].ItemArray.Take(4)));
                Assert.Equal("'10-12|0|0|0", string.Join("|", dt.Rows[5].ItemArray.Take(4)));

                string saved = Path.Combine(fx.Dir, "today.csv");
                fx.Files.Enqueue(saved);
                Ui.Handler(f, "btn_Export_Click");
                string[] lines = File.ReadAllLines(saved);
                Assert.Equal(13, lines.Length);
                Assert.StartsWith("Time,Count,Weight,Total", lines[0]);
                Assert.StartsWith("'08-10,1,2,4.25", lines[5]);

                // The month lists each day that sold, with its weights and totals summed.
                Ui.Handler(f, "rdo_Monthly_Click");
                // Here the count is 3, one per sale line rather than per receipt. The weight is
                // 1.5 + 0.5 + 2 = 4 and the total 3 + 1.25 + 10 = 14.25. The other year's record
                // is left out.
                Assert.Equal(today + "|3|4|14.25", string.Join("|", Ui.Field<DataTable>(f, "dt").Rows[0].ItemArray.Take(4)));
            });
        }

        [Fact]
        public void SalesReport_AutoSave_StoresTheScheduleAndStartsIt_StopEndsIt()
        {
            fx.Run(() =>
            {
                Frm_Report f = fx.Show(() => new Frm_Report());
                ((CheckBox)Ui.Find(f, "cb_Monday")).Checked = true;
                ((CheckBox)Ui.Find(f, "cb_Friday")).Checked = true;
                Ui.Find(f, "cbb_hour").Text = "08";
                Ui.Find(f, "cbb_minitues").Text = "30";
                Ui.Find(f, "cbb_days").Text = "03";
                // Saving writes the checked weekdays after "1,", run together, and the time fields
                // as typed, plus the on flag. It starts the schedule in frm_Main and disables the
                // inputs.
                Ui.Handler(f, "btn_Auto_Click");

                INI ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
                Assert.Equal("1,MondayFriday", ini.ReadValue("OPTIONS", "AutoExportWeekDay"));
                Assert.Equal("08|30|03|TRUE", ini.ReadValue("OPTIONS", "AutoExportHour") + "|" + ini.ReadValue("OPTIONS", "AutoExportMiniutes") + "|"
                    + ini.ReadValue("OPTIONS", "AutoExportDays") + "|" + ini.ReadValue("OPTIONS", "AutoExporReport"));
                Assert.True(frm_Main.p2);
                Assert.Equal(new[] { 8, 30, 3 }, new[] { frm_Main.Hour, frm_Main.Minutes, frm_Main.Days });
                Assert.False(Ui.Find(f, "cbb_hour").Enabled);
                f.Close();

                // Opened again, the window shows the schedule running; Stop ends it and keeps the days.
                f = fx.Show(() => new Frm_Report());
                Assert.True(((CheckBox)Ui.Find(f, "cb_Friday")).Checked);
                Assert.Equal("Stop", Ui.Find(f, "btn_AutoExport").Text);
                // The button now reads Stop, so a second click clears frm_Main.p2 and the flag but
                // leaves the weekdays as written.
                Ui.Handler(f, "btn_Auto_Click");
                Assert.False(frm_Main.p2);
                Assert.Equal("FALSE", ini.ReadValue("OPTIONS", "AutoExporReport"));
                Assert.Equal("1,MondayFriday", ini.ReadValue("OPTIONS", "AutoExportWeekDay"));
            });
        }

        [Fact]
        public void SalesReport_ManualExport_ReceivesThePickedFieldsOfTheDatesChosenAndWritesThemToTheSavePath()
        {
            fx.Run(() =>
            {
                // The scale's records: this machine's MariaDB, the scale's p101 database.
                Scale.Sql("delete from tab_bar_report; insert into tab_bar_report (add_time, product_name, report_total) values ('2026-12-12 10:00:00','Apple',3),('2026-12-13 23:59:00','Pear',1.25),('2026-12-14 08:00:00','Nuts',10);");
                // The scale row is enabled, so the export can list it in its selection window.
                Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', '1')");
                new INI(Config.DataBaseDirectory + "\\Config.ini").WriteValue("OPTIONS", "ReportSavePath", fx.Dir);
                Frm_Report f = fx.Show(() => new Frm_Report());
                // Select Field: Date, ProductName and Subtotal picked and saved.
                fx.Drive = d =>
                {
                    DataGridView fields = Ui.Find(d, "pnl1").Controls.OfType<DataGridView>().Single();
                    foreach (int i in new[] { 0, 5, 7 }) fields.Rows[i].Cells[0].Value = true;
                    ((Button)Ui.Find(d, "btn_Save")).PerformClick();
                };
                Ui.Handler(f, "btn_selectField_Click");
                fx.Drive = null;
                Assert.Equal("Date,ProductName,Subtotal", Ui.Find(f, "lb_field").Text);
                ((DateTimePicker)Ui.Find(f, "dtp_BeginDate")).Value = new DateTime(2026, 12, 12);
                ((DateTimePicker)Ui.Find(f, "dtp_EndDate")).Value = new DateTime(2026, 12, 13);
                Ui.Handler(f, "btn_Export_Click");
                // The export opens the scale selection window. Ticking the first scale's Select
                // cell and pressing Start reads that scale's records for the two days.
                Form select = Application.OpenForms["frm_Scale_Select10"];
                Ui.Find(select, "pnl1").Controls.OfType<DataGridView>().Single().Rows[0].Cells["Select"].Value = true;
                ((Button)Ui.Find(select, "btn_Start")).PerformClick();

                DataTable sheet = NPOIExcelHelper.GetExcelTable(Path.Combine(fx.Dir, "Sales Report(2026-12-12_2026-12-13).xlsx"));
                // The headers are the table's column names, compared upper-cased. Pear, a minute
                // before midnight of the end day, is in, and the third day's Nuts is not.
                Assert.Equal("ADD_TIME|PRODUCT_NAME|REPORT_TOTAL", string.Join("|", sheet.Rows[0].ItemArray).ToUpper());
                Assert.Equal(new[] { "Apple", "Pear" }, sheet.Rows.Cast<DataRow>().Skip(1).Select(r => r[1]));
            });
        }
    }
}
