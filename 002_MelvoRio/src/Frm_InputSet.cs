/*
 * Edits fifteen row values held as one '@'-delimited string: the constructor stores the incoming
 * string, Load splits it into the fifteen text boxes, and Ok joins the boxes back and writes the
 * result to the static Frm_Product_Data_1.pro_description_input_set before closing. Cancel closes
 * without writing, so that static value keeps what it held.
 */
using System;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_InputSet : Form
    {
        public Frm_InputSet(string pro_description_input_set)
        {
            InitializeComponent();
            this.InputSet = pro_description_input_set;
        }

        string InputSet = string.Empty;

        private void Frm_InputSet_Load(object sender, EventArgs e)
        {
            // An empty string leaves every box blank; otherwise the string needs at least fifteen
            // '@' signs, because indices 1 to 15 are read.
            if (InputSet != string.Empty)
            {
                // Index 0 holds whatever precedes the first '@', empty for strings built by Ok, so
                // it is skipped; for example "@a@b" gives sqlm[1] = "a".
                var sqlm = InputSet.Split('@');
                this.txt_Row1.Text = sqlm[1];
                this.txt_Row2.Text = sqlm[2];
                this.txt_Row3.Text = sqlm[3];
                this.txt_Row4.Text = sqlm[4];
                this.txt_Row5.Text = sqlm[5];
                this.txt_Row6.Text = sqlm[6];
                this.txt_Row7.Text = sqlm[7];
                this.txt_Row8.Text = sqlm[8];
                this.txt_Row9.Text = sqlm[9];
                this.txt_Row10.Text = sqlm[10];
                this.txt_Row11.Text = sqlm[11];
                this.txt_Row12.Text = sqlm[12];
                this.txt_Row13.Text = sqlm[13];
                this.txt_Row14.Text = sqlm[14];
                this.txt_Row15.Text = sqlm[15];
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The leading '@' gives the layout Load expects, with row 1 at index 1.
            Frm_Product_Data_1.pro_description_input_set = "@" + this.txt_Row1.Text + "@" + this.txt_Row2.Text + "@"
                    + this.txt_Row3.Text + "@" + this.txt_Row4.Text + "@" + this.txt_Row5.Text + "@" + this.txt_Row6.Text + "@"
                    + this.txt_Row7.Text + "@" + this.txt_Row8.Text + "@" + this.txt_Row9.Text + "@" + this.txt_Row10.Text + "@"
                    + this.txt_Row11.Text + "@" + this.txt_Row12.Text + "@" + this.txt_Row13.Text + "@" + this.txt_Row14.Text + "@"
                    + this.txt_Row15.Text;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
