// Stand-in for the scale SDK's DeviceTask (the SDK can't be had): the transfer of a PLU table to
// one scale. It sends the rows over TCP to the scale's address, on the port that the service
// settings file (<serviceDirectory>/Setting.xml, element ScalePort) names, as lines:
// "PLU <fileFlag> <groupId> <count>", one line per row (its C00 text), "END". The transfer has
// succeeded when the scale answers "OK <count>". ScaleListener is the scale's side.
using System;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ScaleLibrary
{
    public class DeviceTask
    {
        public const int DefaultPort = 5001;

        private readonly string ip;
        private readonly string groupId;
        private readonly DataTable rows;
        private readonly string fileFlag;
        private readonly string workDirectory;
        private readonly string serviceDirectory;

        public DeviceTask(string ip, string groupId, DataTable rows, string fileFlag, string workDirectory, string serviceDirectory)
        {
            this.ip = ip;
            this.groupId = groupId;
            this.rows = rows;
            this.fileFlag = fileFlag;
            this.workDirectory = workDirectory;
            this.serviceDirectory = serviceDirectory;
        }

        public async Task<bool> SendAsync()
        {
            using (TcpClient client = new TcpClient())
            {
                Task connect = client.ConnectAsync(ip, ReadPort(serviceDirectory));
                if (await Task.WhenAny(connect, Task.Delay(5000)) != connect)
                    throw new TimeoutException("Scale " + ip + " does not answer");
                await connect;
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 10000;
                StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n" };
                writer.WriteLine("PLU " + fileFlag + " " + groupId + " " + rows.Rows.Count);
                foreach (DataRow row in rows.Rows)
                    writer.WriteLine(row[0].ToString());
                writer.WriteLine("END");
                await writer.FlushAsync();
                string answer = await new StreamReader(stream, Encoding.UTF8).ReadLineAsync();
                return answer == "OK " + rows.Rows.Count;
            }
        }

        /// <summary>
        /// The scale port: ScalePort in the service settings file, else DefaultPort.
        /// </summary>
        public static int ReadPort(string serviceDirectory)
        {
            string file = Path.Combine(serviceDirectory ?? "", "Setting.xml");
            int port;
            if (File.Exists(file))
            {
                XElement element = XDocument.Load(file).Root.Element("ScalePort");
                if (element != null && int.TryParse(element.Value.Trim(), out port))
                    return port;
            }
            return DefaultPort;
        }
    }
}
