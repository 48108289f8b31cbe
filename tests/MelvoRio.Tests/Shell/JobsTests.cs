/*
 * Loads project folders into the main window and fires its timer and button handlers directly.
 * timer1_Tick imports product.csv from the configured folder into tab_product and on to the
 * enabled scales. timer2_Tick writes the scales' tab_bar_report rows to an .xlsx when the
 * configured weekday, hour and minute match. The price-tag button starts an executable from the
 * project folder. The options live in each project's Config.ini, so loading a second project
 * without them shows the jobs stopping.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace MelvoRio.Tests.Shell
{
    /// <summary>
    /// The main window's timed jobs on a loaded project: the product import from its folder to the
    /// scales, the report export, and the price-tag program it starts.
    /// </summary>
    public class JobsTests : IDisposable
    {
        readonly Ui ui = new Ui();
        /// <summary>
        /// This is the fixture's temporary folder, and the projects, the import folder and the
        /// reports folder are all made beneath it.
        /// </summary>
        readonly string root;
        // The columns of product.csv: those of the product table, freeimage last (P Series).
        const string Columns = "shop_id,branch_id,pos_no,product_num,taste,barcode,barcode_format,product_name,name_spell,abbr,abbr_spell,category,department,pcs_flag,default_pcs,unit_text,tare_num,tare,p_tare_unit,stock,stock_low,stock_top,FCL_ratio,score_type,score_ratio,exchange_score,price_lowest,price,price_vip1,price_vip2,price_vip3,group_qty,group_price,priceUnit,changePrice,discount,ingredient,period,recommend,labelFormat,trace,image,area,temp_index,temp_text,remark1,remark2,audio,disabled,mark_num,etag_id,nutritional,produced,remark3,remark4,remark5,remark6,remark7,remark8,kill_data,packing_data,used_data,freeimage";

        public JobsTests()
        {
            root = ui.Dir;
        }

        public void Dispose()
        {
            ui.Dispose();
        }

        /// <summary>
        /// Runs a main-window handler, then calls DoEvents so that messages it posted are handled
        /// before the asserts.
        /// </summary>
        void Click(string handler)
        {
            Ui.Handler(ui.Main, handler);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>A project folder (Config.ini with these options, DATA.db) loaded as the main window loads the last one.</summary>
        string LoadProject(string name, string options = "")
        {
            string dir = Path.Combine(root, name);
            Directory.CreateDirectory(dir);
            // Each project gets SCALE=P Series, and the given options are appended as further
            // lines under OPTIONS.
            File.WriteAllText(Path.Combine(dir, "Config.ini"), "[OPTIONS]\nSCALE=P Series\n" + options);
            // The three Config fields point the program at this folder and its DATA.db before
            // Loading runs on the main window, so the window loads this project.
            Config.DatabaseFile = dir + "\\DATA.db";
            Config.DataBaseFile = "DATA";
            Config.DataBaseDirectory = dir;
            Ui.Call(ui.ShowMain(), "Loading");
            return dir;
        }

        [Fact]
        public void TimedImport_OfTheOpenProject_TakesProductCsvFromItsFolder_AndStopsForAProjectWithoutIt()
        {
            ui.Run(() =>
            {
                string folder = Path.Combine(root, "in") + Path.DirectorySeparatorChar;
                // As Frm_Product_InOut keeps it in the project's Config.ini.
                LoadProject("Shop1", "AutoImportProduct=TRUE\nAutoImportPath=" + folder + "\n");
                Directory.CreateDirectory(folder);
                string[] columns = Columns.Split(',');
                // This is one row matching the header: product_num 101, product_name Apple, price
                // 2.5, audio 12345, and 0 in every other column.
                string[] row = columns.Select(c => c == "product_num" ? "101" : c == "product_name" ? "Apple" : c == "price" ? "2.5" : c == "audio" ? "12345" : "0").ToArray();
                File.WriteAllText(folder + "product.csv", string.Join(",", columns) + "\r\n" + string.Join(",", row) + "\r\n");

                Click("timer1_Tick");
                Assert.Empty(ui.Messages);
                // The file is deleted once imported, and audio comes back left-padded with zeros
                // to nine digits, 000012345.
                Assert.False(File.Exists(folder + "product.csv"));
                Assert.Equal("Apple|2.5|000012345", Ui.Sql("select product_name||'|'||price||'|'||audio from tab_product where product_num='101'"));
                Assert.Contains("auto import product", ((System.Windows.Forms.StatusStrip)Ui.Find(ui.Main, "statusStrip1")).Items["toolStripStatusLabel2"].Text);

                // Shop2 has no AutoImportProduct, so its tick leaves the status label empty.
                LoadProject("Shop2");
                Click("timer1_Tick");
                Assert.Equal("", ((System.Windows.Forms.StatusStrip)Ui.Find(ui.Main, "statusStrip1")).Items["toolStripStatusLabel2"].Text);
            });
        }

        [Fact]
        public void TimedImport_SendsTheProductsToTheEnabledScales()
        {
            ui.Run(() =>
            {
                string folder = Path.Combine(root, "in") + Path.DirectorySeparatorChar;
                LoadProject("Shop1", "AutoImportProduct=TRUE\nAutoImportPath=" + folder + "\n");
                Directory.CreateDirectory(folder);
                string[] columns = Columns.Split(',');
                File.WriteAllText(folder + "product.csv", Columns + "\r\n" + string.Join(",", columns.Select(c => c == "product_num" ? "7" : c == "product_name" ? "Plum" : "0")) + "\r\n");
                // The scale starts with one other product, Old. After the tick it holds only
                // product 7, Plum.
                Scale.Sql("delete from tab_product; insert into tab_product(product_num, product_name) values ('1', 'Old');");
                Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', 'TRUE')");

                Click("timer1_Tick");
                Assert.Empty(ui.Messages);
                Assert.False(File.Exists(folder + "product.csv"));
                // The read below relies on this connection string to reach the scale's p101
                // database instead of the project's.
                MySqlHelper.ConnectionStringManager = "Server=127.0.0.1;UserId=root;Password=YOUR_DB_PASSWORD;Database=p101";
                Assert.Equal("7 Plum", Convert.ToString(TMysql.getTable("select concat(product_num, ' ', product_name) from tab_product").Rows.Cast<System.Data.DataRow>().Single()[0]));
            });
        }

        [Fact]
        public void TimedExport_OfTheOpenProject_WritesTheScalesRecordsOfItsDaysOnItsDayAndTime_AndStopsForAProjectWithoutIt()
        {
            ui.Run(() =>
            {
                // As Frm_Report and its Select Field keep them in the project's Config.ini.
                string dir = LoadProject("Shop1", "AutoExporReport=TRUE\nAutoExportField=add_time  Date,product_name ProductName\nAutoExportField1=add_time,product_name\n");
                // The scale's records (MariaDB p101 at 127.0.0.1): one of today, one older.
                Scale.Sql("delete from tab_bar_report; insert into tab_bar_report (add_time, product_name) values (now(),'Apple'),('2020-01-01 09:00:00','Old');");
                // One enabled scale row gives the export a scale to read.
                Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', 'TRUE')");
                string saveTo = Path.Combine(root, "reports");
                Directory.CreateDirectory(saveTo);
                INI ini = new INI(Path.Combine(dir, "Config.ini"));
                DateTime now = DateTime.Now;
                // Saturday comes first: on any other day, a tick at the configured hour and minute
                // writes no file, which shows that the weekday is checked.
                ini.WriteValue("OPTIONS", "AutoExportWeekDay", "1,Saturday");
                ini.WriteValue("OPTIONS", "AutoExportHour", now.Hour.ToString());
                ini.WriteValue("OPTIONS", "AutoExportMiniutes", now.Minute.ToString());
                ini.WriteValue("OPTIONS", "AutoExportDays", "1");
                ini.WriteValue("OPTIONS", "ReportSavePath", saveTo);
                // AutoExportDays is 1, so both dates in the name are today's in yyyyMMdd form.
                string file = saveTo + "\\" + "Loop_" + now.ToString("yyyyMMdd") + "_" + now.ToString("yyyyMMdd") + ".xlsx";
                if (now.DayOfWeek != DayOfWeek.Saturday)
                {
                    Click("timer2_Tick");
                    Assert.False(File.Exists(file));
                }
                ini.WriteValue("OPTIONS", "AutoExportWeekDay", "1," + now.DayOfWeek);
                // If the clock has moved on to another minute, the stored minute no longer matches
                // and the tick would export nothing, so the test stops there.
                if (DateTime.Now.Minute != now.Minute) return; // the minute passed while the test ran
                Click("timer2_Tick");
                // The headers come from the names in AutoExportField. Only today's Apple row is
                // in, and the older record lies outside the one day.
                System.Data.DataTable sheet = NPOIExcelHelper.GetExcelTable(file);
                Assert.Equal("Date|ProductName", string.Join("|", sheet.Rows[0].ItemArray));
                Assert.Equal(new object[] { "Apple" }, sheet.Rows.Cast<System.Data.DataRow>().Skip(1).Select(r => r[1]));

                // Another project, without the export: its tick does nothing.
                File.Delete(file);
                LoadProject("Shop2");
                // Shop2's Config.ini has no AutoExporReport, so this tick writes nothing even at
                // the matching time.
                Click("timer2_Tick");
                Assert.False(File.Exists(file));
            });
        }

        [Fact]
        public void TimedExport_GoesOnToTheNextScale_WhenOneCannotBeReached()
        {
            ui.Run(() =>
            {
                string dir = LoadProject("Shop1", "AutoExporReport=TRUE\nAutoExportField=add_time  Date,product_name ProductName\nAutoExportField1=add_time,product_name\n");
                Scale.Sql("delete from tab_bar_report; insert into tab_bar_report (add_time, product_name) values (now(),'Apple');");
                // The first scale answers pings but runs no database.
                Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.2', 'TRUE'), ('2', 'Scale B', '127.0.0.1', 'TRUE')");
                string saveTo = Path.Combine(root, "reports");
                Directory.CreateDirectory(saveTo);
                INI ini = new INI(Path.Combine(dir, "Config.ini"));
                DateTime now = DateTime.Now;
                ini.WriteValue("OPTIONS", "AutoExportWeekDay", "1," + now.DayOfWeek);
                ini.WriteValue("OPTIONS", "AutoExportHour", now.Hour.ToString());
                ini.WriteValue("OPTIONS", "AutoExportMiniutes", now.Minute.ToString());
                ini.WriteValue("OPTIONS", "AutoExportDays", "1");
                ini.WriteValue("OPTIONS", "ReportSavePath", saveTo);
                string file = saveTo + "\\" + "Loop_" + now.ToString("yyyyMMdd") + "_" + now.ToString("yyyyMMdd") + ".xlsx";
                if (DateTime.Now.Minute != now.Minute) return; // the minute passed while the test ran
                Click("timer2_Tick");
                System.Data.DataTable sheet = NPOIExcelHelper.GetExcelTable(file);
                Assert.Equal(new object[] { "Apple" }, sheet.Rows.Cast<System.Data.DataRow>().Skip(1).Select(r => r[1]));
            });
        }

        [Fact]
        public void ElectronicPriceTag_StartsTheProgramOfThatNameFromTheProjectFolder()
        {
            ui.Run(() =>
            {
                string dir = LoadProject("Shop1");
                // The price-tag program: here one that leaves a mark beside itself.
                System.CodeDom.Compiler.CompilerParameters exe = new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(dir, "Electronic price tag.exe") };
                Assert.False(new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(exe,
                    "class P { static void Main() { System.IO.File.WriteAllText(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, \"started.txt\"), \"yes\"); } }").Errors.HasErrors);
                Click("btn_electronicPriceTag_Click");
                // The program runs in its own process, so the check polls up to 100 times at 100
                // ms each, ten seconds in all.
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, "started.txt")); i++) System.Threading.Thread.Sleep(100);
                Assert.True(File.Exists(Path.Combine(dir, "started.txt")));
            });
        }
    }
}
