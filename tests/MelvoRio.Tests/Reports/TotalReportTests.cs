/*
 * Drives Frm_Report2's day, month, product, client, ID group and operator totals and their detail
 * lists over a small fixed set of records. Results are read back from the form's private tables dt
 * and dt1 and from its labels. Open seeds four rows in record_check and one in temp_record_chk, so
 * each assertion also shows which reports add in the second table. The daily total, the ID group
 * and operator summaries, and the client, ID group and operator detail lists do add it. The
 * monthly, product and client summaries and the daily detail do not. One test fills record_check
 * from the scale through the Receive button instead.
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
    /// The totals window (Frm_Report2, opened as Frm_TotalReport) over the check-weighing records:
    /// by day, month, product, client, ID group and operator, and the export of a report.
    /// </summary>
    public class TotalReportTests : IDisposable
    {
        readonly Ui fx = new Ui();

        public void Dispose()
        {
            fx.Dispose();
        }

        /// <summary>
        /// Writes one row into the named table with weight_unit 0, shown as kg, the date followed
        /// by 00:00:00, and time 10:00:00. Weight and pcs go in unquoted as numbers; the text
        /// values are quoted.
        /// </summary>
        static void Record(string table, string product, string client, string group, string weight, string day, string user, int pcs)
        {
            Ui.Sql("insert into " + table + "(pro_name,client,idgroup_name,weight,weight_unit,date,time,user_name,pcs) values('"
                + product + "','" + client + "','" + group + "'," + weight + ",0,'" + day + " 00:00:00','10:00:00','" + user + "'," + pcs + ")");
        }

        Frm_Report2 Open()
        {
            // 2026-12-13 holds Apple 1.5 (tech, 1 pcs) and Apple 2.0 (admin, 2 pcs) here, plus
            // Pear 0.25 in temp_record_chk. 2026-12-12 holds Pear 0.5 and 2026-11-30 holds Nuts
            // 4.0, both for client Ann in group B.
            Record("record_check", "Apple", "Bob", "A", "1.5", "2026-12-13", "tech", 1);
            Record("record_check", "Apple", "Bob", "A", "2.0", "2026-12-13", "admin", 2);
            Record("temp_record_chk", "Pear", "Bob", "A", "0.25", "2026-12-13", "tech", 1);
            Record("record_check", "Pear", "Ann", "B", "0.5", "2026-12-12", "tech", 1);
            Record("record_check", "Nuts", "Ann", "B", "4.0", "2026-11-30", "user", 3);
            // goods gets one row for each product name used in the records above.
            Ui.Sql("insert into goods(pro_num,pro_name) values(1,'Apple'),(2,'Pear'),(3,'Nuts')");
            return fx.Show(() => new Frm_Report2());
        }

        static string Rows(Frm_Report2 f)
        {
            // Each row becomes its columns joined with | and ended by ;, so an empty table gives
            // an empty string.
            DataTable dt = Ui.Field<DataTable>(f, "dt");
            string s = "";
            foreach (DataRow r in dt.Rows) s += string.Join("|", r.ItemArray) + ";";
            return s;
        }

        [Fact]
        public void DailyAndMonthly_TotalTheDayAndTheMonthPaged_AndAnEmptyDayIsZero()
        {
            fx.Run(() =>
            {
                Frm_Report2 f = Open();
                Label date = (Label)Ui.Find(f, "lbl_Daily_Date");
                date.Text = "2026/12/14";
                // Previous steps one day back from 2026/12/14 and recomputes the totals for
                // 2026/12/13.
                Ui.Handler(f, "btn_Daily_Previous_Click");
                Assert.Equal("2026/12/13", date.Text);
                // The day's records of both record tables.
                Assert.Equal("3 3.750kg", Ui.Find(f, "lbl_Daily_items").Text + " " + Ui.Find(f, "lbl_Daily_Weight").Text);
                // Next steps to 2026/12/14, which has no record; the labels then show 0 and
                // 0.000kg rather than staying empty.
                Ui.Handler(f, "btn_Daily_Next_Click");
                Assert.Equal("0 0.000kg", Ui.Find(f, "lbl_Daily_items").Text + " " + Ui.Find(f, "lbl_Daily_Weight").Text);

                Ui.Find(f, "lbl_Monthly_Date").Text = "2026/12";
                Ui.Handler(f, "rdo_Monthly_Click");
                // December counts only record_check: 1.5 + 2.0 + 0.5 = 4.000kg over 3 rows. Pear's
                // 0.25 in temp_record_chk is not added.
                Assert.Equal("3 4.000kg", Ui.Find(f, "lbl_Monthly_items").Text + " " + Ui.Find(f, "lbl_Monthly_Weight").Text);
                // November holds Nuts alone: 1 row, 4.000kg.
                Ui.Handler(f, "btn_Monthly_Previous_Click");
                Assert.Equal("1 4.000kg", Ui.Find(f, "lbl_Monthly_items").Text + " " + Ui.Find(f, "lbl_Monthly_Weight").Text);
            });
        }

        [Fact]
        public void Receive_BringsTheScalesRecordsIn_AndTheDailyAndProductReportsSumThem()
        {
            // Scale.Sql writes straight into the scale's own record_check: three rows, two on
            // 2026-12-13 and one on 2026-12-12.
            Scale.Sql("delete from record_check; insert into record_check(pro_name,weight,weight_unit,date,time,user_name,pcs) values"
                + "('Apple',1.5,0,'2026-12-13','09:00:00','tech',1),('Apple',2,0,'2026-12-13','10:00:00','admin',2),('Pear',0.5,0,'2026-12-12','11:00:00','tech',1)");
            Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', '1')");
            // A local 12-13 row of 9kg that the receive must remove; if kept, it would turn the
            // day's total into 3 rows and 12.500kg.
            Record("record_check", "Old", "Bob", "A", "9", "2026-12-13", "tech", 1);
            Frm_Report2 f = fx.Show(() => new Frm_Report2());
            fx.Run(() => ((Button)Ui.Find(f, "btn_Receive")).PerformClick());
            Frm_Scale_Select select = Ui.Open<Frm_Scale_Select>();
            // Ticks the Select cell of the first scale row listed, the SCALES row added above.
            fx.Run(() => Ui.Find(select, "pnl1").Controls.OfType<DataGridView>().Single().Rows[0].Cells["Select"].Value = true);
            // fx.Click returns the text shown once the receive is done.
            Assert.Equal("Sent successfully.", fx.Click(select, "btn_Start"));
            fx.Run(() =>
            {
                Ui.Find(f, "lbl_Daily_Date").Text = "2026/12/14";
                Ui.Handler(f, "btn_Daily_Previous_Click");
                // Apple 1.5 + Apple 2 on 12-13 gives 2 rows and 3.500kg, so the local 9kg row is
                // gone.
                Assert.Equal("2 3.500kg", Ui.Find(f, "lbl_Daily_items").Text + " " + Ui.Find(f, "lbl_Daily_Weight").Text);
                f.GetProduct("All", "All", "2026-12-12", "2026-12-13");
                // pcs add up per product: Apple 1 + 2 = 3pcs.
                Assert.Equal("Apple|2|3.5kg|3pcs;Pear|1|0.5kg|1pcs;", Rows(f));
            });
        }

        [Fact]
        public void ProductReport_GroupsTheRecordsOfTheDatesChosen_AllOrARangeOfProducts()
        {
            fx.Run(() =>
            {
                Frm_Report2 f = Open();
                // Switches to the product report before its controls are set.
                Ui.Handler(f, "rdo_Product_Click");
                ComboBox from = (ComboBox)Ui.Find(f, "cbo_Product_From"), to = (ComboBox)Ui.Find(f, "cbo_Product_To");
                ((DateTimePicker)Ui.Find(f, "dtp_Product_Date_BeginDate")).Value = new DateTime(2026, 12, 12);
                ((DateTimePicker)Ui.Find(f, "dtp_Product_Date_EndDate")).Value = new DateTime(2026, 12, 13);
                from.Text = "All";
                to.Text = "All";
                Ui.Handler(f, "btn_Product_Ok_Click");
                // Pear counts only its 12-12 row in record_check; the 0.25 in temp_record_chk is
                // left out.
                Assert.Equal("Apple|2|3.5kg|3pcs;Pear|1|0.5kg|1pcs;", Rows(f));
                // One side "All" stands for the other product alone.
                to.Text = "Pear";
                Ui.Handler(f, "btn_Product_Ok_Click");
                Assert.Equal("Pear|1|0.5kg|1pcs;", Rows(f));
                // The detail label reads the Product1 resource text followed by the single product
                // name.
                Assert.Equal(new System.Resources.ResourceManager(typeof(frm_Main)).GetString("Product1") + " Pear", Ui.Find(f, "lbl_Product_Detail_Table").Text);
                // A range of names, and a date range with no records.
                f.GetProduct("Apple", "Nuts", "2026-11-01", "2026-12-31");
                // Named bounds are taken as a name range: Pear, which sorts after Nuts, is left
                // out even though its rows fall within the dates.
                Assert.Equal("Apple|2|3.5kg|3pcs;Nuts|1|4.0kg|3pcs;", Rows(f));
                f.GetProduct("All", "All", "2025-01-01", "2025-01-31");
                // A date range with no rows leaves dt empty.
                Assert.Equal("", Rows(f));
            });
        }

        [Fact]
        public void ClientIDGroupAndOperatorReports_GroupTheRecordsOfTheDatesChosen()
        {
            fx.Run(() =>
            {
                Frm_Report2 f = Open();
                f.GetClient("All", "All", "2026-12-01", "2026-12-31");
                // Client totals come from record_check only: Bob is 1.5 + 2.0 = 3.5kg over 3pcs,
                // Ann is 0.5kg.
                Assert.Equal("Ann|1|0.5kg|1pcs;Bob|2|3.5kg|3pcs;", Rows(f));
                f.GetIDGroups("All", "All", "2026-12-01", "2026-12-31");
                // ID groups add in temp_record_chk: A is 1.5 + 2.0 + 0.25 = 3.75kg and 1 + 2 + 1 =
                // 4pcs.
                Assert.Equal("A|3|3.75kg|4pcs;B|1|0.5kg|1pcs;", Rows(f));
                f.GetUsername("admin", "tech", "2026-12-13", "2026-12-13");
                // tech on 12-13 is 1.5 from record_check plus 0.25 from temp_record_chk: 2 rows,
                // 1.75kg.
                Assert.Equal("admin|1|2.0kg|2pcs;tech|2|1.75kg|2pcs;", Rows(f));
                // The client detail lists the records of both tables, numbered in client order.
                f.GetClientDetail("All", "All", "2026-12-01", "2026-12-31");
                // Column 0 is the running number and column 1 the client; Ann sorts before Bob.
                Assert.Equal("1|Ann;2|Bob;3|Bob;4|Bob;", string.Concat(Ui.Field<DataTable>(f, "dt1").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + ";")));
                f.GetClientDetail("Bob", "Bob", "2026-12-01", "2026-12-31");
                // Bob has two rows in record_check and one in temp_record_chk.
                Assert.Equal(3, Ui.Field<DataTable>(f, "dt1").Rows.Count);
            });
        }

        // The numbered rows as "No|IDGroups;", then the weights listed, smallest first.
        static string DetailRows(Frm_Report2 f)
        {
            DataRow[] rows = Ui.Field<DataTable>(f, "dt1").Rows.Cast<DataRow>().ToArray();
            return string.Concat(rows.Select(r => r[0] + "|" + r[1] + ";")) + " " + string.Join(",", rows.Select(r => Convert.ToDouble(r["Weight"])).OrderBy(w => w));
        }

        [Fact]
        public void IDGroupDetail_AllGroups_ListsTheRecordsOfBothTablesNumberedInGroupOrder()
        {
            fx.Run(() =>
            {
                Frm_Report2 f = Open();
                f.GetIDGroupsDetail("All", "All", "2026-12-01", "2026-12-31");
                // Group A holds 1.5, 2 and 0.25 from both tables and group B holds 0.5. Nuts on
                // 11-30 falls outside December.
                Assert.Equal("1|A;2|A;3|A;4|B; 0.25,0.5,1.5,2", DetailRows(f));
            });
        }

        [Fact]
        public void IDGroupDetail_ARangeOfGroups_ListsOnlyThoseGroupsRecords()
        {
            fx.Run(() =>
            {
                Frm_Report2 f = Open();
                f.GetIDGroupsDetail("B", "B", "2026-11-01", "2026-12-31");
                // From November on, group B has Pear 0.5 and Nuts 4.
                Assert.Equal("1|B;2|B; 0.5,4", DetailRows(f));
            });
        }

        // The weight and unit of each detail row, smallest weight first.
        static string Units(Frm_Report2 f, string table = "dt1")
        {
            // The Weight column is printed as it is held in the table, so Apple's 2.0 shows as 2.
            return string.Join(",", Ui.Field<DataTable>(f, table).Rows.Cast<DataRow>().OrderBy(r => Convert.ToDouble(r["Weight"])).Select(r => r["Weight"] + "" + r["Unit"]));
        }

        [Fact]
        public void ClientDetail_ShowsTheUnitOfTheRecordsOfBothTables()
        {
            fx.Run(() =>
            {
                Frm_Report2 f = Open();
                f.GetClientDetail("Bob", "Bob", "2026-12-01", "2026-12-31");
                Assert.Equal("0.25kg,1.5kg,2kg", Units(f));
            });
        }

        [Fact]
        public void UserClientProductAndDailyDetail_ShowUnitCodes2To4AsLbOzAndT()
        {
            fx.Run(() =>
            {
                Frm_Report2 f = Open();
                // Four Fig rows for user and client Cy with weight_unit 1 to 4, each weight equal
                // to its code, so the printed list pairs each code with its unit.
                Ui.Sql("insert into record_check(pro_name,client,weight,weight_unit,date,time,user_name,pcs) values"
                    + "('Fig','Cy',1,1,'2026-12-13 00:00:00','10:00:00','cy',1),('Fig','Cy',2,2,'2026-12-13 00:00:00','10:00:00','cy',1),"
                    + "('Fig','Cy',3,3,'2026-12-13 00:00:00','10:00:00','cy',1),('Fig','Cy',4,4,'2026-12-13 00:00:00','10:00:00','cy',1)");
                f.GetUsernameDetail("cy", "cy", "2026-12-01", "2026-12-31");
                // Codes 1 to 4 show as g, lb, oz and t.
                Assert.Equal("1g,2lb,3oz,4t", Units(f));
                f.GetClientDetail("Cy", "Cy", "2026-12-01", "2026-12-31");
                Assert.Equal("1g,2lb,3oz,4t", Units(f));
                f.GetProductDetail("Fig", "Fig", "2026-12-01", "2026-12-31");
                Assert.Equal("1g,2lb,3oz,4t", Units(f));
                f.GetDailyDetail("2026-12-13");
                // The daily detail fills dt, not dt1, and lists only the day's record_check rows.
                // Apple's 1.5kg and 2kg join the four Fig rows, while Pear's 0.25 from
                // temp_record_chk does not.
                Assert.Equal("1g,1.5kg,2kg,2lb,3oz,4t", Units(f, "dt"));
            });
        }

        [Fact]
        public void UserDetail_ListsTheRecordsOfBothTables_AsTheUserSummaryCountsThem()
        {
            fx.Run(() =>
            {
                Frm_Report2 f = Open();
                f.GetUsername("All", "All", "2026-12-01", "2026-12-31");
                // Over all operators, tech has three rows, 1.5 + 0.25 + 0.5 = 2.25kg, one of them
                // from temp_record_chk. admin has the single 2.0kg row.
                Assert.Equal("admin|1|2.0kg|2pcs;tech|3|2.25kg|3pcs;", Rows(f));
                f.GetUsernameDetail("All", "All", "2026-12-01", "2026-12-31");
                // The detail lists the same four rows that the summary counts, numbered in
                // operator order.
                Assert.Equal("1|admin;2|tech;3|tech;4|tech; 0.25,0.5,1.5,2", DetailRows(f));
                Assert.Equal("0.25kg,0.5kg,1.5kg,2kg", Units(f));
            });
        }

        [Fact]
        public void DailyDetailExport_WritesTheDaysRecordsToTheChosenCsvFile()
        {
            fx.Run(() =>
            {
                Frm_Report2 f = Open();
                Ui.Find(f, "lbl_Daily_Date").Text = "2026/12/13";
                Ui.Handler(f, "btn_Daily_Detail_Click");
                // The path is queued in fx.Files before the export handler runs; the export writes
                // there, as the read below checks.
                string saved = Path.Combine(fx.Dir, "daily.csv");
                fx.Files.Enqueue(saved);
                Ui.Handler(f, "btn_Daily_Detail_Export_Click");

                string[] lines = File.ReadAllLines(saved);
                Assert.StartsWith("No,Product,Weight,Unit,Result,Quantity,Time,", lines[0]);
                // A header line and the two record_check rows of 2026-12-13; the temp_record_chk
                // row is not exported.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("1,Apple,1.5,kg,", lines[1]);
                Assert.StartsWith("2,Apple,2,kg,", lines[2]);
                // Once the export is done, fx.Messages holds a text starting with CSV Files.
                Assert.Contains(fx.Messages, m => m.StartsWith("CSV Files"));
            });
        }
    }
}
