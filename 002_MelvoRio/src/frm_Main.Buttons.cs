/*
 * Opens the main window's tool windows and handles its project menu commands. Most button handlers
 * look up a window by name in Application.OpenForms and bring it back if it is already open;
 * otherwise they create a new one, give it that name and show it centred. A few open modal dialogs
 * instead. The project commands (new, open, close, save as) share state through Config, the Ini
 * and AppIni files and the scale field. They update Config.DataBaseDirectory and the database
 * fields before Init_ini and Loading run, because both read those values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;
using MelvoRio.Properties;

namespace MelvoRio
{
    public partial class frm_Main : Form
    {
        /// <summary>
        /// Opens a different window depending on the scale field, which is set from the SCALE
        /// option. Any other scale value, such as "P Series", makes this click do nothing.
        /// </summary>
        private void btn_TraceGroup_Click(object sender, EventArgs e)
        {
           
            // The "Industnal" branch looks up "frm_tracegroup" but names the window it creates
            // "frm_promotion".
            if (scale== "Industnal")
            {
                // If the named window is already open, it is shown, restored from minimised, put
                // back on the taskbar and focused. This gives one instance per name instead of a
                // new window on each click.
                if (Application.OpenForms["frm_tracegroup"] != null)
                {
                    Application.OpenForms["frm_tracegroup"].Show();
                    Application.OpenForms["frm_tracegroup"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["frm_tracegroup"].ShowInTaskbar = true;
                    Application.OpenForms["frm_tracegroup"].Activate();
                }
                else
                {
                    Frm_TraceGroup frm_vehicle = new Frm_TraceGroup();
                    frm_vehicle.Name = "frm_promotion";
                    frm_vehicle.StartPosition = FormStartPosition.CenterScreen;
                    frm_vehicle.Show();
                }
            }
            else if  (scale == "Car" )
            {
                // Same reuse-or-create steps as above, for the vehicle window named "frm_vehicle".
                if (Application.OpenForms["frm_Vehicle"] != null)
                {
                    Application.OpenForms["frm_Vehicle"].Show();
                    Application.OpenForms["frm_Vehicle"].WindowState = FormWindowState.Normal;
                    Application.OpenForms["frm_Vehicle"].ShowInTaskbar = true;
                    Application.OpenForms["frm_Vehicle"].Activate();
                }
                else
                {
                    Frm_Vehicle frm_vehicle = new Frm_Vehicle();
                    frm_vehicle.Name = "frm_vehicle";
                    frm_vehicle.StartPosition = FormStartPosition.CenterScreen;
                    frm_vehicle.Show();

                }
            }
        }

        /// <summary>
        /// Switches the open project to the "Car" scale. It writes the scale and three flags to the
        /// project Ini, then points Config at the database file that the WEBSERVICE option selects.
        /// Ini must already be loaded by Init_ini before this runs.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Ini.WriteValue("OPTIONS", "SCALE", "Car");
            Ini.WriteValue("OPTIONS", "ISSERVER", "FALSE");
            Ini.WriteValue("OPTIONS", "GRID", "FALSE");
            Ini.WriteValue("OPTIONS", "ISPE7", "FALSE");
            scale = "Car";
            // When WEBSERVICE is "TRUE" the project uses SERVER.db; any other value, including a
            // missing key, falls back to DATA.db. Both branches use the same DataBaseName, "p101".
            if (Ini.ReadValue("OPTIONS", "WEBSERVICE") == "TRUE")
            {
                Config.DatabaseFile = Config.DataBaseDirectory + "/SERVER.db";
                Config.DataBaseName = "p101";
                Config.DataBaseFile = "SERVER";
            }
            else
            {
                Config.DatabaseFile = Config.DataBaseDirectory + "\\DATA.db";
                Config.DataBaseName = "p101";
                Config.DataBaseFile = "DATA";
            }
            // Loading runs before CreateDataBase, after the database fields above have been set,
            // so both calls see the newly chosen file.
            Loading();
            CreateDataBase();
        }

        private void btn_2nd_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_labelDesign2"] != null)
            {
                Application.OpenForms["frm_labelDesign2"].Show();
                Application.OpenForms["frm_labelDesign2"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_labelDesign2"].ShowInTaskbar = true;
                Application.OpenForms["frm_labelDesign2"].Activate();

            }
            else
            {
                // The constructor receives sender.ToString(), which for a Button gives its type
                // name followed by its text.
                Frm_LabelDesign2 frm_labelDesign = new Frm_LabelDesign2(sender.ToString());
                frm_labelDesign.Name = "frm_labelDesign2";
                frm_labelDesign.StartPosition = FormStartPosition.CenterScreen;
                frm_labelDesign.Show();
            }
        }
        #region 设置按钮背景色为正常色

        /// <summary>
        /// Restores a button to its normal look: the stretched background image with transparent
        /// hover, pressed and border colours, so only the image shows.
        /// </summary>
        private void setButton(Button bt)
        {
            bt.BackgroundImage = Resources._101;
            bt.BackColor = Color.Transparent;
            bt.BackgroundImageLayout = ImageLayout.Stretch;
            bt.FlatAppearance.MouseOverBackColor = Color.Transparent;//鼠标停留在按钮上背景色
            bt.FlatAppearance.MouseDownBackColor = Color.Transparent;//鼠标在按钮上单击背景色
            bt.ForeColor = Color.Black;//前景色
            // An alpha of 0 makes the border fully transparent whatever the RGB values are.
            bt.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);

        }
        #endregion

        #region
        /// <summary>
        /// 销售报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btn_TotalReport_Click(object sender, EventArgs e)
        {
            // Reuses or creates the report window under the name "Frm_TotalReport", so repeat
            // clicks bring the same instance forward.
            if (Application.OpenForms["Frm_TotalReport"] != null)
            {
                Application.OpenForms["Frm_TotalReport"].Show();
                Application.OpenForms["Frm_TotalReport"].WindowState = FormWindowState.Normal;
                Application.OpenForms["Frm_TotalReport"].ShowInTaskbar = true;
                Application.OpenForms["Frm_TotalReport"].Activate();

            }
            else
            {
                Frm_Report2 frm_Rr = new Frm_Report2();
                frm_Rr.Name = "Frm_TotalReport";
                frm_Rr.StartPosition = FormStartPosition.CenterScreen;
                frm_Rr.Show();
            }
        }

        #endregion
        /// <summary>
        /// Creates a new project through a modal dialog. Only an OK result updates the path label,
        /// shows the project controls and loads settings. Any exception is shown in a message box
        /// instead of being thrown.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Frm_CreateProject createProject = new Frm_CreateProject();
                // ShowDialog blocks until the dialog closes, so TextBoxValue is read only after
                // the user has finished.
                if (createProject.ShowDialog() == DialogResult.OK)
                {
                    tsslabel_ProjectPath.Text = createProject.TextBoxValue;
                    initUIControl(true);
                    createProject.Close();
                    // Init_ini uses Config.DataBaseDirectory as it is at this moment; nothing in
                    // this handler sets it.
                    Init_ini();
                    //载入
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_LabelDesign Err27 " + ex.Message);
            }

        }

        /// <summary>
        /// Reads the file at path as UTF-8 text and writes the same text back.
        /// </summary>
        private void MainWriteFile(string path)
        {
            string line = string.Empty;
            StringBuilder sb = new StringBuilder();
            try
            {
                // OpenOrCreate creates an empty file when none exists, so reading never fails just
                // because the file is missing; an empty file leaves sb empty.
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
                StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                // Each line is stored with "\r\n" after it, so line endings become CRLF and a
                // final one is always added. For example, "a\nb" is written back as "a\r\nb\r\n".
                while ((line = sr.ReadLine()) != null)
                {
                    sb.Append(line);
                    sb.Append("\r\n");
                }
                sr.Close();
                fs.Close();

                //写东西
                fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                // The stream opened just above uses FileMode.Create, which truncates the file
                // before the rebuilt text is written.
                StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                // The text read above is written back, so the file keeps its contents.
                StringBuilder sbWrite = new StringBuilder(sb.ToString());

                sw.Write(sbWrite.ToString());
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                // On failure, whatever was read so far is written back. OpenOrCreate does not
                // truncate, so any bytes past the written text stay as they were.
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);

                //开始写入 
                sw.Write(sb.ToString());
                sw.Close();
                fs.Close();
                MessageBox.Show("Frm_LabelDesign Err29 " + ex.Message);
            }
            finally
            {
                sb = null;
            }
        }

        /// <summary>
        /// Opens an existing project folder, starting the browser at the desktop. The folder counts
        /// as a project only if it holds both Config.ini and DATA.db.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory); //桌面
            if (folder.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(folder.SelectedPath))
                {
                    MessageBox.Show(this, "The folder cannot be empty", "Info");
                    return;
                }
                // Both files must exist; if either is missing, nothing is changed and the handler
                // returns.
                if (!File.Exists(folder.SelectedPath + "\\Config.ini") ||
                   !File.Exists(folder.SelectedPath + "\\DATA.db"))
                {
                    MessageBox.Show(this, "Invalid Project Folder", "Info");
                    return;
                }
                // Unlike the new-project path, this label text gets a "Project Path:" prefix.
                tsslabel_ProjectPath.Text = "Project Path:" + folder.SelectedPath;
                initUIControl(true);
                // The Config fields, DataBaseDirectory included, must be set before Init_ini,
                // which builds the Config.ini path from that directory. Here it takes its
                // existing-file branch, since the check above confirmed the file exists.
                Config.DatabaseFile = folder.SelectedPath + "\\DATA.db";
                Config.DataBaseName = "p101";
                Config.DataBaseFile = "DATA";
                Config.DataBaseDirectory = folder.SelectedPath;
                Init_ini();

            }
        }
        /// <summary>
        /// Shows (true) or hides (false) the settings menu item and the device management panel.
        /// Hiding leaves the panel's Dock setting unchanged.
        /// </summary>
        private void initUIControl(bool pFlag)
        {
            if (pFlag)
            {
                // The same Visible assignment is made twice; the second has no further effect.
                ttcSettingstoolStripMenuItem.Visible = true;
                ttcSettingstoolStripMenuItem.Visible = true;
                pnl_DeviceManagement.Visible = true;
                pnl_DeviceManagement.Dock = DockStyle.Fill;
            }
            else
            {
                ttcSettingstoolStripMenuItem.Visible = false;
                ttcSettingstoolStripMenuItem.Visible = false;
                pnl_DeviceManagement.Visible = false;
            }
        }


        private void WriteInit()
        {

        }
        /// <summary>
        /// Loads the project's Config.ini from Config.DataBaseDirectory into Ini, records that
        /// directory in AppIni and then calls Loading.
        /// </summary>
        private void Init_ini()
        {
            // A missing Config.ini is created empty and seeded with SCALE "P Series", ISSERVER
            // "FALSE" and GRID "TRUE". The scale field is set to match. When the file exists,
            // scale is not set here.
            if (!System.IO.File.Exists(Config.DataBaseDirectory + "\\Config.ini"))
            {
                // File.Create returns an open stream; closing it at once releases the file so INI
                // can write to it.
                System.IO.File.Create(Config.DataBaseDirectory + "\\Config.ini").Close();
                Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
                Ini.WriteValue("OPTIONS", "SCALE", "P Series");
                Ini.WriteValue("OPTIONS", "ISSERVER", "FALSE");
                Ini.WriteValue("OPTIONS", "GRID", "TRUE");
                scale = "P Series";
            }
            else
            {
                Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
            }
            // Stores the project directory under AppFlagPath; closing a project writes an empty
            // string to the same key.
            AppIni.WriteValue("AppFlag", "AppFlagPath", Config.DataBaseDirectory);
            Loading();
        }
        private void pnl_Devices_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reuses or creates the devices window under the name "frm_Devices".
        /// </summary>
        private void btn_Devices_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_Devices"] != null)
            {
                Application.OpenForms["frm_Devices"].Show();

                Application.OpenForms["frm_Devices"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_Devices"].ShowInTaskbar = true;
                Application.OpenForms["frm_Devices"].Activate();

            }
            else
            {
                Frm_Devices frm_departmentConfig = new Frm_Devices();
                frm_departmentConfig.Name = "frm_Devices";
                frm_departmentConfig.StartPosition = FormStartPosition.CenterScreen;
                frm_departmentConfig.Show();
            }
        }

        /// <summary>
        /// Reuses or creates the device model window under the name "frm_DeviceModel".
        /// </summary>
        private void btn_Model_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_DeviceModel"] != null)
            {
                Application.OpenForms["frm_DeviceModel"].Show();

                Application.OpenForms["frm_DeviceModel"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_DeviceModel"].ShowInTaskbar = true;
                Application.OpenForms["frm_DeviceModel"].Activate();

            }
            else
            {
                Frm_DeviceModel frm_departmentConfig = new Frm_DeviceModel();
                frm_departmentConfig.Name = "frm_DeviceModel";
                frm_departmentConfig.StartPosition = FormStartPosition.CenterScreen;
                frm_departmentConfig.Show();
            }
        }

        /// <summary>
        /// Uses the name "frm_DevicesStore" like btn_Store_Click, so either button brings forward
        /// the window the other opened.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_DevicesStore"] != null)
            {
                Application.OpenForms["frm_DevicesStore"].Show();

                Application.OpenForms["frm_DevicesStore"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_DevicesStore"].ShowInTaskbar = true;
                Application.OpenForms["frm_DevicesStore"].Activate();

            }
            else
            {
                Frm_Store frm_departmentConfig = new Frm_Store();
                frm_departmentConfig.Name = "frm_DevicesStore";
                frm_departmentConfig.StartPosition = FormStartPosition.CenterScreen;
                frm_departmentConfig.Show();
            }
        }

        /// <summary>
        /// Reuses or creates the device group window under the name "frm_DevicesGroup".
        /// </summary>
        private void btn_DeviceGroups_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_DevicesGroup"] != null)
            {
                Application.OpenForms["frm_DevicesGroup"].Show();

                Application.OpenForms["frm_DevicesGroup"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_DevicesGroup"].ShowInTaskbar = true;
                Application.OpenForms["frm_DevicesGroup"].Activate();

            }
            else
            {
                Frm_DevicesGroup frm_departmentConfig = new Frm_DevicesGroup();
                frm_departmentConfig.Name = "frm_DevicesGroup";
                frm_departmentConfig.StartPosition = FormStartPosition.CenterScreen;
                frm_departmentConfig.Show();
            }
        }
        /// <summary>
        /// Reuses or creates the product manager window under the name "frm_ProductManager".
        /// </summary>
        private void btn_plu_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_ProductManager"] != null)
            {
                Application.OpenForms["frm_ProductManager"].Show();

                Application.OpenForms["frm_ProductManager"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_ProductManager"].ShowInTaskbar = true;
                Application.OpenForms["frm_ProductManager"].Activate();

            }
            else
            {
                Frm_ProductManager frm_departmentConfig = new Frm_ProductManager();
                frm_departmentConfig.Name = "frm_ProductManager";
                frm_departmentConfig.StartPosition = FormStartPosition.CenterScreen;
                frm_departmentConfig.Show();
            }
        }
        /// <summary>
        /// Unlike most handlers here, this one does not look for an open window first, so each
        /// click creates another category window.
        /// </summary>
        private void btn_Categories_Click(object sender, EventArgs e)
        {
            Frm_Category f = new Frm_Category();
            f.Name = "form3";
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Show();
        }

        /// <summary>
        /// Closes the current project by clearing the stored path and the path label and hiding the
        /// project controls before NewLoad runs.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppIni.WriteValue("AppFlag", "AppFlagPath", "");
            tsslabel_ProjectPath.Text = "";
            initUIControl(false);
            NewLoad();
        }

        /// <summary>
        /// Copies the current project directory to a new location chosen in a save dialog.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string srcPath = Config.DataBaseDirectory;  //原文件下
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Filter = "工程文件|(*.*)";
            // Suggests the last folder name of the project directory. For example, "C:\P\Proj"
            // gives "Proj". With no backslash, LastIndexOf returns -1 and the whole string is
            // used.
            saveDlg.FileName = srcPath.Substring(srcPath.LastIndexOf(@"\") + 1, srcPath.Length - srcPath.LastIndexOf(@"\") - 1);

            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                string aimPath = saveDlg.FileName;
                // An existing directory at the chosen path is refused with a message that the
                // project already exists; nothing is copied.
                if (Directory.Exists(saveDlg.FileName))
                {
                    MessageBox.Show("该项目已经存在！");
                }
                else
                {
                    // CopyDir reports failure as false rather than throwing, and a failure message
                    // is shown.
                    if (!CopyDir(srcPath, aimPath))
                        MessageBox.Show("另存为失败！");
                }
            }
        }
        /// <summary>
        /// 复制文件夹到另外一个地方
        /// </summary>
        /// <param name="srcPath"></param>原路径
        /// <param name="aimPath"></param>新路径
        /// <returns></returns>
        private bool CopyDir(string srcPath, string aimPath)
        {
            // Returns true unless any step throws, in which case it returns false. Work already
            // copied before the exception is left in place.
            bool isSuccess = true;
            try
            {
                // A separator is added so that file names can be joined by plain concatenation.
                // For example, "D:\Out" becomes "D:\Out\".
                if (aimPath[aimPath.Length - 1] != Path.DirectorySeparatorChar)
                    aimPath += Path.DirectorySeparatorChar;
                if (!Directory.Exists(aimPath))
                    Directory.CreateDirectory(aimPath);
                // Lists only the top-level entries of srcPath, files and folders together;
                // subfolder contents are not walked.
                string[] fileList = Directory.GetFileSystemEntries(srcPath);
                foreach (string item in fileList)
                {
                    // Removes srcPath and the separator after it to get the relative name. For
                    // example, "C:\P\Proj\DATA.db" with srcPath "C:\P\Proj" gives "DATA.db", so
                    // tpath is "D:\Out\DATA.db".
                    string tpath = aimPath + item.Remove(0, srcPath.Length + 1);
                    // An entry counts as a file only if its name contains a dot; any other name is
                    // treated as a folder.
                    if (Path.GetFileName(item).Contains("."))
                    {
                        if (!Directory.Exists(tpath.Substring(0, tpath.LastIndexOf(Path.DirectorySeparatorChar))))
                            Directory.CreateDirectory(tpath);
                        // Files are copied by name into aimPath, overwriting any file already
                        // there.
                        File.Copy(item, aimPath + Path.GetFileName(item), true);
                    }
                    else
                    {
                        // Folders are created empty at the target; their contents are not copied.
                        if (!Directory.Exists(tpath))
                            Directory.CreateDirectory(tpath);
                    }

                }
            }
            catch (Exception)
            {
                isSuccess = false;
            }
            return isSuccess;
        }

        /// <summary>
        /// Shares the "frm_DevicesStore" name with button4_Click, so both buttons control a single
        /// store window.
        /// </summary>
        private void btn_Store_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_DevicesStore"] != null)
            {
                Application.OpenForms["frm_DevicesStore"].Show();

                Application.OpenForms["frm_DevicesStore"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_DevicesStore"].ShowInTaskbar = true;
                Application.OpenForms["frm_DevicesStore"].Activate();

            }
            else
            {
                Frm_Store frm_departmentConfig = new Frm_Store();
                frm_departmentConfig.Name = "frm_DevicesStore";
                frm_departmentConfig.StartPosition = FormStartPosition.CenterScreen;
                frm_departmentConfig.Show();
            }
        }

        /// <summary>
        /// Reuses or creates the department window under the name "frm_DevicesDepartment".
        /// </summary>
        private void btn_Department_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_DevicesDepartment"] != null)
            {
                Application.OpenForms["frm_DevicesDepartment"].Show();

                Application.OpenForms["frm_DevicesDepartment"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_DevicesDepartment"].ShowInTaskbar = true;
                Application.OpenForms["frm_DevicesDepartment"].Activate();

            }
            else
            {
                Frm_Department frm_departmentConfig = new Frm_Department();
                frm_departmentConfig.Name = "frm_DevicesDepartment";
                frm_departmentConfig.StartPosition = FormStartPosition.CenterScreen;
                frm_departmentConfig.Show();
            }
        }

        /// <summary>
        /// Reuses or creates the label design window under "frm_labelDesign". This name is separate
        /// from the "frm_labelDesign2" window that btn_2nd opens.
        /// </summary>
        private void btn_LabelFormats_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_labelDesign"] != null)
            {
                Application.OpenForms["frm_labelDesign"].Show();
                Application.OpenForms["frm_labelDesign"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_labelDesign"].ShowInTaskbar = true;
                Application.OpenForms["frm_labelDesign"].Activate();

            }
            else
            {
                Frm_LabelDesignNew frm_labelDesign = new Frm_LabelDesignNew(sender.ToString());
                frm_labelDesign.Name = "frm_labelDesign";
                frm_labelDesign.StartPosition = FormStartPosition.CenterScreen;
                frm_labelDesign.Show();
            }
        }

        /// <summary>
        /// Reuses or creates the receipt design window under "frm_ReceiptDesign", passing it the
        /// sender's ToString() text.
        /// </summary>
        private void btn_ReceiptFormats_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_ReceiptDesign"] != null)
            {
                Application.OpenForms["frm_ReceiptDesign"].Show();
                Application.OpenForms["frm_ReceiptDesign"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_ReceiptDesign"].ShowInTaskbar = true;
                Application.OpenForms["frm_ReceiptDesign"].Activate();

            }
            else
            {
                frm_ReceiptDesign frm_labelDesign = new frm_ReceiptDesign(sender.ToString());
                frm_labelDesign.Name = "frm_ReceiptDesign";
                frm_labelDesign.StartPosition = FormStartPosition.CenterScreen;
                frm_labelDesign.Show();
            }
        }

        /// <summary>
        /// Reuses or creates the scale configuration window under the name "frm_Scale".
        /// </summary>
        private void btn_Configurations_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_Scale"] != null)
            {
                Application.OpenForms["frm_Scale"].Show();
                Application.OpenForms["frm_Scale"].WindowState = FormWindowState.Normal;
                Application.OpenForms["frm_Scale"].ShowInTaskbar = true;
                Application.OpenForms["frm_Scale"].Activate();

            }
            else
            {
                Frm_Scale frm_departmentConfig = new Frm_Scale();
                frm_departmentConfig.Name = "frm_Scale";
                frm_departmentConfig.StartPosition = FormStartPosition.CenterScreen;
                frm_departmentConfig.Show();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {

        }

        private void btn_FormatsReceipt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This and the next three handlers open modal dialogs, so the main window waits until each
        /// one closes. A fresh dialog is created on every click.
        /// </summary>
        private void btn_Formats_Click(object sender, EventArgs e)
        {
            Frm_Print_Format formatLabel = new Frm_Print_Format();
            formatLabel.StartPosition = FormStartPosition.CenterScreen;
            formatLabel.ShowDialog();
        }

        private void btn_QRCodeFormats_Click(object sender, EventArgs e)
        {
            Frm_QRCode frm_QRCode = new Frm_QRCode();
            frm_QRCode.StartPosition = FormStartPosition.CenterScreen;
            frm_QRCode.ShowDialog();
        }

        /// <summary>
        /// The barcode dialog is constructed with an empty string argument.
        /// </summary>
        private void btn_BarCodeFormats_Click(object sender, EventArgs e)
        {
            Frm_BarCode1 frm_BarCode = new Frm_BarCode1("");
            frm_BarCode.StartPosition = FormStartPosition.CenterScreen;
            frm_BarCode.ShowDialog();
        }

        private void btn_ui_Click(object sender, EventArgs e)
        {
            Frm_UiDesign frm_UiDesign = new Frm_UiDesign();
            frm_UiDesign.StartPosition = FormStartPosition.CenterScreen;
            frm_UiDesign.ShowDialog();
        }

        /// <summary>
        /// Reuses the new-project handler, passing null for both arguments; that handler does not
        /// read them.
        /// </summary>
        private void btn_startnew_Click(object sender, EventArgs e)
        {
            this.newToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Reuses the open-project handler with null arguments, which it does not read.
        /// </summary>
        private void btn_openexisting_Click(object sender, EventArgs e)
        {
            this.openToolStripMenuItem_Click(null, null);
        }
        /// <summary>
        /// Stores the checkbox state in AppIni as "1" when checked and "0" when not, under
        /// AppFlagStart.
        /// </summary>
        private void cb_isstart_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_isstart.Checked)
            {
                AppIni.WriteValue("AppFlag", "AppFlagStart", "1");
            }
            else
            {
                AppIni.WriteValue("AppFlag", "AppFlagStart", "0");
            }
        }
        /// <summary>
        /// Creates a new test window on each click without looking for an open one.
        /// </summary>
        private void btn_test_Click(object sender, EventArgs e)
        {
            FormTest f = new FormTest();
            f.Show();
        }

        /// <summary>
        /// Reuses or creates the preset keys window under the name "fPreKey".
        /// </summary>
        private void btn_PresetKeys_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["fPreKey"] != null)
            {
                Application.OpenForms["fPreKey"].Show();
                Application.OpenForms["fPreKey"].WindowState = FormWindowState.Normal;
                Application.OpenForms["fPreKey"].ShowInTaskbar = true;
                Application.OpenForms["fPreKey"].Activate();

            }
            else
            {
                Frm_PreKey frm_departmentConfig = new Frm_PreKey();
                frm_departmentConfig.Name = "fPreKey";
                frm_departmentConfig.StartPosition = FormStartPosition.CenterScreen;
                frm_departmentConfig.Show();
            }
        }

        /// <summary>
        /// Opens the software update window modally, so the main window waits until it closes.
        /// </summary>
        private void btn_softupdate_Click(object sender, EventArgs e)
        {

            Industry.Indus_SoftUpdate frm_departmentConfig = new Industry.Indus_SoftUpdate();
            frm_departmentConfig.Name = "frmSoftUpdate";
            frm_departmentConfig.StartPosition = FormStartPosition.CenterScreen;
            frm_departmentConfig.ShowDialog();

        }

        private void pnl_DeviceManagement_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Standard form disposal. Components are released only when disposing is true, meaning
        /// Dispose was called directly rather than by the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
