/*
 * A user control painted with a white-to-blue vertical gradient over its whole client area, with a
 * bottom-docked panel; clicks on the panel or on the control itself raise UserControlBtnClicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio.MyControl
{
    public partial class UserControlTest : UserControl
    {
        public event BtnClickHandle UserControlBtnClicked;
        public UserControlTest()
        {
            InitializeComponent();
        }

        private void btn_Click(object sender, EventArgs e)
        {
 
            if (UserControlBtnClicked != null) UserControlBtnClicked(sender, new EventArgs());
        }

        private void skinPanel1_Click(object sender, EventArgs e)
        {
            // Wired to both the panel and the control, so sender tells which one was clicked; with
            // no subscribers, nothing is raised.
            if (UserControlBtnClicked != null) UserControlBtnClicked(sender, new EventArgs());
 
        }

        private void UserControlTest_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics; //控件的绘图面
            Color c1 = Color.White;//起始色位white
            Color c2 = Color.Blue;//蓝色的结束色
            //定义LinearGradientBrush，上下渐变
            Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, c1, c2, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
     
            g.FillRectangle(b, this.ClientRectangle);//以渐变色颜色填充整个控件
        }
    }
}
