// Stand-in for SelriLiaTouch.BaseForm (an outside library that can't be had): the base window
// that PeldeRixDbInstaller derives from. It adds nothing that the project's code calls.
using System.Windows.Forms;

namespace SelriLiaTouch
{
    public class BaseForm : Form
    {
    }
}
