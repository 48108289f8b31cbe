/*
 * A DataGridView subclass whose empty constructor adds no behavior of its own.
 */
using System.Windows.Forms;

namespace MelvoRio.MyControl
{
    class GridView2 : DataGridView
    {
        public GridView2()
        {
        }
    }
}
