/*
 * Uploads preset-key tables and label-format files from local storage to the device at _IP and
 * _Port over TCP. Each method opens its own connection with the TCommon.timeWait timeout and sends
 * a header frame that names the data kind. The device must accept that header before any data is
 * sent. The method then sends length-prefixed JSON envelopes, one per record or per label, and
 * checks each reply. For the key tables it then sends a closing frame. Every method reports
 * progress and its final Success or Fail text by posting "text,1" strings through sc1 to
 * ProgressGrid. All of them share StrCoding and the command byte arrays.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MelvoRio.Log;
using ScaleLibrary;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;
using MelvoRio.Common;
using System.IO;
using System.Data;
using MelvoRio.IP20.Data;
using MelvoRio.IP20.Model;
using Newtonsoft.Json;
using MelvoRio.Industry.IndusCommon;

namespace MelvoRio.IP20 {
    public partial class IPTrans : IPTransBase {

        /// <summary>
        /// Sends every row of the preset-key table chosen by _PagePrekey. It sends a header with
        /// the row count, then one JSON frame per row whose type is recognised, then a closing
        /// frame. blRet carries the outcome from step to step, and the last status posted reflects
        /// it.
        /// </summary>
        private void SendPreKey() {
            TcpClient client = null;
            NetworkStream stream = null;
            bool blRet = false;
            try {
                // The "initializing" status is posted before any work, so the grid changes even if
                // the connect fails.
                sc1.Post(ProgressGrid, "initializing,1");
                DataTable dt = null;

                // IPv4 only. The same TCommon.timeWait value, in milliseconds, is used for the
                // socket timeouts and for the connect wait.
                client = new TcpClient(AddressFamily.InterNetwork);
                client.ReceiveTimeout = TCommon.timeWait;
                client.SendTimeout = TCommon.timeWait;
                IAsyncResult iar = client.BeginConnect(_IP, _Port, null, null);
                bool success = iar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));

                // The connect is judged by client.Connected, not by the WaitOne result in success.
                // If the connect has not finished within timeWait, blRet stays false and Fail is
                // posted after the finally block.
                if (client.Connected) {
                    // EndConnect completes the pending BeginConnect before the stream is taken
                    // from the client.
                    client.EndConnect(iar);
                    stream = client.GetStream();
                    // Reads on the stream time out after the same timeWait, so a device that never
                    // answers raises an exception into the catch below.
                    stream.ReadTimeout = TCommon.timeWait;

                    // Prekey

                    string strTTable = CommonData.GetPresetKeyTabelName(_PagePrekey ?? "");
                    // Rows are ordered by id. Column index 2, the type, is read by position below,
                    // so the select list order matters.
                    DataTable dtPK = TMySQLite.getTable("select  ID,ProductNum,type FROM  " + strTTable + "  order by id asc");
                    // One buffer is reused for every frame, and it is cleared before each frame is
                    // built. It starts at 512 bytes and is managed by DynamicBufferManager.
                    MelvoRio.Industry.IndusCommon.DynamicBufferManager bufPresetKey = new MelvoRio.Industry.IndusCommon.DynamicBufferManager(512);

                    // A missing or empty table sends nothing over the open connection and ends as
                    // Fail.
                    if (dtPK != null && dtPK.Rows.Count > 0) {
                        bufPresetKey.Clear();
                        // Header frame layout: commandPrefixHeader, then the row count as a 4-byte
                        // int, then one 0x00 byte, then the data name encoded with StrCoding, then
                        // commandSuffixFooter.
                        bufPresetKey.WriteBuffer(commandPrefixHeader);
                        // BitConverter writes the count in machine byte order. For example, 12
                        // rows become the four bytes of the int 12.
                        bufPresetKey.WriteBuffer(BitConverter.GetBytes(dtPK.Rows.Count));
                        bufPresetKey.WriteBuffer(new byte[1] { 0x00 });
                        bufPresetKey.WriteBuffer(StringUtility.toBytes(StrCoding, "PRESETKEY"));
                        bufPresetKey.WriteBuffer(commandSuffixFooter);
                        stream.Write(bufPresetKey.Buffer, 0, bufPresetKey.DataCount); Thread.Sleep(50);
                        // ScaleResponse must accept the header with "0" before any row is sent. If
                        // it does not, the loop is skipped and the method ends as Fail.
                        blRet = ScaleResponse(stream, "0");
                        // 数据传输
                        if (blRet) {
                            for (int i = 0; i < dtPK.Rows.Count; i++) {

                                string strBuf = "";
                                string strType = dtPK.Rows[i][2].ToString();

                                int num = 0;

                                // A type value that is not a number, or a number not matched by
                                // any case, leaves strBuf empty, and that row is not sent.
                                if (int.TryParse(strType, out num)) {
                                    switch ((ENUM_FeedKeyType)num) {
                                        // Every case reads the same two columns: the key from
                                        // C_PresetKey and the value from C_PresetPLU. Only the
                                        // model class, and so the JSON property name for the
                                        // value, depends on the type.
                                        case ENUM_FeedKeyType.PLU:
                                            ModelPrekeyPro mpp = new ModelPrekeyPro();
                                            mpp.PresetKey = dtPK.Rows[i][ModelPrekey.C_PresetKey._name].ToString();
                                            mpp.PresetPLU = dtPK.Rows[i][ModelPrekey.C_PresetPLU._name].ToString();
                                            strBuf = JsonConvert.SerializeObject(mpp);
                                            break;
                                        case ENUM_FeedKeyType.Tare:
                                            ModelPrekeyTare1Pro mpt = new ModelPrekeyTare1Pro();
                                            mpt.PresetKey = dtPK.Rows[i][ModelPrekey.C_PresetKey._name].ToString();
                                            mpt.PresetTare = dtPK.Rows[i][ModelPrekey.C_PresetPLU._name].ToString();
                                            strBuf = JsonConvert.SerializeObject(mpt);
                                            break;
                                        case ENUM_FeedKeyType.Vendor:
                                            ModelPrekeyVendorPro mpv = new ModelPrekeyVendorPro();
                                            mpv.PresetKey = dtPK.Rows[i][ModelPrekey.C_PresetKey._name].ToString();
                                            mpv.PresetVendor = dtPK.Rows[i][ModelPrekey.C_PresetPLU._name].ToString();
                                            strBuf = JsonConvert.SerializeObject(mpv);
                                            break;
                                        case ENUM_FeedKeyType.Total:
                                            ModelPrekeyTotalPro mpto = new ModelPrekeyTotalPro();
                                            mpto.PresetKey = dtPK.Rows[i][ModelPrekey.C_PresetKey._name].ToString();
                                            mpto.PresetTotalPrint = dtPK.Rows[i][ModelPrekey.C_PresetPLU._name].ToString();
                                            strBuf = JsonConvert.SerializeObject(mpto);
                                            break;
                                        case ENUM_FeedKeyType.Weight:
                                            ModelPremiveDextPro mpw = new ModelPremiveDextPro();
                                            mpw.PresetKey = dtPK.Rows[i][ModelPrekey.C_PresetKey._name].ToString();
                                            mpw.PresetWeight = dtPK.Rows[i][ModelPrekey.C_PresetPLU._name].ToString();
                                            strBuf = JsonConvert.SerializeObject(mpw);
                                            break;
                                        case ENUM_FeedKeyType.Toggle:
                                            ModelPrekeySeitchPro mpsw = new ModelPrekeySeitchPro();
                                            mpsw.PresetKey = dtPK.Rows[i][ModelPrekey.C_PresetKey._name].ToString();
                                            mpsw.PresetSwitchApp = dtPK.Rows[i][ModelPrekey.C_PresetPLU._name].ToString();
                                            strBuf = JsonConvert.SerializeObject(mpsw);
                                            break;
                                        case ENUM_FeedKeyType.Feed:
                                            ModelPrekeyFeedPro mpfd = new ModelPrekeyFeedPro();
                                            mpfd.PresetKey = dtPK.Rows[i][ModelPrekey.C_PresetKey._name].ToString();
                                            mpfd.PresetPaperFeed = dtPK.Rows[i][ModelPrekey.C_PresetPLU._name].ToString();
                                            strBuf = JsonConvert.SerializeObject(mpfd);
                                            break;
                                        case ENUM_FeedKeyType.Dept:
                                            ModelPrekeyDeptPro mpdp = new ModelPrekeyDeptPro();
                                            mpdp.PresetKey = dtPK.Rows[i][ModelPrekey.C_PresetKey._name].ToString();
                                            mpdp.PresetDepartment = dtPK.Rows[i][ModelPrekey.C_PresetPLU._name].ToString();
                                            strBuf = JsonConvert.SerializeObject(mpdp);
                                            break;
                                    }
                                    
                                }
                                // Rows whose JSON is empty or five characters or shorter are
                                // skipped, but they still advance the progress value in the else
                                // branch.
                                if (strBuf.Length > 5) {
                                    // The row's JSON object becomes the body of an envelope with
                                    // url "post", type "presetkey" and an empty no field.
                                    strBuf = "{\"url\":\"post\",\"type\":\"presetkey\",\"no\":\"\",\"body\":" + strBuf + "}";
                                    bufPresetKey.Clear();
                                    bufPresetKey.WriteBuffer(commandPrefix);
                                    byte[] bufVal = StringUtility.toBytes(StrCoding, strBuf);
                                    // The JSON byte length is sent as a 2-byte short. A payload
                                    // longer than 32767 bytes makes short.Parse throw, and the
                                    // catch then ends the whole upload as Fail.
                                    bufPresetKey.WriteBuffer(BitConverter.GetBytes(short.Parse(bufVal.Length.ToString())));
                                    bufPresetKey.WriteBuffer(bufVal);
                                    bufPresetKey.WriteBuffer(commandSuffix);
                                    stream.Write(bufPresetKey.Buffer, 0, bufPresetKey.DataCount); Thread.Sleep(50);
                                    // Each reply is read into a fixed 7-byte array and checked
                                    // byte by byte below. The count returned in i1 is not used by
                                    // that check.
                                    Byte[] bytes1 = new Byte[7];
                                    int i1 = stream.Read(bytes1, 0, bytes1.Length);

                                    // The percentage uses integer division before it is stored in
                                    // a float. With 3 rows it posts 33, 66 and 100.
                                    float tt = ((i + 1) * 100 / dtPK.Rows.Count);
                                    sc1.Post(ProgressGrid, tt + "%,1");

                                    // A malformed reply frame stops the loop at once. A
                                    // well-formed reply with a different status clears blRet and
                                    // also stops the loop, so the closing frame is sent only when
                                    // every row was accepted.
                                    if (bytes1[0] == commandPrefix[0] && bytes1[1] == commandPrefix[1] && bytes1[5] == commandSuffix[0] && bytes1[6] == commandSuffix[1]) {
                                        // Byte 4 of the reply is the status. It is compared with
                                        // the byte at the same position in commandResponse.
                                        if (bytes1[4] == commandResponse[4])
                                            blRet = true;
                                        else {
                                            blRet = false;
                                            break;
                                        }
                                    } else {
                                        // Fail is posted as soon as a reply is malformed, and it
                                        // is posted again after the connection is closed.
                                        sc1.Post(ProgressGrid, textFail + ",1");
                                        blRet = false;
                                        break;
                                    }
                                } else {
                                    // A skipped row still moves the progress on, so the last row
                                    // shows 100 even when it was not sent.
                                    float tt = ((i + 1) * 100 / dtPK.Rows.Count);
                                    sc1.Post(ProgressGrid, tt + "%,1");
                                }
                            }

                            // Closing frame: commandPrefixFB, two zero bytes, then
                            // commandSuffixFooter. The device's answer to it decides the final
                            // result.
                            if (blRet) {
                                bufPresetKey.Clear();
                                bufPresetKey.WriteBuffer(commandPrefixFB);
                                bufPresetKey.WriteBuffer(new byte[2] { 0x00, 0x00 });
                                bufPresetKey.WriteBuffer(commandSuffixFooter);
                                stream.Write(bufPresetKey.Buffer, 0, bufPresetKey.DataCount);
                                Thread.Sleep(50);
                                blRet = ScaleResponse(stream, "0");
                            }
                        }
                    } else {
                        blRet = false;
                    }
                } else {
                    blRet = false;
                }
            }
            catch (Exception ex) {
                blRet = false;
                // Any exception, including timeouts and a refused connection, is shown to the user
                // in a message box and ends the method as Fail.
                MessageBox.Show(ex.Message);
            } finally {
                // The stream and the client are closed on every path, before the final status is
                // posted.
                if (stream != null) stream.Close();
                if (client != null) client.Close();
            }
            // The final status is posted after the socket is closed, so the grid's last value is
            // always textSuccess or textFail.
            if (blRet) {
                sc1.Post(ProgressGrid, textSuccess + ",1");
            } else {
                sc1.Post(ProgressGrid, textFail + ",1");
            }
        }
        /// <summary>
        /// Sends the preset tare table with the same header, row and closing-frame sequence as
        /// SendPreKey, under the name PRESETKEYTARE. Every row is sent as one ModelPrekeyTarePro
        /// object, with no type switch.
        /// </summary>
        private void SendPreKeyTare() {
            TcpClient client = null;
            NetworkStream stream = null;
            bool blRet = false;
            try {
                sc1.Post(ProgressGrid, "initializing,1");
                DataTable dt = null;

                // The connect and the timeouts follow SendPreKey: one timeWait value for the
                // socket timeouts, the connect wait and stream reads.
                client = new TcpClient(AddressFamily.InterNetwork);
                client.ReceiveTimeout = TCommon.timeWait;
                client.SendTimeout = TCommon.timeWait;
                IAsyncResult iar = client.BeginConnect(_IP, _Port, null, null);
                bool success = iar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));

                if (client.Connected) {
                    client.EndConnect(iar);
                    stream = client.GetStream();
                    stream.ReadTimeout = TCommon.timeWait;

                    // PrekeyTare

                    DataTable dtPK = TMySQLite.getTable("select  C00,C01 FROM  " + CommonData.Table_PresetTare + "  order by C00 asc");
                    MelvoRio.Industry.IndusCommon.DynamicBufferManager bufPresetKey = new MelvoRio.Industry.IndusCommon.DynamicBufferManager(512);

                    if (dtPK != null && dtPK.Rows.Count > 0) {
                        bufPresetKey.Clear();
                        // The header carries the row count and the name PRESETKEYTARE, in the same
                        // layout as the other key uploads.
                        bufPresetKey.WriteBuffer(commandPrefixHeader);
                        bufPresetKey.WriteBuffer(BitConverter.GetBytes(dtPK.Rows.Count));
                        bufPresetKey.WriteBuffer(new byte[1] { 0x00 });
                        bufPresetKey.WriteBuffer(StringUtility.toBytes(StrCoding, "PRESETKEYTARE"));
                        bufPresetKey.WriteBuffer(commandSuffixFooter);
                        stream.Write(bufPresetKey.Buffer, 0, bufPresetKey.DataCount); Thread.Sleep(50);
                        // Rows are sent only after the device accepts the header.
                        blRet = ScaleResponse(stream, "0");
                        // 数据传输
                        if (blRet) {
                            // Each row produces exactly one frame, so the progress reaches 100
                            // only on the last row.
                            for (int i = 0; i < dtPK.Rows.Count; i++) {

                                string strBuf = "";

                                ModelPrekeyTarePro mpt = new ModelPrekeyTarePro();
                                mpt.PresetKeyTareID = dtPK.Rows[i][ModelPresetTare.C_ID._name].ToString();
                                mpt.PresetKeyTareCode = dtPK.Rows[i][ModelPresetTare.C_TareCode._name].ToString();

                                strBuf = JsonConvert.SerializeObject(mpt);

                                // The envelope type is "presetkeytare", and the no field is empty.
                                strBuf = "{\"url\":\"post\",\"type\":\"presetkeytare\",\"no\":\"\",\"body\":" + strBuf + "}";
                                bufPresetKey.Clear();
                                bufPresetKey.WriteBuffer(commandPrefix);
                                byte[] bufVal = StringUtility.toBytes(StrCoding, strBuf);
                                // The 2-byte length covers only the JSON bytes, not the prefix or
                                // the suffix.
                                bufPresetKey.WriteBuffer(BitConverter.GetBytes(short.Parse(bufVal.Length.ToString())));
                                bufPresetKey.WriteBuffer(bufVal);
                                bufPresetKey.WriteBuffer(commandSuffix);
                                stream.Write(bufPresetKey.Buffer, 0, bufPresetKey.DataCount); Thread.Sleep(50);
                                Byte[] bytes1 = new Byte[7];
                                int i1 = stream.Read(bytes1, 0, bytes1.Length);

                                // Integer division gives whole percentages. For example, 4 rows
                                // post 25, 50, 75 and 100.
                                float tt = ((i + 1) * 100 / dtPK.Rows.Count);
                                sc1.Post(ProgressGrid, tt + "%,1");

                                // A reply without the expected prefix and suffix bytes stops the
                                // loop and posts Fail at once.
                                if (bytes1[0] == commandPrefix[0] && bytes1[1] == commandPrefix[1] && bytes1[5] == commandSuffix[0] && bytes1[6] == commandSuffix[1]) {
                                    if (bytes1[4] == commandResponse[4])
                                        blRet = true;
                                    else
                                        blRet = false;
                                } else {
                                    sc1.Post(ProgressGrid, textFail + ",1");
                                    blRet = false;
                                    break;
                                }
                            }

                            // The closing frame is sent only while blRet is true, and the answer
                            // to it becomes the result.
                            if (blRet) {
                                bufPresetKey.Clear();
                                bufPresetKey.WriteBuffer(commandPrefixFB);
                                bufPresetKey.WriteBuffer(new byte[2] { 0x00, 0x00 });
                                bufPresetKey.WriteBuffer(commandSuffixFooter);
                                stream.Write(bufPresetKey.Buffer, 0, bufPresetKey.DataCount);
                                Thread.Sleep(50);
                                blRet = ScaleResponse(stream, "0");
                            }
                        }
                    } else {
                        blRet = false;
                    }
                } else {
                    blRet = false;
                }
            } catch (Exception ex) {
                blRet = false;
                // Errors are shown in a message box rather than logged.
                MessageBox.Show(ex.Message);
            } finally {
                if (stream != null) stream.Close();
                if (client != null) client.Close();
            }
            if (blRet) {
                sc1.Post(ProgressGrid, textSuccess + ",1");
            } else {
                sc1.Post(ProgressGrid, textFail + ",1");
            }
        }
        /// <summary>
        /// Sends the quick-price table with the same framing as the other key uploads, under the
        /// name QUICKPRICE. Each row becomes one ModelPrekeyPricePro holding a key and a price.
        /// </summary>
        private void SendPreKeyPrice() {
            TcpClient client = null;
            NetworkStream stream = null;
            bool blRet = false;
            try {
                sc1.Post(ProgressGrid, "initializing,1");
                DataTable dt = null;

                // The connection setup is the same as in SendPreKey. A connect that is not
                // finished within timeWait counts as Fail.
                client = new TcpClient(AddressFamily.InterNetwork);
                client.ReceiveTimeout = TCommon.timeWait;
                client.SendTimeout = TCommon.timeWait;
                IAsyncResult iar = client.BeginConnect(_IP, _Port, null, null);
                bool success = iar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));

                if (client.Connected) {
                    client.EndConnect(iar);
                    stream = client.GetStream();
                    stream.ReadTimeout = TCommon.timeWait;
                    // PrekeyPrice

                    DataTable dtPK = TMySQLite.getTable("select  C00,C01 FROM  " + CommonData.Table_PresetPrice + "  order by C00 asc");
                    MelvoRio.Industry.IndusCommon.DynamicBufferManager bufPresetKey = new MelvoRio.Industry.IndusCommon.DynamicBufferManager(512);

                    if (dtPK != null && dtPK.Rows.Count > 0) {
                        bufPresetKey.Clear();
                        bufPresetKey.WriteBuffer(commandPrefixHeader);
                        bufPresetKey.WriteBuffer(BitConverter.GetBytes(dtPK.Rows.Count));
                        bufPresetKey.WriteBuffer(new byte[1] { 0x00 });
                        // The data name in the header is QUICKPRICE, while each row's envelope
                        // type below is "presetkeyprice".
                        bufPresetKey.WriteBuffer(StringUtility.toBytes(StrCoding, "QUICKPRICE"));
                        bufPresetKey.WriteBuffer(commandSuffixFooter);
                        stream.Write(bufPresetKey.Buffer, 0, bufPresetKey.DataCount); Thread.Sleep(50);
                        // The device must accept the header before the rows are sent.
                        blRet = ScaleResponse(stream, "0");
                        // 数据传输
                        if (blRet) {
                            for (int i = 0; i < dtPK.Rows.Count; i++) {

                                string strBuf = "";

                                ModelPrekeyPricePro mpp = new ModelPrekeyPricePro();
                                mpp.PresetKey = dtPK.Rows[i][ModelPrekeyPrice.C_Key._name].ToString();
                                mpp.PresetKeyPrice = dtPK.Rows[i][ModelPrekeyPrice.C_Price._name].ToString();

                                strBuf = JsonConvert.SerializeObject(mpp);

                                // Each price row is wrapped in the same post envelope, with an
                                // empty no field.
                                strBuf = "{\"url\":\"post\",\"type\":\"presetkeyprice\",\"no\":\"\",\"body\":" + strBuf + "}";
                                bufPresetKey.Clear();
                                bufPresetKey.WriteBuffer(commandPrefix);
                                byte[] bufVal = StringUtility.toBytes(StrCoding, strBuf);
                                // A JSON payload over 32767 bytes cannot fit the 2-byte length,
                                // and the parse overflow ends the upload as Fail.
                                bufPresetKey.WriteBuffer(BitConverter.GetBytes(short.Parse(bufVal.Length.ToString())));
                                bufPresetKey.WriteBuffer(bufVal);
                                bufPresetKey.WriteBuffer(commandSuffix);
                                stream.Write(bufPresetKey.Buffer, 0, bufPresetKey.DataCount); Thread.Sleep(50);
                                Byte[] bytes1 = new Byte[7];
                                int i1 = stream.Read(bytes1, 0, bytes1.Length);

                                float tt = ((i + 1) * 100 / dtPK.Rows.Count);
                                sc1.Post(ProgressGrid, tt + "%,1");

                                // The same 7-byte reply check applies: bytes 0 and 1 must match
                                // commandPrefix, bytes 5 and 6 must match commandSuffix, and byte
                                // 4 is the status.
                                if (bytes1[0] == commandPrefix[0] && bytes1[1] == commandPrefix[1] && bytes1[5] == commandSuffix[0] && bytes1[6] == commandSuffix[1]) {
                                    if (bytes1[4] == commandResponse[4])
                                        blRet = true;
                                    else
                                        blRet = false;
                                } else {
                                    sc1.Post(ProgressGrid, textFail + ",1");
                                    blRet = false;
                                    break;
                                }
                            }

                            // After the loop the closing frame is sent, and its reply sets the
                            // outcome.
                            if (blRet) {
                                bufPresetKey.Clear();
                                bufPresetKey.WriteBuffer(commandPrefixFB);
                                bufPresetKey.WriteBuffer(new byte[2] { 0x00, 0x00 });
                                bufPresetKey.WriteBuffer(commandSuffixFooter);
                                stream.Write(bufPresetKey.Buffer, 0, bufPresetKey.DataCount);
                                Thread.Sleep(50);
                                blRet = ScaleResponse(stream, "0");
                            }
                        }
                    } else {
                        blRet = false;
                    }
                } else {
                    blRet = false;
                }
            } catch (Exception ex) {
                blRet = false;
                MessageBox.Show(ex.Message);
            } finally {
                if (stream != null) stream.Close();
                if (client != null) client.Close();
            }
            if (blRet) {
                sc1.Post(ProgressGrid, textSuccess + ",1");
            } else {
                sc1.Post(ProgressGrid, textFail + ",1");
            }
        }
        /// <summary>
        /// Uploads one label file, _FileName, as the numbered label _FileIndex. Each text line of
        /// the file is sent as one element of a JSON array, split into chunks of at most 1400
        /// bytes. Success needs the header accepted and every chunk accepted. The footer reply does
        /// not change the result.
        /// </summary>
        private void SendPrintFormatXXX() {
            TcpClient client = null;
            NetworkStream stream = null;
            bool blRet = false;
            try {
                sc1.Post(ProgressGrid, "initializing,1");

                #region 文件获取

                FileStream file = null;
                StreamReader sr = null;
                StringBuilder sb = null;
                try {
                    // The file is looked up under the Label folder of Config.DataBaseDirectory.
                    string path1 = Config.DataBaseDirectory + "\\Label\\" + _FileName;
                    // FileShare.ReadWrite lets the file open even while another handle has it open
                    // for writing.
                    file = new FileStream(path1, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                    // The file is decoded with StrCoding, the same encoding used for the bytes
                    // sent to the device.
                    sr = new StreamReader(file, Encoding.GetEncoding(StrCoding));
                    sb = new StringBuilder();
                    string strLine = null;
                    // Each line becomes a quoted, escaped JSON string followed by a comma. The
                    // trailing comma is removed below, which makes the list the body of a JSON array.
                    while ((strLine = sr.ReadLine()) != null) {
                        sb.Append(JsonConvert.ToString(strLine));
                        sb.Append(",");
                    }
                    // This removes the trailing comma. For example, lines A and B give "A","B",
                    // which becomes the array body below.
                    sb.Remove(sb.Length - 1, 1);
                } catch (Exception) {
                } finally {
                    // Errors while reading the file are swallowed here. The connection below is
                    // still attempted.
                    if (sr != null) sr.Close();
                    if (file != null) file.Close();
                }

                #endregion

                client = new TcpClient(AddressFamily.InterNetwork);
                client.ReceiveTimeout = TCommon.timeWait;
                client.SendTimeout = TCommon.timeWait;
                IAsyncResult iar = client.BeginConnect(_IP, _Port, null, null);
                bool success = iar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));

                if (client.Connected) {
                    // Fixed progress steps are posted (1, 2, 10, 20, 50) because the label has no
                    // rows to count.
                    sc1.Post(ProgressGrid, "1%,1");
                    client.EndConnect(iar);
                    stream = client.GetStream();
                    stream.ReadTimeout = TCommon.timeWait;
                    sc1.Post(ProgressGrid, "2%,1");

                    MelvoRio.Industry.IndusCommon.DynamicBufferManager buf = new MelvoRio.Industry.IndusCommon.DynamicBufferManager(512);

                    buf.Clear();
                    buf.WriteBuffer(commandPrefixHeader);
                    // The count field in the header is 1, because a single label follows.
                    buf.WriteBuffer(BitConverter.GetBytes(1));
                    buf.WriteBuffer(new byte[1] { 0x00 });
                    buf.WriteBuffer(StringUtility.toBytes(StrCoding, "LABELFORMAT"));
                    buf.WriteBuffer(commandSuffixFooter);

                    // The header is sent up to 3 times. Between refused attempts ScaleBufferNull
                    // is called and the thread waits 2000 ms.
                    for (int i = 0; i < 3; i++) {
                        stream.Write(buf.Buffer, 0, buf.DataCount);
                        blRet = ScaleResponse(stream, "0");
                        if (blRet) {
                            break;
                        }
                        ScaleBufferNull(stream);
                        Thread.Sleep(2000);
                    }
                    sc1.Post(ProgressGrid, "10%,1");

                    #region 4.码

                    if (blRet) {
                        sc1.Post(ProgressGrid, "20%,1");

                        buf.Clear();
                        buf.WriteBuffer(commandPrefix);

                        #region 码面
                        // The no field carries _FileIndex, and the body is the array built from
                        // the file's lines.
                        string strBuf = "{\"url\":\"post\",\"type\":\"labelformat\",\"no\":\"" + _FileIndex + "\",\"body\":[" + sb.ToString() + "]}";

                        byte[] bufVal = StringUtility.toBytes(StrCoding, strBuf);
                        buf.WriteBuffer(BitConverter.GetBytes(short.Parse(bufVal.Length.ToString())));
                        buf.WriteBuffer(bufVal);

                        #endregion

                        // At this point buf holds the complete frame: commandPrefix, the 2-byte
                        // length, the JSON and commandSuffix. The loop below slices this one
                        // frame.
                        buf.WriteBuffer(commandSuffix);
                        int tIndex = buf.DataCount;
                        // For example, with 3000 bytes: bytes 0 to 1399 are sent with
                        // commandSuffixFooter, then bytes 1400 to 2799 with commandSuffixFooter,
                        // then bytes 2800 to 2999 after a fresh commandPrefix.
                        int LenMax = 1400;
                        while (tIndex > 0) {
                            MelvoRio.Industry.IndusCommon.DynamicBufferManager buftmp = new MelvoRio.Industry.IndusCommon.DynamicBufferManager(2048);
                            buftmp.Clear();
                            if (tIndex > LenMax) {
                                buftmp.WriteBuffer(buf.Buffer, buf.DataCount - tIndex, LenMax);
                                buftmp.WriteBuffer(commandSuffixFooter);
                                tIndex -= LenMax;
                            } else {
                                // The extra commandPrefix goes only on a last chunk that is not
                                // also the first. A frame of 1400 bytes or less is sent unchanged,
                                // since it already starts with commandPrefix.
                                if (!(buf.DataCount == tIndex))
                                    buftmp.WriteBuffer(commandPrefix);
                                buftmp.WriteBuffer(buf.Buffer, buf.DataCount - tIndex, tIndex);
                                tIndex = 0;
                            }

                            stream.Write(buftmp.Buffer, 0, buftmp.DataCount);
                            // Every chunk must be accepted with "0". The first refusal stops the
                            // sending and leaves blRet false.
                            blRet = ScaleResponse(stream, "0");
                            if (!blRet) {
                                break;
                            }
                        }
                        if (blRet) {
                            sc1.Post(ProgressGrid, "50%,1");
                        } else
                            sc1.Post(ProgressGrid, textFail + ",1");
                    } else {
                        blRet = false;
                    }
                    #endregion

                    #region 6.后
                    if (blRet) {

                        // The footer is sent up to 3 times, waiting 2000 ms after each refusal.
                        // Its outcome is not stored, so blRet stays as the chunk loop left it.
                        for (int i = 0; i < 3; i++) {
                            ScaleFooter(stream);
                            if (ScaleResponse(stream, "0")) {
                                break;
                            }
                            ScaleBufferNull(stream);
                            Thread.Sleep(2000);
                        }
                        // ClearStream is called after the footer, whether or not the footer was
                        // accepted.
                        ClearStream(stream);
                    }
                    #endregion
                } else {
                    blRet = false;
                }

            } catch (Exception ex) {
                // Errors are logged here and the upload counts as failed.
                blRet = false;
                // Unlike the key uploads, errors are written to the log and no message box is
                // shown.
                LogHelper.WriteInfo("Print_Format....." + ex.Message);
            } finally {
                if (stream != null) stream.Close();
                if (client != null) client.Close();
            }
            if (blRet)
                sc1.Post(ProgressGrid, textSuccess + ",1");
            else
                sc1.Post(ProgressGrid, textFail + ",1");
        }
        /// <summary>
        /// Uploads several label files over one connection. _FileName and _FileIndex are
        /// '#'-separated lists, paired by position. Each readable file goes through its own header,
        /// chunked body and footer. blAll records whether any label failed, and the loop continues
        /// to the next label even after a failure.
        /// </summary>
        private void SendPrintFormat() {
            TcpClient client = null;
            // blAll starts true and is cleared by any label whose upload fails. It combines with
            // the last label's blRet for the final status.
            bool blAll = true;
            NetworkStream stream = null;
            bool blRet = false;
            try {
                sc1.Post(ProgressGrid, "initializing,1");

                #region 文件获取

                FileStream file = null;
                StreamReader sr = null;
                StringBuilder sb = null;

                List<StringBuilder> listSb = new List<StringBuilder>();
                List<String> PageIndex = new List<String>();

                // For example, "a.txt#b.txt" with "1#2" sends a.txt as label 1 and b.txt as label
                // 2.
                string[] listFileName = _FileName.Split('#');

                string[] listFileIndex = _FileIndex.Split('#');

                for (int j = 0; j < listFileName.Length; j++) {
                    try {
                        string path1 = Config.DataBaseDirectory + "\\Label\\" + listFileName[j];

                        // A file that does not exist is skipped together with its index, so the
                        // labels left are still paired correctly.
                        if (File.Exists(path1)) {

                            file = new FileStream(path1, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            sr = new StreamReader(file, Encoding.GetEncoding(StrCoding));
                            sb = new StringBuilder();
                            string strLine = null;
                            while ((strLine = sr.ReadLine()) != null) {
                                sb.Append(JsonConvert.ToString(strLine));
                                sb.Append(",");
                            }
                            sb.Remove(sb.Length - 1, 1);

                            listSb.Add(sb);
                            // PageIndex grows in step with listSb, so entry j of each list
                            // describes the same label. An index list shorter than the name list
                            // makes this line throw, and the inner catch then skips that file.
                            PageIndex.Add(listFileIndex[j] ?? "");
                        }
                    } catch (Exception) {
                    } finally {
                        if (sr != null) sr.Close();
                        if (file != null) file.Close();
                    }
                }

                #endregion

                // When no file could be read, no connection is made, blRet stays false and Fail is
                // posted.
                if (listSb.Count > 0) {
                    client = new TcpClient(AddressFamily.InterNetwork);
                    client.ReceiveTimeout = TCommon.timeWait;
                    client.SendTimeout = TCommon.timeWait;
                    IAsyncResult iar = client.BeginConnect(_IP, _Port, null, null);
                    bool success = iar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));

                    if (client.Connected) {
                        sc1.Post(ProgressGrid, "1%,1");
                        client.EndConnect(iar);
                        stream = client.GetStream();
                        stream.ReadTimeout = TCommon.timeWait;
                        sc1.Post(ProgressGrid, "2%,1");

                        for (int j = 0; j < listSb.Count; j++) {

                            string tmmp = listSb[j].ToString();

                            // A new buffer is built for each label, so nothing carries over from
                            // the previous label.
                            MelvoRio.Industry.IndusCommon.DynamicBufferManager buf = new MelvoRio.Industry.IndusCommon.DynamicBufferManager(512);

                            buf.Clear();
                            buf.WriteBuffer(commandPrefixHeader);
                            buf.WriteBuffer(BitConverter.GetBytes(1));
                            buf.WriteBuffer(new byte[1] { 0x00 });
                            buf.WriteBuffer(StringUtility.toBytes(StrCoding, "LABELFORMAT"));
                            buf.WriteBuffer(commandSuffixFooter);

                            // This loop makes a single attempt. After a refusal, ScaleBufferNull
                            // is called and the thread waits 2000 ms before the body is skipped.
                            for (int i = 0; i < 1; i++) {
                                stream.Write(buf.Buffer, 0, buf.DataCount);
                                blRet = ScaleResponse(stream, "0");
                                if (blRet) {
                                    break;
                                }
                                ScaleBufferNull(stream);
                                Thread.Sleep(2000);
                            }

                            sc1.Post(ProgressGrid, "10%,1");

                            #region 4.码

                            if (blRet) {
                                sc1.Post(ProgressGrid, "20%,1");

                                // This time buf holds only the 2-byte length and the JSON, with no
                                // prefix or suffix. Each chunk gets its own wrapping below.
                                buf.Clear();

                                #region 码面
                                string strBuf = "{\"url\":\"post\",\"type\":\"labelformat\",\"no\":\"" + PageIndex[j] + "\",\"body\":[" + tmmp + "]}";

                                byte[] bufVal = StringUtility.toBytes(StrCoding, strBuf);
                                buf.WriteBuffer(BitConverter.GetBytes(short.Parse(bufVal.Length.ToString())));
                                buf.WriteBuffer(bufVal);

                                #endregion

                                // For example, with 3000 bytes every chunk is wrapped in
                                // commandPrefix and commandSuffixFooter: bytes 0 to 1399, then
                                // 1400 to 2799, then 2800 to 2999.
                                int tIndex = buf.DataCount;
                                int LenMax = 1400;

                                // tIndex is not reset between passes; a refused chunk is added back
                                // to it, so a second pass resends from that chunk.
                                for (int su = 0; su < 2; su++) {
                                    while (tIndex > 0) {
                                        // tPrev keeps the remaining count from before this chunk,
                                        // so a refused chunk can be restored for the second pass.
                                        int tPrev = tIndex;
                                        MelvoRio.Industry.IndusCommon.DynamicBufferManager buftmp = new MelvoRio.Industry.IndusCommon.DynamicBufferManager(2048);
                                        buftmp.Clear();
                                        if (tIndex > LenMax) {
                                            buftmp.WriteBuffer(commandPrefix);
                                            buftmp.WriteBuffer(buf.Buffer, buf.DataCount - tIndex, LenMax);
                                            buftmp.WriteBuffer(commandSuffixFooter);
                                            tIndex -= LenMax;
                                        } else {
                                            buftmp.WriteBuffer(commandPrefix);
                                            buftmp.WriteBuffer(buf.Buffer, buf.DataCount - tIndex, tIndex);
                                            buftmp.WriteBuffer(commandSuffixFooter);
                                            tIndex = 0;
                                        }

                                        stream.Write(buftmp.Buffer, 0, buftmp.DataCount);
                                        blRet = ScaleResponse(stream, "0");
                                        if (!blRet) {
                                            tIndex = tPrev;
                                            break;
                                        }
                                    }
                                    // An accepted body ends the pass loop. A second refusal leaves
                                    // blRet false for this label.
                                    if (blRet) {
                                        break;
                                    }
                                }

                                if (blRet) {
                                    sc1.Post(ProgressGrid, "50%,1");
                                } else
                                    sc1.Post(ProgressGrid, textFail + ",1");
                            } else {
                                blRet = false;
                            }
                            #endregion

                            #region 6.后
                            if (blRet) {

                                // The footer is retried up to 3 times, 2000 ms apart, and it does
                                // not affect blRet.
                                for (int i = 0; i < 3; i++) {
                                    ScaleFooter(stream);
                                    if (ScaleResponse(stream, "0")) {
                                        break;
                                    }
                                    ScaleBufferNull(stream);
                                    Thread.Sleep(2000);
                                }
                                ClearStream(stream);
                            }
                            // A failed label clears blAll. The loop still moves on to the next
                            // label.
                            if (!blRet) blAll = false;
                            // A 2000 ms pause follows every label, whether it succeeded or failed.
                            Thread.Sleep(2000);
                            #endregion
                        }

                    } else {
                        // A connect that does not finish within timeWait leaves blRet false, and
                        // no label is sent.
                        blRet = false;
                    }
                }

            } catch (Exception ex) {
                blRet = false;
                // Exceptions are logged with the Print_Format prefix, and they end every remaining
                // label as failed.
                LogHelper.WriteInfo("Print_Format....." + ex.Message);
            } finally {
                if (stream != null) stream.Close();
                if (client != null) client.Close();
            }
            // Success is shown only when every label processed was accepted.
            if (blRet && blAll)
                sc1.Post(ProgressGrid, textSuccess + ",1");
            else
                sc1.Post(ProgressGrid, textFail + ",1");
        }
    }
}
