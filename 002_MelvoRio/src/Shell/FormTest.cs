using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>The main window's test window: it shows the test tile (MyControl.UserControlTest).</summary>
    public class FormTest : Form
    {
        public FormTest()
        {
            Text = "Test";
            MyControl.UserControlTest tile = new MyControl.UserControlTest();
            tile.Dock = DockStyle.Fill;
            Controls.Add(tile);
            ClientSize = tile.Size;
        }
    }
}
