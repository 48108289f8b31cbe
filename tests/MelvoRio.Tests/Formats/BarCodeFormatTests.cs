using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Formats
{
    [Collection("UI")]
    public class BarCodeFormatTests
    {
        [Fact]
        public void ABarcodeFormatIsCheckedAndKeptInTabReplace()
        {
            using (Ui p = new Ui(true))
            {
                // The industrial program (SCALE=Industnal): N is the product code, W the net weight.
                Frm_BarCode1 form = p.Show(() => new Frm_BarCode1(""));
                TextBox value = (TextBox)Ui.Find(form, "txt_value");
                p.Run(() =>
                {
                    form.cbo_type.SelectedValue = "EAN5";
                    form.cbo_type.SelectedValue = "E30";
                    Ui.Find(form, "cbo_Name").Text = "B1";
                });
                Assert.Equal(13, value.MaxLength);

                // An empty barcode is refused and nothing is written.
                string empty = p.Click(form, "btn_Add");
                Assert.Equal(Language.Lang.rmGetString("Bar code content is empty!"), empty);
                Assert.Equal("0", Ui.Sql("select count(*) from tab_replace where paraname='B1'"));

                // A symbol button adds its letter as often as its count says, up to the type's length.
                p.Run(() =>
                {
                    ((NumericUpDown)Ui.Find(form, "nud_1")).Value = 5;
                    ((Button)Ui.Find(form, "btn_1")).PerformClick();
                    value.Text += "WWWWW";
                    ((NumericUpDown)Ui.Find(form, "nud_1")).Value = 10;
                    ((Button)Ui.Find(form, "btn_1")).PerformClick();
                });
                Assert.Equal("NNNNNWWWWWNNN", value.Text);
                p.Run(() => value.Text = "NNNNNWWWWW");

                Assert.Contains("B1", p.Click(form, "btn_Add"));
                Assert.Equal("B|E30,0,BC,DATA,Product_code,01234,3,5,DATA,Net,01234,3,5|NNNNNWWWWW,E30,B1",
                    Ui.Sql("select parakey||'|'||paravalue||'|'||remark from tab_replace where paraname='B1'"));
            }
        }
    }
}
