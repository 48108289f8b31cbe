using System.Windows.Forms;

namespace MelvoRio.Industry
{
    public class ClassLabel : BaseForm
    {
    }
}
