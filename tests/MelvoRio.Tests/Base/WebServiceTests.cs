using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using MelvoRio.Tests.Dialogs;
using Xunit;

namespace MelvoRio.Tests.Base
{
    /// <summary>The program's SOAP proxy (WebReference.Service) against the stand-in server of stubs/WebService.</summary>
    [Collection("UI")]
    public class WebServiceTests : IDisposable
    {
        readonly WebService.Server server;
        readonly string dataFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
        readonly string url;

        public WebServiceTests()
        {
            // Binding port 0 lets the system pick a free port, and the probe is stopped at once so
            // the server can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The proxy calls the .asmx path while the server listens on the root prefix, which
            // HttpListener matches for every path below it.
            url = "http://localhost:" + port + "/Service.asmx";
            server = new WebService.Server("http://localhost:" + port + "/", dataFile);
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
            File.Delete(dataFile);
        }

        WebReference.Service Proxy()
        {
            WebReference.Service ws = new WebReference.Service();
            ws.Url = url;
            return ws;
        }

        [Fact]
        public void ChangePassword_AsFrmPasswordCallsIt_ReplacesTheUsersPassword()
        {
            Assert.Equal("TRUE", Proxy().CheckUser("admin", "admin"));
            Assert.Equal("FALSE", Proxy().CheckUser("admin", "wrong"));

            // The asserts show the argument order: first the operator, who lands in UPDATEUSER,
            // then the user to change, then the new password.
            Assert.Equal("TRUE", Proxy().InsertUser("tech", "admin", "s3cret", null, null, null, null, null, null, null, null));

            Assert.Equal("TRUE", Proxy().CheckUser("admin", "s3cret"));
            Assert.Equal("FALSE", Proxy().CheckUser("admin", "admin"));
            // Fields left out keep their values.
            DataRow row = server.Data.Tables["USERS"].Select("USERNAME='admin'")[0];
            Assert.Equal("Administrator", row["INSTRUCTION"]);
            Assert.Equal("tech", row["UPDATEUSER"]);
        }

        [Fact]
        public void InWebServiceMode_APasswordChangedOnTheServerIsTheOneTheLoginTakes()
        {
            using (Ui p = new Ui(true))
            {
                // These settings put the program in web-service mode against this test's server,
                // and the checks of dataFile below show that the change reached the server.
                new INI(Ui.AppIni).WriteValue("OPTIONS", "WEBSERVICE", "TRUE");
                new INI(Ui.AppIni).WriteValue("WEBSERVICE", "URI", url);
                Assert.Equal("The password has been changed.", PasswordTests.ChangePassword(p, "admin", "s3cret"));
                DataSet saved = new DataSet();
                saved.ReadXml(dataFile, XmlReadMode.ReadSchema);
                DataRow row = saved.Tables["USERS"].Select("USERNAME='admin'")[0];
                Assert.Equal("s3cret", row["PASSWORD"]);
                Assert.Equal("admin", row["UPDATEUSER"]);

                Assert.Equal("The user name or password is incorrect.", PasswordTests.LogIn(p, "admin", "admin"));
                // An empty result means the login gave no error message.
                Assert.Equal("", PasswordTests.LogIn(p, "admin", "s3cret"));
            }
        }

        [Fact]
        public void DeleteScale_AsFrmScaleCallsIt_LogsTheRowAndRemovesTheScale()
        {
            // The row is added straight to the in-memory table and reaches the file only when a
            // method saves.
            server.Data.Tables["SCALE"].Rows.Add("7", "127.0.0.1", "Scale 7", "");

            Assert.Equal("TRUE", Proxy().InsertOperate("tech", "Delete", "1,7,127.0.0.1", "", "1.0.0.0"));
            Assert.Equal("TRUE", Proxy().DelScale("7"));
            // The row is gone, so a second delete finds nothing.
            Assert.Equal("FALSE", Proxy().DelScale("7"));

            // The server keeps what it was told across a restart.
            DataSet saved = new DataSet();
            saved.ReadXml(dataFile, XmlReadMode.ReadSchema);
            Assert.Empty(saved.Tables["SCALE"].Rows);
            DataRow op = saved.Tables["OPERATE"].Rows[0];
            Assert.Equal("Delete", op["OPERATE"]);
            Assert.Equal("1,7,127.0.0.1", op["CONTENT"]);
        }
    }
}
