// Stand-in scale (a device, not rebuilt): listens on one address and port, takes the transfers
// that DeviceTask sends and stores them, header and rows, appended to <folder>/<address>.txt,
// then answers "OK <rows>". Run it as `mono ScaleLibrary.exe [address] [port] [folder]`.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ScaleLibrary
{
    public class ScaleListener
    {
        private readonly TcpListener listener;
        private readonly string storeFile;

        public ScaleListener(string address, int port, string folder)
        {
            listener = new TcpListener(IPAddress.Parse(address), port);
            Directory.CreateDirectory(folder);
            storeFile = Path.Combine(folder, address + ".txt");
        }

        public string StoreFile { get { return storeFile; } }

        public void Start()
        {
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                        Receive(client);
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Receive(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 10000;
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                List<string> lines = new List<string>();
                string line = reader.ReadLine();
                if (line == null || !line.StartsWith("PLU "))
                    return;
                lines.Add(line);
                while ((line = reader.ReadLine()) != null && line != "END")
                    lines.Add(line);
                if (line == null)
                    return;
                File.AppendAllLines(storeFile, lines, new UTF8Encoding(false));
                Console.WriteLine("Received " + lines[0] + " (" + (lines.Count - 1) + " rows)");
                byte[] answer = Encoding.UTF8.GetBytes("OK " + (lines.Count - 1) + "\n");
                stream.Write(answer, 0, answer.Length);
            }
            catch (IOException) { }
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? int.Parse(args[1]) : DeviceTask.DefaultPort;
            string folder = args.Length > 2 ? args[2] : Environment.CurrentDirectory;
            ScaleListener scale = new ScaleListener(address, port, folder);
            scale.Start();
            Console.WriteLine("Stand-in scale listening on " + address + ":" + port + ", storing into " + scale.StoreFile);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
