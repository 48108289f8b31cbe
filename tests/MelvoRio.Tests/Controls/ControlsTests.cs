/*
 * Exercises the designer controls outside the running program. One test builds a design surface on
 * a MyControl.Form and takes a label through create, select, delete and undo via IDesigner1. The
 * others check which properties the MyControl types describe, that a BarCode image decodes with
 * ZXing, how GetPinyin rewrites file names, and that Frm_Ranking refills its lists on load.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using MelvoRio.Designer;
using MelvoRio.DesignSurfaceExt;
using Xunit;
using ZXing;

namespace MelvoRio.Tests.Controls
{
    public class ControlsTests
    {
        // As the label, receipt and price-board designers do: a surface on a MyControl.Form, a
        // control made on it, then Delete and Undo from the menu.
        [Fact]
        public void DesignSurface_CreatesAControlOnItsForm_ReadsItBack_AndUndoesItsDeletion()
        {
            global::Designer.Designer DesignerCore = new global::Designer.Designer();
            IDesigner1 IDesignerCore = DesignerCore;
            IDesignerCore.AddDesignSurface<MyControl.Form>(384, 445, AlignmentModeEnum.SnapLines, new Size(8, 8));
            IDesignSurfaceExt surface = IDesignerCore.ActiveDesignSurface;
            // Single throws unless exactly one surface exists, so this checks that the add made
            // one surface and that it is the active one.
            Assert.Same(surface, DesignerCore.DesignSurfaceManager.DesignSurfaces.Single());
            IDesignerHost host = surface.GetIDesignerHost();
            Assert.IsType<MyControl.Form>(host.RootComponent);

            // CreateControl hands back an object; the size and point given make Bounds x 10, y 40,
            // width 130, height 30.
            MyControl.Label label = (MyControl.Label)surface.CreateControl(typeof(MyControl.Label), new Size(130, 30), new Point(10, 40));
            Assert.Same(host.RootComponent, label.Parent);
            Assert.Equal(new Rectangle(10, 40, 130, 30), label.Bounds);
            Assert.Contains(label, host.Container.Components.Cast<IComponent>());
            // The new label becomes the property grid's selection, and that selected label is what
            // Delete then removes.
            Assert.Same(label, IDesignerCore.PropertyGridHost.SelectedObject);

            IDesignerCore.DeleteOnDesignSurface();
            Assert.DoesNotContain(label, host.Container.Components.Cast<IComponent>());
            Assert.Null(label.Parent);
            // Undo brings the same label object back into the container and onto the form.
            IDesignerCore.UndoOnDesignSurface();
            Assert.Contains(label, host.Container.Components.Cast<IComponent>());
            Assert.Same(host.RootComponent, label.Parent);
            IDesignerCore.RemoveDesignSurface(surface);
            Assert.Null(IDesignerCore.ActiveDesignSurface);
        }

        [Fact]
        public void MyControlClasses_GiveThePropertyGridOnlyTheirUnfilteredProperties()
        {
            // With no attribute filter the list holds every property the type describes, so Font
            // and Dock must be missing from the description itself.
            string[] label = TypeDescriptor.GetProperties(new MyControl.Label()).Cast<PropertyDescriptor>().Select(p => p.Name).ToArray();
            Assert.Contains("Text", label);
            Assert.DoesNotContain("Font", label);
            Assert.DoesNotContain("Dock", label);
            // BrowsableAttribute.Yes keeps only browsable properties, so BackColor and SizeMode
            // are checked only as hidden from the grid.
            string[] barcode = TypeDescriptor.GetProperties(new MyControl.BarCode(), new Attribute[] { BrowsableAttribute.Yes }).Cast<PropertyDescriptor>().Select(p => p.Name).ToArray();
            Assert.Contains("Text", barcode);
            Assert.DoesNotContain("BackColor", barcode);
            Assert.DoesNotContain("SizeMode", barcode);
        }

        // The E30 type draws an EAN-13: twelve digits and the check digit that the writer adds.
        [Fact]
        public void BarCode_DrawsAnEan13ThatAScannerReads()
        {
            MyControl.BarCode barCode = new MyControl.BarCode();
            barCode.barCodeType = MyControl.BarCode.BarCodeType.E30;
            // The EAN-13 check digit: odd positions 6+0+2+4+6+8 = 26, even positions (9+1+3+5+7+9)
            // × 3 = 102, total 128, and 10 − 8 gives 2, the last digit read back.
            barCode.Text = "690123456789";
            // Setting Text has redrawn Image, and ZXing's Decode answers null when it finds no
            // code.
            Result read = new BarcodeReader().Decode((Bitmap)barCode.Image);
            Assert.NotNull(read);
            Assert.Equal(BarcodeFormat.EAN_13, read.BarcodeFormat);
            Assert.Equal("6901234567892", read.Text);
        }

        // The picture names the designers send to the scale.
        [Fact]
        public void GetPinyin_SpellsCommonChineseCharacters_AndKeepsTheRest()
        {
            // Chinese characters become space-separated syllables while Latin letters, digits, the
            // underscore, spaces and the extension pass through.
            Assert.Equal("jia ge biao qian.png", NPinyin.Pinyin.GetPinyin("价格标签.png"));
            Assert.Equal("Logo_zhong guo 2.jpg", NPinyin.Pinyin.GetPinyin("Logo_中国 2.jpg"));
        }
        // The ranking drop-down opened again on the letters type it was left on: its start and
        // end lists are the letters, and the start and end it was left on stay.
        [Fact]
        public void Ranking_ReopenedOnLetters_ListsTheLettersAndKeepsItsStartAndEnd()
        {
            using (Frm_Ranking ranking = new Frm_Ranking { type = 1, start = "C", end = "F" })
            {
                Tests.Ui.Handler(ranking, "Frm_Sort_Load");
                System.Windows.Forms.ComboBox start = (System.Windows.Forms.ComboBox)Tests.Ui.Find(ranking, "cbo_start");
                System.Windows.Forms.ComboBox end = (System.Windows.Forms.ComboBox)Tests.Ui.Find(ranking, "cbo_end");
                Assert.Equal(26, start.Items.Count);
                // The items are char values, so 'A' matches where the string "A" would not.
                Assert.Equal('A', start.Items[0]);
                Assert.Equal("C|F", start.Text + "|" + end.Text);
            }
        }
    }
}
