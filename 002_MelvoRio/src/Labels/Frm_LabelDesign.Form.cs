// The part of Frm_LabelDesign that the tree lacks: its constructor and view (the design surface
// that its New* factories fill), and the statics that other windows read.
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_LabelDesign : System.Windows.Forms.Form
    {
        /// <summary>Answer of the save-changes prompt (Frm_MessageBox): 1 save, 2 discard, 3 cancel.</summary>
        public static int command;

        /// <summary>The project's OPTIONS/SCALE; the barcode letter tables depend on it.</summary>
        public static string scale = "";

        /// <summary>True when the text is a whole number (a logo or picture number in a layout line).</summary>
        public static bool IsInt(string value)
        {
            int number;
            return int.TryParse(value, out number);
        }

        private global::Designer.Designer DesignerCore;

        /// <summary>QR formats of tab_replace (parakey 'QR'): name to token string.</summary>
        private Dictionary<string, string> sss = new Dictionary<string, string>();

        private string Sender;

        public Frm_LabelDesign(string sender)
        {
            InitializeComponent();
            Sender = sender;
            scale = new INI(Config.DataBaseDirectory + "\\Config.ini").ReadValue("OPTIONS", "SCALE");
            DesignerCore.AddDesignSurface<MyControl.Form>(400, 400, Designer.AlignmentModeEnum.SnapLines, new System.Drawing.Size(8, 8));
        }

        private void InitializeComponent()
        {
            DesignerCore = new global::Designer.Designer();
            SuspendLayout();
            DesignerCore.Dock = DockStyle.Fill;
            ClientSize = new System.Drawing.Size(900, 600);
            Controls.Add(DesignerCore);
            Text = "L 1.1";
            ResumeLayout(false);
        }
    }
}
