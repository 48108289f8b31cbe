/*
 * Checks three things about IP_ProductFieldDefine. Grid edits of import_rules and data_conversion
 * are written to a JSON mapping file. A save with a malformed rule leaves that file unchanged. A
 * new window built from the same field list shows the saved values again. The test points the
 * process-wide current directory at ui.Dir, so the relative config_files folder is created there,
 * and sets the static frm_Main.TTCUser. Both are put back in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MelvoRio;
using MelvoRio.IP20;
using MelvoRio.IP20.Model;
using Newtonsoft.Json;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>
    /// The product field mapping that IP_ProductFieldDefine saves as
    /// config_files/product_mapping_startindex.json, the file 003's PLU job reads.
    /// </summary>
    [Collection("UI")]
    public class FieldMappingTests
    {
        [Fact]
        public void TheFieldMappingIsSavedAsJsonAndReadBackAndBadRulesAreRefused()
        {
            // The working directory and TTCUser are saved before anything changes. Other tests in
            // the UI collection see the same process and static state.
            string cwd = Directory.GetCurrentDirectory();
            string user = frm_Main.TTCUser;
            using (Ui ui = new Ui())
            {
                try
                {
                    Directory.SetCurrentDirectory(ui.Dir);
                    Directory.CreateDirectory("config_files");
                    string json = Path.Combine(ui.Dir, "config_files", "product_mapping_startindex.json");
                    frm_Main.TTCUser = MelvoRio.Common.APPUSER.AU_IXNENOR_S;
                    // Only two fields are given. The first window still has a row 3 to edit, so it
                    // lists more rows than this list holds.
                    List<string> fields = new List<string> { ModelProducts.C_ProductNumber._text, ModelProducts.C_Name1._text };

                    IP_ProductFieldDefine f = ui.Run(() => { IP_ProductFieldDefine d = new IP_ProductFieldDefine(fields); d.Show(); return d; });
                    DataGridView dgv = Ui.Field<DataGridView>(f, "dgv");
                    Button save = Ui.Field<Button>(f, "btn_Export");
                    ui.Run(() =>
                    {
                        Ui.Edit(dgv, 0, "import_rules", "0:4");
                        // Two index:length pairs are separated by ';', as in "1:2;3:4".
                        Ui.Edit(dgv, 0, "data_conversion", "1:2;3:4");
                        Ui.Edit(dgv, 3, "import_rules", "4:6;12:2");
                        save.PerformClick();
                    });
                    // The last entry of ui.Messages is the one added by this save.
                    Assert.Equal("Save Success", ui.Messages[ui.Messages.Count - 1]);
                    Product_Mapping_Ixnenor pm = JsonConvert.DeserializeObject<Product_Mapping_Ixnenor>(File.ReadAllText(json));
                    Assert.Equal(ModelProducts.C_ProductNumber._text, pm.mapping[0].target_field_name);
                    Assert.Equal("0:4", pm.mapping[0].import_rules);
                    Assert.Equal("1:2;3:4", pm.mapping[0].data_conversion);
                    Assert.Equal("4:6;12:2", pm.mapping[3].import_rules);
                    // Row 1 was never edited, so its import_rules reads back as null, not as an
                    // empty string.
                    Assert.Null(pm.mapping[1].import_rules);

                    // A rule that is not index:length is refused and the file stays as it was.
                    string before = File.ReadAllText(json);
                    // Two bad rules are tried. "a:b" is not numeric, and "1:2;" ends in a
                    // separator with nothing after it. Each click adds its own "Save ERROR", so
                    // the last two entries are checked.
                    ui.Run(() => { Ui.Edit(dgv, 1, "import_rules", "a:b"); save.PerformClick(); Ui.Edit(dgv, 1, "import_rules", "1:2;"); save.PerformClick(); });
                    Assert.Equal(new[] { "Save ERROR", "Save ERROR" }, ui.Messages.GetRange(ui.Messages.Count - 2, 2).ToArray());
                    // The file text must match byte for byte, so neither refused save wrote
                    // anything.
                    Assert.Equal(before, File.ReadAllText(json));
                    ui.Run(f.Close);

                    // Opened again, the window shows the saved entries of the fields it is given.
                    f = ui.Run(() => { IP_ProductFieldDefine d = new IP_ProductFieldDefine(fields); d.Show(); return d; });
                    dgv = Ui.Field<DataGridView>(f, "dgv");
                    // The reopened window gets the same two fields and shows only those two rows,
                    // although the file also holds an entry at index 3.
                    Assert.Equal(2, ui.Run(() => dgv.Rows.Count));
                    Assert.Equal("0:4", ui.Run(() => dgv.Rows[0].Cells["import_rules"].Value.ToString()));
                    ui.Run(f.Close);
                }
                finally
                {
                    // Runs even when an assertion fails, so later tests do not inherit the fixture
                    // folder or the changed user.
                    Directory.SetCurrentDirectory(cwd);
                    frm_Main.TTCUser = user;
                }
            }
        }
    }
}
