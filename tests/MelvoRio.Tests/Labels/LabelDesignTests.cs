/*
 * Drives the label designer on a seven-element label through a full save-and-reopen cycle, and
 * checks that a bare QRDM accepts a Content value set the way the property grid sets it. Elements
 * and Place are the two helpers the first test uses. Place adds an element through the tree view.
 * Elements reads back what the surface holds, in a fixed order, so snapshots taken before saving
 * and after reopening can be compared directly.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Labels
{
    [Collection("UI")]
    public class LabelDesignTests
    {
        /// <summary>
        /// Reads the private DesignerCore field, takes the root form of the first design surface
        /// and returns its child controls sorted by TabIndex, so two reads of the same layout come
        /// back in the same order.
        /// </summary>
        static Control[] Elements(Form designer)
        {
            global::Designer.Designer core = Ui.Field<global::Designer.Designer>(designer, "DesignerCore");
            Form root = (Form)core.DesignSurfaceManager.DesignSurfaces[0].GetIDesignerHost().RootComponent;
            return root.Controls.Cast<Control>().OrderBy(c => c.TabIndex).ToArray();
        }

        /// <summary>
        /// The node is looked up by its key, and the double-click handler is called directly, which
        /// makes the designer add that element to the surface.
        /// </summary>
        static void Place(Form designer, string node)
        {
            TreeView tree = (TreeView)Ui.Find(designer, "skinTreeView1");
            tree.SelectedNode = tree.Nodes[node];
            Ui.Call(designer, "skinTreeView1_DoubleClick", tree, EventArgs.Empty);
        }

        [Fact]
        public void ALabelDesignedFromTheTileWithEachElementIsSavedAndReopensTheSame()
        {
            using (Ui p = new Ui(true))
            {
                // The main window's Label Design tile opens the designer on the label "1".
                string file = "1";
                p.Run(() => ((Button)Ui.Find(p.Main, "btn_LabelFormats")).PerformClick());
                Frm_LabelDesignNew form = Ui.Open<Frm_LabelDesignNew>();
                string[] before = null;
                p.Run(() =>
                {
                    // Seven node keys, one per element kind, so the surface must then hold exactly
                    // seven controls.
                    foreach (string node in new[] { "node_Text", "node_BarCode", "node_QRCode", "node_Picture", "node_Line", "node_Rectangle", "node_Round" })
                        Place(form, node);
                    Control[] placed = Elements(form);
                    Assert.Equal(7, placed.Length);
                    placed[0].Text = "Net weight";
                    // Each element gets its own spot, so a reload that swaps elements would fail
                    // the comparison; for example, i = 3 gives (50, 174).
                    for (int i = 0; i < placed.Length; i++)
                        placed[i].Location = new System.Drawing.Point(20 + 10 * i, 24 + 50 * i);
                    // Each snapshot entry is "type|left,top|size|text", taken after the edits so
                    // it reflects the final layout.
                    before = Elements(form).Select(c => c.GetType().Name + "|" + c.Left + "," + c.Top + "|" + c.Size + "|" + c.Text).ToArray();
                });
                Assert.Empty(p.Messages);
                // The click is posted rather than run, and the test then waits under the Messages
                // lock until the save has reported a message.
                p.Post(() => ((ToolStrip)Ui.Find(form, "tsr1")).Items["saveToolStripButton"].PerformClick());
                Ui.WaitFor(() => { lock (p.Messages) return p.Messages.Count > 0 ? "" : null; });
                // The label is saved under Label with the bare name "1", and its content starts
                // with a "P," line.
                string saved = File.ReadAllText(Path.Combine(Config.DataBaseDirectory, "Label", file));
                Assert.StartsWith("P,", saved);
                p.Run(() => form.Close());

                // Reopening passes the same file name to the constructor, so the new designer
                // loads what was just saved.
                Frm_LabelDesignNew again = p.Show(() => new Frm_LabelDesignNew("test", "1", "Unit", file));
                string[] after = null;
                p.Run(() => after = Elements(again).Select(c => c.GetType().Name + "|" + c.Left + "," + c.Top + "|" + c.Size + "|" + c.Text).ToArray());
                // Equal arrays mean every element came back with the same type, position, size and
                // text, in the same TabIndex order.
                Assert.Equal(before, after);
            }
        }

        [Fact]
        public void AFreshQRDMTakesAContentBeforeItHasACode()
        {
            using (Ui p = new Ui())
            {
                // Picked in the property grid: a QRDM made bare has no Code for the content to rewrite.
                Assert.Equal("remark2|", p.Run(() =>
                {
                    // Content is set through TypeDescriptor, as the property grid would; the
                    // expected "remark2|" shows Code is still empty or null afterwards.
                    Frm_LabelDesignNew.QRDM q = new Frm_LabelDesignNew.QRDM();
                    TypeDescriptor.GetProperties(q)["Content"].SetValue(q, "remark2");
                    return q.Content + "|" + q.Code;
                }));
            }
        }
    }
}
