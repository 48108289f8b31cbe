/*
 * A time picker with up-down arrows beside an OK button; OK raises UserControlBtnClicked, passing
 * the picker as sender so handlers can read its time.
 */
using System;
using System.Windows.Forms;

namespace MelvoRio.MyControl
{
    public partial class UCTime : UserControl
    {
        public event BtnClickHandle UserControlBtnClicked;//定义一个事件

        public UCTime()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (UserControlBtnClicked != null) UserControlBtnClicked(dtp, new EventArgs());
        }
    }
}
