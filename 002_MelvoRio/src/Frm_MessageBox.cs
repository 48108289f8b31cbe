/*
 * A three-button prompt: Save, Not save, Cancel. Based on the form name passed to the constructor,
 * it writes 1, 2 or 3 into the static command field of Frm_LabelDesign, Frm_UiDesign or
 * Frm_Price_Billboards. Any other name leaves every command untouched. Captions are applied on
 * Load. The flag p tells OnClosed whether a button already recorded the choice; if not, closing
 * the window counts as Cancel.
 */
using System;
using System.Data;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_MessageBox : Form
    {
        string name; //窗体名
        string title;//窗体标题
        string text; //第一行文本框内容
        string text1;//第二行文本框内容
        /// <summary>
        /// Button captions are looked up by key in frm_Main's resources when the form loads.
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));

        public Frm_MessageBox(string frm_name, string frm_title, string frm_text, string frm_text1)
        {
            InitializeComponent();

            name = frm_name;
            title = frm_title;
            text = frm_text;
            text1 = frm_text1;
        }

        private void Frm_MessageBox_Load(object sender, EventArgs e)
        {
            this.Text = title;
            lbl_Text.Text = text;
            lbl_Text1.Text = text1;
            // "&S" makes Alt+S the button's access key; the Not-save caption joins two resource
            // strings.
            btn_Save.Text = rm.GetString("Save") + "(&S)";
            btn_Nosave.Text = rm.GetString("Not") + rm.GetString("Save") + "(&N)";
            btn_Cancel.Text = rm.GetString("Cancel");
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (name == "Frm_LabelDesign")
            {
                Frm_LabelDesign.command = 1;
            }
            else if (name == "Frm_UiDesign")
            {
                Frm_UiDesign.command = 1;
            }
            else if (name == "Frm_Price_Billboards")
            {
                Frm_Price_Billboards.command = 1;
            }
            // Set before Close so that OnClosed, which runs during closing, does not overwrite the
            // value with 3.
            p = true;
            this.Close();
        }
        private bool p= false;
        private void btn_Nosave_Click(object sender, EventArgs e)
        {
            if (name == "Frm_LabelDesign")
            {
                Frm_LabelDesign.command = 2;
            }
            else if (name == "Frm_UiDesign")
            {
                Frm_UiDesign.command = 2;
            }
            else if (name == "Frm_Price_Billboards")
            {
                Frm_Price_Billboards.command = 2;
            }
            p = true;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (name == "Frm_LabelDesign")
            {
                Frm_LabelDesign.command = 3;
            }
            else if (name == "Frm_UiDesign")
            {
                Frm_UiDesign.command = 3;
            }
            else if (name == "Frm_Price_Billboards")
            {
                Frm_Price_Billboards.command = 3;
            }
            p = true;
            this.Close();
        }

        /// <summary>
        /// Runs on every close, including the title-bar button; with no button pressed, the named
        /// form gets 3, the same as Cancel.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (!p)
            {
                if (name == "Frm_LabelDesign")
                {
                    Frm_LabelDesign.command = 3;
                }
                else if (name == "Frm_UiDesign")
                {
                    Frm_UiDesign.command = 3;
                }
                else if (name == "Frm_Price_Billboards")
                {
                    Frm_Price_Billboards.command = 3;
                }
            }
        }
    }
}
