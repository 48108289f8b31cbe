using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using MelvoRio.Industry.IndusCommon;
using MelvoRio.Log;
using Newtonsoft.Json;
using ScaleLibrary;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;

namespace MelvoRio.IP20
{
    /// <summary>
    /// What a transfer to one scale shares: the row of the device grid it reports into, the
    /// scale's address, the table and files it sends or receives, and the frames of the scale
    /// protocol.
    /// Frames: a JSON frame is commandPrefix, a 2-byte length, the JSON text and commandSuffix;
    /// the scale answers a frame with a 7-byte reply (commandPrefix, length 1, a status byte,
    /// commandSuffix), status 0 being ok. A batch starts with a header frame (commandPrefixHeader,
    /// 4-byte count, type byte, name, commandSuffixFooter) and ends with a footer frame
    /// (commandPrefixFB, two zero bytes, commandSuffixFooter).
    /// </summary>
    public class IPTransBase
    {
        public enum OType : byte
        {
            post = 0,
            get = 1
        }

        public enum OName
        {
            PRODUCT,
            REMARKPRODUCT,
            EXDTARE
        }

        public enum OStatus
        {
            ok,
            fail
        }

        /// <summary>The scale's port; every transfer connects there.</summary>
        public const int ScalePort = 2000;

        protected DataGridView _dgv;
        protected int _rowsNum;
        protected string _StringTableName;
        protected DataTable _DataTable;
        protected string _IP;
        protected int _Port = ScalePort;
        protected string _PageIndex20;
        protected string _PagePrekey;
        protected string _FileIndex;
        protected string _FileName;
        protected TDataSendCondition _psendCondition;
        protected Dictionary<string, string> _jsonDic;
        protected string _department = "";
        protected bool _ThreadRunState = true;
        protected string StrCoding = encoding_utf8;
        protected SynchronizationContext sc1;

        protected string textSuccess = "Successed";
        protected string textFail = "Fail";

        protected byte[] commandPrefix = { 0xFF, 0xFD };
        protected byte[] commandSuffix = { 0xFF, 0xEE };
        protected byte[] commandPrefix1 = { 0xFF, 0xF3 };
        protected byte[] commandPrefixHeader = { 0xFF, 0xFA };
        protected byte[] commandSuffixFooter = { 0xFF, 0xEE };
        protected byte[] commandPrefixFB = { 0xFF, 0xFB };
        protected byte[] commandResponse = { 0xFF, 0xFD, 0x01, 0x00, 0x00, 0xFF, 0xEE };
        protected byte[] lanResponse = { 0xFF, 0xFD, 0x01, 0x00, 0x00, 0xFF, 0xEE };
        protected byte[] cmdFFF2 = { 0xFF, 0xF2 };
        protected byte[] cmdFFEE = { 0xFF, 0xEE };
        /// <summary>transVersion[1] is the protocol version of scales that take the long product record.</summary>
        protected byte[] transVersion = { 0x00, 0x01 };

        /// <summary>
        /// One transfer to the scale at ip, reporting into row rowsNum of dgv (column 1 is the
        /// result). The synchronization context of the creating thread carries the reports, so
        /// a window's grid is updated on its own thread.
        /// </summary>
        public IPTransBase(DataGridView dgv, int rowsNum, string stringTableName, DataTable dt, string ip,
            string pageIndex, string fileIndex, string fileName, TDataSendCondition sendCondition, Dictionary<string, string> jsonDic)
        {
            _dgv = dgv;
            _rowsNum = rowsNum;
            _StringTableName = stringTableName;
            _DataTable = dt;
            _IP = ip;
            _PageIndex20 = pageIndex;
            _PagePrekey = pageIndex;
            _FileIndex = fileIndex;
            _FileName = fileName;
            _psendCondition = sendCondition;
            _jsonDic = jsonDic;
            sc1 = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        /// <summary>
        /// Shows "text,column" in this transfer's row: the success text in green, a failure in red.
        /// </summary>
        protected void ProgressGrid(object obj)
        {
            try
            {
                string[] arr = obj.ToString().Split(',');
                DataGridViewCell cell = _dgv.Rows[_rowsNum].Cells[int.Parse(arr[1])];
                cell.Value = arr[0];
                if (arr[0] == textSuccess || arr[0] == "Success")
                {
                    cell.Style.BackColor = Color.Green;
                    cell.Style.ForeColor = Color.White;
                }
                else if (arr[0].Contains(textFail))
                {
                    cell.Style.BackColor = Color.Red;
                    cell.Style.ForeColor = Color.White;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Reads count bytes, or fewer if the scale stops sending.</summary>
        protected byte[] GetResponse(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                    break;
                read += n;
            }
            return buffer;
        }

        /// <summary>Reads a 14-byte reply of the firmware frames; null when none comes.</summary>
        protected byte[] GetScaleResponse(NetworkStream stream, int count)
        {
            try
            {
                return GetResponse(stream, count);
            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// A firmware reply: 0xFF and the frame type, a 2-byte length, the command, the status
        /// byte (0 is ok), a 2-byte chunk index, a CRC32 and 0xFF 0xEE.
        /// </summary>
        protected OStatus ResponseStatus(byte[] response)
        {
            if (response != null && response.Length >= 14 && response[0] == 0xFF && response[12] == 0xFF && response[13] == 0xEE
                && response[5] == 0x00)
                return OStatus.ok;
            return OStatus.fail;
        }

        protected bool ResponseLanStatus(byte[] response)
        {
            return IsOkReply(response, lanResponse);
        }

        private bool IsOkReply(byte[] reply, byte[] expected)
        {
            return reply != null && reply.Length >= 7 && reply[0] == commandPrefix[0] && reply[1] == commandPrefix[1]
                && reply[5] == commandSuffix[0] && reply[6] == commandSuffix[1] && reply[4] == expected[4];
        }

        /// <summary>
        /// Reads the scale's 7-byte reply and tells whether it is ok; type "1000" logs into the
        /// automatic send's log.
        /// </summary>
        protected bool ScaleResponse(NetworkStream stream, string type)
        {
            byte version = 0;
            return ScaleResponse(stream, ref version, type);
        }

        /// <summary>
        /// The same, also giving the protocol version the scale puts in the high byte of the
        /// reply's length field.
        /// </summary>
        protected bool ScaleResponse(NetworkStream stream, ref byte version, string type)
        {
            try
            {
                // Bytes left before the reply, such as the end of a data frame, are skipped.
                byte[] reply = new byte[7];
                for (int skipped = 0; !(reply[0] == commandPrefix[0] && reply[1] == commandPrefix[1]); skipped++)
                {
                    if (skipped > 64)
                        return false;
                    reply[0] = reply[1];
                    reply[1] = GetResponse(stream, 1)[0];
                }
                Array.Copy(GetResponse(stream, 5), 0, reply, 2, 5);
                version = reply[3];
                bool ok = IsOkReply(reply, commandResponse);
                if (!ok)
                    LogHelper.WriteInfo("[" + _IP + "]scale response " + type + ": " + BitConverter.ToString(reply));
                return ok;
            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("[" + _IP + "]scale response " + type + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>The reply that follows the date format data.</summary>
        protected bool ScaleResponse1(NetworkStream stream)
        {
            return ScaleResponse(stream, "0");
        }

        /// <summary>Drops whatever the scale has sent and nobody has read.</summary>
        protected void ClearStream(NetworkStream stream)
        {
            byte[] buffer = new byte[1024];
            while (stream.DataAvailable)
            {
                stream.Read(buffer, 0, buffer.Length);
            }
        }

        protected void ScaleBufferNull(NetworkStream stream)
        {
            ClearStream(stream);
        }

        /// <summary>Announces count records of the named kind.</summary>
        protected void ScaleHeader(NetworkStream stream, int count, OType type, OName name)
        {
            DynamicBufferManager buffer = new DynamicBufferManager(64);
            buffer.WriteBuffer(commandPrefixHeader);
            buffer.WriteBuffer(BitConverter.GetBytes(count));
            buffer.WriteBuffer(new byte[] { (byte)type });
            buffer.WriteBuffer(StringUtility.toBytes(StrCoding, name.ToString()));
            buffer.WriteBuffer(commandSuffixFooter);
            stream.Write(buffer.Buffer, 0, buffer.DataCount);
        }

        /// <summary>Ends the batch the header started.</summary>
        protected void ScaleFooter(NetworkStream stream)
        {
            DynamicBufferManager buffer = new DynamicBufferManager(8);
            buffer.WriteBuffer(commandPrefixFB);
            buffer.WriteBuffer(new byte[2]);
            buffer.WriteBuffer(commandSuffixFooter);
            stream.Write(buffer.Buffer, 0, buffer.DataCount);
        }

        /// <summary>
        /// Asks the scale for its date format and gives it as a .NET format, such as "dd/MM/yy"
        /// for DateType "DDMMYY" and separator "/". The scale's ok reply follows and is left to
        /// the caller.
        /// </summary>
        protected string GetDateFormat(NetworkStream stream, string coding)
        {
            string request = "{\"url\":\"get\",\"type\":\"DateFormatInfo\"}";
            DynamicBufferManager buffer = new DynamicBufferManager(128);
            buffer.WriteBuffer(commandPrefix);
            byte[] data = StringUtility.toBytes(coding, request);
            buffer.WriteBuffer(BitConverter.GetBytes((short)data.Length));
            buffer.WriteBuffer(data);
            buffer.WriteBuffer(commandSuffix);
            stream.Write(buffer.Buffer, 0, buffer.DataCount);

            byte head0 = 0, head1 = 0;
            while (!(head0 == commandPrefix[0] && head1 == commandPrefix[1]))
            {
                byte[] one = GetResponse(stream, 1);
                head0 = head1;
                head1 = one[0];
            }
            short length = BitConverter.ToInt16(GetResponse(stream, 2), 0);
            string json = StringUtility.fromBytes(coding, GetResponse(stream, length));
            GetResponse(stream, 2);
            Model.IP20_DateFomat format = JsonConvert.DeserializeObject<Model.IP20_DateFomat>(FilterJsonStr(json));
            return NetDateFormat(format.DateType, format.DateSeperator);
        }

        private static string NetDateFormat(string dateType, string separator)
        {
            List<string> parts = new List<string>();
            string type = (dateType ?? "YYMMDD").ToUpper();
            for (int i = 0; i < type.Length;)
            {
                if (type.Substring(i).StartsWith("YYYY")) { parts.Add("yyyy"); i += 4; }
                else if (type.Substring(i).StartsWith("YY")) { parts.Add("yy"); i += 2; }
                else if (type.Substring(i).StartsWith("MM")) { parts.Add("MM"); i += 2; }
                else if (type.Substring(i).StartsWith("DD")) { parts.Add("dd"); i += 2; }
                else i++;
            }
            return string.Join(separator ?? "", parts.ToArray());
        }

        /// <summary>
        /// A date the scale sent in its own format, given as yyyy-MM-dd; kept as it is when it
        /// doesn't parse.
        /// </summary>
        protected string ConvertDTime(string date, string dateType, string separator)
        {
            DateTime value;
            if (DateTime.TryParseExact(date, NetDateFormat(dateType, separator), CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value.ToString("yyyy-MM-dd");
            return date;
        }

        /// <summary>A decimal comma as a dot, as the scale reads numbers.</summary>
        protected string Comma_Dot(string value)
        {
            return (value ?? "").Replace(',', '.');
        }

        /// <summary>The JSON object of a frame, without bytes before its first brace or after its last.</summary>
        protected string FilterJsonStr(string value)
        {
            int start = value.IndexOf('{');
            int end = value.LastIndexOf('}');
            if (start < 0 || end < start)
                return value;
            return value.Substring(start, end - start + 1);
        }

        /// <summary>The unit text of a stored price unit code, such as "kg" for "0".</summary>
        protected string GetPriceUnitText(string code)
        {
            ToolProduct.Item[] units = { ToolProduct.C_PriceUnit_kg, ToolProduct.C_PriceUnit_g, ToolProduct.C_PriceUnit_100g, ToolProduct.C_PriceUnit_500g,
                ToolProduct.C_PriceUnit_lb, ToolProduct.C_PriceUnit_025lb, ToolProduct.C_PriceUnit_oz, ToolProduct.C_PriceUnit_pcs };
            foreach (ToolProduct.Item unit in units)
            {
                if (unit._name == code || unit._text == code)
                    return unit._text;
            }
            return code;
        }

        /// <summary>CRC-32 (IEEE) of the first length bytes, low byte first.</summary>
        protected byte[] GetCRC32Bytes(byte[] data, int length)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return BitConverter.GetBytes(~crc);
        }

        /// <summary>count bytes from offset written as hex digits, two ASCII characters a byte.</summary>
        protected byte[] HexToAscii(byte[] data, int offset, int count)
        {
            return System.Text.Encoding.ASCII.GetBytes(BitConverter.ToString(data, offset, count).Replace("-", ""));
        }
    }
}
