using System;
using System.Drawing;
using System.Windows.Forms;
using MelvoRio.IP20;
using MelvoRio.IP20.Data;
using MelvoRio.IP20.Model;
using MelvoRio.Language;

namespace MelvoRio
{
    /// <summary>
    /// Picks what one preset key does (the click of MyControl.KeyLayout1): its type and the number
    /// and name it calls up. PLU, tare and department keys list the rows of the table that the tile
    /// joins for that type (t_Product22, IP_Tare, TAB_CATEGORY_A); a picked row fills the number
    /// and name, which may also be typed.
    /// </summary>
    public class Frm_PreKeyB : Form
    {
        public ENUM_FeedKeyType PresetType { get; set; }
        public string ProductNumber = "";
        public string ProductName1 = "";

        ComboBox cbb_Type = new ComboBox();
        DataGridView dgv = new DataGridView();
        TextBox txt_Number = new TextBox();
        TextBox txt_Name = new TextBox();
        Button btn_OK = new Button();
        Button btn_Cancel = new Button();

        public Frm_PreKeyB()
        {
            Text = Lang.rmGetString("PresetKey");
            ClientSize = new Size(500, 420);
            cbb_Type.Name = "cbb_Type";
            cbb_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb_Type.SetBounds(12, 12, 200, 24);
            // The items keep the enum's order, so the selected index is the type's number.
            cbb_Type.Items.AddRange(Enum.GetNames(typeof(ENUM_FeedKeyType)));
            cbb_Type.SelectedIndexChanged += (s, e) => LoadRows();
            dgv.Name = "dgv";
            dgv.SetBounds(12, 44, 476, 290);
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.BackgroundColor = Color.White;
            dgv.SelectionChanged += (s, e) =>
            {
                if (dgv.CurrentRow == null) return;
                txt_Number.Text = dgv.CurrentRow.Cells[0].Value.ToString();
                txt_Name.Text = dgv.CurrentRow.Cells[1].Value.ToString();
            };
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btn_OK.PerformClick(); };
            txt_Number.Name = "txt_Number";
            txt_Number.SetBounds(12, 346, 150, 24);
            txt_Name.Name = "txt_Name";
            txt_Name.SetBounds(170, 346, 318, 24);
            btn_OK.Name = "btn_OK";
            btn_OK.Text = Lang.rmGetString("OK");
            btn_OK.SetBounds(280, 382, 100, 28);
            btn_OK.Click += (s, e) =>
            {
                PresetType = (ENUM_FeedKeyType)cbb_Type.SelectedIndex;
                ProductNumber = txt_Number.Text;
                ProductName1 = txt_Name.Text;
                DialogResult = DialogResult.OK;
            };
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Text = Lang.rmGetString("Cancel");
            btn_Cancel.SetBounds(388, 382, 100, 28);
            btn_Cancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            Controls.AddRange(new Control[] { cbb_Type, dgv, txt_Number, txt_Name, btn_OK, btn_Cancel });
            cbb_Type.SelectedIndex = (int)PresetType;
        }

        /// <summary>Lists the number and name of what a key of the selected type may call up.</summary>
        private void LoadRows()
        {
            string sql = null;
            switch ((ENUM_FeedKeyType)cbb_Type.SelectedIndex)
            {
                case ENUM_FeedKeyType.PLU:
                    sql = "select " + ModelProducts.C_ProductNumber._name + "," + ModelProducts.C_Name1._name + " from " + CommonData.Table_Product2;
                    break;
                case ENUM_FeedKeyType.Tare:
                    sql = "select " + MelvoRio.Model.ModelIP20Tare.C_TareCode._name + "," + MelvoRio.Model.ModelIP20Tare.C_TareWeight._name + " from " + CommonData.T_IP_Tare;
                    break;
                case ENUM_FeedKeyType.Dept:
                    sql = "select " + ModelCategory.C_CategoryCode._name + "," + ModelCategory.C_CategoryName._name + " from " + CommonData.Table_Category;
                    break;
            }
            txt_Number.Text = txt_Name.Text = "";
            dgv.DataSource = sql == null ? null : TSQLite.getTable(sql);
        }
    }
}
