/*
 * Pushes data to a scale over TCP, each method opening its own connection to _IP and _Port with
 * TCommon.timeWait as the connect, send and read timeout and closing it in its finally block.
 * SendSoftWare streams the file at _FileName as 512-byte blocks, each with a CRC32. The block
 * frames sit between a header frame, which carries the file length, block count and whole-file
 * CRC, and a closing frame. SendCategory, SendGroup, SendTare and SendTax turn the rows of
 * _DataTable into JSON records. They send a count header, one record frame per row and a closing
 * FB frame, in that order. Progress and the final result reach ProgressGrid through sc1.Post as
 * "text,1" strings.
 */
using System;
using System.Data;
using System.Net.Sockets;
using MelvoRio.Common;
using MelvoRio.Industry.IndusCommon;
using MelvoRio.Log;
using ScaleLibrary;
using ModelIP20Tare = MelvoRio.Model.ModelIP20Tare;
using ModelIP20TarePro = MelvoRio.IP20.Ixnenor.Model.ModelTarePro;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;
using MelvoRio.IP20.Model;
using Newtonsoft.Json;
using System.IO;
using System.Data.SQLite;

namespace MelvoRio.IP20
{
    public partial class IPTrans : IPTransBase
    {
        /// <summary>
        /// Sends the firmware image in three stages, each answered by a 14-byte reply judged by
        /// ResponseStatus: a header frame, then the numbered data blocks, then a closing frame.
        /// bType is the second byte of every frame and defaults to 0xF1. A failed stage skips the
        /// later ones. The outcome is posted once, after the finally block has closed the socket
        /// and the file.
        /// </summary>
        private void SendSoftWare(byte bType = 0xF1)
        {
            TcpClient tcpClient = null;
            NetworkStream networkStream = null;
            bool success = false;
            FileStream fs = null;
            String FileName = _FileName;
            // Index of the last block written to the socket, logged with any exception so a failed
            // transfer shows where it stopped.
            int outIdx = 0;
            try
            {
                // Progress posts are a text and ",1" joined; the same format is used for
                // percentages and for the final Success or textFail.
                sc1.Post(ProgressGrid, "initializing,1");
                fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                int iLength = (int)fs.Length;
                int nCount = 0;

                // Only files strictly between 1024 and 1024000 bytes are sent. For any other size
                // nothing is opened on the network, success stays false and the fail text is
                // posted.
                if (fs.Length > 1024 && fs.Length < 1024000)
                {
                    long nLength = 512;
                    // Block count is the length divided by 512, rounded up. For a 1300-byte file:
                    // iCount = 2, nRemain = 1300 - 1024 = 276, so nCount = 3 and the last block
                    // carries 276 bytes.
                    long iCount = fs.Length / nLength;
                    long nRemain = fs.Length - nLength * iCount;
                    int nRemain1 = (int)nRemain;
                    if (nRemain > 0)
                        nCount = (int)iCount + 1;
                    else
                        nCount = (int)iCount;

                    // The whole file is read once to compute the CRC for the header. Position is
                    // then reset to 0 so the block loop reads the file again from its start.
                    byte[] bbl = new byte[fs.Length];
                    fs.Read(bbl, 0, bbl.Length);
                    fs.Position = 0;
                    byte[] nBytes = GetCRC32Bytes(bbl, bbl.Length);
                    tcpClient = new TcpClient(System.Net.Sockets.AddressFamily.InterNetwork);
                    tcpClient.ReceiveTimeout = TCommon.timeWait;
                    tcpClient.SendTimeout = TCommon.timeWait;
                    // The connect runs asynchronously so the wait below can give up after the
                    // timeout instead of blocking.
                    IAsyncResult result = tcpClient.BeginConnect(_IP, _Port, null, null);
                    // TCommon.timeWait is used here in milliseconds, as it is given to the socket and
                    // stream timeouts above and below.
                    bool flag = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds((double)TCommon.timeWait));
                    // flag is false when the connect did not finish in time; that case only logs
                    // "connect fail" and posts the fail text.
                    if (flag)
                    {
                        tcpClient.EndConnect(result);
                        networkStream = tcpClient.GetStream();
                        networkStream.ReadTimeout = TCommon.timeWait;
                        float jd = 0;
                        // Integer division happens before the value reaches the float: nCount = 3
                        // gives 33, and any nCount above 100 gives 0.
                        jd = 100 / nCount;
                        sc1.Post(ProgressGrid, jd + "%,1");
                        DynamicBufferManager dbm = new DynamicBufferManager(2048);
                        DynamicBufferManager dbm1 = new DynamicBufferManager(128);
                        // Header frame: 0xFF and bType, an Int16 length field, command bytes 0x02
                        // 0x31, the file length and block count as Int32, the whole-file CRC, 0x00
                        // 0x01, a CRC over the payload and the 0xFF 0xEE end marker.
                        dbm1.WriteBuffer(new byte[] { 0xff, bType });
                        dbm1.WriteBuffer(BitConverter.GetBytes((Int16)(16)));//固定的0x10
                        dbm1.WriteBuffer(new byte[] { 0x02, 0x31 });
                        dbm1.WriteBuffer(BitConverter.GetBytes((int)fs.Length));
                        dbm1.WriteBuffer(BitConverter.GetBytes(nCount));
                        dbm1.WriteBuffer(nBytes);
                        dbm1.WriteBuffer(new byte[] { 0x00, 0x01 });
                        // Copies the 16 bytes that start after the two marker bytes and the
                        // two-byte length field, and appends their CRC to the header.
                        DynamicBufferManager dbzv = new DynamicBufferManager(26);
                        dbzv.WriteBuffer(dbm1.Buffer, 4, 16);
                        dbm1.WriteBuffer(GetCRC32Bytes(dbzv.Buffer, dbzv.DataCount));
                        dbm1.WriteBuffer(new byte[] { 0xff, 0xee });
                        // Wire form of every frame in this method: the first two and last two
                        // bytes go out as they are, and the bytes between them pass through
                        // HexToAscii.
                        dbm.Clear();
                        dbm.WriteBuffer(dbm1.Buffer, 0, 2);
                        dbm.WriteBuffer(HexToAscii(dbm1.Buffer, 2, dbm1.DataCount - 4));
                        dbm.WriteBuffer(dbm1.Buffer, dbm1.DataCount - 2, 2);
                        networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                        System.Threading.Thread.Sleep(20);
                        // Bytes 6 and 7 of the header reply are read as an Int16 block index
                        // before the status is checked. Blocks with a lower index are skipped in
                        // the loop below.
                        byte[] scaleHeadData = GetScaleResponse(networkStream, 14);
                        byte[] scaleNumBy = new byte[] { scaleHeadData[6], scaleHeadData[7] };
                        OStatus statusHeader = ResponseStatus(scaleHeadData);
                        int scaleNum = BitConverter.ToInt16(scaleNumBy, 0);
                        if (statusHeader == OStatus.ok)
                        {
                            // Each iteration reads the next 512 bytes, or the remainder on the
                            // last block, so the file position moves forward even for blocks that
                            // are not sent.
                            int nLengthZ = 512;
                            for (int ii = 0; ii < nCount; ii++)
                            {
                                DynamicBufferManager dbbody = new DynamicBufferManager(nLengthZ + 13);
                                byte[] bodyBytes = new byte[nLengthZ];
                                dbbody.WriteBuffer(new byte[] { 0xff, bType });

                                int nlenthf = nLengthZ;
                                // The last block is short only when the file length is not a
                                // multiple of 512; otherwise it is a full 512-byte block like the
                                // others.
                                if (ii == nCount - 1)
                                {
                                    if (nRemain1 > 0)
                                    {
                                        // The length field is the data length plus 3, covering the
                                        // 0x31 command byte and the two-byte block index. A
                                        // 276-byte remainder gives 279.
                                        dbbody.WriteBuffer(BitConverter.GetBytes((Int16)(nRemain1 + 3)));
                                        fs.Read(bodyBytes, 0, nRemain1);
                                        nlenthf = nRemain1;
                                    }
                                    else
                                    {
                                        dbbody.WriteBuffer(BitConverter.GetBytes((Int16)(nLengthZ + 3)));
                                        fs.Read(bodyBytes, 0, nLengthZ);
                                    }
                                }
                                else
                                {
                                    dbbody.WriteBuffer(BitConverter.GetBytes((Int16)(nLengthZ + 3)));
                                    fs.Read(bodyBytes, 0, nLengthZ);
                                }
                                // Block frame: 0xFF bType, the length field, 0x31, the block index
                                // as Int16, the data and its CRC, then 0xFF 0xEE.
                                dbbody.WriteBuffer(new byte[] { 0x31 });
                                dbbody.WriteBuffer(BitConverter.GetBytes((Int16)ii));
                                dbbody.WriteBuffer(bodyBytes, 0, nlenthf);
                                // The CRC covers only the data bytes actually read (nlenthf), not
                                // the unused tail of the 512-byte buffer.
                                dbbody.WriteBuffer(GetCRC32Bytes(bodyBytes, nlenthf));
                                dbbody.WriteBuffer(new byte[] { 0xff, 0xee });
                                dbm.Clear();
                                dbm.WriteBuffer(dbbody.Buffer, 0, 2);
                                dbm.WriteBuffer(HexToAscii(dbbody.Buffer, 2, dbbody.DataCount - 4));
                                dbm.WriteBuffer(dbbody.Buffer, dbbody.DataCount - 2, 2);
                                // Blocks below the index from the header reply are built but not
                                // written. With scaleNum = 2 and nCount = 5, only blocks 2, 3 and
                                // 4 are sent.
                                if (ii >= scaleNum)
                                {
                                    networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                                    outIdx = ii;
                                    byte[] sBody = GetScaleResponse(networkStream, 14);
                                    // A null reply ends the transfer at once; success is false, so
                                    // the closing frame is not sent.
                                    if (sBody == null)
                                    {
                                        LogHelper.WriteInfo("softUpdate...no read any data..");
                                        success = false;
                                        break;
                                    }
                                    OStatus status = ResponseStatus(sBody);
                                    if (status == OStatus.ok)
                                    {
                                        success = true;
                                        // Progress uses the index before the current block is
                                        // counted, so the last acknowledged block of three reports
                                        // 2 * 100 / 3 = 66, not 100.
                                        jd = ii * 100 / nCount;
                                        sc1.Post(ProgressGrid, jd + "%,1");
                                    }
                                    else
                                    {
                                        LogHelper.WriteInfo("softUpdate...data...fail");
                                        success = false;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            success = false;
                            LogHelper.WriteInfo("softUpdate...header...fail");
                        }
                        // success becomes true only after at least one block is acknowledged. If
                        // scaleNum is at or above nCount, no block is sent and the "body fail"
                        // branch is taken.
                        if (success)
                        {
                            // Closing frame: 0xFF bType, length 2, command bytes 0x04 0x31, their
                            // CRC and 0xFF 0xEE. Its reply gives the final result.
                            DynamicBufferManager dbf = new DynamicBufferManager(12);
                            dbf.WriteBuffer(new byte[] { 0xff, bType });
                            dbf.WriteBuffer(BitConverter.GetBytes((Int16)2));
                            dbf.WriteBuffer(new byte[] { 0x04 });
                            dbf.WriteBuffer(new byte[] { 0x31 });
                            dbf.WriteBuffer(GetCRC32Bytes(new byte[] { 0x04, 0x31 }, 2));
                            dbf.WriteBuffer(new byte[] { 0xff, 0xee });
                            dbm.Clear();
                            dbm.WriteBuffer(dbf.Buffer, 0, 2);
                            dbm.WriteBuffer(HexToAscii(dbf.Buffer, 2, dbf.DataCount - 4));
                            dbm.WriteBuffer(dbf.Buffer, dbf.DataCount - 2, 2);
                            networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                            byte[] scaleHeadData1 = GetScaleResponse(networkStream, 14);
                            OStatus status = ResponseStatus(scaleHeadData1);
                            if (status == OStatus.ok)
                            {
                                success = true;
                            }
                            else
                            {
                                LogHelper.WriteInfo("softUpdate...footer..fail");
                                success = false;
                            }
                        }
                        else
                        {
                            LogHelper.WriteInfo("softUpdate...body..fail");
                        }

                    }
                    else
                    {
                        LogHelper.WriteInfo("softUpdate...connect..fail");
                        success = false;
                    }
                }
            }
            catch (Exception ex)
            {
                success = false;
                LogHelper.WriteInfo("softUpdate....." + "[" + outIdx + "]" + ex.Message);
            }
            finally
            {
                if (networkStream != null) networkStream.Close();
                if (tcpClient != null) tcpClient.Close();
                if (fs != null)
                {
                    fs.Close();
                }
            }
            // Runs after the finally block, so the result is posted only once the socket and the
            // file are closed.
            if (success)
                sc1.Post(ProgressGrid, "Success,1");
            else
                sc1.Post(ProgressGrid, textFail + ",1");
        }
        /// <summary>
        /// Sends every row of _DataTable as a category record. First a count header naming CATEGORY
        /// is sent and must be acknowledged. Then comes one JSON frame per row, each answered by a
        /// 7-byte reply, and finally the FB closing frame.
        /// </summary>
        private void SendCategory()
        {
            TcpClient tcpClient = null;
            NetworkStream networkStream = null;
            bool success = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                DataTable td = _DataTable;
                tcpClient = new TcpClient(System.Net.Sockets.AddressFamily.InterNetwork);
                tcpClient.ReceiveTimeout = TCommon.timeWait;
                tcpClient.SendTimeout = TCommon.timeWait;
                IAsyncResult result = tcpClient.BeginConnect(_IP, _Port, null, null);
                // flag is not used; tcpClient.Connected decides whether the upload goes ahead.
                bool flag = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds((double)TCommon.timeWait));
                if (tcpClient.Connected)
                {
                    tcpClient.EndConnect(result);
                    DynamicBufferManager dbm = new DynamicBufferManager(512);
                    networkStream = tcpClient.GetStream();
                    networkStream.ReadTimeout = TCommon.timeWait;
                    // A null or empty table sends nothing after connecting; success stays false
                    // and the fail text is posted.
                    if (td != null && td.Rows.Count > 0)
                    {
                        dbm.Clear();
                        // Count header: commandPrefixHeader, the row count as a four-byte Int32 in
                        // the machine's byte order, a 0x00 byte, the type name in StrCoding and
                        // commandSuffixFooter.
                        dbm.WriteBuffer(commandPrefixHeader);//Quanity
                        dbm.WriteBuffer(BitConverter.GetBytes(td.Rows.Count));
                        dbm.WriteBuffer(new byte[] { 0x00 });
                        dbm.WriteBuffer(StringUtility.toBytes(StrCoding, "CATEGORY"));
                        dbm.WriteBuffer(commandSuffixFooter);
                        networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                        System.Threading.Thread.Sleep(200);
                        byte[] scaleHeadData = new byte[7];
                        // The reply is judged on its 7 bytes: bytes 0 and 1 must match
                        // commandPrefix, bytes 5 and 6 commandSuffix, and byte 4 must equal
                        // commandResponse[4].
                        int response = networkStream.Read(scaleHeadData, 0, scaleHeadData.Length);
                        if (scaleHeadData[0] == commandPrefix[0] && scaleHeadData[1] == commandPrefix[1]
                             && scaleHeadData[5] == commandSuffix[0] && scaleHeadData[6] == commandSuffix[1])
                        {//头指令正确
                            if (scaleHeadData[4] == commandResponse[4])
                                success = true;
                            else
                                success = false;
                        }
                        else
                        {
                            success = false;
                        }
                        if (success)
                        {
                            // Records a row whose reply was well framed but carried the wrong
                            // status, so the failure survives into the final result.
                            bool rowFailed = false;
                            for (int i = 0; i < td.Rows.Count; i++)
                            {
                                String json = "";
                                ModelCategoryPro category = new ModelCategoryPro();
                                category.DepartmentCode = td.Rows[i][ModelCategory.C_CategoryCode._name].ToString();
                                category.DepartmentName = td.Rows[i][ModelCategory.C_CategoryName._name].ToString();
                                json = JsonConvert.SerializeObject(category);
                                dbm.Clear();
                                dbm.WriteBuffer(commandPrefix);
                                // Each record is wrapped in an envelope naming the post action and
                                // the "category" type, with an empty "no" and the serialized model
                                // as body.
                                json = "{\"url\":\"post\",\"type\":\"category\",\"no\":\"\",\"body\":" + json + "}";
                                byte[] bytes = StringUtility.toBytes(StrCoding, json);
                                // The length prefix is an Int16. A record over 32767 bytes makes
                                // short.Parse throw, which the catch below turns into a failed
                                // upload.
                                dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(bytes.Length.ToString())));
                                dbm.WriteBuffer(bytes);
                                dbm.WriteBuffer(commandSuffix);
                                networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                                // A fixed 500 ms pause per row before the reply is read, so a
                                // large table takes at least half a second per row.
                                System.Threading.Thread.Sleep(500);
                                byte[] scaleResult = new byte[7];
                                int scaleResponse = networkStream.Read(scaleResult, 0, scaleResult.Length);
                                // Progress counts the current row: with 3 rows the posts are 33,
                                // 66 and 100, using integer division before the conversion to
                                // float.
                                float jd = (i + 1) * 100 / td.Rows.Count;
                                sc1.Post(ProgressGrid, jd + "%,1");
                                if (scaleResult[0] == commandPrefix[0] && scaleResult[1] == commandPrefix[1]
                                     && scaleResult[5] == commandSuffix[0] && scaleResult[6] == commandSuffix[1])
                                {//头指令正确
                                    // A wrong status byte marks the row failed but the loop goes
                                    // on to the next row.
                                    if (scaleResult[4] == commandResponse[4])
                                        success = true;
                                    else
                                    {
                                        success = false;
                                        rowFailed = true;
                                    }
                                }
                                else
                                {
                                    // A badly framed reply stops the loop at once; the fail text
                                    // is posted here and again at the end.
                                    sc1.Post(ProgressGrid, textFail + ",1");
                                    success = false;
                                    rowFailed = true;
                                    break;
                                }
                            }
                            // The FB closing frame is sent even when the loop stopped early. Its
                            // reply is combined with the row results, so a failure on an earlier
                            // row is carried into the final result.
                            dbm.Clear();
                            dbm.WriteBuffer(commandPrefixFB);//FB
                            dbm.WriteBuffer(new byte[] { 0x00, 0x00 });
                            dbm.WriteBuffer(commandSuffixFooter);
                            networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                            System.Threading.Thread.Sleep(200);
                            // ScaleResponse with "0" and the row results decide the outcome that gets reported.
                            success = ScaleResponse(networkStream, "0") && !rowFailed;
                        }
                    }
                }
                else
                {
                    // On a failed connect, success is still false, so the fail text is posted
                    // below.
                    LogHelper.WriteInfo("[" + _IP + "]" + "connect fail...");
                }
                if (success)
                    sc1.Post(ProgressGrid, "Success,1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            catch (Exception ex)
            {
                sc1.Post(ProgressGrid, textFail + ",1");
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                success = false;
            }
            finally
            {
                if (networkStream != null) networkStream.Close();
                if (tcpClient != null) tcpClient.Close();
            }
        }
        /// <summary>
        /// Uploads the rows of _DataTable as group records in the same sequence as SendCategory:
        /// acknowledged count header naming GROUP, one JSON frame per row, then the FB closing
        /// frame.
        /// </summary>
        private void SendGroup()
        {
            TcpClient tcpClient = null;
            NetworkStream networkStream = null;
            bool success = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                DataTable td = _DataTable;
                tcpClient = new TcpClient(System.Net.Sockets.AddressFamily.InterNetwork);
                tcpClient.ReceiveTimeout = TCommon.timeWait;
                tcpClient.SendTimeout = TCommon.timeWait;
                IAsyncResult result = tcpClient.BeginConnect(_IP, _Port, null, null);
                bool flag = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds((double)TCommon.timeWait));
                if (tcpClient.Connected)
                {
                    tcpClient.EndConnect(result);
                    DynamicBufferManager dbm = new DynamicBufferManager(512);
                    networkStream = tcpClient.GetStream();
                    networkStream.ReadTimeout = TCommon.timeWait;
                    if (td != null && td.Rows.Count > 0)
                    {
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefixHeader);//Quanity
                        dbm.WriteBuffer(BitConverter.GetBytes(td.Rows.Count));
                        dbm.WriteBuffer(new byte[] { 0x00 });
                        dbm.WriteBuffer(StringUtility.toBytes(StrCoding, "GROUP"));
                        dbm.WriteBuffer(commandSuffixFooter);
                        networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                        System.Threading.Thread.Sleep(200);
                        byte[] scaleHeadData = new byte[7];
                        int response = networkStream.Read(scaleHeadData, 0, scaleHeadData.Length);
                        if (scaleHeadData[0] == commandPrefix[0] && scaleHeadData[1] == commandPrefix[1]
                             && scaleHeadData[5] == commandSuffix[0] && scaleHeadData[6] == commandSuffix[1])
                        {//头指令正确
                            if (scaleHeadData[4] == commandResponse[4])
                                success = true;
                            else
                                success = false;
                        }
                        else
                        {
                            success = false;
                        }
                        if (success)
                        {
                            for (int i = 0; i < td.Rows.Count; i++)
                            {
                                String json = "";
                                ModelGroupPro group = new ModelGroupPro();
                                group.GroupCode = td.Rows[i][ModelGroup.C_GroupCode._name].ToString();
                                group.GroupName = td.Rows[i][ModelGroup.C_GroupName._name].ToString();
                                // Each group record also carries the print format number from its
                                // row as a string.
                                group.PrintFormat = td.Rows[i][ModelGroup.C_PrintFormatNum._name].ToString();
                                json = JsonConvert.SerializeObject(group);
                                dbm.Clear();
                                dbm.WriteBuffer(commandPrefix);
                                json = "{\"url\":\"post\",\"type\":\"group\",\"no\":\"\",\"body\":" + json + "}";
                                byte[] bytes = StringUtility.toBytes(StrCoding, json);
                                dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(bytes.Length.ToString())));
                                dbm.WriteBuffer(bytes);
                                dbm.WriteBuffer(commandSuffix);
                                networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                                System.Threading.Thread.Sleep(500);
                                byte[] scaleResult = new byte[7];
                                int scaleResponse = networkStream.Read(scaleResult, 0, scaleResult.Length);
                                float jd = (i + 1) * 100 / td.Rows.Count;
                                sc1.Post(ProgressGrid, jd + "%,1");
                                // A badly framed reply stops the loop; a wrong status byte only
                                // sets success to false and the loop continues.
                                if (scaleResult[0] == commandPrefix[0] && scaleResult[1] == commandPrefix[1]
                                     && scaleResult[5] == commandSuffix[0] && scaleResult[6] == commandSuffix[1])
                                {//头指令正确
                                    if (scaleResult[4] == commandResponse[4])
                                        success = true;
                                    else
                                        success = false;
                                }
                                else
                                {
                                    sc1.Post(ProgressGrid, textFail + ",1");
                                    success = false;
                                    break;
                                }
                            }
                            // The FB closing frame is sent whether the loop finished or stopped
                            // early.
                            dbm.Clear();
                            dbm.WriteBuffer(commandPrefixFB);//FB
                            dbm.WriteBuffer(new byte[] { 0x00, 0x00 });
                            dbm.WriteBuffer(commandSuffixFooter);
                            networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                            System.Threading.Thread.Sleep(200);
                            // The outcome is taken from the reply to the closing frame alone; the
                            // row replies only decided whether the loop stopped.
                            success = ScaleResponse(networkStream, "0");
                        }
                    }
                }
                else
                {
                    LogHelper.WriteInfo("[" + _IP + "]" + "connect fail...");
                }
                if (success)
                    sc1.Post(ProgressGrid, "Success,1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            catch (Exception ex)
            {
                sc1.Post(ProgressGrid, textFail + ",1");
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                success = false;
            }
            finally
            {
                if (networkStream != null) networkStream.Close();
                if (tcpClient != null) tcpClient.Close();
            }

        }
        /// <summary>
        /// Uploads the rows of _DataTable as tare records in the same sequence: acknowledged count
        /// header naming TARE, one JSON frame per row, then the FB closing frame. Each weight is
        /// sent with its unit.
        /// </summary>
        private void SendTare()
        {
            TcpClient tcpClient = null;
            NetworkStream networkStream = null;
            bool success = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                DataTable td = _DataTable;
                tcpClient = new TcpClient(System.Net.Sockets.AddressFamily.InterNetwork);
                tcpClient.ReceiveTimeout = TCommon.timeWait;
                tcpClient.SendTimeout = TCommon.timeWait;
                IAsyncResult result = tcpClient.BeginConnect(_IP, _Port, null, null);
                bool flag = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds((double)TCommon.timeWait));
                if (tcpClient.Connected)
                {
                    tcpClient.EndConnect(result);
                    DynamicBufferManager dbm = new DynamicBufferManager(512);
                    networkStream = tcpClient.GetStream();
                    networkStream.ReadTimeout = TCommon.timeWait;
                    if (td != null && td.Rows.Count > 0)
                    {
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefixHeader);//Quanity
                        dbm.WriteBuffer(BitConverter.GetBytes(td.Rows.Count));
                        dbm.WriteBuffer(new byte[] { 0x00 });
                        dbm.WriteBuffer(StringUtility.toBytes(StrCoding, "TARE"));
                        dbm.WriteBuffer(commandSuffixFooter);
                        networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                        System.Threading.Thread.Sleep(200);
                        byte[] scaleHeadData = new byte[7];
                        int response = networkStream.Read(scaleHeadData, 0, scaleHeadData.Length);
                        if (scaleHeadData[0] == commandPrefix[0] && scaleHeadData[1] == commandPrefix[1]
                             && scaleHeadData[5] == commandSuffix[0] && scaleHeadData[6] == commandSuffix[1])
                        {//头指令正确
                            if (scaleHeadData[4] == commandResponse[4])
                                success = true;
                            else
                                success = false;
                        }
                        else
                        {
                            success = false;
                        }
                        if (success)
                        {
                            for (int i = 0; i < td.Rows.Count; i++)
                            {
                                String json = "";
                                ModelIP20TarePro tare = new ModelIP20TarePro();
                                tare.TareCode = td.Rows[i][ModelIP20Tare.C_TareCode._name].ToString();
                                tare.TareWeight = td.Rows[i][ModelIP20Tare.C_TareWeight._name].ToString();
                                // The unit is appended after a space, and "kg" is used when the
                                // unit cell is empty. Weight "1.5" with unit "lb" is sent as "1.5
                                // lb"; with an empty unit it becomes "1.5 kg". A DBNull cell
                                // prints as an empty string and also takes the kg branch.
                                if (td.Rows[i][ModelIP20Tare.C_TareUnit._name] != null && td.Rows[i][ModelIP20Tare.C_TareUnit._name].ToString() != "")
                                    tare.TareWeight = tare.TareWeight + " " + td.Rows[i][ModelIP20Tare.C_TareUnit._name].ToString();
                                else
                                    tare.TareWeight += " kg";
                                json = JsonConvert.SerializeObject(tare);
                                dbm.Clear();
                                dbm.WriteBuffer(commandPrefix);
                                json = "{\"url\":\"post\",\"type\":\"tare\",\"no\":\"\",\"body\":" + json + "}";
                                byte[] bytes = StringUtility.toBytes(StrCoding, json);
                                dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(bytes.Length.ToString())));
                                dbm.WriteBuffer(bytes);
                                dbm.WriteBuffer(commandSuffix);
                                networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                                System.Threading.Thread.Sleep(500);
                                byte[] scaleResult = new byte[7];
                                int scaleResponse = networkStream.Read(scaleResult, 0, scaleResult.Length);
                                float jd = (i + 1) * 100 / td.Rows.Count;
                                sc1.Post(ProgressGrid, jd + "%,1");
                                if (scaleResult[0] == commandPrefix[0] && scaleResult[1] == commandPrefix[1]
                                     && scaleResult[5] == commandSuffix[0] && scaleResult[6] == commandSuffix[1])
                                {//头指令正确
                                    if (scaleResult[4] == commandResponse[4])
                                        success = true;
                                    else
                                        success = false;
                                }
                                else
                                {
                                    sc1.Post(ProgressGrid, textFail + ",1");
                                    success = false;
                                    break;
                                }
                            }
                            // The closing frame is sent even when a badly framed reply stopped the
                            // loop early.
                            dbm.Clear();
                            dbm.WriteBuffer(commandPrefixFB);//FB
                            dbm.WriteBuffer(new byte[] { 0x00, 0x00 });
                            dbm.WriteBuffer(commandSuffixFooter);
                            networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                            System.Threading.Thread.Sleep(200);
                            // As in SendGroup, the reply to the closing frame alone sets the
                            // outcome.
                            success = ScaleResponse(networkStream, "0");
                        }
                    }
                }
                else
                {
                    LogHelper.WriteInfo("[" + _IP + "]" + "connect fail...");
                }
                if (success)
                    sc1.Post(ProgressGrid, "Success,1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            catch (Exception ex)
            {
                sc1.Post(ProgressGrid, textFail + ",1");
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                success = false;
            }
            finally
            {
                if (networkStream != null) networkStream.Close();
                if (tcpClient != null) tcpClient.Close();
            }
        }
        /// <summary>
        /// Connects with the same timeout handling as the other senders, then hands the open stream
        /// to FastSendTare. Its boolean result decides which text is posted.
        /// </summary>
        private void SendTare100()
        {
            TcpClient tcpClient = null;
            NetworkStream networkStream = null;
            // Starts true but is overwritten on every path: by FastSendTare's result, by the
            // connect failure or by the catch.
            bool success = true;
            try
            {

                LogHelper.WriteInfo("[" + _IP + "]" + "SendTare");
                sc1.Post(ProgressGrid, "initializing,1");
                tcpClient = new TcpClient(System.Net.Sockets.AddressFamily.InterNetwork);
                tcpClient.ReceiveTimeout = TCommon.timeWait;
                tcpClient.SendTimeout = TCommon.timeWait;
                IAsyncResult result = tcpClient.BeginConnect(_IP, _Port, null, null);
                bool flag = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds((double)TCommon.timeWait));
                if (tcpClient.Connected)
                {
                    tcpClient.EndConnect(result);
                    networkStream = tcpClient.GetStream();
                    networkStream.ReadTimeout = TCommon.timeWait;
                    success = FastSendTare(networkStream);
                }
                else
                {
                    success = false;
                    LogHelper.WriteInfo("[" + _IP + "]" + "connect fail...");
                }
                // Posts textSuccess, where the other senders post the literal "Success".
                if (success)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            catch (Exception ex)
            {
                sc1.Post(ProgressGrid, textFail + ",1");
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                success = false;
            }
            finally
            {
                if (networkStream != null) networkStream.Close();
                if (tcpClient != null) tcpClient.Close();
            }
        }
        /// <summary>
        /// Uploads the rows of _DataTable as tax records in the same sequence: acknowledged count
        /// header naming TAX, one JSON frame per row, then the FB closing frame.
        /// </summary>
        private void SendTax()
        {
            TcpClient tcpClient = null;
            NetworkStream networkStream = null;
            bool success = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");
                DataTable td = _DataTable;
                tcpClient = new TcpClient(System.Net.Sockets.AddressFamily.InterNetwork);
                tcpClient.ReceiveTimeout = TCommon.timeWait;
                tcpClient.SendTimeout = TCommon.timeWait;
                IAsyncResult result = tcpClient.BeginConnect(_IP, _Port, null, null);
                bool flag = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds((double)TCommon.timeWait));
                if (tcpClient.Connected)
                {
                    tcpClient.EndConnect(result);
                    DynamicBufferManager dbm = new DynamicBufferManager(512);
                    networkStream = tcpClient.GetStream();
                    networkStream.ReadTimeout = TCommon.timeWait;
                    if (td != null && td.Rows.Count > 0)
                    {
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefixHeader);//Quanity
                        dbm.WriteBuffer(BitConverter.GetBytes(td.Rows.Count));
                        dbm.WriteBuffer(new byte[] { 0x00 });
                        dbm.WriteBuffer(StringUtility.toBytes(StrCoding, "TAX"));
                        dbm.WriteBuffer(commandSuffixFooter);
                        networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                        System.Threading.Thread.Sleep(200);
                        byte[] scaleHeadData = new byte[7];
                        int response = networkStream.Read(scaleHeadData, 0, scaleHeadData.Length);
                        if (scaleHeadData[0] == commandPrefix[0] && scaleHeadData[1] == commandPrefix[1]
                             && scaleHeadData[5] == commandSuffix[0] && scaleHeadData[6] == commandSuffix[1])
                        {//头指令正确
                            if (scaleHeadData[4] == commandResponse[4])
                                success = true;
                            else
                                success = false;
                        }
                        else
                        {
                            success = false;
                        }
                        if (success)
                        {
                            for (int i = 0; i < td.Rows.Count; i++)
                            {
                                String json = "";
                                ModelTaxPro tax = new ModelTaxPro();
                                tax.TaxCode = td.Rows[i][ModelTax.C_TaxCode._name].ToString();
                                tax.TaxName = td.Rows[i][ModelTax.C_TaxName._name].ToString();
                                // Code, name and rate are all sent as the text form of their
                                // cells.
                                tax.TaxRate = td.Rows[i][ModelTax.C_TaxRate._name].ToString();
                                json = JsonConvert.SerializeObject(tax);
                                dbm.Clear();
                                dbm.WriteBuffer(commandPrefix);
                                json = "{\"url\":\"post\",\"type\":\"tax\",\"no\":\"\",\"body\":" + json + "}";
                                byte[] bytes = StringUtility.toBytes(StrCoding, json);
                                dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(bytes.Length.ToString())));
                                dbm.WriteBuffer(bytes);
                                dbm.WriteBuffer(commandSuffix);
                                networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                                System.Threading.Thread.Sleep(500);
                                byte[] scaleResult = new byte[7];
                                int scaleResponse = networkStream.Read(scaleResult, 0, scaleResult.Length);
                                float jd = (i + 1) * 100 / td.Rows.Count;
                                sc1.Post(ProgressGrid, jd + "%,1");
                                // A badly framed reply stops the loop; a wrong status byte only
                                // sets success to false for that row.
                                if (scaleResult[0] == commandPrefix[0] && scaleResult[1] == commandPrefix[1]
                                     && scaleResult[5] == commandSuffix[0] && scaleResult[6] == commandSuffix[1])
                                {//头指令正确
                                    if (scaleResult[4] == commandResponse[4])
                                        success = true;
                                    else
                                        success = false;
                                }
                                else
                                {
                                    sc1.Post(ProgressGrid, textFail + ",1");
                                    success = false;
                                    break;
                                }
                            }
                            dbm.Clear();
                            dbm.WriteBuffer(commandPrefixFB);//FB
                            dbm.WriteBuffer(new byte[] { 0x00, 0x00 });
                            dbm.WriteBuffer(commandSuffixFooter);
                            networkStream.Write(dbm.Buffer, 0, dbm.DataCount);
                            System.Threading.Thread.Sleep(200);
                            // The reply to the closing frame overwrites success, so it alone sets
                            // the posted outcome.
                            success = ScaleResponse(networkStream, "0");
                        }
                    }
                }
                else
                {
                    LogHelper.WriteInfo("[" + _IP + "]" + "connect fail...");
                }
                if (success)
                    sc1.Post(ProgressGrid, "Success,1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            catch (Exception ex)
            {
                sc1.Post(ProgressGrid, textFail + ",1");
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                success = false;
            }
            finally
            {
                if (networkStream != null) networkStream.Close();
                if (tcpClient != null) tcpClient.Close();
            }

        }
    }
}
