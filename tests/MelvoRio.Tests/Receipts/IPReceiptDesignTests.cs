/*
 * Tests the IP20 receipt designer on format "7": elements are placed from its menus, saved to
 * Receipt/7.fmt, checked line by line, reopened for their positions and downloaded to the Scale
 * helper. Placed, Pick and Open are shared by every test. Page breaks split the saved format into
 * sections. Each section starts with a "P,width,height" line, and sections are separated by NEXT.
 * An element is written with its Y measured from the top of its own section, and reopening
 * restores the on-screen Y.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelvoRio.DesignSurfaceExt;
using MelvoRio.IP20;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MelvoRio.Tests.Receipts
{
    /// <summary>The IP20 receipt designer (IP_ReceiptDesign), opened on a format number and driven through its menus.</summary>
    [Collection("UI")]
    public class IPReceiptDesignTests
    {
        /// <summary>The elements placed on the receipt: the children of the surface's root.</summary>
        static List<Control> Placed(Form form)
        {
            global::Designer.Designer designer = Ui.Field<global::Designer.Designer>(form, "DesignerCore");
            // Single() also asserts that the designer has exactly one design surface.
            IDesignSurfaceExt surface = designer.DesignSurfaceManager.DesignSurfaces.Single();
            return ((Control)surface.GetIDesignerHost().RootComponent).Controls.Cast<Control>().ToList();
        }

        static void Pick(Form form, string menu, string item)
        {
            // Finds the drop-down entry by its visible text; Single throws if none or more than
            // one matches.
            Ui.Field<ToolStripDropDownItem>(form, menu).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        static IP_ReceiptDesign Open(Ui ui)
        {
            // Each call builds a new designer on format "7", so a second call reloads
            // Receipt/7.fmt from disk.
            return ui.Run(() => { IP_ReceiptDesign d = new IP_ReceiptDesign("Receipt", "7", "Shop", "Shop.fmt"); d.Show(); return d; });
        }

        [Fact]
        public void AReceiptIsDesignedSavedReopenedAndSentToTheScale()
        {
            using (Ui ui = new Ui())
            using (Scale scale = new Scale(Path.Combine(ui.Dir, "scale")))
            {
                // This device row gives the download a target at 127.0.0.1.
                Ui.Sql("insert into tab_devices(IPAddress, DeviceName) values('127.0.0.1', 'Counter')");
                // Receipt must exist before saving writes 7.fmt into it.
                Directory.CreateDirectory(Path.Combine(ui.Dir, "Receipt"));
                IP_ReceiptDesign form = Open(ui);
                ui.Run(() =>
                {
                    Pick(form, "tsmi_Receipt", "Text");
                    Pick(form, "tsddbtn_Variable", "product_name");
                    Pick(form, "tsddbtn_Barcode", "BarCode");
                    Pick(form, "tsmi_Receipt", "Picture");
                    List<Control> placed = Placed(form);
                    // The Text entry adds a Label, the variable adds a TextBox, and the placing
                    // code expects exactly one of each of the four kinds.
                    placed.OfType<IP_ReceiptDesign.Label>().Single().Text = "MY SHOP";
                    placed.OfType<IP_ReceiptDesign.Label>().Single().Location = new Point(20, 10);
                    placed.OfType<IP_ReceiptDesign.TextBox>().Single().Location = new Point(20, 60);
                    placed.OfType<IP_ReceiptDesign.BarCode>().Single().Location = new Point(20, 120);
                    placed.OfType<IP_ReceiptDesign.Picture>().Single().Location = new Point(200, 200);
                });
                ui.Run(() => Ui.Field<ToolStripItem>(form, "saveToolStripMenuItem").PerformClick());
                Assert.Equal("Success", ui.Messages.Last());
                string file = Path.Combine(ui.Dir, "Receipt", "7.fmt");
                string saved = File.ReadAllText(file);
                // With no page break there is one section, 384 wide and 400 high.
                Assert.StartsWith("P,384,400", saved);
                Assert.Contains("TEXT,MY SHOP,", saved);
                Assert.Contains(",DATA,Product_name,", saved);
                // Without a break, the barcode's position is written as placed: (20, 120).
                Assert.Contains("B,20,120,", saved);
                Assert.Contains("G,200,200,", saved);
                ui.Run(() => form.Close());

                form = Open(ui);
                List<Control> reopened = Placed(form);
                Assert.Equal("MY SHOP", reopened.OfType<IP_ReceiptDesign.Label>().Single().Text);
                // The variable product_name comes back as a TextBox named Product_name.
                Assert.Equal(new Point(20, 60), reopened.OfType<IP_ReceiptDesign.TextBox>().Single(t => t.name == "Product_name").Location);
                Assert.Equal(new Point(20, 120), reopened.OfType<IP_ReceiptDesign.BarCode>().Single().Location);
                Assert.Equal(new Point(200, 200), reopened.OfType<IP_ReceiptDesign.Picture>().Single().Location);

                ui.SendToAll();
                ui.Run(() => Ui.Field<ToolStripItem>(form, "downLoadToolStripMenuItem").PerformClick());
                Assert.Equal("Successed", ui.Transferred);
                JArray arrived = JArray.Parse(File.ReadAllText(Path.Combine(scale.Folder, "receiptformat.json")));
                // The scale receives one JSON array entry, itself an array of the file's lines in
                // order.
                Assert.Equal(File.ReadAllLines(file), Assert.Single(arrived).Select(l => (string)l).ToArray());
            }
        }

        [Fact]
        public void ABarcodeBelowAPageBreakIsWrittenInItsSectionAndReopensInPlace()
        {
            using (Ui ui = new Ui())
            {
                Directory.CreateDirectory(Path.Combine(ui.Dir, "Receipt"));
                IP_ReceiptDesign form = Open(ui);
                ui.Run(() =>
                {
                    Pick(form, "tsmi_Receipt", "Page Break");
                    Pick(form, "tsmi_Receipt", "BarCode");
                    Placed(form).OfType<IP_ReceiptDesign.BarCode>().Single().Location = new Point(20, 200);
                });
                ui.Run(() => Ui.Field<ToolStripItem>(form, "saveToolStripMenuItem").PerformClick());
                string[] lines = File.ReadAllLines(Path.Combine(ui.Dir, "Receipt", "7.fmt"));
                // The break at 148 closes the first section; the barcode is written relative to the second.
                Assert.Equal("P,384,148", lines[0]);
                // The barcode placed at Y 200 is written at 200 - 148 = 52.
                Assert.StartsWith("B,20,52,", lines.Single(l => l.StartsWith("B,")));
                ui.Run(() => form.Close());

                form = Open(ui);
                List<Control> reopened = Placed(form);
                // Reopening adds the section top back, so the barcode is again at Y 200.
                Assert.Equal(new Point(20, 200), reopened.OfType<IP_ReceiptDesign.BarCode>().Single().Location);
            }
        }

        [Fact]
        public void AQRCodeAndAPictureBetweenTwoPageBreaksAreWrittenInTheMiddleSection()
        {
            using (Ui ui = new Ui())
            {
                Directory.CreateDirectory(Path.Combine(ui.Dir, "Receipt"));
                IP_ReceiptDesign form = Open(ui);
                ui.Run(() =>
                {
                    Pick(form, "tsmi_Receipt", "Page Break");
                    Pick(form, "tsmi_Receipt", "Page Break");
                    Pick(form, "tsmi_Receipt", "QRCode");
                    Pick(form, "tsmi_Receipt", "Picture");
                    Placed(form).OfType<IP_ReceiptDesign.QRCode>().Single().Location = new Point(20, 200);
                    Placed(form).OfType<IP_ReceiptDesign.Picture>().Single().Location = new Point(200, 250);
                });
                ui.Run(() => Ui.Field<ToolStripItem>(form, "saveToolStripMenuItem").PerformClick());
                string[] lines = File.ReadAllLines(Path.Combine(ui.Dir, "Receipt", "7.fmt"));
                // The breaks at 148 and 297 make three sections; the QR code is written relative to the middle one.
                Assert.Equal(new[] { "P,384,148", "NEXT", "P,384,149" }, lines.Take(3).ToArray());
                // The QR code at Y 200 is written at 200 - 148 = 52, right after the middle
                // section's 149 header, and 297 - 148 gives that 149.
                Assert.StartsWith("QR,20,52,", lines[3]);
                // The picture line follows directly, with Y 250 as placed.
                Assert.StartsWith("G,200,250,", lines[4]);
                ui.Run(() => form.Close());

                form = Open(ui);
                List<Control> reopened = Placed(form);
                Assert.Equal(new Point(20, 200), reopened.OfType<IP_ReceiptDesign.QRCode>().Single().Location);
                Assert.Equal(new Point(200, 250), reopened.OfType<IP_ReceiptDesign.Picture>().Single().Location);
            }
        }

        [Fact]
        public void TheUserPriceAndTotalPriceNodesPlaceTheirOwnFields()
        {
            using (Ui ui = new Ui())
            {
                IP_ReceiptDesign form = Open(ui);
                ui.Run(() =>
                {
                    TreeView tree = (TreeView)Ui.Find(form, "skinTreeView1");
                    foreach (string node in new[] { "User", "Price", "TotalPrice" })
                    {
                        // Find searches the whole tree by key, and the first match is the node
                        // that is double-clicked.
                        tree.SelectedNode = tree.Nodes.Find(node, true)[0];
                        Ui.Call(form, "skinTreeView1_DoubleClick", tree, EventArgs.Empty);
                    }
                });
                // Each of the three nodes adds one TextBox named after it; the names are sorted
                // before comparing.
                Assert.Equal(new[] { "Price", "TotalPrice", "User" },
                    Placed(form).OfType<IP_ReceiptDesign.TextBox>().Select(t => t.name).OrderBy(n => n).ToArray());
            }
        }
    }
}
