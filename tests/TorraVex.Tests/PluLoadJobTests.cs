/*
 * Tests for PluLoadJob, each in its own temp root: Config.ini, a DATA.db of scales, a service
 * folder that becomes the current directory (holding Setting.xml) and a work folder for PLU files.
 * A test writes Setting.xml, adds devices and starts ScaleListener instances. It then drops PLU
 * files into work and runs the job, either directly or through the scheduler from Program.Start.
 * The asserts check the lines each listener stored and the finish, schema and mergelog folders
 * under work. Settings and Devices must run before the job.
 */
using Common;
using Model;
using Quartz;
using ScaleLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TorraVex;
using Xunit;

// The job runs in the process's current directory, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorraVex.Tests
{
    public class PluLoadJobTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "torravex-" + Guid.NewGuid().ToString("N"));
        private readonly string work;
        private readonly int port;
        private readonly List<ScaleListener> scales = new List<ScaleListener>();

        public PluLoadJobTests()
        {
            work = Path.Combine(root, "work");
            Directory.CreateDirectory(work);
            Directory.CreateDirectory(Path.Combine(root, "service"));
            Directory.CreateDirectory(Path.Combine(root, "config_files"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "product_mapping_startindex.json"), Path.Combine(root, "config_files", "product_mapping_startindex.json"));
            // AppFlagPath names root, the folder that also holds DATA.db and config_files.
            File.WriteAllText(Path.Combine(root, "Config.ini"), "[AppFlag]\r\nAppFlagPath=" + root + "\r\n[USERS]\r\nENCODING=utf-8\r\n");
            // Port 0 has the system pick a free port, which is read back and released so the
            // listeners can bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Changing the current directory is process-wide, which is why the assembly attribute
            // above turns off parallel tests.
            Environment.CurrentDirectory = Path.Combine(root, "service");
        }

        public void Dispose()
        {
            foreach (ScaleListener scale in scales)
                scale.Stop();
            // Moved out of root first, because a process's current directory cannot be removed on
            // Windows; an IOException leaves the folder behind without failing the test.
            Environment.CurrentDirectory = Path.GetTempPath();
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        private void Settings(string options = "")
        {
            // The options are put between WorkDirectory and ScalePort, e.g.
            // "<PLU_Department>true</PLU_Department>".
            File.WriteAllText(Path.Combine(root, "service", "Setting.xml"),
                "<Setting><WorkDirectory>" + work + "</WorkDirectory>" + options + "<ScalePort>" + port + "</ScalePort></Setting>");
        }

        /// <summary>tab_Devices rows: IP, department, file name (ItemName1).</summary>
        private void Devices(params string[][] devices)
        {
            MySQLiteHelper db = new MySQLiteHelper(Path.Combine(root, "DATA.db"), null);
            db.ExecuteNonQuery("CREATE TABLE tab_Devices(ID INTEGER PRIMARY KEY AUTOINCREMENT, IPAddress VARCHAR, GroupID VARCHAR, DepartmentID VARCHAR, ItemName1 VARCHAR)");
            // Each row gets GroupID '1'; the tests use department "-1" where a scale takes every
            // row.
            foreach (string[] d in devices)
                db.ExecuteNonQuery("INSERT INTO tab_Devices(IPAddress, GroupID, DepartmentID, ItemName1) VALUES('" + d[0] + "', '1', '" + d[1] + "', '" + d[2] + "')");
        }

        private ScaleListener Scale(string address)
        {
            // Kept in scales so Dispose stops every listener.
            ScaleListener scale = new ScaleListener(address, port, Path.Combine(root, "scales"));
            scale.Start();
            scales.Add(scale);
            return scale;
        }

        /// <summary>A line of the sample's fixed-column PLU format.</summary>
        private static string Line(int plu, string name, string price, string department)
        {
            // E.g. Line(1, "Apple", "3.50", "1") gives "000001", "2000001", "Apple" padded to 16,
            // "0", "    3.50", "kg  ", " 0.010", "     1kg" and "  1"; the scale receives it as
            // "000001,2000001,Apple,0,3.50,kg,,1kg,1".
            return string.Format("{0:D6}{1,-7}{2,-16}0{3,8}kg  {4,6}{5,8}{6,3}", plu, 2000000 + plu, name, price, "0.010", "1kg", department);
        }

        private string PluFile(string name, params string[] lines)
        {
            string path = Path.Combine(work, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        private static string[] Received(ScaleListener scale)
        {
            // A listener that got nothing has no store file, which yields an empty array.
            return File.Exists(scale.StoreFile) ? File.ReadAllLines(scale.StoreFile) : new string[0];
        }

        private static void Run()
        {
            // Runs the job once, with no Quartz context, and blocks until its task ends.
            new PluLoadJob().Execute(null).Wait();
        }

        [Fact]
        public void ScheduledJobSendsPluFileToScaleAndArchivesIt()
        {
            Settings();
            Devices(new[] { "127.0.0.1", "-1", "" });
            ScaleListener scale = Scale("127.0.0.1");
            string file = PluFile("PLU001.txt", Line(1, "Apple", "3.50", "1"), Line(2, "Pear", "4.20", "1"), Line(3, "Bread", "2.10", "2"));
            // The name the job gives the file in finish: its UTC write time to the millisecond,
            // then the file name.
            string flag = File.GetLastWriteTimeUtc(file).ToString("yyyyMMddHHmmssfff") + "PLU001.txt";

            IScheduler scheduler = Program.Start(1);
            try
            {
                // Polls for up to 200 × 100 ms = 20 s; Shutdown(true) then waits for a running
                // job.
                for (int i = 0; i < 200 && !File.Exists(Path.Combine(work, "finish", flag)); i++)
                    Thread.Sleep(100);
            }
            finally
            {
                scheduler.Shutdown(true).Wait();
            }

            Assert.True(File.Exists(Path.Combine(work, "finish", flag)));
            Assert.False(File.Exists(file));
            // The header's last number is the row count: 3 here, 1 in the department test.
            Assert.Equal(new[] { "PLU " + flag + " 1 3", "000001,2000001,Apple,0,3.50,kg,,1kg,1",
                "000002,2000002,Pear,0,4.20,kg,,1kg,1", "000003,2000003,Bread,0,2.10,kg,,1kg,2" }, Received(scale));
        }

        [Fact]
        public void FailedScaleIsKeptForRetryAndNextRunSendsOnlyToIt()
        {
            Settings();
            Devices(new[] { "127.0.0.1", "-1", "" }, new[] { "127.0.0.2", "-1", "" });
            ScaleListener first = Scale("127.0.0.1");
            string file = PluFile("PLU001.txt", Line(1, "Apple", "3.50", "1"), Line(2, "Pear", "4.20", "1"), Line(3, "Bread", "2.10", "2"));
            string flag = File.GetLastWriteTimeUtc(file).ToString("yyyyMMddHHmmssfff") + "PLU001.txt";

            Run();

            Assert.True(File.Exists(file));
            // The failed scale's row is kept as ID|IP|GroupID|DepartmentID; the file itself stays
            // in work.
            Assert.Equal(new[] { "2|127.0.0.2|1|-1" }, File.ReadAllLines(Path.Combine(work, "schema", flag, "scale.txt")).Where(l => l != ""));
            Assert.Equal(4, Received(first).Length);

            ScaleListener second = Scale("127.0.0.2");
            Run();

            // Still 4 lines: the retry sent only to the scale that failed.
            Assert.Equal(4, Received(first).Length);
            Assert.Equal(4, Received(second).Length);
            Assert.False(Directory.Exists(Path.Combine(work, "schema", flag)));
            Assert.True(File.Exists(Path.Combine(work, "finish", flag)));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void MergeReplacesSamePluAndKeepsEarlierProducts()
        {
            Settings("<PLUFile_ISMerge>true</PLUFile_ISMerge>");
            Devices(new[] { "127.0.0.1", "-1", "" });
            ScaleListener scale = Scale("127.0.0.1");
            PluFile("A.txt", Line(3, "Bread", "2.10", "2"), Line(1, "Apple", "3.50", "1"));
            Run();
            PluFile("B.txt", Line(1, "Apple", "3.90", "1"), Line(2, "Pear", "4.20", "1"));
            Run();

            // Skips the first run's header and two rows; Skip(1) below drops the second run's
            // header. PLU 1 comes from B (3.90), 2 from B and 3 from A.
            string[] second = Received(scale).Skip(3).ToArray();
            Assert.Equal(new[] { "000001,2000001,Apple,0,3.90,kg,,1kg,1", "000002,2000002,Pear,0,4.20,kg,,1kg,1",
                "000003,2000003,Bread,0,2.10,kg,,1kg,2" }, second.Skip(1));
            // Each mergelog line's second "###-###" field is a PLU number.
            Assert.Equal(new[] { "1", "2", "3" }, File.ReadAllLines(Path.Combine(work, "mergelog", "plu.csv"))
                .Select(l => l.Split(new[] { "###-###" }, StringSplitOptions.None)[1]));
        }

        [Fact]
        public void DepartmentFilterSendsScaleOnlyItsDepartmentsRows()
        {
            Settings("<PLU_Department>true</PLU_Department>");
            Devices(new[] { "127.0.0.1", "2", "" });
            ScaleListener scale = Scale("127.0.0.1");
            PluFile("PLU001.txt", Line(1, "Apple", "3.50", "1"), Line(2, "Pear", "4.20", "1"), Line(3, "Bread", "2.10", "2"));

            Run();

            string[] received = Received(scale);
            // Only the department 2 row (Bread) is counted and sent.
            Assert.EndsWith(" 1 1", received[0]);
            Assert.Equal(new[] { "000003,2000003,Bread,0,2.10,kg,,1kg,2" }, received.Skip(1));
        }

        [Fact]
        public void FileNameFilterSkipsScalesNamedForOtherFiles()
        {
            Settings("<PLU_FileName>true</PLU_FileName>");
            // Nothing listens at 127.0.0.2: were it sent to, the file would stay for a retry.
            Devices(new[] { "127.0.0.1", "-1", "PLU001.txt" }, new[] { "127.0.0.2", "-1", "OTHER.txt" });
            ScaleListener scale = Scale("127.0.0.1");
            string file = PluFile("PLU001.txt", Line(1, "Apple", "3.50", "1"));

            Run();

            Assert.Equal(2, Received(scale).Length);
            Assert.False(File.Exists(file));
            Assert.Empty(Directory.GetDirectories(Path.Combine(work, "schema")));
        }

        [Fact]
        public void FileAlreadyInFinishIsDeletedUnsent()
        {
            Settings();
            Devices(new[] { "127.0.0.1", "-1", "" });
            ScaleListener scale = Scale("127.0.0.1");
            string file = PluFile("PLU001.txt", Line(1, "Apple", "3.50", "1"));
            Directory.CreateDirectory(Path.Combine(work, "finish"));
            // A copy under its finish name marks the file as already sent.
            File.Copy(file, Path.Combine(work, "finish", File.GetLastWriteTimeUtc(file).ToString("yyyyMMddHHmmssfff") + "PLU001.txt"));

            Run();

            Assert.False(File.Exists(file));
            Assert.Empty(Received(scale));
        }

        [Fact]
        public void PluFileIsCutByRulesWithConversionsAndTareOnlyWhenOn()
        {
            string file = Path.Combine(root, "plu.txt");
            // The first line is a header, skipped because import_file_header is true.
            File.WriteAllLines(file, new[] { "head", "000042A 1.5", "000000B 2.0" });
            ProductMapping pm = new ProductMapping
            {
                import_file_header = true,
                import_file_type = "0",
                mapping = new[]
                {
                    new FieldMapping { target_field_name = ImportProductField.ProductNumber, import_rules = "0:6" },
                    new FieldMapping { target_field_name = ImportProductField.ProductType, import_rules = "6:1", data_conversion = "A:0;B:1" },
                    new FieldMapping { target_field_name = ImportProductField.Tare, import_rules = "8:" },
                    new FieldMapping { target_field_name = ImportProductField.DepartmentID, import_rules = "4:1;5:1" },
                }
            };

            DataTable on = new PluFileOperate().ReadPluFileConvertData(file, pm, "1");
            DataTable off = new PluFileOperate().ReadPluFileConvertData(file, pm, "0");

            // Only one row comes out of the two data lines.
            Assert.Equal(1, on.Rows.Count);
            Assert.Equal("000042,0,1.5,42", on.Rows[0]["C00"]);
            Assert.Equal(42, on.Rows[0]["C01"]);
            Assert.Equal("42", on.Rows[0]["C02"]);
            // With "0" the tare field is left empty, while the others stay as in the "1" case.
            Assert.Equal("000042,0,,42", off.Rows[0]["C00"]);
        }
    }
}
