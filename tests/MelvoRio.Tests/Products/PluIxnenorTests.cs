/*
 * Works the Ixnenor PLU window against t_Product103. A seeded row is listed; Add followed by Save
 * creates a row with the lowest free PLU number; ticking column 0 and answering Yes to Delete
 * removes rows. CreateTableLong runs before the insert so the table exists. The window is opened
 * with the current directory set to the assembly base directory, which is restored in finally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MelvoRio;
using MelvoRio.IP20.Data;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>
    /// The Ixnenor PLU window: its columns come from dll_config_files/product_format_config.csv
    /// (C00 the PLU number), its rows from t_Product103.
    /// </summary>
    [Collection("UI")]
    public class PluIxnenorTests
    {
        [Fact]
        public void PlusAreListedAddedSavedAndDeleted()
        {
            string cwd = Directory.GetCurrentDirectory();
            using (Ui ui = new Ui())
            {
                try
                {
                    Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                    CommonData.CreateTableLong(CommonData.T_Product103);
                    Ui.Sql("insert into t_Product103(C00, C01, C03, C04) values('1', '0', 'Apple', '2.5')");
                    Frm_PLU_Ixnenor3 f = ui.Run(() => { Frm_PLU_Ixnenor3 w = new Frm_PLU_Ixnenor3(); w.Show(); return w; });
                    DataGridView dgv = Ui.Field<DataGridView>(f, "dgv");
                    // The header comes from the column definition, not from the name C00.
                    Assert.Equal("PLU Number", ui.Run(() => dgv.Columns["C00"].HeaderText));
                    Assert.Equal("Apple", ui.Run(() => dgv.Rows[0].Cells["C03"].Value.ToString()));

                    // A new row takes the lowest free PLU number.
                    ui.Run(() => { ((Button)f.Controls.Find("btn_Add", true)[0]).PerformClick(); Ui.Edit(dgv, 1, "C03", "Pear"); ((Button)f.Controls.Find("btn_Save", true)[0]).PerformClick(); });
                    Assert.Equal("Save Success", ui.Messages[ui.Messages.Count - 1]);
                    // PLU 1 is taken by the seeded Apple row, so the added row gets 2. It is grid
                    // row 1 because it follows the seeded row.
                    Assert.Equal("Pear", Ui.Sql("select C03 from t_Product103 where C00='2'"));

                    // The answer is set before the click, so the delete confirmation is answered
                    // Yes.
                    ui.Answer = "Yes";
                    // Column 0 is the tick column, and row 0 is PLU 1.
                    ui.Run(() => { dgv.Rows[0].Cells[0].Value = true; ((Button)f.Controls.Find("btn_Delete", true)[0]).PerformClick(); });
                    Assert.Equal("1", Ui.Sql("select count(*) from t_Product103"));
                    // Only PLU 2 (Pear) remains.
                    Assert.Equal("2", Ui.Sql("select C00 from t_Product103"));

                    // A new row takes the freed number 1 and is saved; deleting PLU 2 then leaves it.
                    ui.Run(() => { ((Button)f.Controls.Find("btn_Add", true)[0]).PerformClick(); Ui.Edit(dgv, 1, "C03", "Plum"); ((Button)f.Controls.Find("btn_Save", true)[0]).PerformClick(); });
                    ui.Run(() =>
                    {
                        // Every row is set: only the row whose C00 is "2" is ticked, and all
                        // others are cleared. An earlier tick therefore cannot be deleted along
                        // with it.
                        foreach (DataGridViewRow r in dgv.Rows) r.Cells[0].Value = r.Cells["C00"].Value.ToString() == "2";
                        ((Button)f.Controls.Find("btn_Delete", true)[0]).PerformClick();
                    });
                    // Number 1 was freed by the earlier delete, so Plum took 1 and survives while
                    // PLU 2 is removed.
                    Assert.Equal("Plum", Ui.Sql("select C03 from t_Product103 where C00='1'"));
                    Assert.Equal("1", Ui.Sql("select count(*) from t_Product103"));
                }
                finally
                {
                    // Restores the directory that was current before the test.
                    Directory.SetCurrentDirectory(cwd);
                }
            }
        }
    }
}
