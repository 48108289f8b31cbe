using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvoRio.Tests.Dialogs;
using Xunit;

namespace MelvoRio.Tests.Formats
{
    [Collection("UI")]
    public class PriceBoardTests
    {
        static object Call(Form form, string method, params object[] args)
        {
            return typeof(Frm_Price_Billboards).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        static int Labels(Frm_Price_Billboards form)
        {
            return form.DesignerCore.DesignSurfaceManager.DesignSurfaces.Cast<DesignSurfaceExt.IDesignSurfaceExt>()
                .Sum(d => d.GetIDesignerHost().Container.Components.OfType<Frm_Price_Billboards.Label>().Count());
        }

        // Runs a step from a timer of its own, so the fixture's steps go on while it waits in a dialog.
        static void Later(System.Action a)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (o, e) => { t.Stop(); a(); };
            t.Start();
        }

        [Fact]
        public void APriceBoardIsDesignedSavedAndReopened()
        {
            using (DialogFixture p = new DialogFixture())
            {
                string file = Path.Combine(p.Project, "board.ui");
                Frm_Price_Billboards form = p.Show(() => new Frm_Price_Billboards());
                p.Run(() =>
                {
                    Call(form, "texttoolStripButton_Click", null, null);
                    // The project's file, as Save As sets it.
                    typeof(Frm_Price_Billboards).GetField("path", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, file);
                    typeof(Frm_Price_Billboards).GetField("FileName", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "board.ui");
                });
                Assert.Equal(1, Labels(form));
                string saved = null;
                p.Run(() => Call(form, "saveToolStripMenuItem_Click", null, null), false);
                saved = DialogFixture.WaitFor(() => { lock (p.Messages) return p.Messages.LastOrDefault(); });
                Assert.EndsWith("!", saved);
                string[] rows = File.ReadAllLines(file);
                Assert.StartsWith("Page,", rows[0]);
                Assert.Contains(rows, r => r.Split(',')[1] == "label" && r.Split(',')[6] == "label");

                // Reopened in a new designer, the board has its label again.
                // Closing asks whether to keep the changes; "not save" closes it.
                p.Run(() => Later(form.Close));
                Frm_MessageBox box = DialogFixture.Open<Frm_MessageBox>();
                p.Run(() => ((Button)DialogFixture.Find(box, "btn_Nosave")).PerformClick());
                Assert.Equal(2, Frm_Price_Billboards.command);

                Frm_Price_Billboards again = p.Show(() => new Frm_Price_Billboards());
                p.Run(() => Call(again, "ReadFile", file));
                Assert.Equal(1, Labels(again));
                // Unchanged since it was read, it closes without asking.
                p.Run(() => again.Close());
                Assert.True(again.IsDisposed);
            }
        }
    }
}
