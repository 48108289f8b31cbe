using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelvoRio.Industry;
using Xunit;

namespace MelvoRio.Tests.Reports
{
    /// <summary>
    /// The software update window (Indus_SoftUpdate): the chosen firmware or language files go
    /// through its transfer window (Indus_Trans) to the stand-in scale of the device list.
    /// </summary>
    public class SoftUpdateTests : IDisposable
    {
        readonly Ui fx = new Ui();
        readonly Scale scale;

        public SoftUpdateTests()
        {
            scale = new Scale(Path.Combine(fx.Dir, "scale"));
        }

        public void Dispose()
        {
            scale.Dispose();
            fx.Dispose();
        }

        /// <summary>
        /// Chooses the files through the window's own file dialogs, sends with its button and works
        /// the transfer window as a user does: the scale at 127.0.0.1 moved up, Start, closed once
        /// its row shows the result, which is returned.
        /// </summary>
        string Send(string send, params string[] choose)
        {
            TMySQLite.ExeSql("insert into tab_devices (IPAddress, DeviceName) values ('127.0.0.1', 'Counter')");
            Indus_SoftUpdate f = fx.Show(() => new Indus_SoftUpdate());
            fx.SendToAll();
            fx.Run(() =>
            {
                for (int i = 0; i < choose.Length; i += 2)
                {
                    fx.Files.Enqueue(choose[i + 1]);
                    Ui.Call(f, choose[i], null, null);
                }
                Ui.Handler(f, send);
            });
            return fx.Transferred;
        }

        [Fact]
        public void Update_SendsTheChosenFirmwareToTheScale()
        {
            byte[] firmware = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            string file = Path.Combine(fx.Dir, "scale_v2.bin");
            File.WriteAllBytes(file, firmware);

            Assert.Equal("Success", Send("btn_download_Click", "btn_select_Click", file));
            Assert.Equal(firmware, File.ReadAllBytes(Path.Combine(scale.Folder, "firmware.bin")));
        }

        [Fact]
        public void LanguageUpdate_SendsTheBaseAndTheIndustryFileToTheScale()
        {
            string baseFile = Path.Combine(fx.Dir, "BASE_EN_V1.csv"), retail = Path.Combine(fx.Dir, "RETAIL_EN_V1.csv");
            File.WriteAllText(baseFile, "Select,Select\r\nUpdate,Update\r\n");
            File.WriteAllText(retail, "Price,Price\r\n");

            Assert.Equal("Successed", Send("btn_langauage_update_Click", "btn_langauage_base_LinkClicked", baseFile, "btn_langauage_Retail_LinkClicked", retail));
            Assert.Equal("Select,Select\r\nUpdate,Update\r\n", File.ReadAllText(Path.Combine(scale.Folder, "language0_EN.csv")));
            Assert.Equal("Price,Price\r\n", File.ReadAllText(Path.Combine(scale.Folder, "language2_EN.csv")));
        }
    }
}
