using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    /// <summary>
    /// xUnit runs no two classes of the "UI" collection at the same time. These tests open windows
    /// and change process-wide settings such as Config.
    /// </summary>
    [Collection("UI")]
    public class BackupRestoreTests
    {
        /// <summary>
        /// This is called right after a backup button is clicked, while the scale-select window is
        /// opening.
        /// </summary>
        static void Start(Ui p)
        {
            Frm_Scale_Select select = Ui.Open<Frm_Scale_Select>();
            DataGridView dgv = Ui.Find(select, "pnl1").Controls.OfType<DataGridView>().Single();
            // Row 0 is the scale that the test put into SCALES.
            Assert.Equal("127.0.0.1", dgv.Rows[0].Cells["ipaddress"].Value);
            p.Run(() => dgv.Rows[0].Cells["Select"].Value = true);
            // The Start click is posted rather than run, so the test thread is free to poll
            // Messages while the job works.
            p.Post(() => ((Button)Ui.Find(select, "btn_Start")).PerformClick());
            // Each ends with its summary for the scale.
            Ui.WaitFor(() => { lock (p.Messages) return p.Messages.FirstOrDefault(m => m != null && m.Replace("  ", " ").Contains("127.0.0.1 | Success")); });
            // Messages is locked here as in the wait above, because other threads can add to it.
            lock (p.Messages)
            {
                // "xception" matches both "Exception" and "exception" anywhere in a message.
                Assert.DoesNotContain(p.Messages, m => m.Contains("xception"));
                p.Messages.Clear();
            }
        }

        [Fact]
        public void BackupBringsTheScalesTablesAndFilesIntoTheBackupFolder_AndRestoreSendsItAllBackAsAZip()
        {
            using (Ui p = new Ui(true))
            {
                string scaleFolder = Path.Combine(p.Dir, "scale");
                Directory.CreateDirectory(scaleFolder);
                // The scale's media.zip has one entry, ad.txt. After Import it should appear
                // unpacked as media/ad.txt in the backup folder.
                using (ZipFile z = new ZipFile()) { z.AddEntry("ad.txt", "advert"); z.Save(Path.Combine(scaleFolder, "media.zip")); }
                using (new Scale(scaleFolder))
                {
                    // The scale's own database: an operator and a sale.
                    Scale.Sql("delete from tab_user; insert into tab_user values (1, 2, 3, 7, 'Ann', '', 1, '', '');"
                        + "delete from tab_bar_report; insert into tab_bar_report(pos_no,add_time,report_product,product_name,report_total) values (3,'2026-12-13 10:00:00',5,'Apple',3.5);");
                    Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', '1')");
                    Frm_BackupRestore backup = p.Show(() => new Frm_BackupRestore());
                    string folder = Path.Combine(Config.DataBaseDirectory, "BackUp");

                    // Import copies from the scale into the backup folder.
                    p.Run(() => ((Button)Ui.Find(backup, "btn_Import")).PerformClick());
                    Start(p);
                    string restored = Path.Combine(folder, "media", "ad.txt");
                    // The media file may land after the summary, so the test waits for it before
                    // reading it.
                    Ui.WaitFor(() => File.Exists(restored) ? restored : null);
                    Assert.Equal("advert", File.ReadAllText(restored));
                    // Import should leave exactly twelve CSV files, one of them for each table
                    // read.
                    Assert.Equal(12, Directory.GetFiles(folder, "*.csv").Length);
                    Assert.Contains("1,2,3,7,Ann,,1,,", File.ReadAllLines(Path.Combine(folder, "operator.csv")));
                    // Contains is used, so the fields around the sale's values don't need to match
                    // exactly.
                    Assert.Contains(",,,3,5,Apple,,3.5,", File.ReadAllLines(Path.Combine(folder, "bar_report.csv"))[1]);

                    p.Run(() => ((Button)Ui.Find(backup, "btn_Export")).PerformClick());
                    // Single also proves that the click made exactly one archive, and that it made
                    // it before the scale was started.
                    string zipFile = Directory.GetFiles(folder, "data-*.zip").Single();
                    Start(p);
                    // The scale receives the archive under the same file name, in its own folder.
                    string sent = Path.Combine(scaleFolder, Path.GetFileName(zipFile));
                    // The scale has the whole file once it holds as many bytes.
                    Ui.WaitFor(() => File.Exists(sent) && new FileInfo(sent).Length == new FileInfo(zipFile).Length ? sent : null);
                    // A byte-for-byte match, not only the same length.
                    Assert.Equal(File.ReadAllBytes(zipFile), File.ReadAllBytes(sent));
                    using (ZipFile zip = ZipFile.Read(sent))
                    using (StreamReader operators = new StreamReader(zip.Entries.Single(e => e.FileName.EndsWith("operator.csv")).OpenReader()))
                    {
                        Assert.Contains(zip.Entries, e => e.FileName.EndsWith("media/ad.txt"));
                        Assert.Contains("1,2,3,7,Ann,,1,,", operators.ReadToEnd());
                    }

                    // A second export leaves the first archive out.
                    p.Run(() => ((Button)Ui.Find(backup, "btn_Export")).PerformClick());
                    // The second archive is the one whose name differs from the first. It must not
                    // contain the first archive.
                    using (ZipFile zip = ZipFile.Read(Directory.GetFiles(folder, "data-*.zip").Single(f => f != zipFile)))
                        Assert.DoesNotContain(zip.Entries, e => e.FileName.Contains("data-"));
                }
            }
        }
    }
}
