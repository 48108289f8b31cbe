/*
 * Checks Frm_BarCode1, the barcode format editor, against tab_replace. A pattern is built from
 * symbol letters, refused when empty, and saved as one row whose paravalue holds a DATA group for
 * each run of letters. Download copies formats into a scale's table, and a saved format reopens
 * under its own type. Each test builds the form inside a fresh Ui(true), and the Sql queries read
 * what the form wrote there. The UI collection keeps these tests from running alongside the other
 * window tests.
 */
using System.Linq;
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
                    // Setting EAN5 first turns the switch to E30 into a change of value whatever
                    // the box starts on, so the type's handler runs and sets the length limit
                    // asserted below.
                    form.cbo_type.SelectedValue = "EAN5";
                    form.cbo_type.SelectedValue = "E30";
                    Ui.Find(form, "cbo_Name").Text = "B1";
                });
                // E30 allows 13 symbols.
                Assert.Equal(13, value.MaxLength);

                // An empty barcode is refused and nothing is written.
                string empty = p.Click(form, "btn_Add");
                // The message returned by the click is compared with the localized text, so the
                // test holds in any language setting.
                Assert.Equal(Language.Lang.rmGetString("Bar code content is empty!"), empty);
                Assert.Equal("0", Ui.Sql("select count(*) from tab_replace where paraname='B1'"));

                // A symbol button adds its letter as often as its count says, up to the type's length.
                p.Run(() =>
                {
                    ((NumericUpDown)Ui.Find(form, "nud_1")).Value = 5;
                    ((Button)Ui.Find(form, "btn_1")).PerformClick();
                    // Worked count: the first click adds 5 N and the typed WWWWW makes 10, so a
                    // count of 10 would give 20 but only 3 more N fit under the limit of 13.
                    value.Text += "WWWWW";
                    ((NumericUpDown)Ui.Find(form, "nud_1")).Value = 10;
                    ((Button)Ui.Find(form, "btn_1")).PerformClick();
                });
                Assert.Equal("NNNNNWWWWWNNN", value.Text);
                // Cut back to five N and five W, the two runs that become the two DATA groups
                // saved next.
                p.Run(() => value.Text = "NNNNNWWWWW");

                Assert.Contains("B1", p.Click(form, "btn_Add"));
                // parakey is B. paravalue has one DATA group per run, Product_code for the N run
                // and Net for the W run. remark repeats pattern, type and name in the order of the
                // saved list entries.
                Assert.Equal("B|E30,0,BC,DATA,Product_code,01234,3,5,DATA,Net,01234,3,5|NNNNNWWWWW,E30,B1",
                    Ui.Sql("select parakey||'|'||paravalue||'|'||remark from tab_replace where paraname='B1'"));
            }
        }

        [Fact]
        public void ACheckDigitCarriesNoFieldNameOfItsOwn()
        {
            using (Ui p = new Ui(true))
            {
                // Industrial: N product code, W net weight, C the check digit, which has no field name.
                Frm_BarCode1 form = p.Show(() => new Frm_BarCode1(""));
                p.Run(() =>
                {
                    form.cbo_type.SelectedValue = "E30";
                    Ui.Find(form, "cbo_Name").Text = "B2";
                    Ui.Find(form, "txt_value").Text = "NNNNNWWWWWC";
                });
                Assert.Contains("B2", p.Click(form, "btn_Add"));
                // The trailing C adds a third DATA group whose name field is empty, after the same
                // two groups as before.
                Assert.Equal("E30,0,BC,DATA,Product_code,01234,3,5,DATA,Net,01234,3,5,DATA,,0,3,1",
                    Ui.Sql("select paravalue from tab_replace where paraname='B2'"));
            }
        }

        [Fact]
        public void DownloadPutsTheFormatsIntoTheScalesTabReplace()
        {
            using (Ui p = new Ui(true))
            {
                // A retail scale (P Series): the window offers Download.
                new INI(System.IO.Path.Combine(p.Dir, "Config.ini")).WriteValue("OPTIONS", "SCALE", "P Series");
                Ui.Sql("insert into tab_replace(paranum,paraname,parakey,paravalue) values (2,'B1','B','E30,0,BC,DATA,Product_code,01234,3,5')");
                Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', '1')");
                // The scale starts with Old at paranum 2, which Download should replace, and Kept
                // at 9, which it should leave.
                Scale.Sql("delete from tab_replace; insert into tab_replace(paranum,paraname,parakey) values (2,'Old','B'),(9,'Kept','B')");
                Frm_BarCode1 form = p.Show(() => new Frm_BarCode1(""));
                p.Run(() => ((Button)Ui.Find(form, "btn_DownLoad")).PerformClick());
                Frm_Scale_Select select = Ui.Open<Frm_Scale_Select>();
                p.Run(() => Ui.Find(select, "pnl1").Controls.OfType<DataGridView>().Single().Rows[0].Cells["Select"].Value = true);
                // Collapsing double spaces lets the check pass whether the message puts one or two
                // spaces before Success.
                Assert.Contains("127.0.0.1 | Success", p.Click(select, "btn_Start").Replace("  ", " "));
                // The formats of the same number are replaced, the others kept.
                Assert.Equal("1|Default|B|;2|B1|B|E30,0,BC,DATA,Product_code,01234,3,5;9|Kept|B|",
                    Scale.Sql("select group_concat(concat_ws('|',paranum,paraname,parakey,ifnull(paravalue,'')) order by paranum separator ';') from tab_replace"));
            }
        }

        [Fact]
        public void ASavedFormatComesBackUnderItsOwnType()
        {
            using (Ui p = new Ui(true))
            {
                // list is static and shared by every Frm_BarCode1, so the added entry is removed
                // in finally to keep other tests from seeing F5.
                Frm_BarCode1.list.Add("NNNNN,EAN5,F5");
                try
                {
                    // Opened with a saved SE_W format, the window shows SE_W, not ITF25.
                    Frm_BarCode1 form = p.Show(() => new Frm_BarCode1("SWEDENWWWWWW,SE_W,S1"));
                    // The type comes from the second comma field of the saved string, here SE_W.
                    Assert.Equal("SE_W", p.Run(() => form.cbo_type.SelectedValue.ToString()));
                    Assert.Equal("SWEDENWWWWWW", Ui.Find(form, "txt_value").Text);

                    // Picked in the name box, an EAN5 format takes the type EAN5 along.
                    p.Run(() => ((ComboBox)Ui.Find(form, "cbo_Name")).SelectedItem = "F5");
                    // Picking F5 loads both the pattern and the type from its list entry of
                    // pattern, type and name.
                    Assert.Equal("EAN5", p.Run(() => form.cbo_type.SelectedValue.ToString()));
                    Assert.Equal("NNNNN", Ui.Find(form, "txt_value").Text);
                }
                finally
                {
                    Frm_BarCode1.list.Remove("NNNNN,EAN5,F5");
                }
            }
        }
    }
}
