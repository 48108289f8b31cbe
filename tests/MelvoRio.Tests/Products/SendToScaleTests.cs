/*
 * Sends data from the program to the Scale helper and back, through two routes: the product
 * window's transfer buttons and the scale select window (Frm_Scale_Select). The select-window
 * tests share three helpers. Select writes scales into SCALES and shows the window. Start ticks
 * every row and posts a click on Start. Summary waits for the message that names a given scale or
 * text. The tests check what reaches the scale folder or the scale's tables and what the summary
 * message says, including an unreachable address, server mode, a category the scale rejects, and
 * product images.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using MelvoRio;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>
    /// Products sent from the product window through its transfer dialog (Indus_Trans) to the
    /// stand-in scale added in the Devices window, and received back.
    /// </summary>
    [Collection("UI")]
    public class SendToScaleTests
    {
        [Fact]
        public void TheTickedProductsGoToTheDeviceAddedInTheDevicesWindow_AndComeBackFromIt()
        {
            using (Ui ui = new Ui())
            using (Scale scale = new Scale(Path.Combine(ui.Dir, "scale")))
            {
                Frm_Devices devices = ui.Run(() => { Frm_Devices d = new Frm_Devices(); d.Show(); return d; });
                ui.Run(() =>
                {
                    ((Button)Ui.Find(devices, "btn_Add")).PerformClick();
                    DataGridView list = Ui.Field<DataGridView>(devices, "dgv");
                    Ui.Edit(list, 0, "IPAddress", "127.0.0.1");
                    Ui.Edit(list, 0, "DeviceName", "Counter");
                    ((Button)Ui.Find(devices, "btn_Save")).PerformClick();
                });
                // Written before Frm_ProductManager is created, listing ProductNumber, ProductName
                // and Price as the business fields.
                new INI(Path.Combine(ui.Dir, "Config.ini")).WriteValue("FIELD", "BusinessField", "ProductNumber,ProductName,Price");
                Frm_ProductManager f = ui.Run(() => { Frm_ProductManager m = new Frm_ProductManager(); m.Show(); return m; });
                DataGridView dgv = Ui.Field<DataGridView>(f, "dgv");
                ui.Run(() =>
                {
                    ((Button)f.Controls.Find("btn_Add", true)[0]).PerformClick();
                    Ui.Edit(dgv, 0, "ProductName", "Apple");
                    ((Button)f.Controls.Find("btn_Add", true)[0]).PerformClick();
                    Ui.Edit(dgv, 1, "ProductName", "Pear");
                    ((Button)f.Controls.Find("btn_Save", true)[0]).PerformClick();
                    // Only the second row, Pear, is ticked, after saving; the send that follows
                    // must carry Pear alone.
                    dgv.Rows[1].Cells[0].Value = true;
                });

                ui.SendToAll();
                ui.Run(() => ((Button)f.Controls.Find("btn_pcToscale", true)[0]).PerformClick());
                // "Successed" is the exact text the transfer reports on success.
                Assert.Equal("Successed", ui.Transferred);
                // The products arrive as a JSON array in t_Product.json in the scale's folder, and
                // it must hold one entry.
                JArray arrived = JArray.Parse(File.ReadAllText(Path.Combine(scale.Folder, "t_Product.json")));
                Assert.Equal("Pear", (string)Assert.Single(arrived)["ProductName"]);

                // The scale holds Pear alone: the receive puts that in place of the table's rows.
                ui.SendToAll();
                ui.Run(() => ((Button)f.Controls.Find("btn_scaleTopc", true)[0]).PerformClick());
                Assert.Equal("Successed", ui.Transferred);
                // A count of 1 shows Apple is gone after the receive, not kept alongside Pear.
                Assert.Equal("1", Ui.Sql("select count(*) from t_Product"));
                Assert.Equal("Pear", Ui.Sql("select ProductName from t_Product"));
            }
        }

        /// <summary>The scale select window on the project's scales (pos_no, name, address), shown.</summary>
        static Frm_Scale_Select Select(Ui p, Func<Frm_Scale_Select> make, params string[] scales)
        {
            // The scales array is read three values at a time, as pos_no, name and IP address, so
            // its length must be a multiple of three; six values give two rows, each inserted with
            // ENABLE '1'.
            for (int i = 0; i < scales.Length; i += 3)
                Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values (@p0, @p1, @p2, '1')", scales[i], scales[i + 1], scales[i + 2]);
            // The window is shown only after the rows are inserted, so it loads them.
            return p.Show(make);
        }

        static void Start(Ui p, Frm_Scale_Select select)
        {
            // The scale grid must be the only DataGridView inside panel pnl1.
            DataGridView dgv = Ui.Find(select, "pnl1").Controls.OfType<DataGridView>().Single();
            p.Run(() => { foreach (DataGridViewRow r in dgv.Rows) r.Cells["Select"].Value = true; });
            // Posted, so the test thread stays free to wait on the summary while the sends run.
            p.Post(() => ((Button)Ui.Find(select, "btn_Start")).PerformClick());
        }

        static string Summary(Ui p, string part)
        {
            // Polls, under the Messages lock, for the first message containing part and returns it
            // once one shows up.
            return Ui.WaitFor(() => { lock (p.Messages) return p.Messages.FirstOrDefault(m => m != null && m.Contains(part)); });
        }

        [Fact]
        public void AFileForAScaleThatCannotBeReached_EndsInTheSummaryWithTheScalesThatGotIt()
        {
            using (Ui p = new Ui())
            using (Scale scale = new Scale(Path.Combine(p.Dir, "scale")))
            {
                string package = Path.Combine(p.Dir, "imagePackage.zip");
                // "package" is 7 bytes, the size later expected in the server-mode header.
                File.WriteAllText(package, "package");
                // 127.0.0.2 answers a ping, but nothing takes files there.
                Frm_Scale_Select select = Select(p, () => new Frm_Scale_Select("", "", "", package, "NULL"), "1", "Counter", "127.0.0.1", "2", "Back room", "127.0.0.2");
                Start(p, select);
                string summary = Summary(p, "127.0.0.2");
                // The success entry has two spaces before "Success", while the failure entry has
                // one before "Failed: ".
                Assert.Contains("1 | Counter | 127.0.0.1 |  Success", summary);
                Assert.Contains("2 | Back room | 127.0.0.2 | Failed: ", summary);
                // The reachable scale gets the file unchanged, even though the other scale failed.
                Assert.Equal("package", File.ReadAllText(Path.Combine(scale.Folder, "imagePackage.zip")));
            }
        }

        [Fact]
        public void ServerMode_OnlyTheConnectionOfTheChosenScaleCountsAsSent()
        {
            using (Ui p = new Ui())
            using (TcpClient counter = new TcpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (TcpClient other = new TcpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 0)))
            {
                // ISSERVER is set before the select window is built; in this mode the program
                // accepts the connections made to port 1000.
                new INI(Path.Combine(p.Dir, "Config.ini")).WriteValue("OPTIONS", "ISSERVER", "TRUE");
                string package = Path.Combine(p.Dir, "imagePackage.zip");
                File.WriteAllText(package, "package");
                Frm_Scale_Select select = Select(p, () => new Frm_Scale_Select("", "", "", package, "NULL"), "1", "Counter", "127.0.0.1");
                // The chosen scale and another device have connected to the program.
                counter.Connect(IPAddress.Loopback, 1000);
                other.Connect(IPAddress.Loopback, 1000);
                // Waits until lst1 holds both connections before any send is made.
                Ui.WaitFor(() => Ui.Field<System.Collections.Generic.List<string>>(select, "lst1").Count == 2 ? "" : null);
                // Both sends to the one scale are awaited before the summary.
                Ui.SetField(select, "num2", 2);
                // Counts the summary lines that report a successful send to scale 1 at 127.0.0.1.
                Func<int> sent = () => Ui.Field<string>(select, "message").Split('\n').Count(l => l.Contains("1 | Counter | 127.0.0.1 | Success"));

                Ui.Call(select, "SendFile", package + ",NULL,127.0.0.1");
                Assert.Equal(1, sent());
                byte[] head = new byte[64];
                int n = counter.GetStream().Read(head, 0, head.Length);
                // The header names the file and its 7-byte length, followed by CRLF.
                Assert.StartsWith("set:data:imagePackage.zip:7\r\n", System.Text.Encoding.ASCII.GetString(head, 0, n));

                Ui.Call(select, "SendFile1", package + ",NULL,127.0.0.1");
                Assert.Equal(2, sent());
                // After the second send, the summary lists two successes for 127.0.0.1.
                Assert.Equal(2, Summary(p, "127.0.0.1").Split('\n').Count(l => l.Contains("127.0.0.1 | Success")));
            }
        }

        [Fact]
        public void ACategoryTheScaleCannotTake_LeavesTheScalesCategoryInPlace()
        {
            using (Ui p = new Ui())
            {
                // The scale starts with category 1 named Fruit.
                Scale.Sql("delete from tab_category_a; insert into tab_category_a (category_num, category_name) values (1, 'Fruit');");
                // Longer than the scale's 255 characters.
                Ui.Sql("insert into tab_category_a (_id, category_num, category_name) values (1, 1, @p0)", new string('F', 300));
                Frm_Scale_Select select = Select(p, () => new Frm_Scale_Select("tab_category_a", "select category_num, category_name", "1", "category_num", "1"), "1", "Counter", "127.0.0.1");
                Start(p, select);
                Summary(p, "send error!!!");
                // group_concat returns just "Fruit", so the scale still has a single category 1
                // row with its old name.
                Assert.Equal("Fruit", Scale.Sql("select group_concat(category_name) from tab_category_a where category_num = 1"));
            }
        }

        [Fact]
        public void TheImagesOfTheSentProducts_GoToTheScaleWithThem()
        {
            using (Ui p = new Ui())
            using (Scale scale = new Scale(Path.Combine(p.Dir, "scale")))
            {
                // The scale's product table is emptied, while the program has two products and an
                // image for each.
                Scale.Sql("delete from tab_product;");
                Ui.Sql("insert into tab_product (_id, product_num, product_name) values (1, 'A01', 'Apple'), (2, 'A02', 'Pear')");
                Directory.CreateDirectory(Path.Combine(p.Dir, "image_product"));
                File.WriteAllText(Path.Combine(p.Dir, "image_product", "A01.jpeg"), "apple");
                File.WriteAllText(Path.Combine(p.Dir, "image_product", "A02.jpeg"), "pear");
                // Only A01 is chosen; its value is passed as the quoted SQL literal 'A01'.
                Frm_Scale_Select select = Select(p, () => new Frm_Scale_Select("tab_product", "select product_num, product_name", "1", "product_num", "'A01'"), "1", "Counter", "127.0.0.1");
                Start(p, select);
                Summary(p, "127.0.0.1 |  Success");
                Assert.Equal("Apple", Scale.Sql("select product_name from tab_product where product_num = 'A01'"));
                // Exactly one zip whose name contains "data-" must be in the scale folder.
                string sent = Directory.GetFiles(scale.Folder).Single(f => f.EndsWith(".zip") && f.Contains("data-"));
                using (ZipFile zip = ZipFile.Read(sent))
                    Assert.Equal(new[] { "image_product/A01.jpeg" }, zip.EntryFileNames.ToArray());
            }
        }
    }
}
