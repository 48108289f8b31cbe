/*
 * Pushes data from the PC to one scale at _IP:_Port, opening a new TCP connection for each call.
 * The data is the device details from the local SQLite store, an advertisement file, or one or
 * more language files. Each method connects with a wait of TCommon.timeWait and writes framed
 * commands, and after each frame it reads a short acknowledgement that must match before it goes
 * on. Progress strings of the form "text,1" go to ProgressGrid through sc1, starting with
 * "initializing,1" and ending with textSuccess or textFail. Any exception is logged through
 * LogHelper and becomes a failure, and the stream and client are closed in finally before the
 * result is posted.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using Ionic.Zip;
using System.Data;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;
using MelvoRio.Log;
using ScaleLibrary;
using MelvoRio.Common;
using System.Data.SQLite;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Web.Services;
using System.Net.NetworkInformation;
using System.Management;
using MelvoRio.Industry.IndusCommon;
using System.Windows.Forms;
using MelvoRio.IP20.Model;
using Newtonsoft.Json;
using DynamicBufferManager = MelvoRio.Industry.IndusCommon.DynamicBufferManager;
namespace MelvoRio.IP20
{
    public partial class IPTrans : IPTransBase
    {
        /// <summary>
        /// Sends the device record stored for this._IP as a JSON DeviceInfo message in three
        /// acknowledged steps: a header frame naming DEVICEINFO, a length-prefixed data frame
        /// holding the JSON, then an end frame.
        /// </summary>
        private void SendDeviceInfo()
        {
            TcpClient TcpClient1 = null;
            NetworkStream ns = null;
            bool flag = false;
            try
            {

                sc1.Post(ProgressGrid, "initializing,1");
                TcpClient1 = new TcpClient(AddressFamily.InterNetwork);
                TcpClient1.ReceiveTimeout = TCommon.timeWait;
                TcpClient1.SendTimeout = TCommon.timeWait;
                IAsyncResult ar = TcpClient1.BeginConnect(_IP, _Port, null, null);

                // The decision below rests on TcpClient1.Connected rather than on success, so a
                // connect still pending when the wait ends is treated as failure and nothing is
                // sent.
                bool success = ar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));

                if (TcpClient1.Connected)
                {
                    // EndConnect completes the asynchronous connect; the stream and its read
                    // timeout are set up only after it.
                    TcpClient1.EndConnect(ar);
                    ns = TcpClient1.GetStream();
                    ns.ReadTimeout = TCommon.timeWait;
                    // Only the first row of the lookup is used; a null table or no rows leads to
                    // failure without any bytes being written to the scale.
                    DataTable dtSinfo = TMySQLite.GetDeviceInfo_ByIp(this._IP);
                    if (dtSinfo != null && dtSinfo.Rows.Count > 0)
                    {
                        string sJson = "";
                        string jSON = "";
                        // DeptNo carries the department name when frm_Main.TTCUser is
                        // APPUSER.AU_IXNENOR and the department code otherwise; every other field
                        // is the row's value as text.
                        ProtocolModel_DeviceInfo meObjectPc = new ProtocolModel_DeviceInfo
                        {
                            CompanyName = dtSinfo.Rows[0][ModelDevices.C_CompanyName._name].ToString(),
                            Address = dtSinfo.Rows[0][ModelDevices.C_Address._name].ToString(),

                            DeptNo=(frm_Main.TTCUser==APPUSER.AU_IXNENOR)? dtSinfo.Rows[0][ModelDevices.C_DepartmentName._name].ToString() :dtSinfo.Rows[0][ModelDevices.C_DepartmentCode._name].ToString(),
                            Phone= dtSinfo.Rows[0][ModelDevices.C_Phone._name].ToString(),
                            ScaleNo= dtSinfo.Rows[0][ModelDevices.C_ScaleNo._name].ToString(),
                            StoreNo= dtSinfo.Rows[0][ModelDevices.C_StoreNo._name].ToString(),
                          
                        };
                        // The serialized model becomes the body of an envelope with url post, type
                        // DeviceInfo and an empty no.
                        jSON = JsonConvert.SerializeObject(meObjectPc);
                        jSON = "{\"url\":\"post\",\"type\":\"DeviceInfo\",\"no\":\"\",\"body\":" + jSON + "}";
                        // The loop runs once, with i = 0; a break anywhere inside it skips the
                        // remaining steps, including the end frame, and leaves flag as last set.
                        for (int i = 0; i < 1; i++)
                        {
                            MelvoRio.Industry.IndusCommon.DynamicBufferManager m_buffer = new MelvoRio.Industry.IndusCommon.DynamicBufferManager(1024);
                            string strDeviceInfo = "DEVICEINFO";
                            if (i == 0)
                            {
                                sJson = jSON;
                                strDeviceInfo = "DEVICEINFO";
                            }
                            
                            m_buffer.Clear();
                            // Header frame: commandPrefixHeader, the int 1 as four bytes in
                            // machine byte order, one zero byte, the text DEVICEINFO encoded with
                            // StrCoding, then commandSuffixFooter.
                            m_buffer.WriteBuffer(this.commandPrefixHeader);
                            m_buffer.WriteBuffer(BitConverter.GetBytes(1));
                            m_buffer.WriteBuffer(new byte[1]);
                            m_buffer.WriteBuffer(StringUtility.toBytes(StrCoding, strDeviceInfo));
                            m_buffer.WriteBuffer(this.commandSuffixFooter);

                            ns.Write(m_buffer.Buffer, 0, m_buffer.DataCount);
                            // The 200 ms pause lets the scale answer before ScaleResponse reads;
                            // the data frame is sent only when ScaleResponse returns true for "0",
                            // otherwise the loop ends with flag still false.
                            Thread.Sleep(200);
                            if (ScaleResponse(ns, "0"))
                            {

                                m_buffer.Clear();
                                m_buffer.WriteBuffer(this.commandPrefix);
                                byte[] strData = StringUtility.toBytes(StrCoding, sJson);
                                // The length prefix is two bytes produced through Int16.Parse, so
                                // a JSON encoding longer than 32767 bytes throws
                                // OverflowException, which the catch turns into failure.
                                m_buffer.WriteBuffer(BitConverter.GetBytes(Int16.Parse(strData.Length.ToString())));
                                m_buffer.WriteBuffer(strData);
                                m_buffer.WriteBuffer(this.commandSuffix);
                                ns.Write(m_buffer.Buffer, 0, m_buffer.DataCount);
                                Thread.Sleep(20);

                                byte[] receivedBufferStatus = new byte[7];
                                int i1 = 0;
                                // Reads the seven-byte status one byte at a time until all seven
                                // arrive or the peer closes the stream and Read returns 0; a read
                                // that outlasts ReadTimeout throws and ends in the catch.
                                while (true)
                                {
                                    int sizeLoad = ns.Read(receivedBufferStatus, i1, 1);
                                    if (sizeLoad == 1)
                                        i1++;
                                    if (sizeLoad == 0)
                                        break;
                                    if (i1 == 7)
                                    {
                                        break;
                                    }
                                }
                                // With a single pass, (0 + 1) * 100 / 1 is 100, so 100% is posted
                                // before the status bytes are checked.
                                float prog = (i + 1) * 100 / 1;
                                sc1.Post(ProgressGrid, (prog + "%" + ",1"));

                                // A valid status starts with the first two bytes of commandPrefix,
                                // ends with the first two of commandSuffix and has
                                // commandResponse[4] at index 4; bytes 2 and 3 are not compared,
                                // and positions left unread after an early close are compared as
                                // 0.
                                if (receivedBufferStatus[0] == this.commandPrefix[0] && receivedBufferStatus[1] == this.commandPrefix[1] && receivedBufferStatus[5] == this.commandSuffix[0] && receivedBufferStatus[6] == this.commandSuffix[1])
                                {
                                    if (receivedBufferStatus[4] == this.commandResponse[4])
                                        flag = true;
                                    else
                                    {
                                        flag = false;
                                        break;
                                    }
                                }
                                else
                                {
                                    sc1.Post(ProgressGrid, (textFail + ",1"));

                                    flag = false;
                                    break;
                                }
                            }
                            else
                            {
                                break;
                            }
                            m_buffer.Clear();
                            // End frame: commandPrefixFB, two zero bytes, commandSuffixFooter; the
                            // ScaleResponse result for it becomes the final flag.
                            m_buffer.WriteBuffer(this.commandPrefixFB);
                            m_buffer.WriteBuffer(new byte[2]);
                            m_buffer.WriteBuffer(this.commandSuffixFooter);
                            ns.Write(m_buffer.Buffer, 0, m_buffer.DataCount);
                            Thread.Sleep(200);
                            flag = ScaleResponse(ns, "0");
                            if (!flag)
                            {
                                break;

                            }
                        }
                    }
                    else
                    {
                        flag = false;
                    }
                }
                else
                {
                    flag = false;
                }

            }
            catch (Exception ex)
            {
                flag = false;
                // Errors thrown anywhere in the try end here; the message is logged with the IP in
                // brackets, and failure is posted below.
                LogHelper.WriteInfo("[" + this._IP + "]" + ex.Message);
            }
            finally
            {
                // The stream is closed before the client; either may still be null if the method
                // stopped before creating it.
                if (ns != null)
                    ns.Close();
                if (TcpClient1 != null)
                    TcpClient1.Close();
            }
            // The result is posted only after the connection is closed; on paths that already
            // posted textFail inside the loop, textFail is posted again here.
            if (flag)
            {
                sc1.Post(ProgressGrid, (textSuccess + ",1"));
            }
            else
            {
                sc1.Post(ProgressGrid, (textFail + ",1"));
            }
        }
        /// <summary>
        /// Sends the file named by _FileName to the scale as advertisement slot _FileIndex: a
        /// header with length and slot, then data packets of up to 240 bytes, each acknowledged
        /// with FF FC 00 01 FF EE, then an end packet acknowledged the same way. Files of 240 bytes
        /// or less, or of 2048000 bytes or more, are not sent and end as failure.
        /// </summary>
        private void SendAds()
        {

            TcpClient TcpClient1 = null;
            NetworkStream ns = null;
            bool flag = false;
            FileStream fs = null;
            string adsname = _FileName;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                // FileShare.ReadWrite lets the file be opened even while another handle has it
                // open for reading or writing; a missing file throws into the catch.
                fs = new FileStream(adsname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                if (fs.Length > 240 && fs.Length < 2048000)
                {

                    DynamicBufferManager m_buffer = new DynamicBufferManager(9);
                    m_buffer.Clear();
                    // Header: commandPrefix1, the file length as a four-byte int, the value 19 as
                    // two bytes, one slot byte, then commandSuffix; the integers are in machine
                    // byte order.
                    m_buffer.WriteBuffer(this.commandPrefix1);

                    byte[] flength = BitConverter.GetBytes(Int32.Parse(fs.Length.ToString()));
                    m_buffer.WriteBuffer(flength);
                    m_buffer.WriteBuffer(BitConverter.GetBytes(Int16.Parse("19")));

                    byte[] nFileIndex = new byte[1];
                    // Only the low byte of the parsed slot number is sent: "3" gives 0x03 and
                    // "258" gives 0x02 on a little-endian machine; a non-numeric _FileIndex throws
                    // FormatException into the catch.
                    nFileIndex[0] = BitConverter.GetBytes(Int16.Parse(_FileIndex))[0];
                    m_buffer.WriteBuffer(nFileIndex);
                    m_buffer.WriteBuffer(this.commandSuffix);

                    int iSize_Per_Packet = 240;

                    
                    TcpClient1 = new TcpClient(AddressFamily.InterNetwork);
                    TcpClient1.ReceiveTimeout = TCommon.timeWait;
                    TcpClient1.SendTimeout = TCommon.timeWait;
                    IAsyncResult ar = TcpClient1.BeginConnect(_IP, _Port, null, null);
                    bool success = ar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    // Here the WaitOne result decides whether the connection is used; on timeout
                    // nothing is written and the log records a connect failure.
                    if (success)
                    {
                        TcpClient1.EndConnect(ar);
                        ns = TcpClient1.GetStream();
                        ns.ReadTimeout = TCommon.timeWait;
                        ns.Write(m_buffer.Buffer, 0, m_buffer.DataCount);
                        System.Threading.Thread.Sleep(100);
                        byte[] statuss = new byte[6];
                        // A single Read may return fewer than six bytes; positions not filled stay
                        // 0, so the FF FD 00 01 FF EE check then fails and textFail is posted.
                        int nstatussRead = ns.Read(statuss, 0, statuss.Length);
                        if (statuss[0] == 0xff && statuss[1] == 0xfd && statuss[2] == 0x00 && statuss[3] == 0x01 && statuss[4] == 0xff && statuss[5] == 0xee)
                        {
                            float prog = 0;
                            // Integer division: since the file is longer than 240 bytes, 100 /
                            // fs.Length is 0, so the first post shows 0%.
                            prog = 100 / fs.Length; ;
                            sc1.Post(ProgressGrid, (prog + "%" + ",1"));
                            long lLength = 0;
                            long completeLength = 0;
                            int serial = 0;
                            while (lLength < fs.Length)
                            {
                                completeLength = fs.Length - lLength;
                                // Each packet is FF FC, two serial bytes, up to 240 data bytes,
                                // then FF EE; the 246-byte buffer holds the largest packet.
                                byte[] sendByte = new byte[iSize_Per_Packet + 6];
                                sendByte[0] = 0xff;
                                sendByte[1] = 0xfc;
                                // The serial counts from 0 and only its low two bytes are sent; a
                                // file under 2048000 bytes needs at most 8534 packets (2048000 /
                                // 240 rounded up), so the serial never wraps.
                                byte[] thisserial = BitConverter.GetBytes(serial);
                                sendByte[2] = thisserial[0];
                                sendByte[3] = thisserial[1];
                                // The last packet carries the remainder: a 1000-byte file goes as
                                // four 240-byte packets (960 bytes) and one 40-byte packet, with
                                // serials 0 to 4.
                                if (completeLength < 240)
                                {
                                    lLength += fs.Read(sendByte, 4, (int)completeLength);
                                    sendByte[completeLength + 4] = 0xff;
                                    sendByte[completeLength + 5] = 0xee;
                                    ns.Write(sendByte, 0, (int)(completeLength + 6));
                                }
                                else
                                {
                                    lLength += fs.Read(sendByte, 4, iSize_Per_Packet);
                                    sendByte[iSize_Per_Packet + 4] = 0xff;
                                    sendByte[iSize_Per_Packet + 5] = 0xee;
                                    ns.Write(sendByte, 0, iSize_Per_Packet + 6);
                                }
                                serial++;
                                // After a 50 ms pause, each packet must be answered with FF FC 00
                                // 01 FF EE; any other reply is logged in hex and stops the
                                // transfer with failure.
                                System.Threading.Thread.Sleep(50);
                                byte[] receivedBufferStatus = new byte[6];
                                int nSendOver = ns.Read(receivedBufferStatus, 0, receivedBufferStatus.Length);
                                if (receivedBufferStatus[0] == 0xff && receivedBufferStatus[1] == 0xfc && receivedBufferStatus[2] == 0x00 && receivedBufferStatus[3] == 0x01 && receivedBufferStatus[4] == 0xff && receivedBufferStatus[5] == 0xee)
                                {
                                    flag = true;
                                    // Progress is bytes sent times 100 over file length in integer
                                    // arithmetic, capped at 99 so that 100% appears only after the
                                    // end packet is accepted; 480 of 1000 bytes posts 48%.
                                    prog = lLength * 100 / fs.Length;
                                    if (prog >= 99)
                                        prog = 99;
                                    sc1.Post(ProgressGrid, (prog + "%" + ",1"));

                                }
                                else
                                {
                                    LogHelper.WriteInfo("ads...data..." + BitConverter.ToString(receivedBufferStatus));

                                    flag = false; break;
                                }
                            }
                        }
                        else
                        {
                            sc1.Post(ProgressGrid, textFail + ",1");
                            flag = false;
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("ads...connect..fail");

                        flag = false;
                    }
                    // flag is true here only if every data packet was acknowledged; a connect or
                    // header failure leaves it false, so the end packet is never written to a null
                    // stream.
                    if (flag)
                    {
                        // End packet FF FC FF FF FF EE has FF FF in the serial position and no
                        // data, and expects the same acknowledgement as a data packet.
                        byte[] nn = new byte[6] { 0xff, 0xfc, 0xff, 0xff, 0xff, 0xee };
                        ns.Write(nn, 0, nn.Length);
                        System.Threading.Thread.Sleep(100);
                        byte[] receivedBufferStatus = new byte[6];
                        int i0 = ns.Read(receivedBufferStatus, 0, receivedBufferStatus.Length);
                        if (receivedBufferStatus[0] == 0xff && receivedBufferStatus[1] == 0xfc && receivedBufferStatus[2] == 0x00 && receivedBufferStatus[3] == 0x01 && receivedBufferStatus[4] == 0xff && receivedBufferStatus[5] == 0xee)
                        {
                            sc1.Post(ProgressGrid, "100%" + ",1");

                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("ads...end..fail");

                        flag = false;
                    }
                }
            }
            catch (Exception e)
            {
                // Open, parse and stream errors end here; the message is logged and flag is false,
                // so textFail is posted after cleanup.
                flag = false;
                LogHelper.WriteInfo("ads....." + e.Message);
            }
            finally
            {
                // Closes stream, client and file in that order; each may still be null depending
                // on where the method stopped.
                if (ns != null)
                    ns.Close();
                if (TcpClient1 != null)
                    TcpClient1.Close();
                if (fs != null)
                {
                    fs.Close();
                }
            }
            if (flag)
                sc1.Post(ProgressGrid, textSuccess + ",1");
            else sc1.Post(ProgressGrid, textFail + ",1");
        }


        /// <summary>
        /// Sends an advertisement file with the same header, size limits, acknowledgements,
        /// progress and end packet as SendAds. Bytes 2 and 3 of each data packet carry the payload
        /// length rather than a serial, and every 136th packet after the first (serial 136, 272,
        /// ...) carries at most 128 bytes and is followed by an extra 500 ms pause.
        /// </summary>
        private void SendAds1()
        {

            TcpClient TcpClient1 = null;
            NetworkStream ns = null;
            bool flag = false;
            FileStream fs = null;
            string adsname =_FileName;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                fs = new FileStream(adsname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                if (fs.Length > 240 && fs.Length < 2048000)
                {

                    DynamicBufferManager m_buffer = new DynamicBufferManager(9);
                    m_buffer.Clear();
                    m_buffer.WriteBuffer(this.commandPrefix1);

                    byte[] flength = BitConverter.GetBytes(Int32.Parse(fs.Length.ToString()));
                    m_buffer.WriteBuffer(flength);
                    m_buffer.WriteBuffer(BitConverter.GetBytes(Int16.Parse("19")));

                    byte[] nFileIndex = new byte[1];
                    nFileIndex[0] = BitConverter.GetBytes(Int16.Parse(_FileIndex))[0];
                    m_buffer.WriteBuffer(nFileIndex);
                    m_buffer.WriteBuffer(this.commandSuffix);

                    int iSize_Per_Packet = 240;
                    int iOver_128_Packet_Size_Packet = 128;

                    TcpClient1 = new TcpClient(AddressFamily.InterNetwork);
                    TcpClient1.ReceiveTimeout = TCommon.timeWait;
                    TcpClient1.SendTimeout = TCommon.timeWait;
                    IAsyncResult ar = TcpClient1.BeginConnect(_IP, _Port, null, null);
                    bool success = ar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (success)
                    {
                        TcpClient1.EndConnect(ar);
                        ns = TcpClient1.GetStream();
                        ns.ReadTimeout = TCommon.timeWait;
                        ns.Write(m_buffer.Buffer, 0, m_buffer.DataCount);
                        System.Threading.Thread.Sleep(100);
                        byte[] statuss = new byte[6];
                        int nstatussRead = ns.Read(statuss, 0, statuss.Length);
                        if (statuss[0] == 0xff && statuss[1] == 0xfd && statuss[2] == 0x00 && statuss[3] == 0x01 && statuss[4] == 0xff && statuss[5] == 0xee)
                        {
                            float prog = 0;
                            prog = 100 / fs.Length; ;
                            sc1.Post(ProgressGrid, (prog + "%" + ",1"));
                            long lLength = 0;
                            long completeLength = 0;
                            int serial = 0;
                            while (lLength < fs.Length)
                            {
                                completeLength = fs.Length - lLength;
                                byte[] sendByte = new byte[iSize_Per_Packet + 6];
                                sendByte[0] = 0xff;
                                sendByte[1] = 0xfc;
                                int nWriteOnce = 0;
                                // With full 240-byte packets, serials 0 to 135 carry 136 × 240 =
                                // 32640 bytes, so packet 136 with its 128 bytes brings the total
                                // to 32768; the next capped packet is serial 272.
                                if(serial%136==0 && serial>0)
                                   {                              
                               
                                        if (completeLength < iOver_128_Packet_Size_Packet)
                                        {
                                            nWriteOnce = (int)completeLength;
                                        }
                                        else
                                        {
                                            nWriteOnce = iOver_128_Packet_Size_Packet;
                                        }
                                        // The length field holds the low two bytes of nWriteOnce
                                        // in machine byte order: 240 gives F0 00 and a 40-byte
                                        // tail gives 28 00 on a little-endian machine.
                                        byte[] thisserial = BitConverter.GetBytes(nWriteOnce);
                                        sendByte[2] = thisserial[0];
                                        sendByte[3] = thisserial[1];
                                        lLength += fs.Read(sendByte, 4, nWriteOnce);
                                        sendByte[nWriteOnce+ 4] = 0xff;
                                        sendByte[nWriteOnce+ 5] = 0xee;
                                        ns.Write(sendByte, 0, nWriteOnce + 6);
                                        // The 500 ms pause follows only the capped packets and
                                        // comes before the usual 50 ms wait and acknowledgement
                                        // read.
                                        System.Threading.Thread.Sleep(500);


                                    }
                                    else
                                    {
                                        // Other packets carry up to 240 bytes, or the remainder
                                        // for the last one; sendByte is sized for 240, so both
                                        // caps fit.
                                        if (completeLength < iSize_Per_Packet)
                                        {
                                            nWriteOnce = (int)completeLength;
                                        }
                                        else
                                        {
                                            nWriteOnce = iSize_Per_Packet;
                                        }
                                        byte[] thisserial = BitConverter.GetBytes(nWriteOnce);
                                        sendByte[2] = thisserial[0];
                                        sendByte[3] = thisserial[1];
                                        lLength += fs.Read(sendByte, 4, nWriteOnce);
                                        sendByte[nWriteOnce + 4] = 0xff;
                                        sendByte[nWriteOnce + 5] = 0xee;
                                        ns.Write(sendByte, 0, nWriteOnce + 6);
                                    }
                                serial++;
                                System.Threading.Thread.Sleep(50);
                                byte[] receivedBufferStatus = new byte[6];
                                int nSendOver = ns.Read(receivedBufferStatus, 0, receivedBufferStatus.Length);
                                // Each packet needs the same FF FC 00 01 FF EE reply; a mismatch
                                // is logged in hex and ends the loop with failure.
                                if (receivedBufferStatus[0] == 0xff && receivedBufferStatus[1] == 0xfc && receivedBufferStatus[2] == 0x00 && receivedBufferStatus[3] == 0x01 && receivedBufferStatus[4] == 0xff && receivedBufferStatus[5] == 0xee)
                                {
                                    flag = true;
                                    prog = lLength * 100 / fs.Length;
                                    if (prog >= 99)
                                        prog = 99;
                                    sc1.Post(ProgressGrid, (prog + "%" + ",1"));

                                }
                                else
                                {
                                    LogHelper.WriteInfo("ads...data..." + BitConverter.ToString(receivedBufferStatus));

                                    flag = false; break;
                                }
                            }
                        }
                        else
                        {
                            sc1.Post(ProgressGrid, textFail + ",1");
                            flag = false;
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("ads...connect..fail");

                        flag = false;
                    }
                    // flag is false here after a connect or header failure, so the end packet is
                    // written only on a live stream after all data packets were acknowledged.
                    if (flag)
                    {
                        byte[] nn = new byte[6] { 0xff, 0xfc, 0xff, 0xff, 0xff, 0xee };
                        ns.Write(nn, 0, nn.Length);
                        System.Threading.Thread.Sleep(100);
                        byte[] receivedBufferStatus = new byte[6];
                        int i0 = ns.Read(receivedBufferStatus, 0, receivedBufferStatus.Length);
                        if (receivedBufferStatus[0] == 0xff && receivedBufferStatus[1] == 0xfc && receivedBufferStatus[2] == 0x00 && receivedBufferStatus[3] == 0x01 && receivedBufferStatus[4] == 0xff && receivedBufferStatus[5] == 0xee)
                        {
                            sc1.Post(ProgressGrid, "100%" + ",1");

                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("ads...end..fail");

                        flag = false;
                    }
                }
            }
            catch (Exception e)
            {
                flag = false;
                LogHelper.WriteInfo("ads....." + e.Message);
            }
            finally
            {
                if (ns != null)
                    ns.Close();
                if (TcpClient1 != null)
                    TcpClient1.Close();
                if (fs != null)
                {
                    fs.Close();
                }
            }
            if (flag)
                sc1.Post(ProgressGrid, textSuccess + ",1");
            else sc1.Post(ProgressGrid, textFail + ",1");
        }
        /// <summary>
        /// Sends each language file listed in _FileName over one connection. For each path that
        /// exists it sends a LANGUAGE command, a header naming the language, the text in numbered
        /// chunks and an end frame. Each frame's reply is read through GetResponse as
        /// lanResponse.Length bytes and judged by ResponseLanStatus.
        /// </summary>
        private void SendLanguage()
        {
            string langPath = _FileName;
            TcpClient TcpClient1 = null;
            NetworkStream ns = null;
            bool status = false;
            FileStream fs = null;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                

                // A value without '#' gives a one-element list; paths that do not exist are
                // skipped with no progress update and leave status unchanged, so if none exists
                // status stays false and failure is shown.
                string[] pathList = langPath.Split('#');
                

                TcpClient1 = new TcpClient(AddressFamily.InterNetwork);
                TcpClient1.ReceiveTimeout = TCommon.timeWait;
                TcpClient1.SendTimeout = TCommon.timeWait;
                IAsyncResult ar = TcpClient1.BeginConnect(_IP, _Port, null, null);
                bool success = ar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                if (success)
                {
                    TcpClient1.EndConnect(ar);
                    ns = TcpClient1.GetStream();
                    ns.ReadTimeout = TCommon.timeWait;
                    float prog = 0.0f;
                    for (int i = 0; i < pathList.Length; i++)
                    {
                        if (File.Exists(pathList[i]))
                        {
                            string fileName = Path.GetFileName(pathList[i]);
                            DynamicBufferManager m_buffer = new DynamicBufferManager(128);
                            // LANGUAGE command: FF FA, five zero bytes, the text LANGUAGE encoded
                            // with StrCoding, FF EE; if it is rejected, this file is skipped, no
                            // end frame is sent and the loop goes on to the next path.
                            m_buffer.WriteBuffer(new byte[] { 0xff, 0xfa, 0x00, 0x00, 0x00, 0x00, 0x00 });
                            m_buffer.WriteBuffer(StringUtility.toBytes(StrCoding, "LANGUAGE"));
                            m_buffer.WriteBuffer(new byte[2] { 0xff, 0xee });
                            ns.Write(m_buffer.Buffer, 0, m_buffer.DataCount);
                            byte[] receivedBufferStatuss = GetResponse(ns, lanResponse.Length);
                            status = ResponseLanStatus(receivedBufferStatuss);
                            if (status)
                            {
                                // fs is reused across files, so the previous file's stream is
                                // closed before the next is opened; the last one is closed in
                                // finally.
                                if (fs != null)
                                    fs.Close();
                                fs = new FileStream(pathList[i], FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                                // The file is read as UTF-8 line by line, but each line is sent
                                // re-encoded with StrCoding.
                                StreamReader file = new StreamReader(fs, Encoding.UTF8);


                                DynamicBufferManager m_buffer2 = new DynamicBufferManager(32);
                                // The header's two middle bytes are 00 00 when i is 0 and 00 02
                                // otherwise; i is the index in pathList, so if the first path does
                                // not exist, no file is sent with 00 00.
                                if (i == 0)
                                {
                                    m_buffer2.WriteBuffer(cmdFFF2);
                                    m_buffer2.WriteBuffer(new byte[2] { (byte)0x00, (byte)0x00 });
                                    // The language name is the text between the first and second
                                    // '_' of the file name: lang_en_x.txt gives en and lang_en.txt
                                    // gives en.txt; a name without '_' throws
                                    // IndexOutOfRangeException and ends the whole run in the
                                    // catch.
                                    m_buffer2.WriteBuffer(StringUtility.toBytes(StrCoding, fileName.Split('_')[1]));
                                    m_buffer2.WriteBuffer(cmdFFEE);
                                }
                                else
                                {
                                    m_buffer2.WriteBuffer(cmdFFF2);
                                    m_buffer2.WriteBuffer(new byte[2] { (byte)0x00, (byte)0x02 });
                                    m_buffer2.WriteBuffer(StringUtility.toBytes(StrCoding, fileName.Split('_')[1]));
                                    m_buffer2.WriteBuffer(cmdFFEE);
                                }
                                ns.Write(m_buffer2.Buffer, 0, m_buffer2.DataCount);
                                byte[] receivedBufferStatus = GetResponse(ns, lanResponse.Length);
                                status = ResponseLanStatus(receivedBufferStatus);//需要判断响应结果
                                if (!status)//需要判断响应结果
                                    break;

                                string temp = "";
                                // Chunk numbers start at 1 for each file and only their low byte
                                // is sent, so the 256th chunk goes out numbered 0.
                                int index = 1;
                                string retStr = "";

                                DynamicBufferManager m_buffer1 = new DynamicBufferManager(1024);
                                DynamicBufferManager m_temp = new DynamicBufferManager(1024);
                                while ((temp = file.ReadLine()) != null)
                                {
                                    m_temp.WriteBuffer(StringUtility.toBytes(StrCoding, temp + "\r\n"));
                                    // Lines gather until more than 900 bytes are buffered, so a
                                    // chunk holds whole lines and can exceed 900 by up to one
                                    // line: 880 bytes plus a 50-byte line sends 930 bytes.
                                    if (m_temp.DataCount > 900)
                                    {
                                        m_buffer1.Clear();
                                        m_buffer1.WriteBuffer(cmdFFF2);
                                        m_buffer1.WriteBuffer(BitConverter.GetBytes(index++), 0, 1);
                                        m_buffer1.WriteBuffer(m_temp.Buffer, 0, m_temp.DataCount);
                                        m_buffer1.WriteBuffer(cmdFFEE);
                                        ns.Write(m_buffer1.Buffer, 0, m_buffer1.DataCount);
                                        byte[] receivedBufferStatus1 = GetResponse(ns, lanResponse.Length);
                                        status = ResponseLanStatus(receivedBufferStatus1);//需要判断响应结果
                                        // m_temp is emptied after each sent chunk, whether or not
                                        // the chunk was accepted.
                                        m_temp.Clear();
                                    }
                                    // A rejected chunk ends only the line loop; m_temp was just
                                    // cleared, so nothing is flushed, the end frame below is
                                    // skipped and the for loop goes on to the next path.
                                    if (!status)//需要判断响应结果
                                        break;
                                }

                                // Flushes the lines left when the file ends as the last chunk,
                                // with the next number; for an empty file this is false, and only
                                // the header and end frame are sent.
                                if (m_temp.DataCount > 0)
                                {
                                    m_buffer1.Clear();
                                    m_buffer1.WriteBuffer(cmdFFF2);
                                    m_buffer1.WriteBuffer(BitConverter.GetBytes(index++), 0, 1);
                                    m_buffer1.WriteBuffer(m_temp.Buffer, 0, m_temp.DataCount);
                                    m_buffer1.WriteBuffer(cmdFFEE);
                                    ns.Write(m_buffer1.Buffer, 0, m_buffer1.DataCount);
                                    byte[] receivedBufferStatus1 = GetResponse(ns, lanResponse.Length);
                                    status = ResponseLanStatus(receivedBufferStatus1);//需要判断响应结果
                                    // A rejected final chunk leaves the for loop and skips this
                                    // file's end frame.
                                    if (!status)//需要判断响应结果
                                        break;
                                }
                            }
                            if (status)
                            {
                                DynamicBufferManager m_buffer3 = new DynamicBufferManager(12);
                                // End frame FF F2 FF FF FF EE closes the current file; its reply
                                // sets status for this path.
                                m_buffer3.WriteBuffer(new byte[] { 0xff, 0xf2, 0xff, 0xff, 0xff, 0xee });
                                ns.Write(m_buffer3.Buffer, 0, m_buffer3.DataCount);
                                byte[] receivedBufferStatus3 = GetResponse(ns, lanResponse.Length);
                                status = ResponseLanStatus(receivedBufferStatus3);
                            }
                            // Progress is 10 plus 40 for each path position reached: 50% after the
                            // first, 90% after the second and 130 after a third, with no cap.
                            prog = 10 + (i + 1) * 40;
                            sc1.Post(ProgressGrid, (prog + "%" + ",1"));
                        }
                    }

                }
            }
            catch (Exception e)
            {
                status = false;
                // File, name parsing, encoding and stream errors all end here; the message is
                // logged with a LanUpdate prefix.
                LogHelper.WriteInfo("LanUpdate..fail.." + e.Message);
            }
            finally
            {
                // File stream, network stream and client are closed in that order before the
                // result is posted.
                if (fs != null)
                    fs.Close();
                if (ns != null)
                    ns.Close();
                if (TcpClient1 != null)
                    TcpClient1.Close();
                // The result is posted here, so even after an exception, which sets status to
                // false, the screen shows success or failure according to the last status.
                if (status)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else sc1.Post(ProgressGrid, textFail + ",1");
            }

        }
    }
}
