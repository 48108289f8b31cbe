/*
 * Form derived from SelriLiaTouch.BaseForm; its constructor just calls InitializeComponent.
 */
using System.Windows.Forms;
using MelvoRio.Common;

namespace MelvoRio
{
    public partial class PeldeRixDbInstaller : SelriLiaTouch.BaseForm
    {
        public PeldeRixDbInstaller()
        {
            InitializeComponent();
        }
    }
}
