/*
 * An empty form whose constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_Label2 : Form
    {
        public Frm_Label2()
        {
            InitializeComponent();
        }
    }
}
