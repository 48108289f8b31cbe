/*
 * Declares a DataGridView subclass that holds a private string list, and a DataTable subclass
 * whose FilterConditon property simply stores a string.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MelvoRio.MyControl
{
    public class MyDataGridView : DataGridView
    {

        List<string> _listScale = new List<string>();

    }

    public class MyDataTable : DataTable {
        string _filterConditon;
        public string FilterConditon { get { return _filterConditon; } set { _filterConditon = value; } }
    }
}
