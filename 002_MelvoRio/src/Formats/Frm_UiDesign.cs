using System;
using System.Windows.Forms;
using MelvoRio.Language;

namespace MelvoRio
{
    /// <summary>
    /// The scale's operating interface: its touch keys (TAB_KEY: page, row, column, type, PLU
    /// number, name, colours). A key's PLU is picked with Frm_Search, the PLU-key style is set
    /// with Frm_PLU_Style (kept in Config.ini), and closing with unsaved keys asks through
    /// Frm_MessageBox. Frm_Search, Frm_PLU_Style and Frm_MessageBox answer through the statics
    /// Plu, PluStyle and command.
    /// </summary>
    public class Frm_UiDesign : TableWindow
    {
        public static int command = 1;
        public static string Plu = "";
        public static string PluStyle = "";

        private INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        private Button btn_Plu = new Button();
        private Button btn_Style = new Button();

        public Frm_UiDesign() : base("TAB_KEY", "_ID", "Operating Interface")
        {
            Name = "frm_UiDesign";
            PluStyle = Ini.ReadValue("UI", "PLUSTYLE");
            foreach (Button b in new[] { btn_Plu, btn_Style })
            {
                b.Size = btn_Add.Size;
                b.Location = new System.Drawing.Point(10 + pnl_buttons.Controls.Count * 130, 7);
                pnl_buttons.Controls.Add(b);
            }
            btn_Plu.Name = "btn_Plu";
            btn_Style.Name = "btn_Style";
            btn_Plu.Text = "PLU";
            btn_Style.Text = Lang.rmGetString("Style");
            btn_Plu.Click += btn_Plu_Click;
            btn_Style.Click += btn_Style_Click;
            FormClosing += Frm_UiDesign_FormClosing;
        }

        private void btn_Plu_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null)
            {
                return;
            }
            Plu = "";
            new Frm_Search("Frm_UiDesign").ShowDialog();
            if (Plu != "")
            {
                dgv.CurrentRow.Cells["KEY_NUM"].Value = Plu;
                dgv.CurrentRow.Cells["KEY_NAME"].Value = Frm_Price_Billboards.GetPlu(2, Plu);
            }
        }

        private void btn_Style_Click(object sender, EventArgs e)
        {
            // Frm_PLU_Style writes PluStyle only when it is saved.
            new Frm_PLU_Style(PluStyle).ShowDialog();
            Ini.WriteValue("UI", "PLUSTYLE", PluStyle);
        }

        private void Frm_UiDesign_FormClosing(object sender, FormClosingEventArgs e)
        {
            dgv.EndEdit();
            if (dt.GetChanges() == null)
            {
                return;
            }
            new Frm_MessageBox("Frm_UiDesign", Lang.rmGetString("title"), Lang.rmGetString("Do you want to save the changes?"), Lang.rmGetString("If you select 'Do Not Save', the changes will be deleted.")).ShowDialog();
            if (command == 1)
            {
                SaveRows();
            }
            else if (command == 3)
            {
                e.Cancel = true;
            }
        }
    }
}
