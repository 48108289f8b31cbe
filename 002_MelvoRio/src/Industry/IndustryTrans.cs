using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;
using System.Windows.Forms;
using MelvoRio.Industry.IndusCommon;
using MelvoRio.IP20;
using MelvoRio.Log;
using Newtonsoft.Json;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;

namespace MelvoRio.Industry
{
    /// <summary>
    /// The transfer of one table between the PC and one industrial scale, for a row of the
    /// Indus_Trans window. Rows go as JSON frames of the scale protocol (see IPTransBase), each
    /// row's columns by name, the record type being the table's name; a file (firmware,
    /// language, label or receipt format) goes as IPTrans sends it.
    /// </summary>
    public class IndustryTrans : IPTrans
    {
        /// <summary>
        /// dt holds the rows to send; without it the whole table is sent, or the file fileName.
        /// A receive of reports takes "start,end" dates in fileName.
        /// </summary>
        public IndustryTrans(DataGridView dgv, int rowsNum, string stringTableName, DataTable dt, string ip,
            string pageIndex, string fileIndex, string fileName, Dictionary<string, string> jsonDic)
            : base(dgv, rowsNum, stringTableName, dt, ip, pageIndex, fileIndex, fileName, TDataSendCondition.none, jsonDic)
        {
        }

        private TcpClient Connect()
        {
            TcpClient client = new TcpClient(AddressFamily.InterNetwork);
            client.ReceiveTimeout = TCommon.timeWait;
            client.SendTimeout = TCommon.timeWait;
            IAsyncResult ar = client.BeginConnect(_IP, _Port, null, null);
            ar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
            if (client.Connected)
                client.EndConnect(ar);
            return client;
        }

        private void WriteJson(NetworkStream stream, string json)
        {
            DynamicBufferManager buffer = new DynamicBufferManager(512);
            byte[] data = StringUtility.toBytes(StrCoding, json);
            buffer.WriteBuffer(commandPrefix);
            buffer.WriteBuffer(BitConverter.GetBytes(short.Parse(data.Length.ToString())));
            buffer.WriteBuffer(data);
            buffer.WriteBuffer(commandSuffix);
            stream.Write(buffer.Buffer, 0, buffer.DataCount);
        }

        /// <summary>
        /// Sends the rows: a header with their count, one frame a row, each answered ok, then the
        /// footer.
        /// </summary>
        public void PcToScale_1()
        {
            if (_DataTable == null && !string.IsNullOrEmpty(_FileName))
            {
                PcToScale();
                return;
            }
            TcpClient client = null;
            NetworkStream stream = null;
            bool ok = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                // A product send takes the product window's fields of the rows it picked into
                // t_Product_copy (their ID stays the table's own).
                DataTable dt = _DataTable ?? TMySQLite.getTable(_StringTableName == "t_Product" ? "select " + TDataCommon.GetProductField() + " from t_Product_copy" : "select * from " + _StringTableName);
                client = Connect();
                if (client.Connected)
                {
                    stream = client.GetStream();
                    stream.ReadTimeout = TCommon.timeWait;
                    DynamicBufferManager header = new DynamicBufferManager(64);
                    header.WriteBuffer(commandPrefixHeader);
                    header.WriteBuffer(BitConverter.GetBytes(dt.Rows.Count));
                    header.WriteBuffer(new byte[] { (byte)OType.post });
                    header.WriteBuffer(StringUtility.toBytes(StrCoding, _StringTableName));
                    header.WriteBuffer(commandSuffixFooter);
                    stream.Write(header.Buffer, 0, header.DataCount);
                    ok = ScaleResponse(stream, "0");
                    for (int i = 0; ok && i < dt.Rows.Count; i++)
                    {
                        Dictionary<string, string> row = new Dictionary<string, string>();
                        foreach (DataColumn column in dt.Columns)
                            row[column.ColumnName] = dt.Rows[i][column].ToString();
                        WriteJson(stream, "{\"url\":\"post\",\"type\":" + JsonConvert.ToString(_StringTableName) + ",\"no\":\"" + (i + 1)
                            + "\",\"body\":" + JsonConvert.SerializeObject(row) + "}");
                        ok = ScaleResponse(stream, "0");
                        sc1.Post(ProgressGrid, (i + 1) * 100 / dt.Rows.Count + "%,1");
                    }
                    if (ok)
                    {
                        ScaleFooter(stream);
                        ok = ScaleResponse(stream, "0");
                    }
                }
                else
                {
                    LogHelper.WriteInfo("[" + _IP + "]connect fail...");
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                ok = false;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (client != null) client.Close();
            }
            sc1.Post(ProgressGrid, (ok ? textSuccess : textFail) + ",1");
        }

        /// <summary>
        /// Asks the scale for its rows of the table and puts them in the table in place of its
        /// rows: the scale sends one frame a row, then its ok reply.
        /// </summary>
        public void ScaleToPc_1()
        {
            TcpClient client = null;
            NetworkStream stream = null;
            bool ok = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                client = Connect();
                if (client.Connected)
                {
                    stream = client.GetStream();
                    stream.ReadTimeout = TCommon.timeWait;
                    string body = "null";
                    string[] dates = (_FileName ?? "").Split(',');
                    if (dates.Length == 2)
                        body = "{\"StartDate\":" + JsonConvert.ToString(dates[0]) + ",\"EndDate\":" + JsonConvert.ToString(dates[1]) + "}";
                    WriteJson(stream, "{\"url\":\"get\",\"type\":" + JsonConvert.ToString(_StringTableName) + ",\"no\":null,\"body\":" + body + "}");

                    DataTable received = new DataTable(_StringTableName);
                    // A product receive fills the product window's fields of t_Product.
                    string fields = _StringTableName == "t_Product" ? TDataCommon.GetProductField() : null;
                    if (fields != null)
                        foreach (string column in fields.Split(','))
                            received.Columns.Add(column, typeof(string));
                    while (true)
                    {
                        byte head0 = 0, head1 = 0;
                        while (!(head0 == commandPrefix[0] && head1 == commandPrefix[1]))
                        {
                            head0 = head1;
                            head1 = GetResponse(stream, 1)[0];
                        }
                        short length = BitConverter.ToInt16(GetResponse(stream, 2), 0);
                        byte[] data = GetResponse(stream, length);
                        GetResponse(stream, 2);
                        if (length == 1)
                        {
                            ok = data[0] == commandResponse[4];
                            break;
                        }
                        Dictionary<string, string> row = JsonConvert.DeserializeObject<Dictionary<string, string>>(FilterJsonStr(StringUtility.fromBytes(StrCoding, data)));
                        foreach (string column in row.Keys)
                        {
                            if (!received.Columns.Contains(column))
                                received.Columns.Add(column, typeof(string));
                        }
                        DataRow dataRow = received.NewRow();
                        foreach (KeyValuePair<string, string> item in row)
                            dataRow[item.Key] = item.Value;
                        received.Rows.Add(dataRow);
                    }
                    if (ok && received.Rows.Count > 0)
                        ok = fields == null ? TMySQLite.FillDataTable_Delete_Commit(received) : TMySQLite.FillDataTable_Delete_Commit(received, fields);
                }
                else
                {
                    LogHelper.WriteInfo("[" + _IP + "]connect fail...");
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                ok = false;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (client != null) client.Close();
            }
            sc1.Post(ProgressGrid, (ok ? textSuccess : textFail) + ",1");
        }
    }
}
