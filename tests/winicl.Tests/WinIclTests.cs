/*
 * Tests run winicl.exe under mono in a child process, pass it a fresh temp folder of small .jpeg
 * files plus a number, then inspect that folder. One test parses the written .icl; the other
 * checks that nothing is written when a name is not numeric.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace winicl.Tests
{
    public class WinIclTests
    {
        static string Exe => Path.Combine(AppContext.BaseDirectory, "winicl.exe");

        static string NewFolder()
        {
            // The trailing separator lets callers build paths by plain concatenation, such as dir
            // + "100.icl".
            string dir = Path.Combine(Path.GetTempPath(), "winicl-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            return dir;
        }

        // Runs winicl as a user does: one argument "<folder>#<number>".
        static void Run(string arg)
        {
            var psi = new ProcessStartInfo("mono", "\"" + Exe + "\" \"" + arg + "\"") { UseShellExecute = false, WorkingDirectory = AppContext.BaseDirectory };
            // The test fails if the process runs past 60 seconds; the exit code is not checked.
            using (var p = Process.Start(psi)) { Assert.True(p.WaitForExit(60000)); }
        }

        [Fact]
        public void NumberedJpegsBecomeAnIclInNumberOrder()
        {
            string dir = NewFolder();
            foreach (int n in new[] { 20, 3, 1 })
                File.WriteAllBytes(dir + n + ".jpeg", new byte[] { 0xFF, 0xD8, (byte)n, 0xFF, 0xD9 });

            Run(dir + "#100");

            byte[] icl = File.ReadAllBytes(dir + "100.icl");
            using (var r = new BinaryReader(new MemoryStream(icl)))
            {
                Assert.Equal("ICL1", new string(r.ReadChars(4)));
                Assert.Equal(3, r.ReadInt32());
                Assert.Equal(100, r.ReadInt32());
                r.ReadInt32();
                var numbers = Enumerable.Range(0, 3).Select(_ =>
                {
                    int no = r.ReadInt32();
                    byte[] data = r.ReadBytes(r.ReadInt32());
                    // Entry 20 must hold data byte 20, tying each number to its own file.
                    Assert.Equal((byte)no, data[2]);
                    return no;
                }).ToArray();
                // Files written as 20, 3, 1 must come out in numeric order.
                Assert.Equal(new[] { 1, 3, 20 }, numbers);
            }
        }

        [Fact]
        public void ANameThatIsNotANumberLeavesNothingWritten()
        {
            string dir = NewFolder();
            File.WriteAllBytes(dir + "1.jpeg", new byte[] { 1 });
            File.WriteAllBytes(dir + "logo.jpeg", new byte[] { 2 });

            Run(dir + "#5");

            Assert.False(File.Exists(dir + "5.icl"));
        }
    }
}
