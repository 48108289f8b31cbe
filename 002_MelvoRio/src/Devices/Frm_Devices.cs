using System.Windows.Forms;
using MelvoRio.IP20;
using MelvoRio.IP20.Data;

namespace MelvoRio
{
    /// <summary>
    /// The devices that the transfer window (Industry.Indus_Trans) lists and sends to: tab_devices,
    /// imported and exported by IP_DeviceInOut. The Scales tile's window (Frm_Scale) keeps SCALES.
    /// </summary>
    public class Frm_Devices : TableWindow
    {
        public Frm_Devices() : base(CommonData.Table_DeviceInfo, "ID", "Devices")
        {
            btn_InOut.Visible = true;
        }

        protected override void OpenInOut()
        {
            IP_DeviceInOut frm = new IP_DeviceInOut();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.FormClosed += (s, e) => Reload();
            frm.Show(this);
        }
    }
}
