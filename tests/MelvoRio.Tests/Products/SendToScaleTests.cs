using System;
using System.IO;
using System.Windows.Forms;
using MelvoRio;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>
    /// Products sent from the product window through its transfer dialog (Indus_Trans) to the
    /// stand-in scale added in the Devices window, and received back.
    /// </summary>
    [Collection("UI")]
    public class SendToScaleTests
    {
        [Fact]
        public void TheTickedProductsGoToTheDeviceAddedInTheDevicesWindow_AndComeBackFromIt()
        {
            using (Ui ui = new Ui())
            using (Scale scale = new Scale(Path.Combine(ui.Dir, "scale")))
            {
                Frm_Devices devices = ui.Run(() => { Frm_Devices d = new Frm_Devices(); d.Show(); return d; });
                ui.Run(() =>
                {
                    ((Button)Ui.Find(devices, "btn_Add")).PerformClick();
                    DataGridView list = Ui.Field<DataGridView>(devices, "dgv");
                    Ui.Edit(list, 0, "IPAddress", "127.0.0.1");
                    Ui.Edit(list, 0, "DeviceName", "Counter");
                    ((Button)Ui.Find(devices, "btn_Save")).PerformClick();
                });
                new INI(Path.Combine(ui.Dir, "Config.ini")).WriteValue("FIELD", "BusinessField", "ProductNumber,ProductName,Price");
                Frm_ProductManager f = ui.Run(() => { Frm_ProductManager m = new Frm_ProductManager(); m.Show(); return m; });
                DataGridView dgv = Ui.Field<DataGridView>(f, "dgv");
                ui.Run(() =>
                {
                    ((Button)f.Controls.Find("btn_Add", true)[0]).PerformClick();
                    Ui.Edit(dgv, 0, "ProductName", "Apple");
                    ((Button)f.Controls.Find("btn_Add", true)[0]).PerformClick();
                    Ui.Edit(dgv, 1, "ProductName", "Pear");
                    ((Button)f.Controls.Find("btn_Save", true)[0]).PerformClick();
                    // Only Pear is ticked, after the save, so only Pear is sent.
                    dgv.Rows[1].Cells[0].Value = true;
                });

                ui.SendToAll();
                ui.Run(() => ((Button)f.Controls.Find("btn_pcToscale", true)[0]).PerformClick());
                // ui.Transferred holds the result text that the transfer dialog shows.
                Assert.Equal("Successed", ui.Transferred);
                JArray arrived = JArray.Parse(File.ReadAllText(Path.Combine(scale.Folder, "t_Product.json")));
                // The file holds the ticked row alone.
                Assert.Equal("Pear", (string)Assert.Single(arrived)["ProductName"]);

                // The scale holds Pear alone: the receive puts that in place of the table's rows.
                ui.SendToAll();
                ui.Run(() => ((Button)f.Controls.Find("btn_scaleTopc", true)[0]).PerformClick());
                Assert.Equal("Successed", ui.Transferred);
                // The receive removed Apple, which the scale does not hold.
                Assert.Equal("1", Ui.Sql("select count(*) from t_Product"));
                Assert.Equal("Pear", Ui.Sql("select ProductName from t_Product"));
            }
        }
    }
}
