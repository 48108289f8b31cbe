// Stand-in for the central server that MelvoRio.WebReference.Service calls (SOAP 1.1, document/literal,
// namespace http://tempuri.org/). It answers the four methods that the program calls (CheckUser,
// InsertUser, InsertOperate, DelScale) from its own data: tables USERS, SCALE and OPERATE kept in
// one XML file. A new file starts with the users tech, admin and user, each with its own name as
// password, like the program's own database.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace WebService
{
    public class Server
    {
        const string Tns = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly HttpListener listener = new HttpListener();
        readonly string dataFile;
        readonly object gate = new object();
        public DataSet Data { get; private set; }

        /// <param name="prefix">HttpListener prefix, e.g. http://localhost:8733/</param>
        /// <param name="dataFile">the XML file of the server's tables</param>
        public Server(string prefix, string dataFile)
        {
            this.dataFile = dataFile;
            Data = Load(dataFile);
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Handle(ctx); }
                catch (Exception ex)
                {
                    Reply(ctx, 500, Fault(ex.Message));
                }
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            XmlDocument doc = new XmlDocument();
            using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                doc.LoadXml(r.ReadToEnd());
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("soap", SoapNs);
            XmlElement call = doc.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
            if (call == null) throw new InvalidOperationException("no SOAP body");
            Dictionary<string, string> args = new Dictionary<string, string>();
            foreach (XmlNode n in call.ChildNodes)
                if (n is XmlElement) args[n.LocalName] = n.InnerText;
            string result = Invoke(call.LocalName, args);
            Reply(ctx, 200, "<" + call.LocalName + "Response xmlns=\"" + Tns + "\"><" + call.LocalName + "Result>"
                + System.Security.SecurityElement.Escape(result) + "</" + call.LocalName + "Result></" + call.LocalName + "Response>");
        }

        /// <summary>Runs one method on the server's tables and returns its result text.</summary>
        public string Invoke(string method, Dictionary<string, string> a)
        {
            lock (gate)
            {
                DataTable users = Data.Tables["USERS"];
                switch (method)
                {
                    case "CheckUser":
                        return users.Select("USERNAME = '" + Q(Arg(a, "username")) + "' AND PASSWORD = '" + Q(Arg(a, "password")) + "'").Length > 0 ? "TRUE" : "FALSE";
                    case "InsertUser":
                        {
                            string name = Arg(a, "username");
                            if (string.IsNullOrEmpty(name)) return "FALSE";
                            DataRow[] found = users.Select("USERNAME = '" + Q(name) + "'");
                            DataRow row = found.Length > 0 ? found[0] : users.NewRow();
                            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            if (found.Length == 0)
                            {
                                row["USERNAME"] = name;
                                row["CREATEUSER"] = Arg(a, "operatorName");
                                row["CREATEDATE"] = now;
                                users.Rows.Add(row);
                            }
                            else
                            {
                                row["UPDATEUSER"] = Arg(a, "operatorName");
                                row["UPDATEDATE"] = now;
                            }
                            // Fields the caller leaves out (null) keep their value.
                            foreach (string f in new[] { "password", "authority", "instruction", "name", "email", "phone", "images", "address", "status" })
                                if (a.ContainsKey(f)) row[f.ToUpperInvariant()] = a[f];
                            Save();
                            return "TRUE";
                        }
                    case "InsertOperate":
                        {
                            DataTable op = Data.Tables["OPERATE"];
                            op.Rows.Add(Arg(a, "userName"), Arg(a, "operate"), Arg(a, "content"), Arg(a, "remark"), Arg(a, "version"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            Save();
                            return "TRUE";
                        }
                    case "DelScale":
                        {
                            DataRow[] rows = Data.Tables["SCALE"].Select("pos_no = '" + Q(Arg(a, "pos_no")) + "'");
                            foreach (DataRow r in rows) r.Delete();
                            Data.Tables["SCALE"].AcceptChanges();
                            Save();
                            return rows.Length > 0 ? "TRUE" : "FALSE";
                        }
                    default:
                        throw new InvalidOperationException("unknown method " + method);
                }
            }
        }

        static string Arg(Dictionary<string, string> a, string key)
        {
            string v;
            return a.TryGetValue(key, out v) ? v : "";
        }

        static string Q(string s) { return (s ?? "").Replace("'", "''"); }

        void Save()
        {
            Data.AcceptChanges();
            Data.WriteXml(dataFile, XmlWriteMode.WriteSchema);
        }

        static DataSet Load(string file)
        {
            DataSet ds = new DataSet("WebService");
            if (File.Exists(file))
            {
                ds.ReadXml(file, XmlReadMode.ReadSchema);
                return ds;
            }
            DataTable users = ds.Tables.Add("USERS");
            foreach (string c in new[] { "USERNAME", "PASSWORD", "AUTHORITY", "INSTRUCTION", "NAME", "EMAIL", "PHONE", "IMAGES", "ADDRESS", "STATUS", "CREATEDATE", "CREATEUSER", "UPDATEDATE", "UPDATEUSER" })
                users.Columns.Add(c, typeof(string));
            string[] names = { "tech", "admin", "user" };
            string[] roles = { "Technician", "Administrator", "User" };
            for (int i = 0; i < 3; i++)
            {
                DataRow r = users.NewRow();
                r["USERNAME"] = names[i];
                r["PASSWORD"] = names[i];
                r["AUTHORITY"] = (i + 1).ToString();
                r["INSTRUCTION"] = roles[i];
                users.Rows.Add(r);
            }
            DataTable scale = ds.Tables.Add("SCALE");
            foreach (string c in new[] { "pos_no", "ipaddress", "name", "remark" })
                scale.Columns.Add(c, typeof(string));
            DataTable op = ds.Tables.Add("OPERATE");
            foreach (string c in new[] { "USERNAME", "OPERATE", "CONTENT", "REMARK", "VERSION", "OPERATEDATE" })
                op.Columns.Add(c, typeof(string));
            ds.AcceptChanges();
            ds.WriteXml(file, XmlWriteMode.WriteSchema);
            return ds;
        }

        static string Fault(string message)
        {
            return "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(message) + "</faultstring></soap:Fault>";
        }

        static void Reply(HttpListenerContext ctx, int status, string body)
        {
            byte[] b = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs
                + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.OutputStream.Close();
        }
    }

    static class Program
    {
        // WebService.exe [prefix] [data file]; defaults: http://localhost:8733/ and WebService.xml beside the exe.
        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8733/";
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebService.xml");
            Server s = new Server(prefix, file);
            s.Start();
            Console.WriteLine("WebService listening on " + prefix + " (data: " + file + "); Ctrl+C ends it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
