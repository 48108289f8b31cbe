/*
 * The list shows every name from TDataCommon.GetProductField, split on commas, with those already
 * saved in BusinessField ticked. Save writes the ticked names back and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio.Plu
{
    /// <summary>
    /// Chooses the product columns that Frm_ProductManager shows: the ticked field names are
    /// written, comma-joined, to [FIELD] BusinessField of the project's Config.ini, which
    /// Frm_ProductManager.ShowFiled reads when this dialog ends with OK.
    /// </summary>
    public class Frm_PluField : Form
    {
        INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        CheckedListBox clb_fields = new CheckedListBox();
        Button btn_Save = new Button();
        Button btn_Exit = new Button();

        public Frm_PluField()
        {
            Text = "Field";
            Size = new Size(360, 560);
            clb_fields.Dock = DockStyle.Fill;
            clb_fields.CheckOnClick = true;
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 44;
            btn_Save.Name = "btn_Save";
            btn_Save.Text = "Save";
            btn_Save.Location = new Point(110, 7);
            btn_Save.Size = new Size(110, 30);
            btn_Save.Click += btn_Save_Click;
            btn_Exit.Text = "Exit";
            btn_Exit.Location = new Point(230, 7);
            btn_Exit.Size = new Size(110, 30);
            btn_Exit.Click += (s, e) => Close();
            bottom.Controls.AddRange(new Control[] { btn_Save, btn_Exit });
            Controls.Add(clb_fields);
            Controls.Add(bottom);
            Load += Frm_PluField_Load;
        }

        private void Frm_PluField_Load(object sender, EventArgs e)
        {
            // An empty value splits to one empty entry, which no field name equals, so nothing is
            // ticked. The match is exact and case-sensitive.
            List<string> shown = new List<string>(Ini.ReadValue("FIELD", "BusinessField").Split(','));
            foreach (string f in TDataCommon.GetProductField().Split(','))
            {
                clb_fields.Items.Add(f, shown.Contains(f));
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            List<string> fields = new List<string>();
            foreach (object item in clb_fields.CheckedItems)
            {
                fields.Add(item.ToString());
            }
            // Names are joined in list order, not in the order they were ticked.
            Ini.WriteValue("FIELD", "BusinessField", string.Join(",", fields.ToArray()));
            // Setting DialogResult closes the dialog when it is shown modally, and tells the
            // caller to reread the setting.
            DialogResult = DialogResult.OK;
        }
    }
}
