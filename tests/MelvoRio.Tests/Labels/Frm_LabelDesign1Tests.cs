/*
 * Saves designs from Frm_LabelDesign1 to a .fmt file and checks the result. A product name field
 * and a barcode are placed through the menu, saved with the save button and opened in a fresh
 * designer, whose controls must match in type, position, size and text. The second test stores a
 * QR format row in tab_replace and assigns it to a QR code by name. It then checks that the row's
 * whole value appears in the file. File names reach the save and open dialogs through p.Files.
 */
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Labels
{
    [Collection("UI")]
    public class Frm_LabelDesign1Tests
    {
        static string[] Shape(Form designer)
        {
            Form root = (Form)Ui.Field<global::Designer.Designer>(designer, "DesignerCore").DesignSurfaceManager.DesignSurfaces[0].GetIDesignerHost().RootComponent;
            // Ordering by TabIndex gives the placement order, so two designers can be compared
            // entry by entry.
            return root.Controls.Cast<Control>().OrderBy(c => c.TabIndex).Select(c => c.GetType().Name + "|" + c.Left + "," + c.Top + "|" + c.Size + "|" + c.Text).ToArray();
        }

        [Fact]
        public void AFieldAndABarcodePlacedAreSavedAndReopenTheSame()
        {
            using (Ui p = new Ui())
            {
                string file = Path.Combine(p.Dir, "unit.fmt");
                Frm_LabelDesign1 form = p.Show(() => new Frm_LabelDesign1("test"));
                string[] before = p.Run(() =>
                {
                    Ui.Field<ToolStripMenuItem>(form, "productNameToolStripMenuItem").PerformClick();
                    Ui.Field<ToolStripMenuItem>(form, "barCodeToolStripMenuItem").PerformClick();
                    Form root = (Form)Ui.Field<global::Designer.Designer>(form, "DesignerCore").DesignSurfaceManager.DesignSurfaces[0].GetIDesignerHost().RootComponent;
                    // A fixed position for the barcode, checked below as the "B,16,120," row of
                    // the file.
                    root.Controls.OfType<Frm_LabelDesign1.BarCode>().First().Location = new System.Drawing.Point(16, 120);
                    return Shape(form);
                });
                Assert.Equal(new[] { "TextBox", "BarCode" }, before.Select(s => s.Split('|')[0]).ToArray());
                p.Files.Enqueue(file);
                p.Post(() => Ui.Field<ToolStripButton>(form, "saveToolStripButton").PerformClick());
                Ui.WaitFor(() => { lock (p.Messages) return p.Messages.Count > 0 ? "" : null; });
                string saved = File.ReadAllText(file);
                Assert.Contains("DATA,Product_name,Product_name", saved);
                // The leading CRLF checks that the B row starts its own line.
                Assert.Contains("\r\nB,16,120,", saved);

                Frm_LabelDesign1 again = p.Show(() => new Frm_LabelDesign1("test"));
                p.Files.Enqueue(file);
                p.Post(() => Ui.Field<ToolStripButton>(again, "openToolStripButton").PerformClick());
                // Polls until the reopened surface holds both controls, since the open runs as
                // posted work.
                string[] after = Ui.WaitFor(() => p.Run(() => Shape(again)) is string[] s && s.Length == 2 ? s : null);
                Assert.Equal(before, after);
                // Any message containing "Err" would mean the save or the load reported a problem.
                Assert.Empty(p.Messages.Where(m => m.Contains("Err")));
            }
        }

        [Fact]
        public void AQRCodeWithADatabaseFormatIsSavedWithThatFormatWhole()
        {
            using (Ui p = new Ui())
            {
                // Format windows store a QR format without a trailing comma.
                using (SQLiteConnection cnn = new SQLiteConnection(Config.DataSource))
                using (SQLiteCommand cmd = new SQLiteCommand("insert into tab_replace(paranum,paraname,parakey,paravalue,remark) values('9','Shop QR','QR','TEXT,AB,DATA,K,12345,1,5','Shop QR')", cnn))
                {
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
                string file = Path.Combine(p.Dir, "qr.fmt");
                Frm_LabelDesign1 form = p.Show(() => new Frm_LabelDesign1("test"));
                p.Run(() =>
                {
                    Ui.Field<ToolStripMenuItem>(form, "qRCodeToolStripMenuItem").PerformClick();
                    Form root = (Form)Ui.Field<global::Designer.Designer>(form, "DesignerCore").DesignSurfaceManager.DesignSurfaces[0].GetIDesignerHost().RootComponent;
                    // QRFormat is set to the paraname of the tab_replace row inserted above.
                    root.Controls.OfType<Frm_LabelDesign1.QRCode>().First().QRFormat = "Shop QR";
                });
                p.Files.Enqueue(file);
                p.Post(() => Ui.Field<ToolStripButton>(form, "saveToolStripButton").PerformClick());
                Ui.WaitFor(() => { lock (p.Messages) return p.Messages.Count > 0 ? "" : null; });
                // The stored value must appear between commas after an empty field, so the format
                // is carried whole.
                Assert.Contains(",,TEXT,AB,DATA,K,12345,1,5,", File.ReadAllText(file));
            }
        }
    }
}
