/*
 * Shows eleven checkboxes that mirror string flags kept as static members of Frm_Product_Data_1,
 * so the values are shared with the rest of the program rather than passed in. When the form
 * loads, it sets the button captions from resources and checks each box whose flag is "1". Confirm
 * writes every box back as "1" or "0" and closes the form. Cancel closes the form without writing
 * anything, so the shared flags keep their earlier values.
 */
using System;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_Trace : Form
    {
        #region Var
        private string ProductCode = string.Empty;

        /// <summary>
        /// Strings are looked up under frm_Main's type, so the Confirm and Cancel captions come
        /// from that form's resource set, not one of this form's own.
        /// </summary>
        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));
        #endregion

        #region Con
        /// <summary>
        /// Trace Product Data
        /// </summary>
        /// <param name="Product_Code">Product_Code</param>
        public Frm_Trace(string Product_Code)
        {
            // This must run before the form loads, because it creates the controls and wires
            // Frm_Trace_Load, which sets their state.
            InitializeComponent();

            this.ProductCode = Product_Code;
        }
        #endregion

        #region Event by Frm_Trace
        private void Frm_Trace_Load(object sender, EventArgs e)
        {
            this.btn_Confirm.Text = rm.GetString("Confirm");
            this.btn_Cancel.Text = rm.GetString("Cancel");

            // Only the exact string "1" checks a box; null, "0", "true" or any other value leaves
            // it unchecked.
            if (Frm_Product_Data_1.Client == "1")
            {
                this.chk_Client.Checked = true;
            }
            else
            {
                this.chk_Client.Checked = false;
            }
            if (Frm_Product_Data_1.id1 == "1")
            {
                this.chk_id1.Checked = true;
            }
            else
            {
                this.chk_id1.Checked = false;
            }
            if (Frm_Product_Data_1.id2 == "1")
            {
                this.chk_id2.Checked = true;
            }
            else
            {
                this.chk_id2.Checked = false;
            }
            if (Frm_Product_Data_1.id3 == "1")
            {
                this.chk_id3.Checked = true;
            }
            else
            {
                this.chk_id3.Checked = false;
            }
            if (Frm_Product_Data_1.id4 == "1")
            {
                this.chk_id4.Checked = true;
            }
            else
            {
                this.chk_id4.Checked = false;
            }
            if (Frm_Product_Data_1.id5 == "1")
            {
                this.chk_id5.Checked = true;
            }
            else
            {
                this.chk_id5.Checked = false;
            }
            if (Frm_Product_Data_1.id6 == "1")
            {
                this.chk_id6.Checked = true;
            }
            else
            {
                this.chk_id6.Checked = false;
            }
            if (Frm_Product_Data_1.id7 == "1")
            {
                this.chk_id7.Checked = true;
            }
            else
            {
                this.chk_id7.Checked = false;
            }
            if (Frm_Product_Data_1.id8 == "1")
            {
                this.chk_id8.Checked = true;
            }
            else
            {
                this.chk_id8.Checked = false;
            }
            if (Frm_Product_Data_1.id9 == "1")
            {
                this.chk_id9.Checked = true;
            }
            else
            {
                this.chk_id9.Checked = false;
            }
            if (Frm_Product_Data_1.id10 == "1")
            {
                this.chk_id10.Checked = true;
            }
            else
            {
                this.chk_id10.Checked = false;
            }
        }
        #endregion

        #region 事件方法

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            // All eleven flags are overwritten, whether or not the user touched them. A flag that
            // was null or "true" when the form loaded comes back as "0" unless its box was
            // checked. After Confirm, each flag therefore holds only "1" or "0".
            Frm_Product_Data_1.Client = this.chk_Client.Checked ? "1" : "0";
            Frm_Product_Data_1.id1 = this.chk_id1.Checked ? "1" : "0";
            Frm_Product_Data_1.id2 = this.chk_id2.Checked ? "1" : "0";
            Frm_Product_Data_1.id3 = this.chk_id3.Checked ? "1" : "0";
            Frm_Product_Data_1.id4 = this.chk_id4.Checked ? "1" : "0";
            Frm_Product_Data_1.id5 = this.chk_id5.Checked ? "1" : "0";
            Frm_Product_Data_1.id6 = this.chk_id6.Checked ? "1" : "0";
            Frm_Product_Data_1.id7 = this.chk_id7.Checked ? "1" : "0";
            Frm_Product_Data_1.id8 = this.chk_id8.Checked ? "1" : "0";
            Frm_Product_Data_1.id9 = this.chk_id9.Checked ? "1" : "0";
            Frm_Product_Data_1.id10 = this.chk_id10.Checked ? "1" : "0";

            // The form closes only after every flag has been written, so code that runs once the
            // form is gone reads the updated values.
            this.Close();
        }

        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back here, so any boxes the user toggled are discarded and the
            // shared flags stay as they were.
            this.Close();
        }

        #endregion
    }
}
