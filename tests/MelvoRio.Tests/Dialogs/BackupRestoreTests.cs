using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    [Collection("UI")]
    public class BackupRestoreTests
    {
        // The stand-in scale (stubs/ScaleDevice) with its file port on 1000, where the program sends files.
        static Process StartScale(string folder)
        {
            string exe = null;
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null && exe == null; dir = dir.Parent)
                exe = new[] { "Debug", "Release" }.Select(c => Path.Combine(dir.FullName, "stubs", "ScaleDevice", "bin", c, "ScaleDevice.exe")).FirstOrDefault(File.Exists);
            for (int i = 0; i < 10; i++)
            {
                // Another stand-in may still hold the port for a moment: start again until this one has it.
                Process scale = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 2002 1000 \"" + folder + "\"") { UseShellExecute = false });
                for (int j = 0; j < 30 && !scale.HasExited; j++)
                {
                    try { using (new TcpClient("127.0.0.1", 1000)) { Thread.Sleep(300); if (!scale.HasExited) return scale; } }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                if (!scale.HasExited) scale.Kill();
                Thread.Sleep(100);
            }
            throw new InvalidOperationException("the stand-in scale did not start");
        }

        [Fact]
        public void TheBackupIsAZipOfTheBackupFolderSentToTheSelectedScale()
        {
            using (DialogFixture p = new DialogFixture())
            {
                string scaleFolder = Path.Combine(p.Project, "scale");
                Process scale = StartScale(scaleFolder);
                try
                {
                    DialogFixture.Scalar("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', '1')");
                    Frm_BackupRestore backup = p.Show(() => new Frm_BackupRestore());
                    string media = Path.Combine(Config.DataBaseDirectory, "BackUp", "media");
                    Directory.CreateDirectory(media);
                    File.WriteAllText(Path.Combine(media, "ad.txt"), "advert");

                    p.Run(() => ((Button)DialogFixture.Find(backup, "btn_Export")).PerformClick());
                    string zipFile = Directory.GetFiles(Path.Combine(Config.DataBaseDirectory, "BackUp"), "data-*.zip").Single();
                    using (ZipFile zip = ZipFile.Read(zipFile))
                        Assert.Contains(zip.Entries, e => e.FileName.EndsWith("media/ad.txt"));

                    Frm_Scale_Select select = DialogFixture.Open<Frm_Scale_Select>();
                    DataGridView dgv = DialogFixture.Find(select, "pnl1").Controls.OfType<DataGridView>().Single();
                    Assert.Equal("127.0.0.1", dgv.Rows[0].Cells["ipaddress"].Value);
                    p.Run(() => dgv.Rows[0].Cells["Select"].Value = true);
                    string message = p.Click(select, "btn_Start");
                    Assert.Contains("127.0.0.1 |  Success", message);
                    string sent = Path.Combine(scaleFolder, Path.GetFileName(zipFile));
                    DialogFixture.WaitFor(() => File.Exists(sent) ? sent : null);
                    Assert.Equal(File.ReadAllBytes(zipFile), File.ReadAllBytes(sent));
                }
                finally
                {
                    if (!scale.HasExited) scale.Kill();
                    scale.WaitForExit();
                }
            }
        }

        [Fact]
        public void RestoreBringsTheScalesDataAndFilesIntoTheBackupFolder()
        {
            using (DialogFixture p = new DialogFixture())
            {
                string scaleFolder = Path.Combine(p.Project, "scale");
                Directory.CreateDirectory(scaleFolder);
                using (ZipFile z = new ZipFile()) { z.AddEntry("ad.txt", "advert"); z.Save(Path.Combine(scaleFolder, "media.zip")); }
                Process scale = StartScale(scaleFolder);
                try
                {
                    // The scale's own database (its operators), as the scale holds it.
                    using (MySql.Data.MySqlClient.MySqlConnection my = new MySql.Data.MySqlClient.MySqlConnection("Server=127.0.0.1;UserId=root;Password=YOUR_DB_PASSWORD;Database=p101"))
                    {
                        my.Open();
                        new MySql.Data.MySqlClient.MySqlCommand("drop table if exists tab_user; create table tab_user (shop_id int, branch_id int, pos_no int, user_num int, user_name varchar(20), user_password varchar(20), user_permission int, phone varchar(20), address varchar(50)); insert into tab_user values (1, 2, 3, 7, 'Ann', '', 1, '', '');", my).ExecuteNonQuery();
                    }
                    DialogFixture.Scalar("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', '1')");
                    Frm_BackupRestore backup = p.Show(() => new Frm_BackupRestore());
                    p.Run(() => ((Button)DialogFixture.Find(backup, "btn_Import")).PerformClick());
                    Frm_Scale_Select select = DialogFixture.Open<Frm_Scale_Select>();
                    DataGridView dgv = DialogFixture.Find(select, "pnl1").Controls.OfType<DataGridView>().Single();
                    p.Run(() => dgv.Rows[0].Cells["Select"].Value = true);
                    p.Run(() => ((Button)DialogFixture.Find(select, "btn_Start")).PerformClick(), false);
                    string restored = Path.Combine(Config.DataBaseDirectory, "BackUp", "media", "ad.txt");
                    DialogFixture.WaitFor(() => File.Exists(restored) ? restored : null);
                    Assert.Equal("advert", File.ReadAllText(restored));
                    string operators = Path.Combine(Config.DataBaseDirectory, "BackUp", "operator.csv");
                    Assert.Contains("1,2,3,7,Ann,,1,,", File.ReadAllLines(operators));
                    // The download ends with its summary for the scale.
                    DialogFixture.WaitFor(() => { lock (p.Messages) return p.Messages.FirstOrDefault(m => m != null && m.Contains("127.0.0.1 | Success")); });
                }
                finally
                {
                    if (!scale.HasExited) scale.Kill();
                    scale.WaitForExit();
                }
            }
        }
    }
}
