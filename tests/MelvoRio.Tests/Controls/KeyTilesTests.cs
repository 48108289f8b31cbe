using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelvoRio.IP20.Data;
using Xunit;

namespace MelvoRio.Tests.Controls
{
    /// <summary>
    /// The preset tiles over a project database built by the program's own schema code: a tare
    /// tile (KeyLayout) and a preset-key tile (KeyLayout1), filled and clicked on the UI thread of
    /// Ui, which hands the dialog that a click opens to Drive.
    /// </summary>
    public class KeyTilesTests : IDisposable
    {
        readonly Ui fx = new Ui();

        public KeyTilesTests()
        {
            CommonData.CreateTable(CommonData.T_IP_Tare);
            CommonData.CreateTablePresetKey("1");
            Ui.Sql("insert into IP_Tare(C00,C01,C02) values('1','7','0.250'),('2','8','0.500')");
            Ui.Sql("insert into t_Product22(C00,C03) values('1001','Apple')");
        }

        public void Dispose()
        {
            fx.Dispose();
        }

        static string Text(Control tile, string label)
        {
            return tile.Controls[label].Text;
        }

        /// <summary>Clicks the tile on the UI thread; answer works the dialog that the click shows.</summary>
        void Click(Control tile, Action<Form> answer)
        {
            fx.Drive = answer;
            fx.Run(() => Ui.Call(tile, "OnClick", EventArgs.Empty));
        }

        [Fact]
        public void TareTile_ShowsItsPresetJoinedToTheTareTable_AndSavesThePickedTare()
        {
            Ui.Sql("insert into t_PresetTare(C00,C01) values('10','7')");
            MyControl.KeyLayout tile = new MyControl.KeyLayout();
            tile.SetLabel("10", "", APPTableName.TARE);
            Assert.Equal("V10", Text(tile, "lb_RightBottom"));
            Assert.Equal("7", Text(tile, "lb_LeftTop"));
            Assert.Equal("0.250", Text(tile, "lb_Mid"));

            // A key without a preset, or whose tare code is gone, shows nothing.
            tile.SetLabelTare("11");
            Assert.Equal("", Text(tile, "lb_LeftTop") + Text(tile, "lb_Mid"));

            Click(tile, w => { Frm_Advertising_Screen f = (Frm_Advertising_Screen)w; f.SNumber = "8"; f.SText = "0.500"; f.DialogResult = DialogResult.OK; });
            Assert.Equal("8", Text(tile, "lb_LeftTop"));
            Assert.Equal("8", Ui.Sql("select C01 from t_PresetTare where C00='11'"));
            tile.SetLabelTare("10");
            Click(tile, w => { Frm_Advertising_Screen f = (Frm_Advertising_Screen)w; f.SNumber = "8"; f.DialogResult = DialogResult.OK; });
            Assert.Equal("8|2", Ui.Sql("select group_concat(distinct C01)||'|'||count(*) from t_PresetTare"));
            tile.SetLabelTare("10");
            Assert.Equal("0.500", Text(tile, "lb_Mid"));
        }

        [Fact]
        public void PresetKeyTile_ShowsItsProduct_SavesThePickedTare_AndReadsItBack()
        {
            Ui.Sql("insert into t_Prekey(ID,ProductNum,type) values('10','1001','0')");
            MyControl.KeyLayout1 tile = new MyControl.KeyLayout1();
            tile.setLabel("10", "", "", "1");
            Assert.Equal("1001|Apple|PLU", Text(tile, "lb_pluNumber") + "|" + Text(tile, "lb_pluName") + "|" + Text(tile, "lb_leftbottom"));

            // The dialog lists the tares for a tare key; the picked row is what the key calls up.
            int listed = 0;
            Click(tile, f =>
            {
                ((ComboBox)f.Controls["cbb_Type"]).SelectedIndex = (int)IP20.ENUM_FeedKeyType.Tare;
                DataGridView dgv = (DataGridView)f.Controls["dgv"];
                listed = dgv.Rows.Count;
                dgv.CurrentCell = dgv.Rows[listed - 1].Cells[0];
                ((Button)f.Controls["btn_OK"]).PerformClick();
            });
            Assert.Equal(2, listed);
            Assert.Equal("8|0.500|Tare", Text(tile, "lb_pluNumber") + "|" + Text(tile, "lb_pluName") + "|" + Text(tile, "lb_leftbottom"));
            Assert.Equal("8|1|1", Ui.Sql("select ProductNum||'|'||type||'|'||count(*) from t_Prekey"));
            MyControl.KeyLayout1 again = new MyControl.KeyLayout1();
            again.setLabel("10", "", "", "1");
            Assert.Equal("8|0.500|Tare", Text(again, "lb_pluNumber") + "|" + Text(again, "lb_pluName") + "|" + Text(again, "lb_leftbottom"));

            // Cancel keeps the key as it was; the VTS customer's keys read its own product table.
            Click(tile, f => ((Button)f.Controls["btn_Cancel"]).PerformClick());
            Assert.Equal("8|1", Ui.Sql("select ProductNum||'|'||type from t_Prekey"));
            Ui.Sql("insert into t_Product5001(C00,C03) values('8','Pear')");
            again.setLabel("10", Common.APPUSER.AU_SY_VTS, "", "1");
            Assert.Equal("8|Pear", Text(again, "lb_pluNumber") + "|" + Text(again, "lb_pluName"));
        }

        [Fact]
        public void KeyPad_AClickPicksOnlyTheKeyOfTheShownPage()
        {
            // Two keys in the same place of the grid, one on each page.
            MyControl.KeyLayout3 pad = new MyControl.KeyLayout3();
            pad.Keys.Add(new MyControl.KeyLayout3.DefinedKey { index = 1, page = 1, rect = new Rectangle(0, 0, 47, 60) });
            pad.Keys.Add(new MyControl.KeyLayout3.DefinedKey { index = 41, page = 2, rect = new Rectangle(0, 0, 47, 60) });
            List<int> picked = new List<int>();
            pad.KeyChanged += (o, e) => picked.Add(e.Index);
            Ui.Call(pad, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Assert.Equal(new[] { 1 }, picked);
            Assert.Equal("True|False", pad.Keys[0].selected + "|" + pad.Keys[1].selected);

            pad.InvalidateLayout(2);
            Ui.Call(pad, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Assert.Equal(new[] { 1, 41 }, picked);
            Assert.Equal("False|True", pad.Keys[0].selected + "|" + pad.Keys[1].selected);
        }
    }
}
