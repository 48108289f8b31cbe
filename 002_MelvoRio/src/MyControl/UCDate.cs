/*
 * A date picker fixed to yyyy/MM/dd beside an OK button; clicking OK raises UserControlBtnClicked
 * with the picker as sender, so handlers read the chosen date from it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MelvoRio.MyControl
{
    public partial class UCDate: UserControl
    {
        public event BtnClickHandle UserControlBtnClicked;
        public UCDate()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (UserControlBtnClicked != null) UserControlBtnClicked(dtp, new EventArgs());
        }

        [DefaultValue(typeof(string), "Black")]
        public string Test
        {
            get { return "2"; }
        }
    }
}
