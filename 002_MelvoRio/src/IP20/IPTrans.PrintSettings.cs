/*
 * Pushes configuration to a networked device over TCP: receipt and label print formats, device,
 * date and user information, up to three monochrome images, and a list of global settings. Each
 * Send method opens its own TcpClient to _IP and _Port, using TCommon.timeWait as the connect wait
 * and the send and read timeouts. It writes framed packets and checks each reply, with
 * ScaleResponse against "0" or by reading a 7-byte acknowledgement, before it sends the next
 * packet. Most payloads are JSON objects with url, type, no and body keys, encoded with StrCoding
 * and preceded by a two-byte length. Progress and the outcome go to ProgressGrid as "text,1"
 * strings, and each method closes its stream and client in its finally block.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Threading;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Linq;
using MelvoRio.Industry.IndusCommon;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;
using MelvoRio.IP20.Model;
using MelvoRio.Common;
using Newtonsoft.Json;
using System.Windows.Forms;
using MelvoRio.Log;
using ScaleLibrary;

namespace MelvoRio.IP20
{
    public partial class IPTrans:IPTransBase
    {
        /// <summary>
        /// Sends the receipt format file in three stages. First a RECEIPTFORMAT start command is
        /// sent, with up to three attempts. Then the JSON body is sent in 1400-byte chunks, and
        /// each chunk must be answered with "0". Last comes the closing packet from ScaleFooter,
        /// again with up to three attempts. resp carries the result from one stage to the next, so
        /// a failed stage skips every stage after it.
        /// </summary>
        private void SendPrintFormatReceipt()
        {
            TcpClient tcpC = null;
            NetworkStream stmEcho = null;
            // Holds the outcome that decides the final message; it stays false when the connection
            // is never made.
            bool resp = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                //--step1---
                FileStream fs = null;
                StreamReader sr = null;
                StringBuilder sb = null;
                try
                {
                    // The file is opened with FileShare.ReadWrite, so it can still be read while
                    // another handle has it open for writing.
                    string str = Config.DataBaseDirectory + "\\Receipt\\" + _FileName;
                    fs = new FileStream(str, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    sr = new StreamReader(fs, Encoding.GetEncoding(StrCoding));
                    sb = new StringBuilder();
                    string buffer;
                    // Each line becomes a quoted and escaped JSON string literal followed by a
                    // comma. For example, lines A and B give "A","B", and the trailing comma is
                    // removed below. The result is the list of elements placed inside [ ] when the
                    // body is built.
                    while ((buffer = sr.ReadLine()) != null)
                    {
                        sb.Append(JsonConvert.ToString(buffer));
                        sb.Append(",");
                    }
                    sb.Remove(sb.Length - 1, 1);

                }
                catch (Exception)
                {
                }
                finally
                {
                    if (sr != null) sr.Close();
                    if (fs != null) fs.Close();
                }
                //----------
                tcpC = new TcpClient(AddressFamily.InterNetwork);
                // Send and receive timeouts use the same millisecond value as the connect wait
                // below.
                tcpC.ReceiveTimeout = TCommon.timeWait;
                tcpC.SendTimeout = TCommon.timeWait;
                // BeginConnect plus WaitOne bounds the connect wait to timeWait milliseconds.
                // Connected is then tested, and EndConnect is called only on the connected path.
                IAsyncResult result = tcpC.BeginConnect(_IP, _Port, null, null);
                bool success = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                if (tcpC.Connected)
                {
                    sc1.Post(ProgressGrid, "1%,1");

                    tcpC.EndConnect(result);
                    stmEcho = tcpC.GetStream();
                    stmEcho.ReadTimeout = TCommon.timeWait;
                    sc1.Post(ProgressGrid, "2%,1");

                    //----step 1-----send start to receiptformat
                    DynamicBufferManager sendBuffer = new DynamicBufferManager(512);
                    // Start frame layout: commandPrefixHeader, Int32 1 in BitConverter byte order,
                    // one zero byte, the command name in StrCoding, and commandSuffixFooter. The
                    // other Send methods build their start frames the same way, with LABELFORMAT,
                    // DEVICEINFO, DATEFORMATINFO or USERINFO as the name.
                    sendBuffer.Clear();
                    sendBuffer.WriteBuffer(commandPrefixHeader);
                    sendBuffer.WriteBuffer(BitConverter.GetBytes((int)1));
                    sendBuffer.WriteBuffer(new byte[1]);
                    sendBuffer.WriteBuffer(StringUtility.toBytes(StrCoding, "RECEIPTFORMAT"));
                    sendBuffer.WriteBuffer(commandSuffixFooter);
                    int r = 0;
                    // r++ < 3 compares before it increments, so the body runs for r = 0, 1 and 2,
                    // giving three attempts. After a failed attempt, ScaleBufferNull is called on
                    // the stream and the code waits 2 s before resending the same frame.
                    while (r++ < 3)
                    {
                        stmEcho.Write(sendBuffer.Buffer, 0, sendBuffer.DataCount);
                        resp = ScaleResponse(stmEcho, "0");
                        if (resp)
                        {
                            break;
                        }
                        ScaleBufferNull(stmEcho);
                        Thread.Sleep(2000);
                    }

                    sc1.Post(ProgressGrid, "10%,1");
                    //--step 1 OK-----

                    if (resp)
                    {
                        sc1.Post(ProgressGrid, "20%,1");
                        sendBuffer.Clear();

                        // The body names type receiptformat, puts _FileIndex in "no", and uses the
                        // collected lines as the body array.
                        string rp_value = "{\"url\":\"post\",\"type\":\"receiptformat\",\"no\":\"" + _FileIndex + "\",\"body\":[" + sb.ToString() + "]}";
                        byte[] bufstrval = StringUtility.toBytes(StrCoding, rp_value);
                        // The length prefix is an Int16, so the encoded body must fit in 32767
                        // bytes. The prefix is written once, at the front of sendBuffer, so only
                        // the first chunk carries it.
                        sendBuffer.WriteBuffer(BitConverter.GetBytes(short.Parse(bufstrval.Length.ToString())));
                        sendBuffer.WriteBuffer(bufstrval);

                        // countData counts the bytes not yet sent, and the next chunk starts at
                        // DataCount - countData. For example, 3000 bytes go out at offsets 0, 1400
                        // and 2800, with lengths 1400, 1400 and 200.
                        var countData = sendBuffer.DataCount;//send value
                        var countvBuffer = 1400;

                        while (countData > 0)
                        {
                            // A fresh 2048-byte buffer holds commandPrefix, at most 1400 data
                            // bytes and a two-part suffix for each chunk.
                            DynamicBufferManager dBuffer = new DynamicBufferManager(2048);
                            dBuffer.Clear();
                            // Chunks that still leave data behind end with commandSuffixFooter.
                            // Only the final chunk ends with commandSuffix.
                            if (countData > countvBuffer)
                            {
                                dBuffer.WriteBuffer(commandPrefix);
                                dBuffer.WriteBuffer(sendBuffer.Buffer, (sendBuffer.DataCount - countData), countvBuffer);
                                dBuffer.WriteBuffer(commandSuffixFooter);
                                countData = countData - countvBuffer;
                            }
                            else
                            {

                                dBuffer.WriteBuffer(commandPrefix);
                                dBuffer.WriteBuffer(sendBuffer.Buffer, (sendBuffer.DataCount - countData), countData);
                                dBuffer.WriteBuffer(commandSuffix);
                                countData = 0;

                            }
                            stmEcho.Write(dBuffer.Buffer, 0, dBuffer.DataCount);
                            // A chunk that is not answered with "0" stops the transfer at once;
                            // unlike the start and closing stages, there is no retry here.
                            resp = ScaleResponse(stmEcho, "0");
                            if (!resp)
                            {
                                break;
                            }
                        }

                        if (resp)
                            sc1.Post(ProgressGrid, "50%,1");
                        else
                            sc1.Post(ProgressGrid, textFail + ",1");
                        //--step 2 end---

                        if (resp)
                        {
                            // The closing packet follows the same pattern as the start command: up
                            // to three attempts, with ScaleBufferNull and a 2 s pause after each
                            // failure.
                            int r1 = 0;
                            while (r1++ < 3)
                            {
                                //send 1 -last packet
                                ScaleFooter(stmEcho);
                                resp = ScaleResponse(stmEcho, "0");
                                if (resp)
                                {
                                    break;
                                }
                                ScaleBufferNull(stmEcho);
                                Thread.Sleep(2000);
                            }
                            // ClearStream runs after the closing stage whether or not that stage
                            // succeeded.
                            ClearStream(stmEcho);
                        }
                    }
                }
                else
                {
                    resp = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with their message, and resp keeps whatever value it had
                // when the exception was thrown.
                LogHelper.WriteInfo("PrintReceipt_Format....." + ex.Message);
            }
            finally
            {
                if (stmEcho != null) stmEcho.Close();
                if (tcpC != null) tcpC.Close();
                
            }
            // The last progress message reports textSuccess or textFail from resp as it stands
            // after cleanup.
            if (resp)
                sc1.Post(ProgressGrid, textSuccess + ",1");
            else
                sc1.Post(ProgressGrid, textFail + ",1");
        }

        /// <summary>
        /// Sends three JSON messages built from the stored device record, in this order: device
        /// info, date format, then user accounts. Each message goes through four steps: a start
        /// command, a single payload frame, a 7-byte acknowledgement, and an end packet that must
        /// be answered with "0". The loop stops at the first step that fails.
        /// </summary>
        private void SendDeviceParams()
        {
            TcpClient tcpC = null;
            NetworkStream stmEcho = null;
            bool RESULT = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                DataTable dt = null;
                tcpC = new TcpClient(AddressFamily.InterNetwork);
                tcpC.ReceiveTimeout = TCommon.timeWait;
                tcpC.SendTimeout = TCommon.timeWait;
                IAsyncResult result = tcpC.BeginConnect(_IP, _Port, null, null);
                bool success = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                if (tcpC.Connected)
                {

                    tcpC.EndConnect(result);
                    stmEcho = tcpC.GetStream();
                    stmEcho.ReadTimeout = TCommon.timeWait;
                    string deviceInfo = "";
                    string dateFormat1 = "";
                    string userInfo = "";
                    // Only the first row is used. A null or empty table sends nothing and reports
                    // textFail.
                    var dtD = TMySQLite.getDeviceInfo();
                    if (dtD != null && dtD.Rows.Count > 0)
                    {
                        ProtocolModel_DeviceInfo pm_device = new ProtocolModel_DeviceInfo();
                        pm_device.CompanyName = dtD.Rows[0][ModelDeviceInfo.Field_CompanyName].ToString();
                        pm_device.Address = dtD.Rows[0][ModelDeviceInfo.Field_Address].ToString();
                        pm_device.DeptNo = dtD.Rows[0][ModelDeviceInfo.Field_DeptNo].ToString();
                        pm_device.Phone = dtD.Rows[0][ModelDeviceInfo.Field_Phone].ToString();
                        pm_device.ScaleNo = dtD.Rows[0][ModelDeviceInfo.Field_ScaleNo].ToString();
                        deviceInfo = JsonConvert.SerializeObject(pm_device);
                        // Each message wraps the serialized model in the same envelope with an
                        // empty "no" value; DateFormatInfo and UserInfo below follow the same
                        // form.
                        deviceInfo = "{\"url\":\"post\",\"type\":\"DeviceInfo\",\"no\":\"\",\"body\":" + deviceInfo + "}";

                        ProtocolModel_DateFomat pm_devicedate = new ProtocolModel_DateFomat();
                        pm_devicedate.Date = dtD.Rows[0][ModelDeviceInfo.Field_DDate].ToString();
                        pm_devicedate.Time = dtD.Rows[0][ModelDeviceInfo.Field_DTime].ToString();
                        pm_devicedate.DateSeperator = dtD.Rows[0][ModelDeviceInfo.Field_Separator].ToString();
                        pm_devicedate.DateType = dtD.Rows[0][ModelDeviceInfo.Field_DateFormat].ToString();
                        dateFormat1 = JsonConvert.SerializeObject(pm_devicedate);
                        dateFormat1 = "{\"url\":\"post\",\"type\":\"DateFormatInfo\",\"no\":\"\",\"body\":" + dateFormat1 + "}";

                        // Two admin slots and seven operator slots are copied, each with its
                        // number, name and pass taken as strings from the row.
                        ProtocolModel_UserInfo pm_userinfo = new ProtocolModel_UserInfo();
                        pm_userinfo.ad1_no = dtD.Rows[0][ModelDeviceInfo.Field_Admin1Acc].ToString();
                        pm_userinfo.ad1_name = dtD.Rows[0][ModelDeviceInfo.Field_Admin1].ToString();
                        pm_userinfo.ad1_pass = dtD.Rows[0][ModelDeviceInfo.Field_Admin1Pass].ToString();

                        pm_userinfo.ad2_no = dtD.Rows[0][ModelDeviceInfo.Field_Admin2Acc].ToString();
                        pm_userinfo.ad2_name = dtD.Rows[0][ModelDeviceInfo.Field_Admin2].ToString();
                        pm_userinfo.ad2_pass = dtD.Rows[0][ModelDeviceInfo.Field_Admin2Pass].ToString();

                        pm_userinfo.op1_no = dtD.Rows[0][ModelDeviceInfo.Field_Op1Acc].ToString();
                        pm_userinfo.op1_name = dtD.Rows[0][ModelDeviceInfo.Field_Op1].ToString();
                        pm_userinfo.op1_pass = dtD.Rows[0][ModelDeviceInfo.Field_Op1Pass].ToString();

                        pm_userinfo.op2_no = dtD.Rows[0][ModelDeviceInfo.Field_Op2Acc].ToString();
                        pm_userinfo.op2_name = dtD.Rows[0][ModelDeviceInfo.Field_Op2].ToString();
                        pm_userinfo.op2_pass = dtD.Rows[0][ModelDeviceInfo.Field_Op2Pass].ToString();

                        pm_userinfo.op3_no = dtD.Rows[0][ModelDeviceInfo.Field_Op3Acc].ToString();
                        pm_userinfo.op3_name = dtD.Rows[0][ModelDeviceInfo.Field_Op3].ToString();
                        pm_userinfo.op3_pass = dtD.Rows[0][ModelDeviceInfo.Field_Op3Pass].ToString();

                        pm_userinfo.op4_no = dtD.Rows[0][ModelDeviceInfo.Field_Op4Acc].ToString();
                        pm_userinfo.op4_name = dtD.Rows[0][ModelDeviceInfo.Field_Op4].ToString();
                        pm_userinfo.op4_pass = dtD.Rows[0][ModelDeviceInfo.Field_Op4Pass].ToString();

                        pm_userinfo.op5_no = dtD.Rows[0][ModelDeviceInfo.Field_Op5Acc].ToString();
                        pm_userinfo.op5_name = dtD.Rows[0][ModelDeviceInfo.Field_Op5].ToString();
                        pm_userinfo.op5_pass = dtD.Rows[0][ModelDeviceInfo.Field_Op5Pass].ToString();

                        pm_userinfo.op6_no = dtD.Rows[0][ModelDeviceInfo.Field_Op6Acc].ToString();
                        pm_userinfo.op6_name = dtD.Rows[0][ModelDeviceInfo.Field_Op6].ToString();
                        pm_userinfo.op6_pass = dtD.Rows[0][ModelDeviceInfo.Field_Op6Pass].ToString();

                        pm_userinfo.op7_no = dtD.Rows[0][ModelDeviceInfo.Field_Op7Acc].ToString();
                        pm_userinfo.op7_name = dtD.Rows[0][ModelDeviceInfo.Field_Op7].ToString();
                        pm_userinfo.op7_pass = dtD.Rows[0][ModelDeviceInfo.Field_Op7Pass].ToString();

                        userInfo = JsonConvert.SerializeObject(pm_userinfo);
                        userInfo = "{\"url\":\"post\",\"type\":\"UserInfo\",\"no\":\"\",\"body\":" + userInfo + "}";

                        // i selects the message: 0 is DeviceInfo, 1 is DateFormatInfo and 2 is
                        // UserInfo. val is the command name sent in the start frame, and buf holds
                        // the JSON that follows it.
                        for (int i = 0; i < 3; i++)
                        {
                            DynamicBufferManager sendBuffer1 = new DynamicBufferManager(1024);
                            byte[] buf;
                            string val = "DEVICEINFO";
                            if (i == 0)
                            {
                                buf = StringUtility.toBytes(StrCoding, deviceInfo);
                                val = "DEVICEINFO";
                            }
                            else if (i == 1)
                            {
                                buf = StringUtility.toBytes(StrCoding, dateFormat1);
                                val = "DATEFORMATINFO";
                            }
                            else
                            {
                                buf = StringUtility.toBytes(StrCoding, userInfo);
                                val = "USERINFO";
                            }


                            sendBuffer1.Clear();
                            sendBuffer1.WriteBuffer(commandPrefixHeader);
                            sendBuffer1.WriteBuffer(BitConverter.GetBytes((int)1));
                            sendBuffer1.WriteBuffer(new byte[1]);
                            sendBuffer1.WriteBuffer(StringUtility.toBytes(StrCoding, val));
                            sendBuffer1.WriteBuffer(commandSuffixFooter);

                            stmEcho.Write(sendBuffer1.Buffer, 0, sendBuffer1.DataCount);

                            // A 200 ms pause comes before the reply to the start frame is read.
                            Thread.Sleep(200);
                            if (ScaleResponse(stmEcho, "0"))
                            {
                                sendBuffer1.Clear();

                                // Each payload goes as a single frame made of commandPrefix, an
                                // Int16 length, the JSON and commandSuffix; it is not cut into
                                // chunks the way the receipt body is.
                                sendBuffer1.WriteBuffer(commandPrefix);
                                sendBuffer1.WriteBuffer(BitConverter.GetBytes(short.Parse(buf.Length.ToString())));
                                sendBuffer1.WriteBuffer(buf);
                                sendBuffer1.WriteBuffer(commandSuffix);

                                stmEcho.Write(sendBuffer1.Buffer, 0, sendBuffer1.DataCount);
                                Thread.Sleep(20);

                                // Bytes are read one at a time until exactly seven have arrived. A
                                // Read that returns 0 means the peer has closed, and it is turned
                                // into an IOException. A stall longer than ReadTimeout also
                                // throws. In both cases the catch sets RESULT to false.
                                byte[] ack = new byte[7];
                                int c = 0;
                                while (true)
                                {
                                    int n = stmEcho.Read(ack, c, 1);
                                    if (n == 0)
                                        throw new IOException("connection closed");
                                    if (n == 1)
                                        c++;
                                    if (c == 7)
                                        break;
                                }

                                // The integer division happens before the conversion to float, so
                                // progress reads 33, 66 and then 100.
                                float oo = (i + 1) * 100 / 3;
                                sc1.Post(ProgressGrid, oo + "%,1");

                                // The acknowledgement counts as framed only when bytes 0–1 match
                                // the first two bytes of commandPrefix and bytes 5–6 match
                                // commandSuffix. Byte 4, compared with commandResponse[4], decides
                                // success. Bytes 2–3 are not checked.
                                if ((ack[0] == commandPrefix[0]) 
                                               && (ack[1] == commandPrefix[1])
                                               && (ack[5] == commandSuffix[0])
                                               && (ack[6] == commandSuffix[1])
                                    )
                                {
                                    if (ack[4] == commandResponse[4])
                                        RESULT = true;
                                    else
                                    {
                                        RESULT = false;
                                        break;
                                    }
                                }
                                else
                                {
                                    sc1.Post(ProgressGrid, textFail + ",1");
                                    RESULT = false;
                                    break;
                                }

                            }
                            else
                            {
                                // When the start frame is not answered with "0", the loop ends and
                                // RESULT keeps the value it had before this item.
                                break;
                            }

                            //step2
                            sendBuffer1.Clear();

                            // The end packet after each item is commandPrefixFB, two zero bytes
                            // and commandSuffixFooter. Its "0" reply becomes the RESULT carried
                            // into the next item.
                            sendBuffer1.WriteBuffer(commandPrefixFB);
                            sendBuffer1.WriteBuffer(new byte[2] { 0x00, 0x00 });
                            sendBuffer1.WriteBuffer(commandSuffixFooter);
                            stmEcho.Write(sendBuffer1.Buffer, 0, sendBuffer1.DataCount);
                            Thread.Sleep(200);
                            RESULT = ScaleResponse(stmEcho, "0");

                            if (!RESULT)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        RESULT = false;
                    }
                }
                else
                {
                    RESULT = false;
                }

            }
            catch (Exception ex)
            {
                // Any exception, including the closed-connection IOException above, ends the
                // transfer as a failure and is logged with the device IP.
                RESULT = false;
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
            }
            finally
            {
                if (stmEcho != null) stmEcho.Close();
                if (tcpC != null) tcpC.Close();
            }
            if (RESULT)
            {
                sc1.Post(ProgressGrid, textSuccess + ",1");
            }
            else
            {
                sc1.Post(ProgressGrid, textFail + ",1");
            }
        }





        /// <summary>
        /// Sends a label format taken from column 1 of the first row of _DataTable, as one JSON
        /// array of lines in a single frame. It then checks a 7-byte acknowledgement and sends the
        /// end packet. When the table is null or empty, no connection is opened and textFail is
        /// reported.
        /// </summary>
        private void SendPrintFormat12()
        {
            TcpClient tcpC = null;
            NetworkStream stmEcho = null;
            bool resp = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                DataTable dtD = _DataTable;
                if (dtD != null && dtD.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    // The split is only on "\r\n". StringSplitOptions.None keeps empty entries, so
                    // a blank line becomes "" in the array and a lone \n stays inside its line.
                    string[] lines = dtD.Rows[0][1].ToString().Split(new[] { "\r\n" }, StringSplitOptions.None);

                    foreach (var str in lines)
                    {
                        sb.Append(JsonConvert.ToString(str));
                        sb.Append(",");
                    }
                    sb.Remove(sb.Length - 1, 1);
                    tcpC = new TcpClient(AddressFamily.InterNetwork);
                    tcpC.ReceiveTimeout = TCommon.timeWait;
                    tcpC.SendTimeout = TCommon.timeWait;
                    IAsyncResult result = tcpC.BeginConnect(_IP, _Port, null, null);
                    bool success = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tcpC.Connected)
                    {
                        tcpC.EndConnect(result);
                        stmEcho = tcpC.GetStream();
                        stmEcho.ReadTimeout = TCommon.timeWait;

                        DynamicBufferManager sendBuffer = new DynamicBufferManager(512);
                        //----step 1-----send start to labelformat
                        sendBuffer.Clear();
                        sendBuffer.WriteBuffer(commandPrefixHeader);
                        sendBuffer.WriteBuffer(BitConverter.GetBytes((int)1));

                        sendBuffer.WriteBuffer(new byte[1]);
                        sendBuffer.WriteBuffer(StringUtility.toBytes(StrCoding, "LABELFORMAT"));
                        sendBuffer.WriteBuffer(commandSuffixFooter);

                        // The LABELFORMAT start frame is sent only once, with no retry, and is
                        // followed by a 200 ms pause before its reply is checked.
                        stmEcho.Write(sendBuffer.Buffer, 0, sendBuffer.DataCount);

                        System.Threading.Thread.Sleep(200);

                        if (ScaleResponse(stmEcho, "0"))
                        {
                            sendBuffer.Clear();
                            sendBuffer.WriteBuffer(commandPrefix);

                            // The envelope matches the receipt one, with type labelformat and
                            // _FileIndex as "no".
                            string lf_body = "{\"url\":\"post\",\"type\":\"labelformat\",\"no\":\"" + _FileIndex + "\",\"body\":[" + sb.ToString() + "]}";
                            byte[] bufstrb = StringUtility.toBytes(StrCoding, lf_body);
                            sendBuffer.WriteBuffer(BitConverter.GetBytes(short.Parse(bufstrb.Length.ToString())));
                            sendBuffer.WriteBuffer(bufstrb);
                            sendBuffer.WriteBuffer(commandSuffix);
                            stmEcho.Write(sendBuffer.Buffer, 0, sendBuffer.DataCount);
                            sc1.Post(ProgressGrid, "50%,1");
                            // After a 500 ms wait, one Read fills ack with whatever bytes are
                            // available. Any positions it does not fill stay zero from the array
                            // allocation.
                            System.Threading.Thread.Sleep(500);
                            byte[] ack = new byte[7];
                            int n = stmEcho.Read(ack, 0, ack.Length);

                            if ((ack[0] == commandPrefix[0])
                                && (ack[1] == commandPrefix[1])
                                && (ack[5] == commandSuffix[0])
                                && (ack[6] == commandSuffix[1])
                                )
                            {
                                // Byte 4 decides success here in the same way as the
                                // acknowledgement check in SendDeviceParams.
                                if (ack[4] == commandResponse[4])
                                    resp = true;
                                else
                                    resp = false;
                            }
                            else
                            {
                                sc1.Post(ProgressGrid, textFail + ",1");
                                resp = false;
                            }

                        }
                        else
                        {
                            resp = false;
                        }
                        if (resp)
                        {
                            // The end packet is sent only after an accepted acknowledgement, and
                            // its "0" reply is the final result.
                            sendBuffer.Clear();
                            sendBuffer.WriteBuffer(commandPrefixFB);
                            sendBuffer.WriteBuffer(new byte[2] { 0x00, 0x00 });
                            sendBuffer.WriteBuffer(commandSuffixFooter);

                            stmEcho.Write(sendBuffer.Buffer, 0, sendBuffer.DataCount);

                            Thread.Sleep(200);
                            resp = ScaleResponse(stmEcho, "0");
                        }
                    }
                    else
                    {
                        resp = false;
                    }

                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("Print_Format....." + ex.Message);
            }
            finally
            {
                if (stmEcho != null) stmEcho.Close();
                if (tcpC != null) tcpC.Close();
            }
            if (resp)
                sc1.Post(ProgressGrid, textSuccess + ",1");
            else
                sc1.Post(ProgressGrid, textFail + ",1");
        }

        /// <summary>
        /// Sends up to three monochrome images read from text files. First a BITMAP header carries
        /// the number of files found. Then each image goes in 1024-byte packets, each of which must
        /// be answered with "0". Last comes a fixed closing packet.
        /// </summary>
        private void SendPrintImage()
        {
            TcpClient tcpC = null;
            NetworkStream stmEcho = null;
            bool resp = false;
            FileStream fs = null;
            string FileName = _FileName;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                tcpC = new TcpClient(AddressFamily.InterNetwork);
                tcpC.ReceiveTimeout = TCommon.timeWait;
                tcpC.SendTimeout = TCommon.timeWait;
                IAsyncResult result = tcpC.BeginConnect(_IP, _Port, null, null);
                bool success = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                // Unlike the other methods, this one tests the WaitOne result rather than
                // Connected. If the wait times out, nothing is sent and resp stays false.
                if (success)
                {
                    tcpC.EndConnect(result);
                    stmEcho = tcpC.GetStream();
                    stmEcho.ReadTimeout = TCommon.timeWait;
                    int num2 = 0;
                    // Counts which of the files _FileName + "1_bw.txt" through _FileName +
                    // "3_bw.txt" exist. For example, if only files 1 and 3 exist, num2 is 2, but
                    // file 3 is still sent with index 3.
                    for (int i = 1; i <= 3; i++)
                    {
                        string str8;
                        str8 = _FileName + i + "_bw.txt";
                        if (File.Exists(str8))
                        {
                            num2++;
                        }
                    }
                    DynamicBufferManager sendBuffer = new DynamicBufferManager(128);
                    // Header layout: 0xff 0xfa, Int16 file count, Int32 0, the text BITMAP, then
                    // 0xff 0xee.
                    sendBuffer.WriteBuffer((new byte[] { 0xff, 0xfa }));
                    sendBuffer.WriteBuffer(BitConverter.GetBytes((short)num2));
                    sendBuffer.WriteBuffer(BitConverter.GetBytes((int)0));
                    sendBuffer.WriteBuffer(StringUtility.toBytes(StrCoding, "BITMAP"));
                    sendBuffer.WriteBuffer(new byte[] { 0xff, 0xee });
                    stmEcho.Write(sendBuffer.Buffer, 0, sendBuffer.DataCount);
                    // When the header is refused, the file loop still runs and posts progress, but
                    // it sends no image packets.
                    resp = ScaleResponse(stmEcho, "0");

                    for (int num5 = 1; num5 <= 3; num5++)
                    {
                        string str7 = _FileName + num5 + "_bw.txt";
                        if (File.Exists(str7))
                        {
                            fs = new FileStream(str7, FileMode.Open, FileAccess.Read, FileShare.Read);
                            // Only files larger than 128 bytes and smaller than 8192 bytes are
                            // sent. A file outside that range, even one that is too small, is
                            // logged as "image size>8K" and skipped without changing resp.
                            if ((fs.Length > 0x80) && (fs.Length < 0x2000))
                            {
                                StreamReader sr = new StreamReader(fs, Encoding.GetEncoding(StrCoding));

                                // The file holds the width on line one and the height on line two.
                                // Line three is space-separated hex byte tokens, and at most w*h*8
                                // of them are kept.
                                var w = short.Parse(sr.ReadLine());
                                var h = short.Parse(sr.ReadLine());
                                byte[] arr = sr.ReadLine().Split(' ').Take(w * h * 8).Select(s => Convert.ToByte(s, 16)).ToArray();

                                // Example: 2500 bytes give vCount 2 and vLast 452, so sendCount is
                                // 3 and the last packet carries 452 bytes. 2048 bytes give 2
                                // packets of 1024, and since vLastCount is 0 the last packet keeps
                                // its full 1024.
                                var vLength = 1024;
                                var vCount = arr.Length / vLength;
                                var vLast = arr.Length - (vLength * vCount);
                                var sendCount = 0;
                                var vLastCount = (int)vLast;

                                if (vLast > 0)
                                {
                                    sendCount = (int)vCount + 1;
                                }
                                else
                                {
                                    sendCount = (int)vCount;
                                }

                                if (resp)
                                {
                                    var vvv = 1024;

                                    for (int k = 0; k < sendCount; k++)
                                    {
                                        DynamicBufferManager sendBuffer1 = new DynamicBufferManager(1100);
                                        // Packet layout: 0xff 0xf9, then Int16 values for data
                                        // length, image index num5, w, h and packet index k, then
                                        // the slice starting at 1024*k, then 0xff 0xee. The 1100
                                        // capacity covers 1024 data bytes plus 14 framing bytes.
                                        sendBuffer1.WriteBuffer((new byte[] { 0xff, 0xf9 }));

                                        var thisLen = vvv;

                                        if (k == sendCount - 1) {
                                            if (vLastCount > 0)
                                            {
                                                thisLen = vLastCount;
                                            }
                                        }

                                        sendBuffer1.WriteBuffer(BitConverter.GetBytes((short)thisLen));
                                        sendBuffer1.WriteBuffer(BitConverter.GetBytes((short)num5));
                                        sendBuffer1.WriteBuffer(BitConverter.GetBytes((short)w));
                                        sendBuffer1.WriteBuffer(BitConverter.GetBytes((short)h));
                                        sendBuffer1.WriteBuffer(BitConverter.GetBytes((short)k));
                                        sendBuffer1.WriteBuffer(arr, (1024 * k), thisLen);
                                        sendBuffer1.WriteBuffer((new byte[] { 0xff, 0xee }));

                                        stmEcho.Write(sendBuffer1.Buffer, 0, sendBuffer1.DataCount);
                                        resp = ScaleResponse(stmEcho, "0");
                                        if (!resp)
                                        {
                                            break;
                                        }

                                    }
                                }
                                // A refused packet stops the whole file loop, so any later images
                                // are not sent.
                                if (!resp)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                LogHelper.WriteInfo("image size>8K");
                            }
                        }
                        // Progress follows the file index: 33, 66 and 100, posted even for files
                        // that are missing or skipped.
                        var schedule = 0f;
                        schedule = num5 * 100 / 3;
                        sc1.Post(ProgressGrid, schedule + "%,1");
                    }

                    if (resp)
                    {
                        // The fixed closing packet is sent only when the last reply succeeded, and
                        // its "0" reply is the final result.
                        byte[] buf = new byte[] { 0xff, 0xfb, 0x00, 0x00, 0xff, 0xee };
                        stmEcho.Write(buf, 0, buf.Length);
                        resp = ScaleResponse(stmEcho, "0");
                    }
                    else
                    {
                        LogHelper.WriteInfo("the last packet..fail");
                        resp = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("[" + _IP + "]printImage....." + ex.Message);

            }
            finally
            {
                if (stmEcho != null) stmEcho.Close();
                if (tcpC != null) tcpC.Close();
                // fs holds the handle of the most recently opened image file.
                if (fs != null)
                {
                    fs.Close();
                }
            }
            if (resp)
                sc1.Post(ProgressGrid, textSuccess + ",1");
            else
                sc1.Post(ProgressGrid, textFail + ",1");
        }


        /// <summary>
        /// Sends each row of _DataTable as its own globalconfig JSON frame and stops at the first
        /// reply that is not "0". When the table is null or empty, resp stays false and failure is
        /// reported.
        /// </summary>
        private void SendSettings()
        {
            TcpClient tcpC = null;
            NetworkStream stmEcho = null;
            bool resp = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                DataTable dt = _DataTable;
                tcpC = new TcpClient(AddressFamily.InterNetwork);
                tcpC.ReceiveTimeout = TCommon.timeWait;
                tcpC.SendTimeout = TCommon.timeWait;
                IAsyncResult result = tcpC.BeginConnect(_IP, _Port, null, null);
                bool success = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                if (tcpC.Connected)
                {

                    tcpC.EndConnect(result);
                    DynamicBufferManager sendBuffer = new DynamicBufferManager(512);
                    stmEcho = tcpC.GetStream();
                    stmEcho.ReadTimeout = TCommon.timeWait;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            byte[] buf;
                            // C00 becomes "no", C02 becomes the upper-cased "name", and C01
                            // becomes "value". All three are inserted into the JSON text as they
                            // are.
                            string val = dt.Rows[i]["C00"].ToString();
                            string tp = dt.Rows[i]["C02"].ToString();
                            string v = dt.Rows[i]["C01"].ToString();
                            sendBuffer.Clear();
                            sendBuffer.WriteBuffer(commandPrefix);

                            string tr = "";
                            //{"url": "post", "type":"globalconfig", "no":"input_unit", "body": {
                            //        "name": "INPUT_UNIT", "value": "0"
                            //    }}

                            tr = "{\"url\":\"post\",\"type\":\"globalconfig\",\"no\":\"" + val + "\",\"body\":{\"name\":\"" + tp.ToUpper() + "\",\"value\":\"" + v + "\"}}";
                            buf = StringUtility.toBytes(StrCoding, tr);
                            // Each frame has the same framing as the payload frames in
                            // SendDeviceParams: commandPrefix, an Int16 length, the JSON and
                            // commandSuffix.
                            sendBuffer.WriteBuffer(BitConverter.GetBytes(short.Parse(buf.Length.ToString())));
                            sendBuffer.WriteBuffer(buf);
                            sendBuffer.WriteBuffer(commandSuffix);

                            stmEcho.Write(sendBuffer.Buffer, 0, sendBuffer.DataCount);
                            resp = ScaleResponse(stmEcho, "0");
                            // The integer division comes before the conversion to float. For
                            // example, 3 rows give 33, 66 and 100, and 4 rows give 25, 50, 75 and
                            // 100.
                            float schedule = (i + 1) * 100 / dt.Rows.Count; 
                            sc1.Post(ProgressGrid, schedule + "%,1");

                            if (!resp)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // When the connection fails, resp stays false, so the message below reports
                    // textFail.
                    LogHelper.WriteInfo("[" + _IP + "]connect fail...");
                }
                if (resp)
                    sc1.Post(ProgressGrid, "Success,1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            catch (Exception ex)
            {
                // This method posts the failure message inside the catch rather than after
                // cleanup, so the finally block only closes the stream and client.
                sc1.Post(ProgressGrid, textFail + ",1");
                LogHelper.WriteInfo("[" + _IP + "]Settings" + ex.Message);
                resp = false;
            }
            finally
            {
                if (stmEcho != null) stmEcho.Close();
                if (tcpC != null) tcpC.Close();
            }
        }

        /// <summary>
        /// Sets the static isRunGO flag, which is shared by every IPTrans instance. Calling it with
        /// no argument sets the flag to false.
        /// </summary>
        public static void SetRunState(bool isGo = false)
        {
            isRunGO = isGo;
        }
    }
}
