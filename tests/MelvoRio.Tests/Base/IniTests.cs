/*
 * Round-trips a Windows-style INI file (CRLF lines, a comment, a blank line, spaces around one
 * '=') through INI. The test changes one key, adds a key to an existing section and adds a whole
 * new section, then reads everything back through a fresh INI object.
 */
using System.IO;
using MelvoRio;
using Xunit;

namespace MelvoRio.Tests.Base
{
    public class IniTests
    {
        [Fact]
        public void WriteValue_UpdatesOneKey_AndKeepsTheRestOfAWindowsIniFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            // 'SCALE = P Series' must read back as 'P Series', so the spaces around '=' are not
            // part of the value.
            File.WriteAllText(path, "; project\r\n[OPTIONS]\r\nSCALE = P Series\r\nGRID=TRUE\r\n\r\n[USERS]\r\nUSERNAME=abc\r\n");
            INI ini = new INI(path);

            ini.WriteValue("OPTIONS", "GRID", "FALSE");
            ini.WriteValue("OPTIONS", "WEBSERVICE", "TRUE");
            ini.WriteValue("WEBSERVICE", "URI", "http://localhost:8733/Service.asmx");

            // A new instance has to read the file itself, so nothing held in ini can make the
            // asserts below pass.
            INI again = new INI(path);
            Assert.Equal("P Series", again.ReadValue("OPTIONS", "SCALE"));
            Assert.Equal("FALSE", again.ReadValue("OPTIONS", "GRID"));
            Assert.Equal("TRUE", again.ReadValue("OPTIONS", "WEBSERVICE"));
            Assert.Equal("abc", again.ReadValue("USERS", "USERNAME"));
            Assert.Equal("http://localhost:8733/Service.asmx", again.ReadValue("WEBSERVICE", "URI"));
            // A key of another section is not found in this one, and a missing file reads as empty.
            Assert.Equal("", again.ReadValue("USERS", "SCALE"));
            Assert.Equal("", new INI(path + ".none").ReadValue("OPTIONS", "SCALE"));
            // The file is deleted here, so the next WriteValue must create it for the final read
            // to find J7.
            File.Delete(path);

            // The program names its files as folder + "\\Config.ini".
            new INI(Path.GetDirectoryName(path) + "\\" + Path.GetFileName(path)).WriteValue("OPTIONS", "SCALE", "J7");
            Assert.Equal("J7", new INI(path).ReadValue("OPTIONS", "SCALE"));
            File.Delete(path);
        }
    }
}
