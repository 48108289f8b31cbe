using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace MelvoRio.Tests
{
    /// <summary>
    /// The stand-in scale (stubs/ScaleDevice) on 127.0.0.1, the program's ports: 2000 (the
    /// transfers of IPTrans and IndustryTrans) and 1000 (Frm_Scale_Select's files and commands).
    /// What it gets is kept in Folder. One at a time: it starts once both ports are free and,
    /// disposed, waits until it has let them go.
    /// </summary>
    public sealed class Scale : IDisposable
    {
        public readonly string Folder;
        readonly Process process;

        public Scale(string folder)
        {
            Folder = folder;
            Directory.CreateDirectory(folder);
            WaitUntil(() => !Taken(2000) && !Taken(1000), "ports 2000 and 1000 are held by another program");
            string exe = null;
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null && exe == null; dir = dir.Parent)
                exe = new[] { "Debug", "Release" }.Select(c => Path.Combine(dir.FullName, "stubs", "ScaleDevice", "bin", c, "ScaleDevice.exe")).FirstOrDefault(File.Exists);
            if (exe == null) throw new FileNotFoundException("build stubs/ScaleDevice first");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 2000 1000 \"" + folder + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (o, e) => { };
            process.BeginOutputReadLine();
            WaitUntil(() => process.HasExited || Taken(2000) && Taken(1000), "the stand-in scale did not start");
            if (process.HasExited) throw new InvalidOperationException("the stand-in scale ended at its start (exit code " + process.ExitCode + ")");
        }

        /// <summary>Runs sql on the scale's own database (p101 of stubs/ScaleDatabase, on this machine's MariaDB); its first value.</summary>
        public static string Sql(string sql)
        {
            using (MySql.Data.MySqlClient.MySqlConnection my = new MySql.Data.MySqlClient.MySqlConnection("Server=127.0.0.1;UserId=root;Password=YOUR_DB_PASSWORD;Database=p101"))
            using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql, my))
            {
                my.Open();
                object o = cmd.ExecuteScalar();
                return o == null ? null : o.ToString();
            }
        }

        static bool Taken(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        static void WaitUntil(Func<bool> done, string failure)
        {
            for (int i = 0; i < 600; i++)
            {
                if (done()) return;
                Thread.Sleep(100);
            }
            throw new InvalidOperationException(failure);
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            WaitUntil(() => !Taken(2000) && !Taken(1000), "the stand-in scale kept its ports");
        }
    }
}
