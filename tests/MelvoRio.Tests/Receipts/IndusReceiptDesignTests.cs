/*
 * Tests the Industry receipt formats end to end. A format is added as a row in the
 * Indus_PrintFormatReceipt grid, and its Design button opens Indus_ReceiptDesign. Elements are
 * picked from the designer's menus and saved with File > Save to Receipt/<name>.fmt under
 * Config.DataBaseDirectory. Design is then called again to reopen the format. Elements sit inside
 * Home_Panel on the surface root, so Placed reads that panel. The page-break tests check section
 * heights and element Y values written relative to each section's top. They also check that undo
 * and redo return a text to that panel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelvoRio.DesignSurfaceExt;
using MelvoRio.Industry;
using Xunit;

namespace MelvoRio.Tests.Receipts
{
    /// <summary>The Industry receipt formats (Indus_PrintFormatReceipt) and their designer (Indus_ReceiptDesign).</summary>
    [Collection("UI")]
    public class IndusReceiptDesignTests
    {
        static List<Control> Placed(Form form)
        {
            global::Designer.Designer designer = Ui.Field<global::Designer.Designer>(form, "DesignerCore");
            IDesignSurfaceExt surface = designer.DesignSurfaceManager.DesignSurfaces.Single();
            Control root = (Control)surface.GetIDesignerHost().RootComponent;
            // Exactly one child of the root must be named Home_Panel; the elements returned are
            // that panel's children.
            return root.Controls.Cast<Control>().Single(c => c.Name == "Home_Panel").Controls.Cast<Control>().ToList();
        }

        static void Pick(Form form, string menu, string item)
        {
            ToolStripDropDownItem m = Ui.Field<ToolStripDropDownItem>(form, menu);
            m.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        static Indus_ReceiptDesign Design(Ui p, Indus_PrintFormatReceipt list)
        {
            // The click is posted and Ui.Open takes the designer; the empty Run then waits for one
            // pass on the UI thread before the designer is used.
            p.Post(() => ((Button)Ui.Find(list, "btn_Design")).PerformClick());
            Indus_ReceiptDesign design = Ui.Open<Indus_ReceiptDesign>();
            p.Run(() => { });
            return design;
        }

        // A format added on the list window under this number and name.
        static Indus_PrintFormatReceipt Listed(Ui p, int num, string name)
        {
            Indus_PrintFormatReceipt list = p.Show(() => new Indus_PrintFormatReceipt());
            DataGridView dgv = Ui.Field<DataGridView>(list, "dgv");
            p.Run(() =>
            {
                ((Button)Ui.Find(list, "btn_Add")).PerformClick();
                // The new format is expected in row 0, so the list must be empty when this runs.
                dgv.CurrentCell = dgv.Rows[0].Cells["print_format_name"];
                dgv.Rows[0].Cells["print_format_num"].Value = num;
                dgv.Rows[0].Cells["print_format_name"].Value = name;
            });
            return list;
        }

        [Fact]
        public void AReceiptFormatIsListedDesignedSavedAndReopened()
        {
            using (Ui p = new Ui(true))
            {
                Indus_PrintFormatReceipt list = Listed(p, 3, "Shop");
                Indus_ReceiptDesign design = Design(p, list);
                // Opening the designer has stored the format's file name as its name plus ".fmt".
                Assert.Equal("Shop.fmt", Ui.Sql("select file_name from tab_print_format2 where print_format_num=3"));
                p.Run(() =>
                {
                    Pick(design, "tsmi_Receipt", "Text");
                    // The variables header1 and product_name become TextBoxes named Header1 and
                    // Product_name, as the reopen checks.
                    Pick(design, "tsddbtn_Variable", "header1");
                    Pick(design, "tsddbtn_Variable", "product_name");
                    Pick(design, "tsmi_Receipt", "BarCode");
                    Pick(design, "fileToolStripMenuItem", "Save");
                });
                string file = Path.Combine(Config.DataBaseDirectory, "Receipt", "Shop.fmt");
                Assert.True(File.Exists(file), file);
                p.Run(() => design.Close());

                design = Design(p, list);
                List<Control> placed = Placed(design);
                Assert.Equal(new[] { "Header1", "Product_name" },
                    placed.OfType<Indus_ReceiptDesign.TextBox>().Select(t => t.name).OrderBy(n => n).ToArray());
                Assert.Single(placed.OfType<Indus_ReceiptDesign.BarCode>());
                Assert.Single(placed.OfType<Indus_ReceiptDesign.Label>());
                p.Run(() => design.Close());
            }
        }

        // Places the controls, saves with File > Save and gives back the saved format's lines.
        static string[] Saved(Ui p, Indus_ReceiptDesign design, string name, Action<List<Control>> place)
        {
            // Positions are set in one Run and the save happens in a later one, so every move is
            // done before the format is written.
            p.Run(() => place(Placed(design)));
            p.Run(() => Pick(design, "fileToolStripMenuItem", "Save"));
            return File.ReadAllLines(Path.Combine(Config.DataBaseDirectory, "Receipt", name + ".fmt"));
        }

        // One page break at 148: a QR code at Y 200 and a barcode at Y 180 lie 52 and 32 below it in the lower
        // section, are written whole, and stand there again when the format is reopened.
        [Fact]
        public void AQRCodeBelowOnePageBreakIsWrittenRelativeToItAndReopenedInPlace()
        {
            using (Ui p = new Ui(true))
            {
                Indus_PrintFormatReceipt list = Listed(p, 5, "OneBreak");
                Indus_ReceiptDesign design = Design(p, list);
                p.Run(() =>
                {
                    Pick(design, "tsmi_Receipt", "Page Break");
                    Pick(design, "tsmi_Receipt", "QRCode");
                    Pick(design, "tsmi_Receipt", "BarCode");
                });
                string[] lines = Saved(p, design, "OneBreak", placed =>
                {
                    placed.OfType<Indus_ReceiptDesign.QRCode>().Single().Location = new System.Drawing.Point(20, 200);
                    placed.OfType<Indus_ReceiptDesign.BarCode>().Single().Location = new System.Drawing.Point(20, 180);
                });
                // Split(',')[2] takes the height from the "P," header, which must be 148, followed
                // by NEXT.
                Assert.Equal(new[] { "148", "NEXT" }, new[] { lines[0].Split(',')[2], lines[1] });
                Assert.StartsWith("QR,20,52,", lines.Single(l => l.StartsWith("QR,")));
                // 200 - 148 = 52 for the QR code and 180 - 148 = 32 for the barcode.
                Assert.StartsWith("B,20,32,", lines.Single(l => l.StartsWith("B,")));
                // The file also ends with a NEXT line.
                Assert.Equal("NEXT", lines.Last());
                p.Run(() => design.Close());

                List<Control> placed2 = Placed(design = Design(p, list));
                // Reopening restores the full Y values, 200 and 180.
                Assert.Equal(200, placed2.OfType<Indus_ReceiptDesign.QRCode>().Single().Top);
                Assert.Equal(180, placed2.OfType<Indus_ReceiptDesign.BarCode>().Single().Top);
                p.Run(() => design.Close());
            }
        }

        // Page breaks at 148 and 297: a barcode at Y 320 and a QR code at Y 350 lie 23 and 53 below the lower one.
        [Fact]
        public void ABarCodeAndAQRCodeBelowTwoPageBreaksAreWrittenRelativeToTheLowerOne()
        {
            using (Ui p = new Ui(true))
            {
                Indus_ReceiptDesign design = Design(p, Listed(p, 6, "TwoBreaks"));
                p.Run(() =>
                {
                    Pick(design, "tsmi_Receipt", "Page Break");
                    Pick(design, "tsmi_Receipt", "Page Break");
                    Pick(design, "tsmi_Receipt", "QRCode");
                    Pick(design, "tsmi_Receipt", "BarCode");
                });
                string[] lines = Saved(p, design, "TwoBreaks", placed =>
                {
                    placed.OfType<Indus_ReceiptDesign.BarCode>().Single().Location = new System.Drawing.Point(20, 320);
                    placed.OfType<Indus_ReceiptDesign.QRCode>().Single().Location = new System.Drawing.Point(200, 350);
                });
                // The second header is 297 - 148 = 149 high; the barcode at 320 becomes 23 and the
                // QR code at 350 becomes 53.
                Assert.Equal(new[] { "148", "NEXT", "149", "NEXT" }, new[] { lines[0].Split(',')[2], lines[1], lines[2].Split(',')[2], lines[3] });
                Assert.StartsWith("B,20,23,", lines.Single(l => l.StartsWith("B,")));
                Assert.StartsWith("QR,200,53,", lines.Single(l => l.StartsWith("QR,")));
                p.Run(() => design.Close());
            }
        }

        // Page breaks at 148 and 297: a barcode at Y 200 and a QR code at Y 220 between them are written in the
        // middle section, 52 and 72 below the upper break.
        [Fact]
        public void ABarCodeAndAQRCodeBetweenTwoPageBreaksAreWrittenInTheMiddleSection()
        {
            using (Ui p = new Ui(true))
            {
                Indus_ReceiptDesign design = Design(p, Listed(p, 7, "Between"));
                p.Run(() =>
                {
                    Pick(design, "tsmi_Receipt", "Page Break");
                    Pick(design, "tsmi_Receipt", "Page Break");
                    Pick(design, "tsmi_Receipt", "QRCode");
                    Pick(design, "tsmi_Receipt", "BarCode");
                });
                string[] lines = Saved(p, design, "Between", placed =>
                {
                    placed.OfType<Indus_ReceiptDesign.BarCode>().Single().Location = new System.Drawing.Point(20, 200);
                    placed.OfType<Indus_ReceiptDesign.QRCode>().Single().Location = new System.Drawing.Point(200, 220);
                });
                Assert.Equal(new[] { "148", "NEXT", "149" }, new[] { lines[0].Split(',')[2], lines[1], lines[2].Split(',')[2] });
                // The barcode line follows the middle header directly, with its Y written as 200 -
                // 148 = 52.
                Assert.StartsWith("B,20,52,", lines[3]);
                // The QR code at 220 becomes 220 - 148 = 72.
                Assert.StartsWith("QR,200,72,", lines[4]);
                p.Run(() => design.Close());
            }
        }

        // Edit > Undo takes a new text off Home_Panel; Edit > Redo puts it back there, not behind the panel.
        [Fact]
        public void ATextUndoneAndRedone_StandsOnItsPanelAgain()
        {
            using (Ui p = new Ui(true))
            {
                Indus_PrintFormatReceipt list = Listed(p, 4, "Redo");
                Indus_ReceiptDesign design = Design(p, list);
                p.Run(() =>
                {
                    Pick(design, "tsmi_Receipt", "Text");
                    // Undo is clicked in the same Run as the pick, so it takes back that text.
                    Ui.Field<ToolStripMenuItem>(design, "undoToolStripMenuItem").PerformClick();
                });
                Assert.Empty(Placed(design).OfType<Indus_ReceiptDesign.Label>());
                p.Run(() => Ui.Field<ToolStripMenuItem>(design, "redoToolStripMenuItem").PerformClick());
                // Placed sees only Home_Panel's children, so a text restored elsewhere would not
                // be counted here.
                Assert.Single(Placed(design).OfType<Indus_ReceiptDesign.Label>());
                p.Run(() => design.Close());
            }
        }
    }
}
