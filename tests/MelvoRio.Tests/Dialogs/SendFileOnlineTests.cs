/*
 * Drives three dialogs end to end through the Ui helper, acting on the window thread with p.Run,
 * p.Click and p.Post and polling for late results with Ui.WaitFor. In the first test, a package
 * picked in Frm_SendFile goes through Frm_Scale_Select to a Scale object that keeps received files
 * in its own folder. The other two open Frm_Online: once against a separate ScaleDevice process
 * that dials in, and once against a bare TCP connection that never answers. Both Online tests
 * delete IP.TXT beside the program before and after, because the first of them reads that file
 * back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace MelvoRio.Tests.Dialogs
{
    /// <summary>Frm_SendFile's package sent to the scale chosen in Frm_Scale_Select; Frm_Online's scales that reached the program.</summary>
    public class SendFileOnlineTests
    {
        [Fact]
        public void SendFile_TheChosenPackageGoesToTheChosenScale()
        {
            using (Ui p = new Ui())
            using (Scale scale = new Scale(Path.Combine(p.Dir, "scale")))
            {
                // This is the only scale row, so row 0 of the selection grid opened later is this
                // scale at the local address.
                Ui.Sql("insert into SCALES (POS_NO, SCALENAME, IPADDRESS, ENABLE) values ('1', 'Scale A', '127.0.0.1', '1')");
                string package = Path.Combine(p.Dir, "imagePackage.zip");
                // A zip with one entry makes the package a real archive, and the file that arrives
                // is later compared with it byte for byte.
                using (ZipFile z = new ZipFile()) { z.AddEntry("a.jpg", "image"); z.Save(package); }
                Frm_SendFile f = p.Show(() => new Frm_SendFile("P Series"));
                // The path is queued before the link handler runs, so the file picker that the
                // handler opens is answered with this package.
                p.Files.Enqueue(package);
                p.Run(() => Ui.Call(f, "llb1_LinkClicked", null, null));
                p.Run(() => ((Button)Ui.Find(f, "btn_Send")).PerformClick());

                Frm_Scale_Select select = Ui.Open<Frm_Scale_Select>();
                DataGridView dgv = Ui.Find(select, "pnl1").Controls.OfType<DataGridView>().Single();
                p.Run(() => dgv.Rows[0].Cells["Select"].Value = true);
                // The start click's message carries one result per address, and the double space
                // before Success is part of the expected text.
                Assert.Contains("127.0.0.1 |  Success", p.Click(select, "btn_Start"));
                // The copy can land after the message is shown, so the test polls the scale's
                // folder until the file appears.
                string sent = Ui.WaitFor(() => File.Exists(Path.Combine(scale.Folder, "imagePackage.zip")) ? Path.Combine(scale.Folder, "imagePackage.zip") : null);
                Assert.Equal(File.ReadAllBytes(package), File.ReadAllBytes(sent));
            }
        }

        [Fact]
        public void Online_ShowsTheScaleThatConnectedToTheProgram()
        {
            string known = Path.Combine(Application.StartupPath, "IP.TXT");
            File.Delete(known);
            using (Ui p = new Ui())
            {
                // The stand-in scale on ports of its own, dialing the program's port 1000.
                string exe = null;
                // Climbs from the test's base directory through each parent and stops at the first
                // one holding a Debug or Release build of ScaleDevice.exe under stubs; Debug is
                // tried first at each level.
                for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null && exe == null; dir = dir.Parent)
                    exe = new[] { "Debug", "Release" }.Select(c => Path.Combine(dir.FullName, "stubs", "ScaleDevice", "bin", c, "ScaleDevice.exe")).FirstOrDefault(File.Exists);
                // With UseShellExecute false the runtime is started directly, and the arguments
                // give the process its ports, the folder it writes to and the address it dials.
                Process scale = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 2001 1001 \"" + Path.Combine(p.Dir, "scale") + "\" 127.0.0.1:1000") { UseShellExecute = false });
                try
                {
                    Frm_Online f = p.Show(() => new Frm_Online());
                    // F5 looks again, as the window's timer does every ten seconds.
                    Ui.WaitFor(() => p.Run(() =>
                    {
                        Ui.Call(f, "Frm_Online_KeyDown", null, new KeyEventArgs(Keys.F5));
                        // Returning null keeps WaitFor polling, and each poll presses F5 again,
                        // until the ip list has at least one entry.
                        return Ui.Field<List<string>>(f, "ip").Count > 0 ? "" : null;
                    }));
                    p.Run(() =>
                    {
                        Assert.Equal("127.0.0.1", Ui.Find(f, "label0").Text);
                        Assert.Equal(new[] { "true" }, Ui.Field<List<string>>(f, "status"));
                        Assert.NotNull(((PictureBox)Ui.Find(f, "pictureBox0")).Image);
                    });
                    // IP.TXT must hold exactly one line for the scale that connected.
                    Assert.Equal(new[] { "127.0.0.1,J7" }, File.ReadAllLines(known));
                }
                finally
                {
                    // Killing the process and waiting for it happens even when an assertion fails,
                    // so its ports are free for later tests.
                    scale.Kill();
                    scale.WaitForExit();
                    File.Delete(known);
                }
            }
        }

        [Fact]
        public void Online_AConnectionThatDoesNotAnswerTheModelQuery_IsLetGo()
        {
            string known = Path.Combine(Application.StartupPath, "IP.TXT");
            File.Delete(known);
            using (Ui p = new Ui())
            // A device that connects to the program's port 1000 and never answers; closed at the
            // end, it frees a window that is still waiting for it.
            using (System.Net.Sockets.TcpClient silent = new System.Net.Sockets.TcpClient())
            {
                try
                {
                    Frm_Online f = p.Show(() => new Frm_Online());
                    // The connection is made after the window exists, so the window's side of port
                    // 1000 is the one that takes it, as the wait on connect shows.
                    silent.Connect("127.0.0.1", 1000);
                    Ui.WaitFor(() => p.Run(() => Ui.Field<List<string>>(f, "connect").Count > 0 ? "" : null));
                    // F5 looks again, as the window's timer does every ten seconds.
                    bool done = false;
                    // Post rather than Run: the F5 pass may wait on the silent device, and posting
                    // leaves the test thread free to poll done with a time limit instead of
                    // blocking.
                    p.Post(() => { Ui.Call(f, "Frm_Online_KeyDown", null, new KeyEventArgs(Keys.F5)); done = true; });
                    Ui.WaitFor(() => done ? "" : null);
                    p.Run(() =>
                    {
                        // After the pass, the unanswering connection is gone from both the connect
                        // list and the ip list.
                        Assert.Empty(Ui.Field<List<string>>(f, "connect"));
                        Assert.Empty(Ui.Field<List<string>>(f, "ip"));
                    });
                }
                finally
                {
                    File.Delete(known);
                }
            }
        }
    }
}
