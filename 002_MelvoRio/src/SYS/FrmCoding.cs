/*
 * Lets the user pick the coding stored as OPTIONS/CODING in Config.ini in the startup folder. On
 * load it checks UTF-8 only when the saved value equals UserConfig.UTF8, and GB2312 otherwise; Ok
 * writes the checked choice back and closes, while Cancel closes without writing anything.
 */
using System;
using MelvoRio.Common;
using System.Windows.Forms;


namespace MelvoRio.SYS
{
    public partial class FrmCoding : Form
    {
        INI AppIni = new INI(Application.StartupPath + "\\Config.ini");

        public FrmCoding()
        {
            InitializeComponent();
        }

        #region 确认按钮

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // If neither button is checked, GB2312 is written as the default, and a null constant
            // is written as an empty string.
            if (rb_gb2312.Checked)
                AppIni.WriteValue("OPTIONS", "CODING", UserConfig.GB2312 ?? "");
            else if (rb_utf8.Checked)
            {
                AppIni.WriteValue("OPTIONS", "CODING", UserConfig.UTF8 ?? "");
            }
            else
                AppIni.WriteValue("OPTIONS", "CODING", UserConfig.GB2312 ?? "");

            this.Close();
        }

        #endregion

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmCoding_Load(object sender, EventArgs e)
        {
            string Coding = AppIni.ReadValue("OPTIONS", "CODING");
            if (Coding.Equals(UserConfig.UTF8))
            {
                rb_utf8.Checked = true;
            }
            else
                rb_gb2312.Checked = true;
        }
    }
}
