/*
 * Shows a fixed list of six backup data kinds in a grid and packs, clears or restores the backup
 * folder held in `path`. On load, `path` and the link label are set to the BackUp folder under
 * `Config.DataBaseDirectory`, which is created if missing. Then the grid is built, the table's
 * three columns are added and `LoadData` binds the rows. Export walks `path` recursively into one
 * shared `ZipFile`, saves it as data-*.zip in that same folder and hands the file name to
 * `Frm_Scale_Select`. Import and Delete both go through `ClearFolder`; Import then recreates the
 * six working subfolders and opens `Frm_Scale_Select` on `path`.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_BackupRestore : Form
    {
        /// <summary>
        /// All button, column and row captions come from the resources of `frm_Main`, not from this
        /// form's own resources.
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Every file operation works under this folder. It starts as the BackUp folder and the
        /// Folder button can replace it. `ZIPFolder` and `ClearFolder` cut `path.Length` characters
        /// off full names, so they rely on every walked item lying below it.
        /// </summary>
        string path = string.Empty;
        /// <summary>
        /// Holds the row indexes whose Select box is ticked, with no duplicates. It is kept up to
        /// date by `dgv_CellContentClick`.
        /// </summary>
        List<int> rows = new List<int>();   //Selected Detail
        /// <summary>
        /// This instance is replaced in `dataGridView_Initialize`, so the event handlers and
        /// `setLANRERO` work on the replacement.
        /// </summary>
        DataGridView dgv = new DataGridView();
        DataTable dt = new DataTable();
        /// <summary>
        /// Holds the six captions, in order, for the grid rows. `LoadData` clears it and refills it
        /// each time it runs.
        /// </summary>
        List<string> Row = new List<string>();
        /// <summary>
        /// A new archive is made on each export and filled by the recursive `ZIPFolder` calls, so
        /// entries from an earlier export never carry over.
        /// </summary>
        ZipFile zip;

        public Frm_BackupRestore()
        {
            InitializeComponent();
        }
        private void Frm_Backup_Load(object sender, EventArgs e)
        {
            try
            {
                // The link label always shows the folder that the buttons will act on.
                path = llb1.Text = Config.DataBaseDirectory + "\\BackUp";
                if (!Directory.Exists(Config.DataBaseDirectory + "\\BackUp"))
                {
                    Directory.CreateDirectory(Config.DataBaseDirectory + "\\BackUp");
                }
                btn_Import.Text = rm.GetString("Import");
                btn_Export.Text = rm.GetString("Export");
                btn_Folder.Text = rm.GetString("Folder");
                btn_Delete.Text = rm.GetString("Delete");
                btn_Exit.Text = rm.GetString("Exit");

                // The grid is built before the table gets its columns. Binding happens only at the
                // end of `LoadData`, once the Select, No and Data columns exist.
                dataGridView_Initialize();
                dt.Columns.Add("Select", typeof(bool));
                dt.Columns.Add("No", typeof(int));
                dt.Columns.Add("Data", typeof(string));
                LoadData();

                // Only this exact `SpecialUser` value switches on the orange skin.
                if (Config.SpecialUser == "LANRERO")
                {
                    setLANRERO();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err5" + ex.Message);
            }
        }

        void LoadData()
        {
            try
            {
                // Clearing both the table and the caption list first lets this run again without
                // doubling the six rows.
                dt.Clear();
                Row.Clear();

                // When the resource has no entry under a key, the key itself is used as the
                // caption. So a missing "Video" entry still shows "Video".
                if (rm.GetString("Video") == null) { Row.Add("Video"); }
                else { Row.Add(rm.GetString("Video")); }
                if (rm.GetString("Report") == null) { Row.Add("Report"); }
                else { Row.Add(rm.GetString("Report")); }
                if (rm.GetString("Print format") == null) { Row.Add("Print format"); }
                else { Row.Add(rm.GetString("Print format")); }
                if (rm.GetString("Pre Key") == null) { Row.Add("Pre Key"); }
                else { Row.Add(rm.GetString("Pre Key")); }
                if (rm.GetString("Translation") == null) { Row.Add("Translation"); }
                else { Row.Add(rm.GetString("Translation")); }
                if (rm.GetString("CustomizedUI") == null) { Row.Add("CustomizedUI"); }
                else { Row.Add(rm.GetString("CustomizedUI")); }
                // Rows are numbered from 1. The first caption, Video, gets No 1, and CustomizedUI
                // gets No 6. Every row starts unticked.
                for (int i = 0; i < Row.Count; i++)
                {
                    dt.Rows.Add(false, i + 1, Row[i].ToString());
                }
                dgv.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err6" + ex.Message);
            }
        }
        private void btn_Import_Click(object sender, EventArgs e)
        {
            try
            {
                //Remove excess file(No File Name,How File Name) in the Folder
                ClearFolder(path);
                //Remove excess Directory in the Folder and Create Directory
                if (!Directory.Exists(path + "//format_label")) { Directory.CreateDirectory(path + "//format_label"); }
                if (!Directory.Exists(path + "//image_category")) { Directory.CreateDirectory(path + "//image_category"); }
                if (!Directory.Exists(path + "//image_product")) { Directory.CreateDirectory(path + "//image_product"); }
                if (!Directory.Exists(path + "//media")) { Directory.CreateDirectory(path + "//media"); }
                if (!Directory.Exists(path + "//translation")) { Directory.CreateDirectory(path + "//translation"); }
                if (!Directory.Exists(path + "//format_receipt")) { Directory.CreateDirectory(path + "//format_receipt"); }


                //Import file to Server
                Frm_Scale_Select frmServersel = new Frm_Scale_Select("", path, "", "", "");
                frmServersel.Name = "frm_Scale_Select";
                frmServersel.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err7" + ex.Message);
            }
        }
        private void ZIPFolder(string FolderName)
        {
            try
            {
                // Each entry's folder inside the archive is its directory with the `path` prefix
                // cut off. For example, with `path` C:\DB\BackUp, the file
                // C:\DB\BackUp\media\a.mp4 goes under \media, and top-level files go to the
                // archive root.
                int AddPath = path.Length;
                // The list is local to each call and holds both file and folder names. At one
                // level, a subfolder whose name equals a file name there is not entered.
                List<string> Filelsit = new List<string>();
                Filelsit.Clear();
                DirectoryInfo theFolder = new DirectoryInfo(FolderName);

                foreach (FileInfo NextFile in theFolder.GetFiles())
                {
                    // Earlier archives are skipped only in the top folder. A data-*.zip inside a
                    // subfolder is still packed.
                    if (FolderName == path && NextFile.Name.StartsWith("data-") && NextFile.Extension == ".zip") { continue; }
                    if (!Filelsit.Contains(Path.GetFileName(NextFile.FullName)))
                    {
                        Filelsit.Add(Path.GetFileName(NextFile.FullName));
                        zip.AddFile(NextFile.FullName, NextFile.DirectoryName.Substring(AddPath, NextFile.DirectoryName.Length - AddPath));
                    }
                }
                foreach (DirectoryInfo NextFolder in theFolder.GetDirectories())
                {
                    if (!Filelsit.Contains(Path.GetFileName(NextFolder.FullName)))
                    {
                        Filelsit.Add(Path.GetFileName(NextFolder.FullName));
                        // Recursion reuses the shared `zip`, so the whole tree ends up in one
                        // archive. An exception ends the walk of the current level without a
                        // message.
                        ZIPFolder(NextFolder.FullName);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        private void btn_Export_Click(object sender, EventArgs e)
        {
            try
            {
                zip = new ZipFile();
                ZIPFolder(path);
                // ToFileTimeUtc counts 100-nanosecond ticks since 1601, so each export gets its
                // own name. The archive is written into the folder it just packed; ZIPFolder skips
                // data-*.zip files there, so earlier exports are not packed into later ones.
                string ZIPFileName = path + "\\data-" + DateTime.Now.ToFileTimeUtc() + ".zip";
                zip.Save(ZIPFileName);

                //Sent file to server
                Frm_Scale_Select frmServersel = new Frm_Scale_Select("", "", "", ZIPFileName, "NULL");
                frmServersel.Name = "frm_Scale_Select";
                frmServersel.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err9" + ex.Message);
            }
        }

        private void btn_folder_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.ShowNewFolderButton = true;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // The folder is only changed on OK. Cancelling keeps the previous `path`.
                    path = llb1.Text = fbd.SelectedPath;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err10" + ex.Message);
            }
        }
        private void llb1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The default BackUp folder is created here even when `path` points elsewhere.
                // Explorer then opens `path` itself.
                if (!Directory.Exists(Config.DataBaseDirectory + "\\BackUp"))
                {
                    Directory.CreateDirectory(Config.DataBaseDirectory + "\\BackUp");
                }
                System.Diagnostics.Process.Start("Explorer.exe", path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err11" + ex.Message);
            }
        }

        private void ClearFolder(string FolderName)
        {
            try
            {
                DirectoryInfo theFolder = new DirectoryInfo(FolderName);
                foreach (FileInfo NextFile in theFolder.GetFiles())
                {
                    // The first test deletes any file whose full path contains one of the six
                    // subfolder names. The second deletes the listed csv files only when the path
                    // contains none of them. The two tests exclude each other, so a file is never
                    // deleted twice. Both are substring tests on the path below the backup folder.
                    string RelName = NextFile.FullName.Substring(path.Length);
                    if (RelName.Contains("format_label") || RelName.Contains("image_category") || RelName.Contains("image_product") || RelName.Contains("media") || RelName.Contains("translation") || RelName.Contains("format_receipt")) { NextFile.IsReadOnly = false; NextFile.Delete(); } //工作目录下的文件
                    //工作文件刪除規則--According to Table Delete File
                    if (!RelName.Contains("format_label") && !RelName.Contains("image_category") && !RelName.Contains("image_product") && !RelName.Contains("media") && !RelName.Contains("translation") && !RelName.Contains("format_receipt") && (RelName.Contains("bar_report.csv") || RelName.Contains("category_a.csv") || RelName.Contains("category_b.csv") || RelName.Contains("category_c.csv") || RelName.Contains("department.csv") || RelName.Contains("keys_key.csv") || RelName.Contains("keys_keypage.csv") || RelName.Contains("operator.csv") || RelName.Contains("print_format.csv") || RelName.Contains("product.csv") || RelName.Contains("tag.csv") || RelName.Contains("tax.csv"))) { NextFile.IsReadOnly = false; NextFile.Delete(); } //工作目录下的文件
                }
                // Only subfolders whose relative path contains one of the six names are handled.
                // Each is emptied recursively first, then removed. Other subfolders and their
                // files stay.
                foreach (DirectoryInfo NextFolder in theFolder.GetDirectories())
                {
                    //工作目录下的子目录
                    string RelFolder = NextFolder.FullName.Substring(path.Length);
                    if (RelFolder.Contains("format_label") || RelFolder.Contains("image_category") || RelFolder.Contains("image_product") || RelFolder.Contains("media") || RelFolder.Contains("translation") || RelFolder.Contains("format_receipt"))
                    {
                        ClearFolder(NextFolder.FullName);
                        // `DirectoryInfo.Delete()` without arguments only removes an empty folder,
                        // which is why the recursive clear must run first.
                        NextFolder.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err12" + ex.Message);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dRst = MessageBox.Show(rm.GetString("content15"), rm.GetString("title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Deleting uses the same rules as the clear before import, but the six subfolders
                // are not recreated afterwards.
                if (dRst == DialogResult.Yes) { ClearFolder(path); }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err13" + ex.Message);
            }
        }
        #region DataGridView Setting
        private void dataGridView_Initialize()   //DataGrideView
        {
            try
            {
                dgv = new DataGridView();
                // The header colour given here, RGB 44,129,195, is the one that `setLANRERO` later
                // overrides with orange.
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 45, 45, "small");
                DGV.Generategrid(dgv, pnl1, pnl1.Width, pnl1.Height, pnl1.Top, pnl1.Left, false);
                DGV.Templatecolumn(dgv, ControlTypes.CheckBox, "Select", rm.GetString("Select"), "select", false, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "No", rm.GetString("Number"), "No", true, 110, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "Data", rm.GetString("Data"), "Data", true, 400, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                dgv.SelectionChanged += dgv_SelectionChanged;
                dgv.CurrentCellDirtyStateChanged += dgv_CurrentCellDirtyStateChanged;
                dgv.CellContentClick += dgv_CellContentClick;
                // Index 0 is the Select column, so the checkbox is the only cell the user can
                // edit.
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    if (i > 0) { dgv.Columns[i].ReadOnly = true; }//Set Read Only Columns
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err1" + ex.Message);
            }

        }
        private void dgv_SelectionChanged(object sender, EventArgs e)      //prevent focus
        {
            try
            {
                // Clearing on every change keeps any row from showing as highlighted.
                dgv.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err2" + ex.Message);
            }
        }
        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)  //commit datagridview content once value changed
        {
            try
            {
                // Committing as soon as the checkbox turns dirty stores the new ticked state in
                // the cell's Value without waiting for the cell to lose focus.
                // `dgv_CellContentClick` reads that Value.
                if (dgv.IsCurrentCellDirty) { dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err3" + ex.Message);
            }
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv.Columns[e.ColumnIndex].Name.Equals("Select"))
                {
                    DataGridViewCheckBoxCell cc = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;
                    // A bound bool cell gives "True" or "False" from `ToString`. Other values
                    // change nothing.
                    string Result = cc.Value.ToString();
                    if (Result == "True")
                    {
                        bool exists = false;
                        foreach (int ss in rows)
                        {
                            if (ss == e.RowIndex) { exists = true; }
                        }
                        // The row is added only if it is not already listed, so a tick that
                        // repeats leaves a single entry.
                        if (!exists) { rows.Add(e.RowIndex); }
                    }
                    if (Result == "False")
                    {
                        bool exists = false;
                        foreach (int ss in rows)
                        {
                            if (ss == e.RowIndex) { exists = true; }
                        }
                        // `Remove` takes out the first match, which is the only one because of the
                        // check on adding.
                        if (exists) { rows.Remove(e.RowIndex); }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Frm_Backup Err4" + ex.Message);
            }

        }

        #endregion

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void setLANRERO()
        {
            // All five buttons get the same stretched background image. `pnl1` and the grid header
            // then get the same orange, RGB 246,141,46.
            setButton(btn_Exit);
            setButton(btn_Delete);
            setButton(btn_Export);
            setButton(btn_Folder);
            setButton(btn_Import);
            setBackgroud(pnl1);
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(246, 141, 46);
        }
        private void setButton(Button bt)
        {
            bt.BackgroundImage = Properties.Resources._101; 
            bt.BackColor = Color.Transparent;
            bt.BackgroundImageLayout = ImageLayout.Stretch;
            bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
            bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bt.ForeColor = Color.Black;
            // An alpha of 0 makes the border colour fully transparent.
            bt.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
        }
        private void setBackgroud(Panel p)
        {
            p.BackColor = Color.FromArgb(246, 141, 46);
        }
    }
}
