/*
 * Round-trips the device table through a CSV file. Rows are inserted straight into tab_devices,
 * written out by the export button of an IP_DeviceInOut window, then an edited copy of that file
 * is read back in by the import button, and the table is queried. Every click shows a new window
 * and queues the file path before the button is pressed.
 */
using System.IO;
using System.Windows.Forms;
using MelvoRio;
using MelvoRio.IP20;
using Xunit;

namespace MelvoRio.Tests.Products
{
    /// <summary>The device list (tab_devices) to and from a CSV file through IP_DeviceInOut.</summary>
    [Collection("UI")]
    public class DeviceInOutTests
    {
        /// <summary>
        /// The button is looked up with the Controls[name] indexer, which only searches direct
        /// children of the form. A button nested in a panel would give null and make PerformClick
        /// throw.
        /// </summary>
        static void Click(Ui ui, string button, string file)
        {
            IP_DeviceInOut f = ui.Run(() => { IP_DeviceInOut d = new IP_DeviceInOut(); d.Show(); return d; });
            ui.Files.Enqueue(file);
            ui.Run(() => ((Button)f.Controls[button]).PerformClick());
        }

        [Fact]
        public void DevicesAreExportedToCsvAndTheImportReplacesTheList()
        {
            using (Ui ui = new Ui())
            {
                Ui.Sql("insert into tab_devices(IPAddress, DeviceName, StoreName, DepartmentID) values('127.0.0.1', 'Counter', 'Shop 1', '3'), ('10.0.0.9', 'Back', '', '')");
                string csv = Path.Combine(ui.Dir, "Devices.csv");
                Click(ui, "btn_PluToCsv", csv);
                string[] lines = File.ReadAllLines(csv);
                Assert.Equal("IPAddress,DeviceName,DeviceGroup,CompanyName,DepartmentCode,DepartmentName,ScaleNo,Phone,Address", lines[0]);
                // StoreName fills the DeviceGroup column and DepartmentID fills DepartmentCode.
                // That gives nine fields, five of them empty: CompanyName, DepartmentName,
                // ScaleNo, Phone and Address.
                Assert.Equal("127.0.0.1,Counter,Shop 1,,3,,,,", lines[1]);

                // The import replaces the whole list; a line without an address is left out.
                File.WriteAllLines(csv, new[] { lines[0], lines[1].Replace("Counter", "Front"), ",no address,,,,,,,", "192.168.1.20,Deli,,,,,,," });
                Click(ui, "btn_CsvToPlu", csv);
                Assert.Equal("2", Ui.Sql("select count(*) from tab_devices"));
                Assert.Equal("Front", Ui.Sql("select DeviceName from tab_devices where IPAddress='127.0.0.1'"));
                Assert.Equal("Deli", Ui.Sql("select DeviceName from tab_devices where IPAddress='192.168.1.20'"));
            }
        }
    }
}
