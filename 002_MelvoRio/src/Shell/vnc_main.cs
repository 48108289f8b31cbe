using System.Windows.Forms;

namespace MelvoRio.IP20.vnc
{
    /// <summary>The scale's remote screen: the window that holds the remote menu (vnc_menu).</summary>
    public class vnc_main : Form
    {
        public vnc_main()
        {
            Text = "VNC";
            vnc_menu menu = new vnc_menu();
            menu.Dock = DockStyle.Fill;
            Controls.Add(menu);
            ClientSize = menu.Size;
        }
    }
}
