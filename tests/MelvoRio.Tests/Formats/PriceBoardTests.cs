/*
 * Exercises the price board designer end to end. A text label is placed through the toolbar
 * handler, and the static path and FileName fields are set so saves go to a temporary file. The
 * board is then printed to a PostScript file, saved, closed and read back. The second test saves
 * twice and edits afterwards, checking that the close prompt still appears. Steps that open a
 * modal window are queued with Post and awaited with WaitFor or Ui.Open, while plain steps run
 * with Run.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Formats
{
    [Collection("UI")]
    public class PriceBoardTests
    {
        static int Labels(Frm_Price_Billboards form)
        {
            // Sums over every design surface, so labels on each page count, and components that
            // are not Frm_Price_Billboards.Label are ignored.
            return form.DesignerCore.DesignSurfaceManager.DesignSurfaces.Cast<DesignSurfaceExt.IDesignSurfaceExt>()
                .Sum(d => d.GetIDesignerHost().Container.Components.OfType<Frm_Price_Billboards.Label>().Count());
        }

        [Fact]
        public void APriceBoardIsDesignedPrintedSavedAndReopened()
        {
            using (Ui p = new Ui(true))
            {
                string file = Path.Combine(p.Dir, "board.ui");
                Frm_Price_Billboards form = p.Show(() => new Frm_Price_Billboards());
                p.Run(() =>
                {
                    Ui.Call(form, "texttoolStripButton_Click", null, null);
                    // The project's file, as Save As sets it.
                    Ui.SetField(typeof(Frm_Price_Billboards), "path", file);
                    Ui.SetField(typeof(Frm_Price_Billboards), "FileName", "board.ui");
                });
                Assert.Equal(1, Labels(form));
                // File > Print to a file: the page shows the label (a page without its elements is one colour).
                string output = Path.Combine(p.Dir, "board.ps");
                // The queued name is what the print-to-file Save As dialog receives, so it has to
                // be enqueued before the print is clicked.
                p.Files.Enqueue(output);
                p.Run(() =>
                {
                    PrintDialog dialog = Ui.Field<PrintDialog>(form, "printDialog1");
                    // Ticks print-to-file from the dialog's inner form Load event, since that form
                    // only shows once the print menu runs.
                    Ui.Field<Form>(dialog, "form").Load += (o, e) => Ui.Field<CheckBox>(dialog, "chkbox_print").Checked = true;
                });
                // Posted rather than Run, because the print opens modal windows that would block a
                // synchronous call.
                p.Post(() => Ui.Field<ToolStripItem>(form, "printToolStripMenuItem").PerformClick());
                // Waits both for the file and for the "Printing" status window to go, so the file
                // is complete before it is read.
                Ui.WaitFor(() => File.Exists(output) && !Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Text == "Printing") ? "" : null);
                Assert.True(Tests.Labels.LabelPrintTests.Picture(File.ReadAllText(output)).Distinct().Count() > 1);
                string saved = null;
                p.Post(() => Ui.Call(form, "saveToolStripMenuItem_Click", null, null));
                // The last message is taken as the save's reply, and it only has to end with "!".
                saved = Ui.WaitFor(() => { lock (p.Messages) return p.Messages.LastOrDefault(); });
                Assert.EndsWith("!", saved);
                string[] rows = File.ReadAllLines(file);
                Assert.StartsWith("Page,", rows[0]);
                // Rows are comma separated; some row must have "label" in both field 1 and field
                // 6.
                Assert.Contains(rows, r => r.Split(',')[1] == "label" && r.Split(',')[6] == "label");

                // Reopened in a new designer, the board has its label again.
                // Closing asks whether to keep the changes; "not save" closes it.
                p.Post(form.Close);
                Frm_MessageBox box = Ui.Open<Frm_MessageBox>();
                p.Run(() => ((Button)Ui.Find(box, "btn_Nosave")).PerformClick());
                // The static command field holds the choice made in the message box; 2 is what it
                // holds after btn_Nosave.
                Assert.Equal(2, Frm_Price_Billboards.command);

                Frm_Price_Billboards again = p.Show(() => new Frm_Price_Billboards());
                p.Run(() => Ui.Call(again, "ReadFile", file));
                Assert.Equal(1, Labels(again));
                // Unchanged since it was read, it closes without asking.
                p.Run(() => again.Close());
                Assert.True(again.IsDisposed);
            }
        }

        [Fact]
        public void ABoardSavedOverItsFileStillAsksOnCloseAfterAnEdit()
        {
            using (Ui p = new Ui(true))
            {
                string file = Path.Combine(p.Dir, "board.ui");
                Frm_Price_Billboards form = p.Show(() => new Frm_Price_Billboards());
                p.Run(() =>
                {
                    Ui.Call(form, "texttoolStripButton_Click", null, null);
                    Ui.SetField(typeof(Frm_Price_Billboards), "path", file);
                    Ui.SetField(typeof(Frm_Price_Billboards), "FileName", "board.ui");
                });
                // Saved twice: the second save writes over a file that already has its rows.
                for (int i = 1; i <= 2; i++)
                {
                    p.Post(() => Ui.Call(form, "saveToolStripMenuItem_Click", null, null));
                    // The lambda reads the loop's i, so pass 1 waits for one message and pass 2
                    // waits for two.
                    Ui.WaitFor(() => { lock (p.Messages) return p.Messages.Count >= i ? "" : null; });
                }
                p.Run(() => Ui.Call(form, "texttoolStripButton_Click", null, null));
                // A second label placed after the saves makes the board differ from what was last
                // written.
                Assert.Equal(2, Labels(form));

                // The edit after the save is not lost silently: closing asks again.
                p.Post(form.Close);
                Frm_MessageBox box = Ui.Open<Frm_MessageBox>();
                p.Run(() => ((Button)Ui.Find(box, "btn_Nosave")).PerformClick());
                Ui.WaitFor(() => form.IsDisposed ? "" : null);
            }
        }
    }
}
