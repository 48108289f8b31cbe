// Stand-in scale for 002_MelvoRio (the electronic scales are devices and are not rebuilt).
// `mono ScaleDevice.exe [port] [textPort] [folder] [host:port]` listens on 127.0.0.1: on port (2000, where
// IPTrans and IndustryTrans connect) it answers the framed scale protocol of IPTransBase, on
// textPort (1000, Frm_Scale_Select) the "post:/set:/get:" text commands. What is sent is
// kept in memory and in folder (one <type>.json a record type, received files as they are, a
// firmware as firmware.bin, a language file as language<mark>_<name>.csv), and a receive gets it back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ScaleDevice
{
    /// <summary>
    /// Main loads every &lt;type&gt;.json in the folder into records and starts a listener thread
    /// for each port. Given a fourth argument, it also starts a thread that redials the server 500
    /// ms after each failed or closed connection. Each accepted connection gets its own background
    /// thread, running Serve or ServeText until its stream ends or throws. Serve skips bytes until
    /// 0xFF, then chooses the frame handler by the next byte. Firmware and language pieces build up
    /// in streams local to that connection. All connections share records, so after Main's load
    /// every read and change takes sync, and Save rewrites or deletes the type's file inside that
    /// lock. Lengths go through BitConverter, so they use the machine's byte order.
    /// </summary>
    public class Program
    {
        static readonly byte[] Prefix = { 0xFF, 0xFD };
        static readonly byte[] Suffix = { 0xFF, 0xEE };
        static readonly Encoding Utf8 = new UTF8Encoding(false);

        static string folder;
        static readonly object sync = new object();
        static readonly Dictionary<string, List<JToken>> records = new Dictionary<string, List<JToken>>(StringComparer.OrdinalIgnoreCase);

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2000;
            int textPort = args.Length > 1 ? int.Parse(args[1]) : 1000;
            folder = args.Length > 2 ? args[2] : "scale-data";
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(folder, "*.json"))
                records[Path.GetFileNameWithoutExtension(file)] = JArray.Parse(File.ReadAllText(file)).ToList();

            Listen(port, Serve);
            Listen(textPort, ServeText);
            // A fourth argument, host:port, is the program's own server (Frm_Online): the scale keeps
            // a connection to it and takes the same text commands on it.
            if (args.Length > 3)
                new Thread(() => Dial(args[3])) { IsBackground = true }.Start();
            Console.WriteLine("scale listening on 127.0.0.1:" + port + " and :" + textPort + ", data in " + Path.GetFullPath(folder));
            Thread.Sleep(Timeout.Infinite);
        }

        static void Listen(int port, Action<NetworkStream> serve)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() =>
                    {
                        try
                        {
                            using (client)
                                serve(client.GetStream());
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("connection ended: " + ex.Message);
                        }
                    }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        static void Dial(string server)
        {
            while (true)
            {
                try
                {
                    using (TcpClient client = new TcpClient(server.Split(':')[0], int.Parse(server.Split(':')[1])))
                        ServeText(client.GetStream());
                }
                catch (Exception)
                {
                }
                Thread.Sleep(500);
            }
        }

        static byte[] Read(Stream s, int count)
        {
            byte[] data = new byte[count];
            for (int got = 0; got < count;)
            {
                int n = s.Read(data, got, count - got);
                if (n <= 0)
                    throw new EndOfStreamException();
                got += n;
            }
            return data;
        }

        /// <summary>The bytes up to the end marker 0xFF 0xEE, without it.</summary>
        static byte[] ReadToEnd(Stream s)
        {
            List<byte> data = new List<byte>();
            while (true)
            {
                data.Add(Read(s, 1)[0]);
                int n = data.Count;
                if (n >= 2 && data[n - 2] == 0xFF && data[n - 1] == 0xEE)
                    return data.Take(n - 2).ToArray();
            }
        }

        static byte[] FromHex(byte[] hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(Encoding.ASCII.GetString(hex, 2 * i, 2), 16);
            return data;
        }

        static void Reply(Stream s, byte status = 0)
        {
            s.Write(new byte[] { Prefix[0], Prefix[1], 0x01, 0x00, status, Suffix[0], Suffix[1] }, 0, 7);
        }

        static void SendJson(Stream s, string json)
        {
            byte[] data = Utf8.GetBytes(json);
            s.Write(Prefix, 0, 2);
            s.Write(BitConverter.GetBytes((short)data.Length), 0, 2);
            s.Write(data, 0, data.Length);
            s.Write(Suffix, 0, 2);
        }

        static void Serve(NetworkStream s)
        {
            MemoryStream firmware = null, languageData = null;
            string language = null;
            while (true)
            {
                int b = s.ReadByte();
                if (b < 0)
                    return;
                if (b != 0xFF)
                    continue;
                int type = s.ReadByte();
                if (type == Prefix[1])
                {
                    short length = BitConverter.ToInt16(Read(s, 2), 0);
                    string json = Utf8.GetString(Read(s, length));
                    Read(s, 2);
                    Json(s, JObject.Parse(json));
                }
                else if (type == 0xFA)
                {
                    byte[] header = ReadToEnd(s);
                    Console.WriteLine("header: " + BitConverter.ToInt32(header, 0) + " " + Utf8.GetString(header, 5, header.Length - 5));
                    Reply(s);
                }
                else if (type == 0xFB)
                {
                    ReadToEnd(s);
                    Reply(s);
                }
                else if (type == 0xF0 || type == 0xF8)
                {
                    // Packed product (0xF0) or tare (0xF8) records, each ended by 0x02.
                    short length = BitConverter.ToInt16(Read(s, 2), 0);
                    string text = Utf8.GetString(Read(s, length));
                    Read(s, 2);
                    foreach (string record in text.Split(new[] { '\x02' }, StringSplitOptions.RemoveEmptyEntries))
                        Store(type == 0xF0 ? "packedproduct" : "packedtare", new JValue(record), record.Split(',')[0]);
                    Reply(s);
                }
                else if (type == 0xF1 || type == 0xF5)
                {
                    // Firmware frames: hex digits between the marker and 0xFF 0xEE, after the length the
                    // header (0x02), the numbered chunks (0x31) and the end (0x04), which keeps the file.
                    byte[] frame = FromHex(ReadToEnd(s));
                    if (frame[2] == 0x02)
                        firmware = new MemoryStream();
                    else if (frame[2] == 0x31 && firmware != null)
                        firmware.Write(frame, 5, BitConverter.ToInt16(frame, 0) - 3);
                    else if (frame[2] == 0x04 && firmware != null)
                        File.WriteAllBytes(Path.Combine(folder, "firmware.bin"), firmware.ToArray());
                    byte[] reply = new byte[14];
                    reply[0] = 0xFF;
                    reply[1] = (byte)type;
                    reply[2] = 8;
                    reply[4] = 0x31;
                    reply[12] = 0xFF;
                    reply[13] = 0xEE;
                    s.Write(reply, 0, reply.Length);
                }
                else if (type == 0xF2)
                {
                    // Language frames: the file's mark and name, its numbered blocks of text, then
                    // 0xFF 0xFF, which keeps the file.
                    byte[] frame = ReadToEnd(s);
                    if (language == null)
                    {
                        language = "language" + frame[1] + "_" + Utf8.GetString(frame, 2, frame.Length - 2) + ".csv";
                        languageData = new MemoryStream();
                    }
                    else if (frame.Length == 2 && frame[0] == 0xFF && frame[1] == 0xFF)
                    {
                        File.WriteAllBytes(Path.Combine(folder, language), languageData.ToArray());
                        language = null;
                    }
                    else
                        languageData.Write(frame, 1, frame.Length - 1);
                    Reply(s);
                }
                else
                {
                    // Advertisement and image frames: taken as they come.
                    ReadToEnd(s);
                    Reply(s);
                }
            }
        }

        static void Json(Stream s, JObject message)
        {
            string url = (string)message["url"];
            string type = (string)message["type"] ?? "";
            Console.WriteLine(url + " " + type);
            if (url == "post")
            {
                JToken body = message["body"];
                Store(type, body, Key(body));
                Reply(s);
            }
            else if (url == "delete")
            {
                lock (sync)
                {
                    records.Remove(type);
                    Save(type);
                }
                Reply(s);
            }
            else if (type == "DateFormatInfo")
            {
                SendJson(s, JsonConvert.SerializeObject(new { Date = DateTime.Now.ToString("yy-MM-dd"), Time = DateTime.Now.ToString("HH:mm:ss"), DateSeperator = "-", DateType = "YYMMDD" }));
                Reply(s);
            }
            else if (type == "DeviceInfo")
            {
                SendJson(s, JsonConvert.SerializeObject(new { CompanyName = "", DepartmentName = "", Address = "", ScaleNumber = "1", PhoneNumber = "", PLUTotalNumber = Get("product").Count.ToString() }));
                Reply(s);
            }
            else if (type == "report")
            {
                byte[] data = Utf8.GetBytes(new JArray(Get("report")).ToString(Formatting.None));
                s.Write(Prefix, 0, 2);
                s.Write(BitConverter.GetBytes(data.Length), 0, 4);
                s.Write(data, 0, data.Length);
            }
            else
            {
                foreach (JToken record in Get(type))
                    SendJson(s, record.ToString(Formatting.None));
                Reply(s);
            }
        }

        static List<JToken> Get(string type)
        {
            lock (sync)
                return records.ContainsKey(type) ? records[type].ToList() : new List<JToken>();
        }

        static void Store(string type, JToken record, string key)
        {
            lock (sync)
            {
                if (!records.ContainsKey(type))
                    records[type] = new List<JToken>();
                List<JToken> list = records[type];
                int index = string.IsNullOrEmpty(key) ? -1 : list.FindIndex(r => Key(r) == key);
                if (index >= 0)
                    list[index] = record;
                else
                    list.Add(record);
                Save(type);
            }
        }

        /// <summary>A record's key: its first field, such as PLUNumber or TareCode; a record sent again replaces it.</summary>
        static string Key(JToken record)
        {
            if (record is JObject o)
                return o.Properties().Select(p => p.Value.ToString()).FirstOrDefault();
            return record.ToString().Split(',')[0];
        }

        static void Save(string type)
        {
            string file = Path.Combine(folder, type + ".json");
            if (records.ContainsKey(type))
                File.WriteAllText(file, new JArray(records[type]).ToString());
            else if (File.Exists(file))
                File.Delete(file);
        }

        /// <summary>
        /// Text commands: "post:data:&lt;json&gt;:&lt;length&gt;" keeps the products, "set:data:&lt;file&gt;:&lt;length&gt;"
        /// and the file's bytes keep a file, "get:&lt;name&gt;" answers "file:&lt;size&gt;" and the kept file
        /// name or name.zip; "change: datetime:..." needs no answer.
        /// </summary>
        static void ServeText(NetworkStream s)
        {
            while (true)
            {
                List<byte> line = new List<byte>();
                int b;
                while ((b = s.ReadByte()) != -1 && b != '\n')
                    line.Add((byte)b);
                if (b == -1 && line.Count == 0)
                    return;
                string command = Encoding.UTF8.GetString(line.ToArray()).TrimEnd('\r');
                Console.WriteLine(command.Length > 80 ? command.Substring(0, 80) + "..." : command);
                if (command.StartsWith("post:data:"))
                {
                    string json = command.Substring(10, command.LastIndexOf(':') - 10);
                    lock (sync)
                    {
                        records["tab_product"] = JArray.Parse(json).ToList();
                        Save("tab_product");
                    }
                }
                else if (command.StartsWith("set:data:"))
                {
                    string[] parts = command.Split(':');
                    byte[] data = Read(s, int.Parse(parts[3]));
                    File.WriteAllBytes(Path.Combine(folder, Path.GetFileName(parts[2])), data);
                }
                else if (command.StartsWith("get:"))
                {
                    string name = Path.GetFileName(command.Substring(4).Trim());
                    string file = new[] { name, name + ".zip" }.Select(n => Path.Combine(folder, n)).FirstOrDefault(File.Exists);
                    byte[] data = file == null ? new byte[0] : File.ReadAllBytes(file);
                    byte[] head = Encoding.UTF8.GetBytes("file:" + data.Length + "\r\n");
                    s.Write(head, 0, head.Length);
                    s.Write(data, 0, data.Length);
                }
            }
        }
    }
}
