using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvoRio.DesignSurfaceExt;
using MelvoRio.Industry;
using MelvoRio.Tests.Dialogs;
using Xunit;

namespace MelvoRio.Tests.Receipts
{
    /// <summary>The Industry receipt formats (Indus_PrintFormatReceipt) and their designer (Indus_ReceiptDesign).</summary>
    [Collection("UI")]
    public class IndusReceiptDesignTests
    {
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static List<Control> Placed(Form form)
        {
            global::Designer.Designer designer = (global::Designer.Designer)Field(form, "DesignerCore");
            IDesignSurfaceExt surface = designer.DesignSurfaceManager.DesignSurfaces.Single();
            Control root = (Control)surface.GetIDesignerHost().RootComponent;
            return root.Controls.Cast<Control>().Single(c => c.Name == "Home_Panel").Controls.Cast<Control>().ToList();
        }

        static void Pick(Form form, string menu, string item)
        {
            ToolStripDropDownItem m = (ToolStripDropDownItem)Field(form, menu);
            m.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        static Indus_ReceiptDesign Design(DialogFixture p, Indus_PrintFormatReceipt list)
        {
            p.Run(() => ((Button)DialogFixture.Find(list, "btn_Design")).PerformClick(), false);
            Indus_ReceiptDesign design = DialogFixture.Open<Indus_ReceiptDesign>();
            p.Run(() => { });
            return design;
        }

        [Fact]
        public void AReceiptFormatIsListedDesignedSavedAndReopened()
        {
            using (DialogFixture p = new DialogFixture())
            {
                Indus_PrintFormatReceipt list = p.Show(() => new Indus_PrintFormatReceipt());
                DataGridView dgv = (DataGridView)Field(list, "dgv");
                p.Run(() =>
                {
                    ((Button)DialogFixture.Find(list, "btn_Add")).PerformClick();
                    dgv.CurrentCell = dgv.Rows[0].Cells["print_format_name"];
                    dgv.Rows[0].Cells["print_format_num"].Value = 3;
                    dgv.Rows[0].Cells["print_format_name"].Value = "Shop";
                });
                Indus_ReceiptDesign design = Design(p, list);
                Assert.Equal("Shop.fmt", DialogFixture.Scalar("select file_name from tab_print_format2 where print_format_num=3"));
                p.Run(() =>
                {
                    Pick(design, "tsmi_Receipt", "Text");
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
    }
}
