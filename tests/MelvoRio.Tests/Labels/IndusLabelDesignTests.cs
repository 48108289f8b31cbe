/*
 * Places six elements from the tree onto an Indus_LabelDesign surface and moves each one to its
 * own spot. The design is saved, then read into a new designer whose elements must match in type,
 * position and text. Elements and Shape read the surface's root controls in TabIndex order, so
 * both designers list them alike.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelvoRio.Industry;
using Xunit;

namespace MelvoRio.Tests.Labels
{
    [Collection("UI")]
    public class IndusLabelDesignTests
    {
        static Control[] Elements(Form designer)
        {
            global::Designer.Designer core = Ui.Field<global::Designer.Designer>(designer, "DesignerCore");
            Form root = (Form)core.DesignSurfaceManager.DesignSurfaces[0].GetIDesignerHost().RootComponent;
            return root.Controls.Cast<Control>().OrderBy(c => c.TabIndex).ToArray();
        }

        static string[] Shape(Form designer)
        {
            return Elements(designer).Select(c => c.GetType().Name + "|" + c.Left + "," + c.Top + "|" + c.Text).ToArray();
        }

        [Fact]
        public void ALabelDesignedOnTheSurfaceIsWrittenToItsFileAndReadBackTheSame()
        {
            using (Ui p = new Ui(true))
            {
                // A unique name, because the file lands in the shared Label folder under
                // Config.DataBaseDirectory.
                string file = "indus_" + Guid.NewGuid().ToString("N") + ".fmt";
                Directory.CreateDirectory(Path.Combine(Config.DataBaseDirectory, "Label"));
                Indus_LabelDesign form = p.Show(() => new Indus_LabelDesign("test", "1", "Unit", file));
                string[] before = null;
                p.Run(() =>
                {
                    TreeView tree = (TreeView)Ui.Find(form, "treeView1");
                    foreach (string node in new[] { "node_Text", "node_product_Net", "node_QRCode", "node_shape_Line", "node_shape_Rectangle", "node_shape_Round" })
                    {
                        // Find with true searches child nodes too, and the first match is used.
                        tree.SelectedNode = tree.Nodes.Find(node, true)[0];
                        Ui.Call(form, "skinTreeView1_DoubleClick", tree, EventArgs.Empty);
                    }
                    Control[] placed = Elements(form);
                    for (int i = 0; i < placed.Length; i++)
                        placed[i].Location = new System.Drawing.Point(16 + 8 * i, 16 + 48 * i);
                    before = Shape(form);
                    // The save runs inside the same Run, so the file is written before it is read
                    // on the test thread.
                    Ui.Handler(form, "SaveToolStripMenuItem_Click");
                });
                string saved = Path.Combine(Config.DataBaseDirectory, "Label", file);
                Assert.StartsWith("P,", File.ReadAllText(saved));
                p.Run(() => form.Close());

                Indus_LabelDesign again = p.Show(() => new Indus_LabelDesign("test", "1", "Unit", file));
                string[] after = null;
                p.Run(() => { again.ReadFile(saved); after = Shape(again); });
                Assert.Equal(before, after);
            }
        }
    }
}
