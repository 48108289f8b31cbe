using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>
    /// Base of the windows that open a transfer or an import: the child calls Reload on it when
    /// new data has arrived, and each window reloads its own grid.
    /// </summary>
    public class BaseForm : Form
    {
        public virtual void Reload()
        {
        }
    }
}
