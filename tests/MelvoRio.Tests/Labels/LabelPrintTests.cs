using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using MelvoRio.Industry;
using Xunit;

namespace MelvoRio.Tests.Labels
{
    [Collection("UI")]
    public class LabelPrintTests
    {
        /// <summary>The pixels of the page's picture: cairo writes it as ASCII85 over Flate (zlib).</summary>
        internal static byte[] Picture(string ps)
        {
            int start = ps.IndexOf('\n', ps.IndexOf("cairo_image", ps.IndexOf("/DataSource cairo_ascii85_file"))) + 1;
            List<byte> zlib = new List<byte>();
            uint v = 0;
            int n = 0;
            foreach (char c in ps.Substring(start, ps.IndexOf("~>", start) - start))
            {
                if (char.IsWhiteSpace(c)) continue;
                if (c == 'z') { zlib.AddRange(new byte[4]); continue; }
                v = v * 85 + (uint)(c - '!');
                if (++n < 5) continue;
                zlib.AddRange(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
                v = 0;
                n = 0;
            }
            for (int k = n; n > 0 && k < 5; k++) v = v * 85 + 84;
            for (int k = 0; k < n - 1; k++) zlib.Add((byte)(v >> (24 - 8 * k)));
            MemoryStream pixels = new MemoryStream();
            using (DeflateStream inflate = new DeflateStream(new MemoryStream(zlib.ToArray(), 2, zlib.Count - 2), CompressionMode.Decompress))
                inflate.CopyTo(pixels);
            return pixels.ToArray();
        }

        [Fact]
        public void ADesignedLabelIsPrintedToAFileThroughTheDesignersPrintMenu()
        {
            using (Ui p = new Ui())
            {
                string output = Path.Combine(p.Dir, "label.ps");
                // The file named in the Save As dialog that a print to a file asks.
                p.Files.Enqueue(output);
                Indus_LabelDesign form = p.Show(() => new Indus_LabelDesign("test", "1", "Unit", "print.fmt"));
                p.Run(() =>
                {
                    TreeView tree = (TreeView)Ui.Find(form, "treeView1");
                    tree.SelectedNode = tree.Nodes.Find("node_Text", true)[0];
                    Ui.Call(form, "skinTreeView1_DoubleClick", tree, EventArgs.Empty);
                    // In the print dialog the user ticks "Print to file" before OK.
                    PrintDialog dialog = Ui.Field<PrintDialog>(form, "printDialog1");
                    Ui.Field<Form>(dialog, "form").Load += (o, e) => Ui.Field<CheckBox>(dialog, "chkbox_print").Checked = true;
                });
                p.Post(() => ((ToolStripMenuItem)((MenuStrip)Ui.Find(form, "mns1")).Items["fileToolStripMenuItem"]).DropDownItems["printToolStripMenuItem"].PerformClick());
                // The print is done when its status window has closed after the file was made.
                Ui.WaitFor(() => File.Exists(output) && !Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Text == "Printing") ? "" : null);
                Assert.Empty(p.Messages);
                string ps = File.ReadAllText(output);
                Assert.StartsWith("%!PS-Adobe", ps);
                // The label is drawn as the surface's picture on one page, with its text in it
                // (a surface drawn without its elements is one plain colour).
                Assert.Contains("%%Pages: 1", ps);
                Assert.True(Picture(ps).Distinct().Count() > 1);
            }
        }
    }
}
