/*
 * Lets the user pick a zip package and passes its path on to a scale-selection window. The
 * constructor stores the scale series in a static field, and Load, the send handler and both error
 * handlers branch on it. For J7 the prompt text differs, Frm_Scale_Select gets its own target
 * string, and errors go to a log file instead of a message box. Display texts come from frm_Main's
 * resource strings. The path is read from txt_file, which is filled either by typing or by the
 * file dialog that both the link label and the folder picture open.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace MelvoRio
{
    public partial class Frm_SendFile : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance and holds the type passed to the most recently
        /// constructed form.
        /// </summary>
        private static string scale = string.Empty;
        public Frm_SendFile(string type)
        {
            InitializeComponent();
            scale = type;
        }

        /// <summary>
        /// Looks up localized strings in frm_Main's resources. A missing key gives null, which
        /// concatenates as empty text.
        /// </summary>
        ResourceManager rm = new System.Resources.ResourceManager(typeof(frm_Main));
        string path = string.Empty;
        string FileName = string.Empty;
        /// <summary>
        /// Replaces the designer texts with localized ones, then applies the LANRERO styling when
        /// Config.SpecialUser names that user.
        /// </summary>
        private void Frm_SendPictures_Load(object sender, EventArgs e)
        {
            lbl1.Text = rm.GetString("Send") + rm.GetString("File");
            if (scale == "J7")
            {
                llb1.Text = " GarvoLioUpdate.zip " + rm.GetString("File");
            }
            else
            {
                llb1.Text = rm.GetString("Open") + " imagePackage.zip\n " + rm.GetString("Or") + " GarvoLioUpdate.zip " + rm.GetString("File");
            }
            btn_Send.Text = rm.GetString("Send");
            lbl_FileName.Text = " imagePackage.zip\n " + rm.GetString("Or") + " GarvoLioUpdate.zip ";
            if (Config.SpecialUser == "LANRERO")
            {
                setLANRERO();
            }
        }
        /// <summary>
        /// When the text box is empty, this hides the status widgets and opens the file dialog
        /// instead of sending.
        /// </summary>
        private void btn_Send_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_file.Text != "")
                {
                    // Both names are matched case-sensitively anywhere in the text, not only in
                    // the file name part.
                    if (!txt_file.Text.Contains("imagePackage.zip") && !txt_file.Text.Contains("GarvoLioUpdate.zip"))
                    {
                        MessageBox.Show(rm.GetString("File Name Error"), rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    pic2.Visible = true;
                    lbl_FileName.Visible = true;
                    lbl_Status.Visible = true;
                    lbl_Status.Text = rm.GetString("Send")+"...";
                    path = txt_file.Text;
                    // P and L Series pass the marker NULL as the last argument and J7 passes
                    // J7/M-Box. The three empty strings are the same in all three branches.
                    if (scale == "P Series")
                    {
                        // The package handed on is path, which is taken from the txt_file text
                        // above, whether typed or set by the file dialog.
                        Frm_Scale_Select frm_Scale_Select = new Frm_Scale_Select("", "", "", path, "NULL");
                        frm_Scale_Select.Name = "frm_Scale_Select";
                        // Show is non-modal with this form as owner, so the lines after it run as
                        // soon as the window opens.
                        frm_Scale_Select.Show(this);
                    }
                    if (scale == "L Series")
                    {
                        Frm_Scale_Select frm_Scale_Select = new Frm_Scale_Select("", "", "", path, "NULL");
                        frm_Scale_Select.Name = "frm_Scale_Select";
                        frm_Scale_Select.Show(this);
                    }
                    if (scale == "J7")
                    {
                        Frm_Scale_Select frm_Scale_Select = new Frm_Scale_Select("", "", "", path, "J7/M-Box");
                        frm_Scale_Select.Name = "frm_Scale_Select";
                        frm_Scale_Select.Show(this);
                    }
                    // This is set right after the selection window is shown, whatever then happens
                    // in that window.
                    lbl_Status.Text = rm.GetString("Send") + rm.GetString("Success") + "!";
                }
                else
                {
                    pic2.Visible = false;
                    lbl_FileName.Visible = false;
                    lbl_Status.Visible = false;
                    llb1_LinkClicked(null, null);
                }
            }
            catch (Exception ex)
            {
                // Err1 tags failures in sending and Err2 tags failures in the file dialog. J7
                // appends a timestamped line to log.txt in Config.DataBaseDirectory, and other
                // series show a message box.
                if (scale == "J7")
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(Config.DataBaseDirectory + "\\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_SendPictures Err1 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_SendPictures Err1 " + ex.Message);
                }
            }
        }

        /// <summary>
        /// btn_Send_Click and pic1_Click also call this with null arguments, and it reads neither
        /// argument. Cancelling leaves path, FileName and txt_file unchanged.
        /// </summary>
        private void llb1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "ZIP Files(*.zip)|*.zip";
                op.FilterIndex = 0;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                op.RestoreDirectory = true;
                if (op.ShowDialog() == DialogResult.OK)
                {
                    path = op.FileName;
                    FileName = System.IO.Path.GetFileName(op.FileName);
                    txt_file.Text = op.FileName;
                }
            }
            catch (Exception ex)
            {
                if (scale == "J7")
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(Config.DataBaseDirectory + "\\log.txt", true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "Frm_SendPictures Err2 " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Frm_SendPictures Err2 " + ex.Message);
                }
            }
        }

        private void pic1_Click(object sender, EventArgs e)
        {
            llb1_LinkClicked(null, null);
        }
        /// <summary>
        /// Gives the LANRERO user an orange header and a send button drawn with a stretched image.
        /// </summary>
        private void setLANRERO()
        {
            setButton(btn_Send);
            lbl1.BackColor = Color.FromArgb(246, 141, 46);
        }

        /// <summary>
        /// The transparent mouse-over, mouse-down and border colours keep the background image
        /// showing in every button state.
        /// </summary>
        private void setButton(Button bt)
        {
            bt.BackgroundImage = global::MelvoRio.Properties.Resources._101;
            bt.BackColor = Color.Transparent;
            bt.BackgroundImageLayout = ImageLayout.Stretch;
            bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
            bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bt.ForeColor = Color.Black;
            bt.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
        }
        /// <summary>
        /// Uses the same orange as the LANRERO header.
        /// </summary>
        private void setBackgroud(Panel p)
        {
            p.BackColor = Color.FromArgb(246, 141, 46);
        }
    }
}
