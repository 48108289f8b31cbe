/*
 * Runs a TCP server behind a WinForms window. Loading the form binds a listener to loopback port
 * 8888 and starts a background thread that polls for connections and gives each client its own
 * thread, which reads data and writes a fixed reply after each read. Closing the form clears the
 * shared run flag, stops the listener and waits for the polling thread.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Text;
using System.Data;
using System.Management;
using System.Threading;
using System.Net.NetworkInformation;
using System.Data.SQLite;
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;



namespace MelvoRio
{
    public class Frm_TraceGroup_Data : Form
    {
        private TcpListener server;
        private Thread listenThread;
        /// <summary>
        /// Shared with the polling thread, which exits its loop once FormClosing sets this to
        /// false.
        /// </summary>
        private bool isServerRunning = true;
        private IContainer components = null;

        public Frm_TraceGroup_Data(string ID = "")
        {

            InitializeComponent();
        }

        private void Frm_TraceGroup_Data_Load(object sender, EventArgs e)
        {
            StartServer();
        }

        private void StartServer()
        {
            string ipAddress = "127.0.0.1";
            int port = 8888;

            server = new TcpListener(IPAddress.Parse(ipAddress), port);
            server.Start();

            AddLog("服务器启动，等待客户端连接...");

            // Accepting runs off the UI thread so the window stays responsive.
            listenThread = new Thread(new ThreadStart(ListenForClients));
            listenThread.Start();
        }

        private void ListenForClients()
        {
            while (isServerRunning)
            {
                // Polling Pending() rather than blocking in AcceptTcpClient lets the loop recheck
                // the run flag every 100 ms, so the Join in FormClosing returns.
                if (server.Pending())
                {
                    TcpClient client = server.AcceptTcpClient();
                    AddLog("客户端已连接");

                    // Client threads are not tracked, so closing the form does not wait for them.
                    Thread clientThread = new Thread(new ParameterizedThreadStart(HandleClient));
                    clientThread.Start(client);
                }
                else
                {
                    Thread.Sleep(100);
                }
            }
        }

        private void HandleClient(object clientObj)
        {
            TcpClient client = (TcpClient)clientObj;
            NetworkStream stream = client.GetStream();
            byte[] buffer = new byte[1024];
            int bytesRead;

            try
            {
                // Read returns 0 when the peer closes, ending the loop; each chunk of up to 1024
                // bytes is handled on its own, so one message may arrive in pieces.
                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    string receivedData = Encoding.ASCII.GetString(buffer, 0, bytesRead);
                    AddLog("接收到客户端数据: " + receivedData);
                    ShowReceivedData(receivedData);

                    string responseData = "服务器已收到消息";
                    byte[] responseBytes = Encoding.ASCII.GetBytes(responseData);
                    stream.Write(responseBytes, 0, responseBytes.Length);
                    AddLog("已向客户端发送响应: " + responseData);

                    buffer = new byte[1024];
                }
            }
            catch (System.IO.IOException)
            {
            }

            // Reached after a normal close or a swallowed IOException from the stream.
            client.Close();
            AddLog("与客户端连接已关闭");
        }

        private void ShowReceivedData(string data)
        {
        }

        private void AddLog(string message)
        {
        }

        private void Frm_TraceGroup_Data_FormClosing(object sender, FormClosingEventArgs e)
        {
            isServerRunning = false;
            server.Stop();
            listenThread.Join();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers the Load and FormClosing handlers that start and stop the server.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(784, 462);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_TraceGroup_Data";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.Frm_TraceGroup_Data_FormClosing);
            this.Load += new EventHandler(this.Frm_TraceGroup_Data_Load);
            this.ResumeLayout(false);
        }
    }

}
