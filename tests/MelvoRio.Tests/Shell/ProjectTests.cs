/*
 * Drives frm_Main through its handlers and private controls, answering each window it opens
 * through ui.Drive, a callback that receives that window. Each test first shows the main window,
 * then makes a project with NewProject, which fills Frm_CreateProject and clears the callback
 * again. The checks read the project folder, the application ini's AppFlag/AppFlagPath, Config,
 * and the message list ui.Messages.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MelvoRio.Tests.Shell
{
    /// <summary>
    /// The project (new, close, open, save as) through the main window's File menu, its buttons by
    /// the user's level, and the window each button and menu item opens.
    /// </summary>
    public class ProjectTests : IDisposable
    {
        readonly Ui ui = new Ui();
        /// <summary>
        /// Path of the application ini, whose AppFlagPath names the open project.
        /// </summary>
        readonly string appIni = Ui.AppIni;
        /// <summary>
        /// The fixture's own list, kept by reference, so messages gathered during a test are
        /// visible here.
        /// </summary>
        readonly List<string> Messages;
        readonly string root;
        frm_Main main;

        public ProjectTests()
        {
            Messages = ui.Messages;
            // Projects, the Save As targets and the xdg folder are all made under this directory.
            root = ui.Dir;
        }

        public void Dispose()
        {
            ui.Dispose();
        }

        void ShowMain()
        {
            main = ui.ShowMain();
        }

        void Click(string handler)
        {
            Ui.Handler(main, handler);
            // Pumps the message queue once so that work the handler posts is done before the next
            // check.
            Application.DoEvents();
        }

        Control Find(string name)
        {
            return Ui.Find(main, name);
        }

        string StatusText(string name)
        {
            // Reads one item of statusStrip1 by its item name.
            return ((StatusStrip)Find("statusStrip1")).Items[name].Text;
        }

        /// <summary>A new project of the main window's own making, open in it.</summary>
        string NewProject(string name)
        {
            // Runs on the create-project window once the New menu item opens it: name and location
            // are filled in and the accept button is clicked.
            ui.Drive = f =>
            {
                Frm_CreateProject c = (Frm_CreateProject)f;
                c.txt_Name.Text = name;
                c.txt_Location.Text = root;
                ((Button)c.AcceptButton).PerformClick();
            };
            Click("newToolStripMenuItem_Click");
            // Cleared so that windows opened later are not driven as a create-project window.
            ui.Drive = null;
            return Path.Combine(root, name);
        }

        [Fact]
        public void Project_IsCreatedClosedOpenedAndSavedUnderAnotherName()
        {
            ui.Run(() =>
            {
                ShowMain();
                // With no project open, the start page shows.
                Assert.True(Find("pnl_StartPage").Visible);

                string dir = NewProject("Shop1");
                Assert.True(File.Exists(Path.Combine(dir, "DATA.db")));
                // A new project gets DATA.db and a Config.ini whose OPTIONS/SCALE is P Series.
                Assert.Equal("P Series", new INI(Path.Combine(dir, "Config.ini")).ReadValue("OPTIONS", "SCALE"));
                Assert.Equal(dir, new INI(appIni).ReadValue("AppFlag", "AppFlagPath"));
                Assert.Equal("Project Path:" + dir, StatusText("tsslabel_ProjectPath"));
                Assert.True(Find("pnl_DeviceManagement").Visible);
                Assert.False(Find("pnl_StartPage").Visible);

                Click("closeToolStripMenuItem_Click");
                // Closing empties AppFlagPath and swaps the device panel for the start page again.
                Assert.Equal("", new INI(appIni).ReadValue("AppFlag", "AppFlagPath"));
                Assert.False(Find("pnl_DeviceManagement").Visible);
                Assert.True(Find("pnl_StartPage").Visible);

                // The folder dialog starts on the desktop folder: here the project.
                string xdg = Path.Combine(root, "xdg");
                Directory.CreateDirectory(xdg);
                File.WriteAllText(Path.Combine(xdg, "user-dirs.dirs"), "XDG_DESKTOP_DIR=\"" + dir + "\"\n");
                // Points the desktop folder lookup at xdg/user-dirs.dirs, whose XDG_DESKTOP_DIR is
                // the project folder.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdg);
                // Set to root so that the check below shows the open changed it.
                Config.DataBaseDirectory = root;
                Click("openToolStripMenuItem_Click");
                Assert.Equal(dir, Config.DataBaseDirectory);
                Assert.Equal(dir, new INI(appIni).ReadValue("AppFlag", "AppFlagPath"));
                Assert.True(Find("pnl_DeviceManagement").Visible);

                string saveAs = Path.Combine(root, "Shop2");
                // Queued twice, once per Save As click: the first copies the project to Shop2, and
                // the second points at that now existing folder.
                ui.Files.Enqueue(saveAs);
                ui.Files.Enqueue(saveAs);
                Click("saveAsToolStripMenuItem_Click");
                Assert.Empty(Messages);
                Assert.True(File.Exists(Path.Combine(saveAs, "DATA.db")));
                Assert.Equal("P Series", new INI(Path.Combine(saveAs, "Config.ini")).ReadValue("OPTIONS", "SCALE"));
                // A second save under a name that exists is refused.
                Click("saveAsToolStripMenuItem_Click");
                // The refusal adds exactly one message; the first save added none.
                Assert.Single(Messages);
            });
        }

        [Fact]
        public void Open_RefusesAFolderWithoutItsDatabase_AndKeepsTheProject()
        {
            ui.Run(() =>
            {
                ShowMain();
                string dir = NewProject("Shop1");
                string empty = Path.Combine(root, "Empty");
                Directory.CreateDirectory(empty);
                // The folder has a Config.ini but no DATA.db.
                File.WriteAllText(Path.Combine(empty, "Config.ini"), "[OPTIONS]\nSCALE=P Series\n");
                string xdg = Path.Combine(root, "xdg");
                Directory.CreateDirectory(xdg);
                File.WriteAllText(Path.Combine(xdg, "user-dirs.dirs"), "XDG_DESKTOP_DIR=\"" + empty + "\"\n");
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdg);
                Click("openToolStripMenuItem_Click");
                Assert.Equal(new[] { "Invalid Project Folder" }, Messages);
                // The refused open leaves Config.DataBaseDirectory on the project made before and
                // creates no database in the chosen folder.
                Assert.Equal(dir, Config.DataBaseDirectory);
                Assert.False(File.Exists(Path.Combine(empty, "DATA.db")));
            });
        }

        [Fact]
        public void Buttons_OfTheMenusGrantedToTheUsersLevel_AreEnabled_MenuRightsRightAfterNew()
        {
            ui.Run(() =>
            {
                ShowMain();
                Config.UserName = "admin";
                NewProject("Shop1");
                // Right after New, admin's level does not have Promotion management.
                Assert.False(Find("btn_promotionManagement").Enabled);

                // Settings > Menu Rights on the new project: the administrator's level gets Promotion management.
                ui.Drive = f =>
                {
                    // Ticks Select only on the row whose menuname is btn_promotionManagement,
                    // leaving every other menu row unticked.
                    foreach (DataGridViewRow r in Ui.Find(f, "pnl1").Controls.OfType<DataGridView>().Single().Rows)
                        r.Cells["Select"].Value = r.Cells["menuname"].Value.ToString() == "btn_promotionManagement";
                    ((Button)Ui.Find(f, "btn_Save")).PerformClick();
                    f.Close();
                };
                Click("userRoleToolStripMenuItem_Click");
                Assert.Equal(new[] { "Save Success" }, Messages);
                // The saved rights apply at once: promotion is enabled, while backup and restore,
                // left unticked, is disabled.
                Assert.True(Find("btn_promotionManagement").Enabled);
                Assert.False(Find("btn_backupRestore").Enabled);

                Config.UserName = "tech";
                // Opening and closing Menu Rights under tech, without saving, is enough for the
                // buttons to follow tech's level.
                ui.Drive = f => f.Close();
                Click("userRoleToolStripMenuItem_Click");
                Assert.True(Find("btn_backupRestore").Enabled);
            });
        }

        [Fact]
        public void EveryButtonAndMenuItem_OpensItsWindow()
        {
            ui.Run(() =>
            {
                ShowMain();
                // The technician, whom the menu rights of the new project leave every button.
                Config.UserName = "tech";
                NewProject("Shop1");
                // Each entry is the name of a private frm_Main field followed by the window type
                // it should open. A three-part entry first sets frm_Main.scale, so btn_TraceGroup
                // is checked against Frm_TraceGroup under Industnal and Frm_Vehicle under Car.
                string[] opens =
                {
                    "btn_Devices Frm_Devices", "btn_Model Frm_DeviceModel", "btn_DeviceGroups Frm_DevicesGroup", "btn_Department Frm_Department",
                    "btn_Store Frm_Store", "button4 Frm_Store", "btn_Configurations Frm_Scale", "btn_plu Frm_ProductManager", "btn_Categories Frm_Category",
                    "btn_PresetKeys Frm_PreKey", "btn_promotionManagement Frm_Promotion", "btn_priceBillboards Frm_Price_Billboards",
                    "btn_Formats Frm_Print_Format", "btn_LabelFormats Frm_LabelDesignNew", "btn_2nd Frm_LabelDesign2", "btn_ReceiptFormats frm_ReceiptDesign",
                    "btn_BarCodeFormats Frm_BarCode1", "btn_QRCodeFormats Frm_QRCode", "btn_ui Frm_UiDesign", "btn_TotalReport Frm_Report2",
                    "btn_softupdate Indus_SoftUpdate", "btn_test FormTest", "btn_basicParameterSettings Frm_Basic", "btn_backupRestore Frm_BackupRestore",
                    "btn_sendFile Frm_SendFile", "btn_reportManagement4 Frm_Report", "changePasswordToolStripMenuItem Frm_Password",
                    "userRoleToolStripMenuItem Frm_UserRole", "onlineToolStripMenuItem Frm_Online",
                    "productInformationToolStripMenuItem1 Frm_Product", "ReportToolStripMenuItem Frm_Market_Report",
                    "advertisingScreenToolStripMenuItem Frm_Advertising_Screen", "priceBillboardsToolStripMenuItem Frm_Price_Billboards",
                    "groupsToolStripMenuItem Frm_Groups", "operatorToolStripMenuItem Frm_Operator_1", "iDGroupsToolStripMenuItem Frm_ID_Groups",
                    "storeManagementToolStripMenuItem Frm_Store", "promotionManagementToolStripMenuItem Frm_Promotion",
                    "Industnal btn_TraceGroup Frm_TraceGroup", "Car btn_TraceGroup Frm_Vehicle",
                };
                // missing collects every failing entry together with the windows seen instead, so
                // one run reports all of them.
                List<string> missing = new List<string>(), Opened = new List<string>();
                // A window that the main window shows as a dialog: seen, then closed.
                ui.Drive = f =>
                {
                    Opened.Add(f.GetType().Name);
                    // Setting DialogResult ends a window shown as a dialog and returns control to
                    // the click.
                    f.DialogResult = DialogResult.Cancel;
                };
                foreach (string open in opens)
                {
                    string[] p = open.Split(' ');
                    if (p.Length == 3) frm_Main.scale = p[0];
                    string control = p[p.Length - 2], window = p[p.Length - 1];
                    Opened.Clear();
                    // The controls are private instance fields of frm_Main, read by reflection.
                    object c = typeof(frm_Main).GetField(control, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                    // Menu items are ToolStripItems and are clicked through that type; every other
                    // entry is taken as a Button.
                    if (c is ToolStripItem) ((ToolStripItem)c).PerformClick(); else ((Button)c).PerformClick();
                    // Waits up to 20 rounds of 20 ms, about 400 ms, for a window to reach the
                    // callback.
                    for (int i = 0; i < 20 && Opened.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    // Windows shown without a dialog stay open and are picked up here from the
                    // open windows.
                    Opened.AddRange(ui.Windows().Where(f => f != main).Select(f => f.GetType().Name));
                    if (!Opened.Contains(window)) missing.Add(open + " (" + string.Join(",", Opened) + ")");
                    // Closed as a user closes them, so that each lets go of what it holds (Frm_Online its port).
                    foreach (Form f in ui.Windows().Where(f => f != main)) f.Close();
                    // Lets the closes finish before the next entry.
                    Application.DoEvents();
                }
                Assert.Empty(missing);
            });
        }

        [Fact]
        public void MainWriteFile_KeepsTheFilesText()
        {
            ui.Run(() =>
            {
                ShowMain();
                string file = Path.Combine(root, "layout.txt");
                File.WriteAllText(file, "P,384,600\r\nNEXT\r\n");
                // Calls the private MainWriteFile with the file's path.
                Ui.Call(main, "MainWriteFile", file);
                Assert.Empty(Messages);
                // The text, CRLF line ends included, is unchanged after the call.
                Assert.Equal("P,384,600\r\nNEXT\r\n", File.ReadAllText(file));
            });
        }
    }
}
