/*
 * Empty form; the constructor only builds the designer-defined 703x452 window.
 */
using System.Windows.Forms;

namespace MelvoRio.P15
{
    public partial class Frm_Parameters : Form
    {
        public Frm_Parameters()
        {
            InitializeComponent();
        }
    }
}
