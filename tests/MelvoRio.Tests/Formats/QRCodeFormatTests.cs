/*
 * Tests the three QR code editors, Frm_QRCode, Industry.Indus_QRCode and Frm_QR_Code, against
 * tab_replace. Each editor saves a format as one row with parakey QR whose paravalue is a comma
 * list of TEXT and DATA items built from the grid rows or inserts. Most tests save, close and
 * reopen the window to check that the grid is rebuilt from the stored row alone. Other cases
 * covered: a comma typed in fixed text, a row left empty, a barcode row that shares the name, and
 * SQLite triggers that refuse inserts or deletes. Messages shown by the window are collected by
 * the Ui helper and checked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelvoRio.Language;
using Xunit;

namespace MelvoRio.Tests.Formats
{
    [Collection("UI")]
    public class QRCodeFormatTests
    {
        /// <summary>
        /// Sets cell values directly, without editing events, so every call is made inside p.Run on
        /// the window's thread.
        /// </summary>
        static void Row(DataGridView dgv, int i, string variable, string length, string alignment, string data)
        {
            dgv.Rows[i].Cells["Variable"].Value = variable;
            dgv.Rows[i].Cells["Length"].Value = length;
            dgv.Rows[i].Cells["Alignment"].Value = alignment;
            dgv.Rows[i].Cells["Data"].Value = data;
        }

        [Fact]
        public void AQRFormatIsSavedInTabReplaceAndReopens()
        {
            using (Ui p = new Ui(true))
            {
                Frm_QRCode form = p.Show(() => new Frm_QRCode());
                // The grid is taken from the form's dgv field rather than searched by name.
                DataGridView dgv = Ui.Field<DataGridView>(form, "dgv");
                p.Run(() =>
                {
                    // The window opens with one empty row; a second is added.
                    ((Button)Ui.Find(form, "btn_AddRow")).PerformClick();
                    // Variable holds the localized caption, because the grid offers translated
                    // names, and the length 2 matches the two letters of AB.
                    Row(dgv, 0, Lang.rmGetString("Fixed Text"), "2", "Center", "AB");
                    Row(dgv, 1, Lang.rmGetString("Product Name"), "12", "Left", "N");
                    Ui.Find(form, "cbo_Name").Text = "QR1";
                });
                Assert.Equal("Save Success！", p.Click(form, "btn_save"));
                // Worked result: the fixed text row becomes TEXT,AB. The product name row becomes
                // DATA, the label field name and N, then two numbers ending in its length 12.
                // Nothing of the Center alignment is stored.
                Assert.Equal("TEXT,AB,DATA," + Industry.IndusModel.ModelLabelData.Product_name + ",N,1,12",
                    Ui.Sql("select paravalue from tab_replace where parakey='QR' and paraname='QR1'"));
                p.Run(() => form.Close());

                // Reopened, the saved format fills the grid again.
                form = p.Show(() => new Frm_QRCode());
                dgv = Ui.Field<DataGridView>(form, "dgv");
                p.Run(() =>
                {
                    ComboBox names = (ComboBox)Ui.Find(form, "cbo_Name");
                    // Choosing the item by its text loads the saved format into the grid.
                    names.SelectedItem = names.Items.Cast<object>().Single(o => o.ToString() == "QR1");
                });
                // Two rows means no empty extra row is added when a format is loaded.
                Assert.Equal(2, dgv.RowCount);
                Assert.Equal("AB", dgv.Rows[0].Cells["Data"].Value);
                Assert.Equal(Lang.rmGetString("Product Name"), dgv.Rows[1].Cells["Variable"].Value);
                Assert.Equal("Left", dgv.Rows[1].Cells["Alignment"].Value);
                Assert.Equal("12", dgv.Rows[1].Cells["Length"].Value);

                // A row left empty is refused and nothing is written.
                p.Run(() => ((Button)Ui.Find(form, "btn_AddRow")).PerformClick());
                // The empty third row makes the save refuse with this message, and the paravalue
                // checked next is still the first save's.
                Assert.Equal("不可为空", p.Click(form, "btn_save"));
                Assert.Equal("TEXT,AB,DATA," + Industry.IndusModel.ModelLabelData.Product_name + ",N,1,12",
                    Ui.Sql("select paravalue from tab_replace where parakey='QR' and paraname='QR1'"));
            }
        }

        [Fact]
        public void AQRFormatLeavesOtherEntriesOfItsNameAndGoesWhenDeleted()
        {
            using (Ui p = new Ui(true))
            {
                // A barcode format under the same name, with parakey B, must survive both the QR
                // save and the QR delete.
                Ui.Sql("insert into tab_replace(paranum,paraname,parakey,paravalue) values (7,'Same','B','E30,0,BC,TEXT,AB')");
                Frm_QRCode form = p.Show(() => new Frm_QRCode());
                DataGridView dgv = Ui.Field<DataGridView>(form, "dgv");
                ComboBox names = (ComboBox)Ui.Find(form, "cbo_Name");
                p.Run(() =>
                {
                    Row(dgv, 0, Lang.rmGetString("Fixed Text"), "2", "Center", "AB");
                    names.Text = "Same";
                });
                Assert.Equal("Save Success！", p.Click(form, "btn_save"));
                // The ordered subquery makes group_concat list the keys as B,QR every time.
                Assert.Equal("B,QR", Ui.Sql("select group_concat(parakey) from (select parakey from tab_replace where paraname='Same' order by parakey)"));

                p.Run(() => form.Close());

                // Reopened, deleting the only QR format takes it out of the name box as well.
                form = p.Show(() => new Frm_QRCode());
                names = (ComboBox)Ui.Find(form, "cbo_Name");
                // Yes answers the delete confirmation.
                p.Answer = "Yes";
                p.Run(() => names.SelectedItem = names.Items.Cast<object>().Single(o => o.ToString() == "Same"));
                p.Click(form, "btn_Delete");
                // The box empties even though the B row named Same remains, so the name box lists
                // only QR formats.
                Assert.Empty(p.Run(() => names.Items.Cast<object>().ToList()));
                Assert.Equal("B", Ui.Sql("select group_concat(parakey) from tab_replace where paraname='Same'"));
            }
        }

        [Fact]
        public void ASavedQRFormatIsListedAtOnce()
        {
            using (Ui p = new Ui(true))
            {
                Frm_QRCode form = p.Show(() => new Frm_QRCode());
                DataGridView dgv = Ui.Field<DataGridView>(form, "dgv");
                ComboBox names = (ComboBox)Ui.Find(form, "cbo_Name");
                p.Run(() =>
                {
                    Row(dgv, 0, Lang.rmGetString("Fixed Text"), "2", "Center", "AB");
                    names.Text = "New1";
                });
                Assert.Equal("Save Success！", p.Click(form, "btn_save"));
                // Listed in the name box and in the list handed to the label designers, and the
                // name stays in the box.
                Assert.Equal(new[] { "New1" }, p.Run(() => names.Items.Cast<object>().Select(o => o.ToString()).ToArray()));
                Assert.Equal(new[] { "New1" }, Ui.Field<List<string>>(form, "lstemp"));
                // The saved name stays in the box, so the window still shows the format that was
                // just written.
                Assert.Equal("New1", p.Run(() => names.Text));
            }
        }

        [Fact]
        public void AFixedTextWithACommaOrAKeywordComesBackWhole()
        {
            using (Ui p = new Ui(true))
            {
                Frm_QRCode form = p.Show(() => new Frm_QRCode());
                DataGridView dgv = Ui.Field<DataGridView>(form, "dgv");
                p.Run(() =>
                {
                    ((Button)Ui.Find(form, "btn_AddRow")).PerformClick();
                    // Each length matches its text: three characters for A,B and four for DATA.
                    Row(dgv, 0, Lang.rmGetString("Fixed Text"), "3", "Center", "A,B");
                    Row(dgv, 1, Lang.rmGetString("Fixed Text"), "4", "Center", "DATA");
                    Ui.Find(form, "cbo_Name").Text = "QRC";
                });
                Assert.Equal("Save Success！", p.Click(form, "btn_save"));
                // The ASCII comma is stored as a full-width comma, so splitting paravalue on
                // commas keeps A，B as one item. DATA is stored after TEXT, so it reads back as
                // text, not as a data keyword.
                Assert.Equal("TEXT,A，B,TEXT,DATA", Ui.Sql("select paravalue from tab_replace where parakey='QR' and paraname='QRC'"));
                p.Run(() => form.Close());

                form = p.Show(() => new Frm_QRCode());
                dgv = Ui.Field<DataGridView>(form, "dgv");
                p.Run(() =>
                {
                    ComboBox names = (ComboBox)Ui.Find(form, "cbo_Name");
                    names.SelectedItem = names.Items.Cast<object>().Single(o => o.ToString() == "QRC");
                });
                Assert.Equal(2, dgv.RowCount);
                // The text comes back with the full-width comma, not turned back into an ASCII
                // one.
                Assert.Equal("A，B", dgv.Rows[0].Cells["Data"].Value);
                Assert.Equal("DATA", dgv.Rows[1].Cells["Data"].Value);
                p.Run(() => form.Close());

                // The other QR editor keeps a fixed text with a comma in one piece too.
                Frm_QR_Code qr = p.Show(() => new Frm_QR_Code());
                p.Run(() =>
                {
                    Ui.Find(qr, "tb_text").Text = "A,B";
                    // Ui.Handler calls the click handler directly, as the insert button would.
                    Ui.Handler(qr, "btn_textinsert_Click");
                });
                // Each insert appends its item followed by a comma, hence the trailing comma.
                Assert.Equal("TEXT,A，B,", Ui.Field<string>(qr, "tb_qrcodeContentnName"));
            }
        }

        [Fact]
        public void AnIndustryQRFormatWithACommaOrAKeywordComesBackWhole()
        {
            using (Ui p = new Ui(true))
            {
                Industry.Indus_QRCode form = p.Show(() => new Industry.Indus_QRCode());
                DataGridView dgv = Ui.Field<DataGridView>(form, "dgv");
                p.Run(() =>
                {
                    ((Button)Ui.Find(form, "btn_AddRow")).PerformClick();
                    // The industry editor is given the English caption, not the localized one used
                    // for Frm_QRCode.
                    Row(dgv, 0, "Fixed Text", "3", "Center", "A,B");
                    Row(dgv, 1, "Fixed Text", "4", "Center", "DATA");
                    Ui.Find(form, "cbo_Name").Text = "QRI";
                });
                Assert.Equal("Save Success！", p.Click(form, "btn_save"));
                Assert.Equal("TEXT,A，B,TEXT,DATA", Ui.Sql("select paravalue from tab_replace where parakey='QR' and paraname='QRI'"));
                p.Run(() => form.Close());

                form = p.Show(() => new Industry.Indus_QRCode());
                dgv = Ui.Field<DataGridView>(form, "dgv");
                p.Run(() =>
                {
                    ComboBox names = (ComboBox)Ui.Find(form, "cbo_Name");
                    names.SelectedItem = names.Items.Cast<object>().Single(o => o.ToString() == "QRI");
                });
                Assert.Equal(2, dgv.RowCount);
                Assert.Equal("A，B", dgv.Rows[0].Cells["Data"].Value);
                Assert.Equal("DATA", dgv.Rows[1].Cells["Data"].Value);
            }
        }

        [Fact]
        public void AQRFormatTheDatabaseRefusesIsShownAsFailed()
        {
            using (Ui p = new Ui(true))
            {
                // The trigger aborts any QR insert, so the add button's save fails inside SQLite.
                Ui.Sql("create trigger no_qr_insert before insert on tab_replace when new.parakey='QR' begin select raise(abort, 'insert refused'); end");
                Frm_QR_Code form = p.Show(() => new Frm_QR_Code());
                ComboBox names = (ComboBox)Ui.Find(form, "cbo_Name");
                p.Run(() =>
                {
                    // The text tab's Insert, with its default text.
                    Ui.Handler(form, "btn_textinsert_Click");
                    names.Text = "F1";
                    ((Button)Ui.Find(form, "btn_nameadd")).PerformClick();
                });
                // The abort text reaches a shown message, and the count below shows that no QR row
                // was written.
                Assert.Contains(p.Messages, m => m.Contains("insert refused"));
                Assert.Equal("0", Ui.Sql("select count(*) from tab_replace where parakey='QR'"));

                // Replacing a format whose old row cannot be removed adds no second row.
                Ui.Sql("drop trigger no_qr_insert");
                // An existing F1 row makes the next add a replacement, and the Yes answer set
                // below confirms overwriting it.
                Ui.Sql("insert into tab_replace(paraname,parakey,paravalue) values ('F1','QR','TEXT,OLD')");
                Ui.Sql("create trigger no_qr_delete before delete on tab_replace when old.parakey='QR' begin select raise(abort, 'delete refused'); end");
                p.Answer = "Yes";
                p.Run(() => ((Button)Ui.Find(form, "btn_nameadd")).PerformClick());
                Assert.Contains(p.Messages, m => m.Contains("delete refused"));
                // group_concat joins with a bar, so a second row would show as two values, and
                // only the old text is found.
                Assert.Equal("TEXT,OLD", Ui.Sql("select group_concat(paravalue, '|') from tab_replace where parakey='QR'"));
            }
        }
    }
}
