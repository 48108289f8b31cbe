/*
 * Collects a project name and a parent folder, creates the project folder, and records the
 * database location in Config's static members. The form itself touches no database. After
 * DialogResult is OK, the caller reads Config and TextBoxValue to set up the new project. A folder
 * already holding Config.ini or DATA.db is refused.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MelvoRio.Language;

namespace MelvoRio
{
    /// <summary>
    /// New project: asks for the project's name and the folder to create it in, creates the
    /// project folder and points Config at it (the main window then writes its Config.ini and
    /// builds its DATA.db). TextBoxValue is the status-bar text of the new project.
    /// </summary>
    public class Frm_CreateProject : Form
    {
        /// <summary>
        /// Stays empty unless OK succeeds.
        /// </summary>
        public string TextBoxValue = "";
        public TextBox txt_Name = new TextBox();
        public TextBox txt_Location = new TextBox();
        Button btn_Browse = new Button();
        Button btn_OK = new Button();
        Button btn_Cancel = new Button();

        public Frm_CreateProject()
        {
            Text = Lang.rmGetString("New Project");
            ClientSize = new Size(460, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "Name", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Location", Location = new Point(12, 48), AutoSize = true });
            txt_Name.SetBounds(90, 12, 320, 22);
            txt_Location.SetBounds(90, 45, 320, 22);
            // The location starts at the user's desktop folder.
            txt_Location.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            btn_Browse.SetBounds(415, 44, 35, 24);
            btn_Browse.Text = "...";
            btn_Browse.Click += btn_Browse_Click;
            btn_OK.SetBounds(250, 88, 95, 30);
            btn_OK.Text = "OK";
            btn_OK.Click += btn_OK_Click;
            btn_Cancel.SetBounds(355, 88, 95, 30);
            btn_Cancel.Text = "Cancel";
            // Closes the dialog with Cancel and sets no Config value.
            btn_Cancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txt_Name, txt_Location, btn_Browse, btn_OK, btn_Cancel });
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
        }

        private void btn_Browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.SelectedPath = txt_Location.Text;
            if (folder.ShowDialog() == DialogResult.OK)
            {
                txt_Location.Text = folder.SelectedPath;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Both fields are checked after trimming, so text made only of spaces counts as empty.
            if (txt_Name.Text.Trim() == "" || txt_Location.Text.Trim() == "")
            {
                MessageBox.Show(this, "The folder cannot be empty", "Info");
                return;
            }
            // A name of "Shop1" under "C:\Projects" gives C:\Projects\Shop1.
            string dir = Path.Combine(txt_Location.Text.Trim(), txt_Name.Text.Trim());
            // A folder that already holds a project is opened through Open, not overwritten.
            if (File.Exists(dir + "\\Config.ini") || File.Exists(dir + "\\DATA.db"))
            {
                MessageBox.Show(this, "The project already exists", "Info");
                return;
            }
            // CreateDirectory does nothing if the folder exists, so an existing folder without
            // project files is reused.
            Directory.CreateDirectory(dir);
            Config.DatabaseFile = dir + "\\DATA.db";
            Config.DataBaseName = "p101";
            Config.DataBaseFile = "DATA";
            Config.DataBaseDirectory = dir;
            TextBoxValue = "Project Path:" + dir;
            // Setting DialogResult closes the modal dialog and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
