using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using MelvoRio.Industry;
using MelvoRio.IP20;
using MelvoRio.IP20.Data;
using MelvoRio.IP20.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MelvoRio.Tests.Transfer
{
    /// <summary>The stand-in scale, keeping what it gets in Folder/scale, and a project database of its own in Folder.</summary>
    public class ScaleFixture : IDisposable
    {
        /// <summary>
        /// A fresh directory per fixture; the Guid in N format is 32 hex digits without dashes.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "melvorio_scale_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so that Dispose can point Config.DatabaseFile back at it.
        /// </summary>
        readonly string oldFile = Config.DatabaseFile;
        readonly Scale scale;

        public ScaleFixture()
        {
            Directory.CreateDirectory(Folder);
            // Set before the Scale is made, so the whole class works on this DATA.db.
            Config.DatabaseFile = Path.Combine(Folder, "DATA.db");
            scale = new Scale(Path.Combine(Folder, "scale"));
        }

        public void Dispose()
        {
            scale.Dispose();
            Config.DatabaseFile = oldFile;
            // Pooled SQLite connections can keep the database file open; clearing them lets the
            // folder be deleted.
            SQLiteConnection.ClearAllPools();
            // A folder that cannot be deleted is left in the temp directory rather than failing
            // the run.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>Runs what a transfer posts at once, in order, as the window's thread would.</summary>
    class InlineContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state)
        {
            // Runs the callback at once on the posting thread, so a transfer's grid updates are
            // done before it returns.
            d(state);
        }
    }

    /// <summary>Products sent to a scale through IPTrans, received back, and a scale that stays silent.</summary>
    public class TransferTests : IClassFixture<ScaleFixture>
    {
        readonly ScaleFixture scale;

        public TransferTests(ScaleFixture scale)
        {
            this.scale = scale;
        }

        /// <summary>The device grid of the transfer window: the result is column 1.</summary>
        static DataGridView Grid()
        {
            DataGridView dgv = new DataGridView();
            dgv.Columns.Add("chk", "");
            dgv.Columns.Add("Result", "Result");
            dgv.Rows.Add();
            // A new control makes the WinForms context current; nothing pumps its messages here.
            SynchronizationContext.SetSynchronizationContext(new InlineContext());
            // The context is set after the control is made, since making the control is what
            // replaced the current context.
            return dgv;
        }

        static DataTable Products(params string[][] rows)
        {
            DataTable dt = new DataTable(CommonData.Table_Product2);
            // One string column per name in ModelProducts.DaoField, so the table carries every
            // product field, with the ones not set below left DBNull.
            foreach (string column in ModelProducts.DaoField().Split(','))
                dt.Columns.Add(column, typeof(string));
            foreach (string[] r in rows)
            {
                DataRow row = dt.NewRow();
                // Each row array is number, name, price, weight and weight unit, in that order.
                row[ModelProducts.C_ProductNumber._name] = r[0];
                row[ModelProducts.C_Name1._name] = r[1];
                row[ModelProducts.C_Price._name] = r[2];
                row[ModelProducts.C_Weight1._name] = r[3];
                row[ModelProducts.C_WeightUnit._name] = r[4];
                dt.Rows.Add(row);
            }
            return dt;
        }

        static string Send(DataTable products, TDataSendCondition condition, string ip = "127.0.0.1")
        {
            DataGridView dgv = Grid();
            new IPTrans(dgv, 0, CommonData.Table_Product2, products, ip, "", "", "", condition, null).PcToScale();
            // The result cell's value, or an empty string when the transfer left it null.
            return dgv.Rows[0].Cells[1].Value + "";
        }

        [Fact]
        public void Send_PutsTheProductsOnTheScale_AndDeleteFirstReplacesWhatWasThere()
        {
            // The first send leaves 9 Old on the scale, which the delete send must clear: two
            // entries arrive, not three.
            Assert.Equal("Successed", Send(Products(new[] { "9", "Old", "1", "", "" }), TDataSendCondition.none));
            Assert.Equal("Successed", Send(Products(new[] { "1", "Apple", "1,50", "0,25", "" }, new[] { "2", "Pear", "2", "1", "g" }), TDataSendCondition.delete));

            JArray arrived = JArray.Parse(File.ReadAllText(Path.Combine(scale.Folder, "scale", "product.json")));
            Assert.Equal(2, arrived.Count);
            Assert.Equal("1", (string)arrived[0]["PLUNumber"]);
            Assert.Equal("Apple", (string)arrived[0]["Name1"]);
            // A decimal comma goes to the scale as a point; a weight without unit is in kg.
            Assert.Equal("1.50", (string)arrived[0]["UnitPrice"]);
            Assert.Equal("0.25 kg", (string)arrived[0]["Weight1"]);
            Assert.Equal("0", (string)arrived[0]["TareNumber"]);
            // Pear's weight keeps its own unit: 1 g.
            Assert.Equal("1 g", (string)arrived[1]["Weight1"]);
        }

        [Fact]
        public void APieceProductWithoutACount_GoesToTheScaleAsOnePiece()
        {
            DataTable products = Products(new[] { "3", "Egg", "1", "", "" });
            // Marks the row as a piece product while its Pcs field stays unset.
            products.Rows[0][ModelProducts.C_Type._name] = ScaleLibrary.ToolProduct.C_String_Pcs._name;
            Assert.Equal("Successed", Send(products, TDataSendCondition.delete));

            JArray arrived = JArray.Parse(File.ReadAllText(Path.Combine(scale.Folder, "scale", "product.json")));
            Assert.Equal("1", (string)arrived[0]["Pcs"]);
        }

        [Fact]
        public void Receive_PutsTheScalesProductsInTheProductTable()
        {
            Assert.Equal("Successed", Send(Products(new[] { "7", "Plum", "3", "0,5", "lb" }, new[] { "8", "Fig", "4", "", "" }), TDataSendCondition.delete));
            // The product table is made before the receive fills it.
            CommonData.CreateTableLong(CommonData.Table_Product2);

            DataGridView dgv = Grid();
            // No rows are passed, since this call takes them from the scale.
            new IPTrans(dgv, 0, CommonData.Table_Product2, null, "127.0.0.1", "", "", "", TDataSendCondition.none, null).ScaleToPc();

            Assert.Equal("Successed", dgv.Rows[0].Cells[1].Value);
            DataTable dt = TMySQLite.getTable("select C00, C03, C04, C17, C45 from " + CommonData.Table_Product2 + " order by C00");
            Assert.Equal(2, dt.Rows.Count);
            // Columns C00, C03, C04, C17 and C45 hold number, name, price, weight and unit; Plum's
            // 0,5 comes back as 0.5.
            Assert.Equal(new object[] { "7", "Plum", "3", "0.5", "lb" }, dt.Rows[0].ItemArray);
            // Fig, sent with no weight or unit, comes back with an empty weight and unit kg.
            Assert.Equal(new object[] { "8", "Fig", "4", "", "kg" }, dt.Rows[1].ItemArray);
        }

        [Fact]
        public void AScaleThatDoesNotAnswer_IsReportedFailed()
        {
            // timeWait is static, so the test puts it back in finally.
            int oldWait = TCommon.timeWait;
            // The listener accepts connections but never sends anything, so the transfer connects
            // and then waits for an answer that does not come.
            TcpListener silent = new TcpListener(IPAddress.Parse("127.0.0.2"), IPTransBase.ScalePort);
            silent.Start();
            try
            {
                // 1000 ms keeps each wait short.
                TCommon.timeWait = 1000;
                Assert.Equal("Fail", Send(Products(new[] { "1", "Apple", "1", "", "" }), TDataSendCondition.none, "127.0.0.2"));
                silent.Stop();
                // Nothing listens there any more: the connection itself fails.
                Assert.Equal("Fail", Send(Products(new[] { "1", "Apple", "1", "", "" }), TDataSendCondition.none, "127.0.0.2"));
            }
            finally
            {
                TCommon.timeWait = oldWait;
                silent.Stop();
            }
        }

        [Fact]
        public void AScaleThatDoesNotTakeTheConnection_IsReportedFailedOnceTheWaitIsOver()
        {
            int oldWait = TCommon.timeWait;
            // With no backlog the listener holds one connection it does not take; the next
            // connect gets no answer and stays pending.
            TcpListener full = new TcpListener(IPAddress.Parse("127.0.0.2"), IPTransBase.ScalePort);
            full.Start(0);
            // The held client fills the one slot, so the transfer's own connect goes unanswered.
            TcpClient held = new TcpClient("127.0.0.2", IPTransBase.ScalePort);
            try
            {
                TCommon.timeWait = 1000;
                // A header and footer table with one empty row gives the send a row to carry.
                DataTable headerFooter = new DataTable(CommonData.Table_ReceiptHeaderFooter);
                headerFooter.Rows.Add();
                DataGridView dgv = Grid();
                Stopwatch watch = Stopwatch.StartNew();
                new IPTrans(dgv, 0, CommonData.Table_ReceiptHeaderFooter, headerFooter, "127.0.0.2", "", "", "", TDataSendCondition.none, null).PcToScale();
                Assert.Equal("Fail", dgv.Rows[0].Cells[1].Value);
                // The 10 s bound shows that the failure comes from the 1000 ms wait rather than
                // from a much longer one.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), "the 1000 ms wait took " + watch.Elapsed);
            }
            finally
            {
                TCommon.timeWait = oldWait;
                held.Close();
                full.Stop();
            }
        }

        [Fact]
        public void ALabelWithQuotesAndBackslashes_ReachesTheScaleLineForLine()
        {
            string oldDirectory = Config.DataBaseDirectory;
            // The label file is placed under Label in the fixture folder, so
            // Config.DataBaseDirectory points there for this test and is restored in finally.
            Config.DataBaseDirectory = scale.Folder;
            try
            {
                // Double quotes and a backslash path, characters that JSON text must escape.
                string[] lines = { "SIZE 60 mm,40 mm", "TEXT 10,10,\"3\",0,1,1,\"Apple\"", "PUTBMP 10,60,\"C:\\logo.bmp\"" };
                Directory.CreateDirectory(Path.Combine(scale.Folder, "Label"));
                File.WriteAllLines(Path.Combine(scale.Folder, "Label", "Quoted.lab"), lines);
                DataGridView dgv = Grid();
                // The third and fourth text arguments carry 3 and the file name Quoted.lab.
                new IPTrans(dgv, 0, CommonData.Table_Print_Format, null, "127.0.0.1", "", "3", "Quoted.lab", TDataSendCondition.none, null).PcToScale();

                Assert.Equal("Successed", dgv.Rows[0].Cells[1].Value);
                JArray arrived = JArray.Parse(File.ReadAllText(Path.Combine(scale.Folder, "scale", "labelformat.json")));
                // The last element of labelformat.json is the label's lines, compared one by one
                // with what was written.
                Assert.Equal(lines, arrived.Last.Select(l => (string)l));
            }
            finally
            {
                Config.DataBaseDirectory = oldDirectory;
            }
        }

        [Fact]
        public void TheTransferWindow_SendsToEachChosenScale_AndShowsTheResultInItsRow()
        {
            TMySQLite.ExeSql("drop table if exists tab_devices");
            // Devices_DataFiled is a comma list of column names; each comma becomes " TEXT," and
            // one " TEXT" is added at the end, so "IPAddress,DeviceName" would become "IPAddress
            // TEXT,DeviceName TEXT".
            TMySQLite.ExeSql("create table tab_devices (ID integer primary key autoincrement, " + CommonData.Devices_DataFiled.Replace(",", " TEXT,") + " TEXT)");
            TMySQLite.ExeSql("insert into tab_devices (IPAddress, DeviceName) values ('127.0.0.1', 'Counter'), ('127.0.0.2', 'Back room')");

            // The transfer posts its progress through this thread.
            Ui.PostHere();
            // The window is set up to send one Cherry product with delete, and is disposed at the
            // end of the using block.
            using (Indus_Trans window = new Indus_Trans(null, CommonData.Transfer_Type_Send, CommonData.Table_Product2,
                Products(new[] { "5", "Cherry", "6", "", "" }), "", "", "", "", TDataSendCondition.delete))
            {
                window.Show();
                // dgv holds the scales chosen for the transfer and dgv_Bottom all devices; both
                // are private fields read by reflection.
                DataGridView chosen = (DataGridView)typeof(Indus_Trans).GetField("dgv", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(window);
                DataGridView all = (DataGridView)typeof(Indus_Trans).GetField("dgv_Bottom", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(window);
                // Both tab_devices rows are listed.
                Assert.Equal(2, all.Rows.Count);
                foreach (DataGridViewRow row in all.Rows)
                    row.Cells[0].Value = true;
                ((Button)window.Controls.Find("btn_Up", true)[0]).PerformClick();
                ((Button)window.Controls.Find("btn_Start", true)[0]).PerformClick();

                Func<int, string> result = i => chosen.Rows[i].Cells["Result"].Value + "";
                // Waits up to 600 rounds of 50 ms, about 30 s, until both rows show a Succ or Fail
                // text, pumping messages so the posted updates land.
                for (int wait = 0; wait < 600 && !(result(0).Contains("Succ") || result(0).Contains("Fail")) | !(result(1).Contains("Succ") || result(1).Contains("Fail")); wait++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // btn_Up has moved both ticked devices into the chosen grid.
                Assert.Equal(2, chosen.Rows.Count);
                for (int i = 0; i < 2; i++)
                    Assert.Equal(chosen.Rows[i].Cells["IPAddress"].Value + "" == "127.0.0.1" ? "Successed" : "Fail", result(i));
            }
            JArray arrived = JArray.Parse(File.ReadAllText(Path.Combine(scale.Folder, "scale", "product.json")));
            // The delete send leaves Cherry as the only product on the scale.
            Assert.Equal("Cherry", (string)Assert.Single(arrived)["Name1"]);
        }
    }
}
