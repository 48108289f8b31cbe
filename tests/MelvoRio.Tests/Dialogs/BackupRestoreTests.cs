using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    [Collection("UI")]
    public class BackupRestoreTests
    {
        [Fact]
        public void TheBackupIsAZipOfTheBackupFolderSentToTheSelectedScale()
        {
            using (Ui p = new Ui(true))
            {
                string scaleFolder = Path.Combine(p.Dir, "scale");
                using (new Scale(scaleFolder))
                {
                    Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', '1')");
                    Frm_BackupRestore backup = p.Show(() => new Frm_BackupRestore());
                    string media = Path.Combine(Config.DataBaseDirectory, "BackUp", "media");
                    Directory.CreateDirectory(media);
                    File.WriteAllText(Path.Combine(media, "ad.txt"), "advert");

                    p.Run(() => ((Button)Ui.Find(backup, "btn_Export")).PerformClick());
                    string zipFile = Directory.GetFiles(Path.Combine(Config.DataBaseDirectory, "BackUp"), "data-*.zip").Single();
                    using (ZipFile zip = ZipFile.Read(zipFile))
                        Assert.Contains(zip.Entries, e => e.FileName.EndsWith("media/ad.txt"));

                    Frm_Scale_Select select = Ui.Open<Frm_Scale_Select>();
                    DataGridView dgv = Ui.Find(select, "pnl1").Controls.OfType<DataGridView>().Single();
                    Assert.Equal("127.0.0.1", dgv.Rows[0].Cells["ipaddress"].Value);
                    p.Run(() => dgv.Rows[0].Cells["Select"].Value = true);
                    string message = p.Click(select, "btn_Start");
                    Assert.Contains("127.0.0.1 |  Success", message);
                    string sent = Path.Combine(scaleFolder, Path.GetFileName(zipFile));
                    // The scale has the whole file once it holds as many bytes.
                    Ui.WaitFor(() => File.Exists(sent) && new FileInfo(sent).Length == new FileInfo(zipFile).Length ? sent : null);
                    Assert.Equal(File.ReadAllBytes(zipFile), File.ReadAllBytes(sent));
                }
            }
        }

        [Fact]
        public void RestoreBringsTheScalesDataAndFilesIntoTheBackupFolder()
        {
            using (Ui p = new Ui(true))
            {
                string scaleFolder = Path.Combine(p.Dir, "scale");
                Directory.CreateDirectory(scaleFolder);
                using (ZipFile z = new ZipFile()) { z.AddEntry("ad.txt", "advert"); z.Save(Path.Combine(scaleFolder, "media.zip")); }
                using (new Scale(scaleFolder))
                {
                    // The scale's own database (its operators), as the scale holds it.
                    using (MySql.Data.MySqlClient.MySqlConnection my = new MySql.Data.MySqlClient.MySqlConnection("Server=127.0.0.1;UserId=root;Password=YOUR_DB_PASSWORD;Database=p101"))
                    {
                        my.Open();
                        new MySql.Data.MySqlClient.MySqlCommand("drop table if exists tab_user; create table tab_user (shop_id int, branch_id int, pos_no int, user_num int, user_name varchar(20), user_password varchar(20), user_permission int, phone varchar(20), address varchar(50)); insert into tab_user values (1, 2, 3, 7, 'Ann', '', 1, '', '');", my).ExecuteNonQuery();
                    }
                    Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', '1')");
                    Frm_BackupRestore backup = p.Show(() => new Frm_BackupRestore());
                    p.Run(() => ((Button)Ui.Find(backup, "btn_Import")).PerformClick());
                    Frm_Scale_Select select = Ui.Open<Frm_Scale_Select>();
                    DataGridView dgv = Ui.Find(select, "pnl1").Controls.OfType<DataGridView>().Single();
                    p.Run(() => dgv.Rows[0].Cells["Select"].Value = true);
                    p.Post(() => ((Button)Ui.Find(select, "btn_Start")).PerformClick());
                    // The download ends with its summary for the scale.
                    Ui.WaitFor(() => { lock (p.Messages) return p.Messages.FirstOrDefault(m => m != null && m.Contains("127.0.0.1 | Success")); });
                    string restored = Path.Combine(Config.DataBaseDirectory, "BackUp", "media", "ad.txt");
                    Ui.WaitFor(() => File.Exists(restored) ? restored : null);
                    Assert.Equal("advert", File.ReadAllText(restored));
                    Assert.Contains("1,2,3,7,Ann,,1,,", File.ReadAllLines(Path.Combine(Config.DataBaseDirectory, "BackUp", "operator.csv")));
                }
            }
        }
    }
}
