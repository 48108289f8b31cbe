/*
 * Drives frm_ReceiptDesign through its menu items and reads its design surface. Pick adds items.
 * Placed reads back the children of Home_Panel on the single surface. Command posts a menu click
 * and waits for a new message. The tests check the saved .fmt text and reopening it with ReadFile.
 * They check a page break that splits the file into sections with positions relative to each
 * section. They also check a download that leaves exactly one default format in tab_print_format
 * and a zip package in scale.Folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelvoRio.DesignSurfaceExt;
using Xunit;

namespace MelvoRio.Tests.Receipts
{
    /// <summary>The receipt designer that the main window opens (frm_ReceiptDesign), driven through its menus.</summary>
    [Collection("UI")]
    public class ReceiptDesignTests
    {
        /// <summary>The controls placed on the receipt: the children of the surface's Home_Panel.</summary>
        static List<Control> Placed(Form form)
        {
            // DesignerCore is read from a private field. Single throws unless exactly one design
            // surface exists.
            global::Designer.Designer designer = Ui.Field<global::Designer.Designer>(form, "DesignerCore");
            IDesignSurfaceExt surface = designer.DesignSurfaceManager.DesignSurfaces.Single();
            Control root = (Control)surface.GetIDesignerHost().RootComponent;
            // Single throws if Home_Panel is missing or appears twice. Only its direct children
            // are returned.
            return root.Controls.Cast<Control>().Single(c => c.Name == "Home_Panel").Controls.Cast<Control>().ToList();
        }

        static void Pick(Form form, string menu, string item)
        {
            ToolStripDropDownItem m = Ui.Field<ToolStripDropDownItem>(form, menu);
            // The item is matched by its visible text, which must be unique within that menu.
            m.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        /// <summary>Runs a menu command that ends in a message box and returns the box's text.</summary>
        static string Command(Ui p, Form form, string item)
        {
            int n;
            // The count is taken under the lock before the click, so index n is the first message
            // this command can add.
            lock (p.Messages) n = p.Messages.Count;
            p.Post(() => Ui.Field<ToolStripItem>(form, item).PerformClick());
            // The lambda yields an empty string once a message past n exists and null until then.
            Ui.WaitFor(() => { lock (p.Messages) return p.Messages.Count > n ? "" : null; });
            // Returns the first message added after the click, not necessarily the latest one.
            lock (p.Messages) return p.Messages[n];
        }

        /// <summary>Opens the designer as the main window does and waits for its Load.</summary>
        static frm_ReceiptDesign Open(Ui p)
        {
            frm_ReceiptDesign form = p.Show(() => new frm_ReceiptDesign("Receipt"));
            p.Run(() => { });
            return form;
        }

        [Fact]
        public void AReceiptIsDesignedSavedAndReopened()
        {
            using (Ui p = new Ui(true))
            {
                frm_ReceiptDesign form = Open(p);
                string file = Path.Combine(p.Dir, "Shop.fmt");
                p.Run(() =>
                {
                    Pick(form, "tsmi_Receipt", "Text");
                    Pick(form, "tsddbtn_Variable", "header1");
                    Pick(form, "tsddbtn_Variable", "product_name");
                    Pick(form, "tsddbtn_Variable", "price");
                    Pick(form, "tsmi_Receipt", "BarCode");
                    Ui.SetField(form, "path", file);
                    Ui.SetField(form, "FileName", "Shop.fmt");
                });
                // One Text, three variables and one BarCode make five.
                Assert.Equal(5, Placed(form).Count);
                Assert.Contains("Success", Command(p, form, "saveToolStripMenuItem"));
                string saved = File.ReadAllText(file);
                // The saved text opens with the P line.
                Assert.StartsWith("P,", saved);
                // The variables picked as "header1" and "product_name" are saved as "Header1" and
                // "Product_name".
                Assert.Contains("Header1", saved);
                Assert.Contains("Product_name", saved);
                p.Run(() => form.Close());

                form = Open(p);
                // A new designer reads the file back.
                p.Run(() => form.ReadFile(file));
                List<Control> placed = Placed(form);
                // Sorted names compare regardless of placement order. Three TextBoxes, one BarCode
                // and one Label add up to the five placed before saving.
                Assert.Equal(new[] { "Header1", "Price", "Product_name" },
                    placed.OfType<frm_ReceiptDesign.TextBox>().Select(t => t.name).OrderBy(n => n).ToArray());
                Assert.Single(placed.OfType<frm_ReceiptDesign.BarCode>());
                Assert.Single(placed.OfType<Industry.Indus_ReceiptDesign.Label>());
            }
        }

        [Fact]
        public void DownloadMakesTheReceiptTheDefaultFormatAndSendsItsPackageToTheScale()
        {
            using (Ui p = new Ui(true))
            using (Scale scale = new Scale(Path.Combine(p.Dir, "scale")))
            {
                Ui.Sql("insert into tab_devices(IPAddress, DeviceName) values('127.0.0.1', 'Counter')");
                frm_ReceiptDesign form = Open(p);
                // The format is saved in its own folder, fmt.
                string folder = Path.Combine(p.Dir, "fmt");
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, "Shop.fmt");
                p.Run(() =>
                {
                    Pick(form, "tsddbtn_Variable", "header1");
                    Ui.SetField(form, "path", file);
                    Ui.SetField(form, "FileName", "Shop.fmt");
                });
                Assert.Contains("Success", Command(p, form, "downLoadToolStripMenuItem"));
                Industry.Indus_Trans transfer = Ui.Open<Industry.Indus_Trans>();
                // The transfer window is not modal here: the fixture's drive is run on it by hand.
                p.SendToAll();
                // Each pass runs the drive callback on the transfer window while it is not
                // disposed, until p.Transferred is no longer null.
                Ui.WaitFor(() => { p.Run(() => { if (!transfer.IsDisposed) p.Drive(transfer); }); return p.Transferred; });
                // "Successed" is compared exactly as spelled.
                Assert.Equal("Successed", p.Transferred);
                Assert.Equal("1", Ui.Sql("select default_format from tab_print_format where file_name='Shop.fmt'"));
                // No other file keeps default_format=1, so Shop.fmt is the only default.
                Assert.Equal("0", Ui.Sql("select count(*) from tab_print_format where default_format=1 and file_name<>'Shop.fmt'"));
                // Single throws unless exactly one data-*.zip was written.
                string zip = Directory.GetFiles(scale.Folder, "data-*.zip").Single();
                using (Ionic.Zip.ZipFile package = Ionic.Zip.ZipFile.Read(zip))
                {
                    // The package holds the format under format_receipt/ along with default.txt.
                    Assert.Contains("format_receipt/Shop.fmt", package.EntryFileNames);
                    Assert.Contains("format_receipt/default.txt", package.EntryFileNames);
                }
            }
        }

        [Fact]
        public void APageBreakSplitsTheReceiptIntoSectionsThatReopenInPlace()
        {
            using (Ui p = new Ui(true))
            {
                frm_ReceiptDesign form = Open(p);
                string file = Path.Combine(p.Dir, "Split.fmt");
                p.Run(() =>
                {
                    Pick(form, "tsmi_Receipt", "Text");
                    Pick(form, "tsmi_Receipt", "Page Break");
                    Pick(form, "tsddbtn_Variable", "footer1");
                    // Only the footer1 variable is a TextBox here. Moving it to 200 puts it below
                    // the break.
                    Placed(form).OfType<frm_ReceiptDesign.TextBox>().Single().Top = 200;
                    Ui.SetField(form, "path", file);
                    Ui.SetField(form, "FileName", "Split.fmt");
                });
                Assert.Contains("Success", Command(p, form, "saveToolStripMenuItem"));
                string[] lines = File.ReadAllLines(file);
                // The break at 148 closes the first section; the footer is written relative to
                // the second one (200 - 148).
                Assert.Equal("P,384,148", lines[0]);
                Assert.Contains("NEXT", lines);
                string footer = lines.Single(l => l.Contains("Footer1"));
                Assert.StartsWith("TB,0,52,", footer);
                // The footer line comes after NEXT, so it belongs to the second section.
                Assert.True(Array.IndexOf(lines, footer) > Array.IndexOf(lines, "NEXT"));
                p.Run(() => form.Close());

                form = Open(p);
                p.Run(() => form.ReadFile(file));
                List<Control> placed = Placed(form);
                // Reopening adds the section start back: 148 + 52 = 200.
                Assert.Equal(200, placed.OfType<frm_ReceiptDesign.TextBox>().Single().Top);
                // The page break reopens as a Line at 148. Min is used because more than one Line
                // may be placed.
                Assert.Equal(148, placed.OfType<MyControl.Line>().Min(l => l.Top));
            }
        }
    }
}
