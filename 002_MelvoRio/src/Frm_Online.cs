/*
 * Shows the devices that have connected over TCP as a grid of icons with their host addresses,
 * spread over up to six tab pages. Frm_Online_Load binds a listener on port 1000 and starts client
 * on a background thread, which records each accepted socket in dictConn and its endpoint text in
 * connect. PingTest runs on load, on each timer1 tick and on F5. It asks each endpoint whose host
 * is not yet in list for its type, appends host,type lines to IP.TXT beside the executable and
 * reloads them into list. It then extends the parallel lists ip, type and status (same index, same
 * host), pings every host to set status, shows as many pages as ip.Count needs and rebuilds the
 * grid with NewPage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_Online : Form
    {
        /// <summary>
        /// Fills the panel of page number with a picture box and label per host, starting at host
        /// index num*(number-1), with col cells per row x pixels apart and rows y pixels apart. For
        /// a number above 1, the first cell first fills the earlier page by recursion, so one call
        /// with the last page number lays out all pages.
        /// </summary>
        private void NewPage(int number)
        {
            try
            {
                for (int i = 0; i < col; ++i)
                {
                    // The row bound is only an upper limit, and the test below decides which cells
                    // get a host; num*(number-1)/col is evaluated left to right, e.g. 3 for page
                    // 2.
                    for (int j = 0; j < ip.Count - num * (number - 1) / col + 1; ++j)
                    {
                        PictureBox p = new PictureBox();
                        Label l = new Label();
                        // A cell is used if it is among the first num of this page, or at any
                        // position when this is the last shown page, and if a host remains for it.
                        // Example with 20 hosts on two pages: page 2 has offset 15 and 5
                        // remaining, so only row 0 with i 0..4 gets hosts 15..19, while page 1,
                        // not the last, takes cells 0..14.
                        if (((i + (j * col)) < num || number == tab1.TabPages.Count) && (i + (j * col)) < (ip.Count - num * (number - 1)))
                        {
                            p.Location = new System.Drawing.Point(i * x, j * y);
                            p.Name = "pictureBox" + (i + (j * col) + num * (number - 1));
                            p.Size = new System.Drawing.Size(width, height);
                            // Status "true" picks an _ok image and "false" a _no image; J7 hosts
                            // get the J7 pictures and every other type the M-Box ones. Any other
                            // status leaves the box without an image.
                            if (status[i + (j * col) + num * (number - 1)] == "true")
                            {
                                if (type[i + (j * col) + num * (number - 1)] == "J7")
                                {
                                    p.Image = MelvoRio.Properties.Resources.J7_ok;
                                }
                                else
                                {
                                    p.Image = MelvoRio.Properties.Resources.M_Box_ok;
                                }
                            }
                            else if (status[i + (j * col) + num * (number - 1)] == "false")
                            {
                                if (type[i + (j * col) + num * (number - 1)] == "J7")
                                {
                                    p.Image = MelvoRio.Properties.Resources.J7_no;
                                }
                                else
                                {
                                    p.Image = MelvoRio.Properties.Resources.M_Box_no;
                                }
                            }
                            p.SizeMode = PictureBoxSizeMode.StretchImage;
                            l.Font = new Font("等线", 9F);
                            l.Name = "label" + (i + (j * col) + num * (number - 1));
                            // The label sits x pixels below the top of its row, just under the
                            // 150-pixel picture, and shows the host text from ip.
                            l.Location = new System.Drawing.Point(i * x, x + j * y);
                            l.Text = ip[i + (j * col) + num * (number - 1)];
                            l.TextAlign = ContentAlignment.MiddleLeft;
                            switch (number)
                            {
                                case 1:
                                    {
                                        pnl1.Controls.Add(p);
                                        pnl1.Controls.Add(l);
                                    }
                                    break;
                                case 2:
                                    {
                                        // Only the first placed cell of this page triggers filling
                                        // the page before it.
                                        if (i == 0 && j == 0) NewPage(1);
                                        pnl2.Controls.Add(p);
                                        pnl2.Controls.Add(l);
                                    }
                                    break;
                                case 3:
                                    {
                                        if (i == 0 && j == 0) NewPage(2);
                                        pnl3.Controls.Add(p);
                                        pnl3.Controls.Add(l);
                                    }
                                    break;
                                case 4:
                                    {
                                        if (i == 0 && j == 0) NewPage(3);
                                        pnl4.Controls.Add(p);
                                        pnl4.Controls.Add(l);
                                    }
                                    break;
                                case 5:
                                    {
                                        if (i == 0 && j == 0) NewPage(4);
                                        pnl5.Controls.Add(p);
                                        pnl5.Controls.Add(l);
                                    }
                                    break;
                                case 6:
                                    {
                                        if (i == 0 && j == 0) NewPage(5);
                                        pnl6.Controls.Add(p);
                                        pnl6.Controls.Add(l);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Online Err1" + err.Message);
            }
        }
        private void PingTest()
        {
            try
            {
                // All six panels are emptied first, so each run rebuilds the grid from the current
                // lists and frees the old images and fonts.
                DisposeControls(pnl1);
                DisposeControls(pnl2);
                DisposeControls(pnl3);
                DisposeControls(pnl4);
                DisposeControls(pnl5);
                DisposeControls(pnl6);
                // li gathers the host,type lines learned in this pass.
                List<string> li = new List<string>();
                for (int a = 0; a < connect.Count; ++a)
                {
                    // Endpoints read as host:port; only the host part is compared with list, so a
                    // host already stored under either type is not asked again.
                    if (!list.Contains(connect[a].Split(':')[0] + ",M-BOX") && !list.Contains(connect[a].Split(':')[0] + ",J7"))
                    {
                        try
                        {
                            // A connection that gives no answer in time ends in the catch below,
                            // as one that fails does.
                            dictConn[connect[a]].ReceiveTimeout = TCommon.timeWait;
                            dictConn[connect[a]].Send(Encoding.Default.GetBytes("get:scale_info\r\n"));
                            // Up to 1024 bytes of the reply are read into the shared recvBytes,
                            // and bytes holds how many arrived.
                            bytes = dictConn[connect[a]].Receive(recvBytes, recvBytes.Length, SocketFlags.None);
                        }
                        catch (SocketException)
                        {
                            // A failed endpoint is closed and dropped from both dictConn and
                            // connect; a-- keeps the loop on the entry that moves into this index
                            // after RemoveAt.
                            dictConn[connect[a]].Close();
                            dictConn.Remove(connect[a]);
                            connect.RemoveAt(a--);
                            continue;
                        }
                        recvStr = Encoding.UTF8.GetString(recvBytes, 0, bytes);
                        // Any reply without M-BOX, an empty one included, counts as J7.
                        string str = recvStr.Contains("M-BOX") ? "M-BOX" : "J7";
                        if (!li.Contains(connect[a].Split(':')[0] + "," + str))
                        {
                            li.Add(connect[a].Split(':')[0] + "," + str);
                        }
                        // The file is opened for append, so each call adds the lines currently in
                        // li to IP.TXT; list is then reloaded so that later endpoints of the same
                        // host are skipped by the check above.
                        WriteListToTextFile(li, System.Windows.Forms.Application.StartupPath + "\\IP.TXT");
                        list.Clear();
                        list =  ReadTextFileToList(System.Windows.Forms.Application.StartupPath + "\\IP.TXT");
                        // The socket is closed after one answer but stays in dictConn and connect;
                        // later passes skip it because its host is now in list.
                        dictConn[connect[a]].Close();
                    }
                }
                // Merges list into the parallel lists: a host not yet in ip gets a new index with
                // status "true", and type M-BOX if its line contains that text, else J7. Hosts
                // already present keep their index.
                for (int k = 0; k < list.Count; ++k)
                {
                    if (!ip.Contains(list[k].Split(',')[0]))
                    {
                        if (list[k] != "")
                        {
                            ip.Add(list[k].Split(',')[0]);
                            status.Add("true");
                            if (list[k].Contains("M-BOX"))
                            {
                                type.Add("M-BOX");
                            }
                            else
                            {
                                type.Add("J7");
                            }
                        }
                    }
                }
                List<Thread> thr = new List<Thread>();
                List<PingReply> rps = new List<PingReply>();
                foreach (string host in ip)
                {
                    // One thread per host sends a ping with an empty buffer and a 1 ms timeout,
                    // then writes "true" or "false" into status at every index holding that host.
                    Thread th = new Thread(() =>
                    {
                        PingReply rp = null;
                        using (Ping p = new Ping())
                        {
                            PingOptions o = new PingOptions();
                            string str = "";
                            byte[] b = Encoding.ASCII.GetBytes(str);
                            int i = 1;
                            rp = p.Send(host, i, b, o);
                            for (int j = 0; j < ip.Count; ++j)
                            {
                                if (ip[j] == host)
                                {
                                    if (rp.Status == IPStatus.Success)
                                    {
                                        status[j] = "true";
                                    }
                                    else
                                    {
                                        status[j] = "false";
                                    }
                                }
                            }
                        }
                    });
                    thr.Add(th);
                    th.Start();
                }
                // Join waits for every ping, so the layout below sees the final status values.
                foreach (Thread t in thr) t.Join();
                // With num at 15, up to 15 hosts give one page, 30 two, 60 three, 120 four, 240
                // five and 480 six. Every page but the last holds num hosts and the last holds the
                // rest, e.g. 60 hosts on three pages gives 15, 15 and 30. Above 480 no branch runs
                // and the emptied panels stay empty.
                if (ip.Count <= num)
                {
                    // Detaching every page and re-adding tp1 onward in order gives the tab order
                    // Page1..PageN and makes tab1.TabPages.Count equal the page number that
                    // NewPage treats as last.
                    HidePage();
                    tp1.Parent = tab1;
                    NewPage(1);
                }
                else if (ip.Count > num && ip.Count <= num * 2)
                {
                    HidePage();
                    tp1.Parent = tab1;
                    tp2.Parent = tab1;
                    NewPage(2);
                }
                else if (ip.Count > num * 2 && ip.Count <= num * 4)
                {
                    HidePage();
                    tp1.Parent = tab1;
                    tp2.Parent = tab1;
                    tp3.Parent = tab1;
                    NewPage(3);
                }
                else if (ip.Count > num * 4 && ip.Count <= num * 8)
                {
                    HidePage();
                    tp1.Parent = tab1;
                    tp2.Parent = tab1;
                    tp3.Parent = tab1;
                    tp4.Parent = tab1;
                    NewPage(4);
                }
                else if (ip.Count > num * 8 && ip.Count <= num * 16)
                {
                    HidePage();
                    tp1.Parent = tab1;
                    tp2.Parent = tab1;
                    tp3.Parent = tab1;
                    tp4.Parent = tab1;
                    tp5.Parent = tab1;
                    NewPage(5);
                }
                else if (ip.Count > num * 16 && ip.Count <= num * 32)
                {
                    HidePage();
                    tp1.Parent = tab1;
                    tp2.Parent = tab1;
                    tp3.Parent = tab1;
                    tp4.Parent = tab1;
                    tp5.Parent = tab1;
                    tp6.Parent = tab1;
                    NewPage(6);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Online Err2 " + err.Message);
            }
        }
        /// <summary>
        /// Disposing a control removes it from pnl.Controls, so taking index 0 until the collection
        /// is empty clears it. The image, and for a label a font different from the panel's, are
        /// read before the control is disposed and freed afterwards.
        /// </summary>
        private static void DisposeControls(Control pnl)
        {
            while (pnl.Controls.Count > 0)
            {
                Control ctl = pnl.Controls[0];
                Image img = ctl is PictureBox ? ((PictureBox)ctl).Image : null;
                Font font = ctl is Label && ctl.Font != pnl.Font ? ctl.Font : null;
                ctl.Dispose();
                if (img != null) img.Dispose();
                if (font != null) font.Dispose();
            }
        }
        /// <summary>
        /// Detaches all six pages from tab1 without disposing them, so PingTest can reattach just
        /// the ones it needs.
        /// </summary>
        private void HidePage()
        {
            tp1.Parent = null;
            tp2.Parent = null;
            tp3.Parent = null;
            tp4.Parent = null;
            tp5.Parent = null;
            tp6.Parent = null;
        }
        /// <summary>
        /// timer1 is enabled with a 10000 ms interval, so the display refreshes every ten seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
                PingTest();
        }

        /// <summary>
        /// KeyPreview is set on the form, so F5 triggers a refresh whichever control has focus.
        /// </summary>
        private void Frm_Online_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                PingTest();
            }
        }

        /// <summary>
        /// Runs on the background thread started in Frm_Online_Load. Accept blocks until a device
        /// connects; the socket is kept in dictConn under its remote endpoint text, and that text
        /// is added to connect once. Closing s in Frm_Online_FormClosing makes Accept throw, which
        /// ends the loop through the empty catch.
        /// </summary>
        private void client()
        {
            try
            {
                while (p)
                {
                    c = s.Accept();
                    dictConn.Add(c.RemoteEndPoint.ToString(), c);
                    if (!connect.Contains(c.RemoteEndPoint.ToString()))
                    {
                        connect.Add(c.RemoteEndPoint.ToString());
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Opens the file for append, creating it if absent, and writes each entry of list as one
        /// line at the end; errors are shown in a message box rather than thrown.
        /// </summary>
        public void WriteListToTextFile(System.Collections.Generic.List<string> list, string txtFile)
        {
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(txtFile, System.IO.FileMode.Append, System.IO.FileAccess.Write);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                sw.Flush();
                sw.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                for (int i = 0; i < list.Count; i++) sw.WriteLine(list[i]);
                sw.Flush();
                sw.Close();
                fs.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Online Err4 " + err.Message);
            }
        }
        /// <summary>
        /// Reads lines from the start of the file until the end or the first empty line, so
        /// anything after a blank line is ignored. Unlike WriteListToTextFile it catches no errors;
        /// both of its callers wrap it in their own catch.
        /// </summary>
        public System.Collections.Generic.List<string> ReadTextFileToList(string fileName)
        {
            System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read);
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            System.IO.StreamReader sw = new System.IO.StreamReader(fs);
            sw.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
            string line = sw.ReadLine();
            while (line != null && line != "")
            {
                list.Add(line);
                line = sw.ReadLine();
            }
            sw.Close();
            fs.Close();
            return list;
        }

        public Frm_Online()
        {
            InitializeComponent();
        }

        /// <summary>
        /// list is loaded before the first PingTest, and the panels are built before PingTest runs,
        /// because it empties and fills them.
        /// </summary>
        private void Frm_Online_Load(object sender, EventArgs e)
        {
            try
            {
                list = ReadTextFileToList(System.Windows.Forms.Application.StartupPath + "\\IP.TXT");
                // Listens on TCP port 1000 on every IPv4 interface with a backlog of 100.
                IPEndPoint point = new IPEndPoint(IPAddress.Any, 1000);
                s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                s.Bind(point);
                s.Listen(100);
                t = new Thread(client);
                // A background thread does not keep the process alive after the form closes.
                t.IsBackground = true;
                t.Start();

                // Each tab page gets one Panel1 docked to fill it, and NewPage places the host
                // grid in these panels.
                pnl1 = new Panel1();
                pnl1.Name = "pnl1";
                pnl1.Location = new System.Drawing.Point(15, 8);
                pnl1.Dock = System.Windows.Forms.DockStyle.Fill;
                tp1.Controls.Add(pnl1);

                pnl2 = new Panel1();
                pnl2.Name = "pnl2";
                pnl2.Location = new System.Drawing.Point(15, 8);
                pnl2.Dock = System.Windows.Forms.DockStyle.Fill;
                tp2.Controls.Add(pnl2);

                pnl3 = new Panel1();
                pnl3.Name = "pnl3";
                pnl3.Location = new System.Drawing.Point(15, 8);
                pnl3.Dock = System.Windows.Forms.DockStyle.Fill;
                tp3.Controls.Add(pnl3);

                pnl4 = new Panel1();
                pnl4.Name = "pnl4";
                pnl4.Location = new System.Drawing.Point(15, 8);
                pnl4.Dock = System.Windows.Forms.DockStyle.Fill;
                tp4.Controls.Add(pnl4);

                pnl5 = new Panel1();
                pnl5.Name = "pnl5";
                pnl5.Location = new System.Drawing.Point(15, 8);
                pnl5.Dock = System.Windows.Forms.DockStyle.Fill;
                tp5.Controls.Add(pnl5);

                pnl6 = new Panel1();
                pnl6.Name = "pnl6";
                pnl6.Location = new System.Drawing.Point(15, 8);
                pnl6.Dock = System.Windows.Forms.DockStyle.Fill;
                tp6.Controls.Add(pnl6);
                PingTest();
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Online Err5 " + err.Message);
            }
        }

        /// <summary>
        /// Clearing p stops the accept loop, closing s unblocks a pending Accept, and the thread is
        /// then aborted. Only the last accepted socket, held in c, is closed here.
        /// </summary>
        private void Frm_Online_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                p = false;
                if (c != null)
                {
                    c.Close();
                }
                if (s != null)
                {
                    s.Close();
                }
                if (t != null)
                {
                    t.Abort();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Frm_Online Err6 " + err.Message);
            }
        }
    }
}
