/*
 * Lets the user pick a .bin software file and up to two language .csv files, then passes the
 * chosen paths to an Indus_Trans dialog, which is shown modally. The two select links fill their
 * text boxes through SetPath. The two update buttons check that the files exist before opening the
 * transfer dialog. On load, the form fills listLan and replaces its button and title text with
 * Lang lookups.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using MelvoRio.Language;
using MelvoRio.Industry.IndusCommon;

namespace MelvoRio.Industry
{
    public partial class Indus_SoftUpdate : Form
    {

        /// <summary>
        /// Filled in Frm_SoftUpdate_Load with seven upper-case language names.
        /// </summary>
        List<String> listLan = new List<String>();
        public Indus_SoftUpdate()
        {
            InitializeComponent();
        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "txt files (*.bin)|*.bin";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            // Only an OK result updates tb_fileName, so cancelling keeps the previous path.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    tb_fileName.Text = openFileDialog1.FileName;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        private void btn_download_Click(object sender, EventArgs e)
        {
            // The text box is editable, so a typed path is accepted as long as the file exists
            // when the button is clicked.
            if (System.IO.File.Exists(tb_fileName.Text))
            {
                // The same file path fills both path arguments of the transfer dialog.
                Indus_Trans dlg = new Indus_Trans(null,
                    "Send",
                    TDataCommon.Table_SoftUpdate,
                    null,
                    null,
                    tb_fileName.Text,
                    tb_fileName.Text,
                    null
                   );

                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.ShowDialog();
            }
            else
            {
                MessageBox.Show("No File");
            }
        }

        private void Frm_SoftUpdate_Load(object sender, EventArgs e)
        {
            // Names are stored upper-cased, so "chinese" is stored as "CHINESE".
            listLan.Add("chinese".ToUpper());
            listLan.Add("DEUTSCHE".ToUpper());
            listLan.Add("GREEK".ToUpper());
            listLan.Add("HINDI".ToUpper());
            listLan.Add("RUSSIAN".ToUpper());
            listLan.Add("TURKISH".ToUpper());
            listLan.Add("VIETNAMESE".ToUpper());
            updateLanguage();
        }

        private void updateLanguage()
        {
            // Only these three texts are looked up; the language group keeps its designer text.
            this.btn_select.Text = Lang.rmGetString("Select");
            this.btn_download.Text = Lang.rmGetString("Update");
            this.Text = Lang.rmGetString("SoftUpdate");
        }

        private void btn_langauage_base_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // SetPath returns "" on cancel or on a rejected name, which clears any earlier choice.
            tb_langauage_basefile.Text = SetPath();
        }

        private void btn_langauage_Retail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tb_langauage_retail.Text = SetPath();
        }

        private string SetPath()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "csv files (*.csv)|*.csv";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // A name is accepted only if it splits on '_' into exactly three parts. For
                    // example, "APP_LANG_BASE.CSV" gives 3 parts and is accepted, while
                    // "LANG_BASE.CSV" gives 2 and falls through to the error message.
                    string[] name = Path.GetFileName(openFileDialog1.FileName).ToUpper().Split(new char[] { '_' });

                    if (name.Length == 3)
                    {
                        return openFileDialog1.FileName;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
            // Cancelling the dialog also reaches this message.
            MessageBox.Show("Error:Invalid File");
            return "";
        }

        private void btn_langauage_update_Click(object sender, EventArgs e)
        {
            // The update goes ahead if at least one of the two files exists, so the other box may
            // be empty.
            if (System.IO.File.Exists(tb_langauage_basefile.Text) || System.IO.File.Exists(tb_langauage_retail.Text))
            {
                // With only a base file chosen, "C:\a_b_c.csv" + "#" + "" gives "C:\a_b_c.csv#",
                // so the position of '#' shows which side is missing.
                string path = tb_langauage_basefile.Text + "#" + tb_langauage_retail.Text;
                Indus_Trans dlg = new Indus_Trans(null,
                    TDataCommon.Transfer_Type_Send,
                    IndusCommon.IndusCommon.Table_LanguageUpdate,
                    null,
                    null,
                    path,
                    path,
                    null
                  );

                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.ShowDialog();
            }
            else
            {
                MessageBox.Show("Error:Invalid File");
            }
        }
    }
}
