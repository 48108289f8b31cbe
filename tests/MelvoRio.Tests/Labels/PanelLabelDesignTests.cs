/*
 * Tests two panel-based label designers, IP_lABELDe2 and IP_lABELDe1, which save a design under a
 * label number and load it again by that number. Fields and barcodes are added by double clicking
 * tree nodes. A barcode is selected with a simulated mouse down and up, so the barcode format
 * combo applies to it. Each design is saved, closed and shown again under the same number. Rows
 * lists panel1's controls top to bottom, then left to right, as "left,top|text", so a reopened
 * design must match in position and caption.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Labels
{
    [Collection("UI")]
    public class PanelLabelDesignTests
    {
        static string[] Rows(Form form)
        {
            // Sorting by position rather than by collection order makes the comparison independent
            // of the order in which controls are recreated.
            return Ui.Find(form, "panel1").Controls.Cast<Control>().OrderBy(c => c.Top).ThenBy(c => c.Left).Select(c => c.Left + "," + c.Top + "|" + c.Text).ToArray();
        }

        [Fact]
        public void ADataFieldAndABarcodeAreSavedToTheFormatTableAndReopenTheSame()
        {
            using (Ui p = new Ui(true))
            {
                // A barcode format of tab_replace, written once the main window has opened the project.
                p.Run(() =>
                {
                    using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
                    using (SQLiteCommand cmd = new SQLiteCommand("insert into tab_replace(paranum,paraname,parakey,paravalue,paracondition,remark) values('9','Weight EAN','B','E30','','Weight EAN')", cnn))
                    {
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                    }
                });
                // A label number taken from the clock, between 0 and 999999, so each run saves
                // under a new number.
                string number = (DateTime.Now.Ticks % 1000000).ToString();
                IP_lABELDe2 form = p.Show(() => new IP_lABELDe2("test", number, "Unit", "Unit"));
                string[] before = null;
                p.Run(() =>
                {
                    TreeView tree = (TreeView)Ui.Find(form, "skinTreeView1");
                    foreach (string node in new[] { Industry.IndusModel.ModelLabelData.Product_num, "BarCode" })
                    {
                        tree.SelectedNode = tree.Nodes.Find(node, true)[0];
                        Ui.Call(form, "skinTreeView1_DoubleClick", tree, EventArgs.Empty);
                    }
                    // The barcode is the lowest control, since the second element is placed below
                    // the first.
                    Control bar = Ui.Find(form, "panel1").Controls.Cast<Control>().OrderBy(c => c.Top).Last();
                    MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                    // A left press and release at 5,5 selects the barcode, so the combo change
                    // below applies to it.
                    Ui.Call(form, "MouseDown", bar, left);
                    Ui.Call(form, "MouseUp", bar, left);
                    ((ComboBox)Ui.Find(form, "cbb_barcodeformat")).SelectedItem = "Weight EAN";
                    before = Rows(form);
                });
                // The data field sits at 0,0 and the barcode at 0,40 below it; the barcode's
                // caption carries the chosen format name in brackets.
                Assert.Equal(new[] { "0,0|" + Industry.IndusModel.ModelLabelData.Product_num, "0,40|||| BarCode |||(Weight EAN)" }, before);
                p.Post(() => ((ToolStrip)Ui.Find(form, "tsr1")).Items["saveToolStripButton"].PerformClick());
                // The last message is polled for, because the posted save reports through a
                // message.
                Assert.Equal("Save Success", Ui.WaitFor(() => { lock (p.Messages) return p.Messages.LastOrDefault(); }));
                p.Run(() => form.Close());

                // Uses the same number as the save, which is how the new window finds the stored
                // design.
                IP_lABELDe2 again = p.Show(() => new IP_lABELDe2("test", number, "Unit", "Unit"));
                string[] after = null;
                p.Run(() => after = Rows(again));
                Assert.Equal(before, after);
            }
        }

        [Fact]
        public void ABarcodeFormatPickedByItsRemarkIsSavedAndReopens()
        {
            using (Ui p = new Ui(true))
            {
                // The picker lists remarks; the GS1 format window stores "type.name" there.
                p.Run(() =>
                {
                    using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
                    using (SQLiteCommand cmd = new SQLiteCommand("insert into tab_replace(paranum,paraname,parakey,paravalue,paracondition,remark) values('9','Label1','B','E80','','GS1_EXP.Label1')", cnn))
                    {
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                    }
                });
                string number = (DateTime.Now.Ticks % 1000000).ToString();
                IP_lABELDe2 form = p.Show(() => new IP_lABELDe2("test", number, "Unit", "Unit"));
                p.Run(() =>
                {
                    TreeView tree = (TreeView)Ui.Find(form, "skinTreeView1");
                    tree.SelectedNode = tree.Nodes.Find("BarCode", true)[0];
                    Ui.Call(form, "skinTreeView1_DoubleClick", tree, EventArgs.Empty);
                    // Only one control is on the panel, so index 0 is the barcode.
                    Control bar = Ui.Find(form, "panel1").Controls[0];
                    MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                    Ui.Call(form, "MouseDown", bar, left);
                    Ui.Call(form, "MouseUp", bar, left);
                    ((ComboBox)Ui.Find(form, "cbb_barcodeformat")).SelectedItem = "GS1_EXP.Label1";
                });
                p.Post(() => ((ToolStrip)Ui.Find(form, "tsr1")).Items["saveToolStripButton"].PerformClick());
                Assert.Equal("Save Success", Ui.WaitFor(() => { lock (p.Messages) return p.Messages.LastOrDefault(); }));
                p.Run(() => form.Close());

                IP_lABELDe2 again = p.Show(() => new IP_lABELDe2("test", number, "Unit", "Unit"));
                string[] after = null;
                p.Run(() => after = Rows(again));
                // The combo was set to the remark, yet the reopened caption shows the paraname
                // "Label1".
                Assert.Equal(new[] { "0,0|||| BarCode |||(Label1)" }, after);
            }
        }

        [Fact]
        public void FieldsPlacedFreelyOnTheLabelAreSavedAndReopenWhereTheyWere()
        {
            using (Ui p = new Ui(true))
            {
                string number = (DateTime.Now.Ticks % 1000000).ToString();
                IP_lABELDe1 form = p.Show(() => new IP_lABELDe1("test", number, "Unit", "Unit"));
                string[] before = null;
                p.Run(() =>
                {
                    TreeView tree = (TreeView)Ui.Find(form, "skinTreeView1");
                    foreach (string node in new[] { Industry.IndusModel.ModelLabelData.Product_num, Industry.IndusModel.ModelLabelData.Product_name })
                    {
                        tree.SelectedNode = tree.Nodes.Find(node, true)[0];
                        Ui.Call(form, "skinTreeView1_DoubleClick", tree, EventArgs.Empty);
                    }
                    Control[] fields = Ui.Find(form, "panel1").Controls.Cast<Control>().ToArray();
                    Assert.Equal(2, fields.Length);
                    // The fields are set to free positions rather than stacked, so the reopen must
                    // keep exact coordinates.
                    fields[0].Location = new System.Drawing.Point(16, 40);
                    fields[1].Location = new System.Drawing.Point(120, 160);
                    before = Rows(form);
                });
                p.Post(() => ((ToolStrip)Ui.Find(form, "tsr1")).Items["saveToolStripButton"].PerformClick());
                Assert.Equal("Save Success", Ui.WaitFor(() => { lock (p.Messages) return p.Messages.LastOrDefault(); }));
                p.Run(() => form.Close());

                IP_lABELDe1 again = p.Show(() => new IP_lABELDe1("test", number, "Unit", "Unit"));
                string[] after = null;
                p.Run(() => after = Rows(again));
                Assert.Equal(before, after);
            }
        }
    }
}
