/*
 * Pulls one kind of table from a scale over TCP port 2000 and stores it locally through TMySQLite;
 * _StringTableName picks the kind. Each non-empty branch opens its own connection and drains stale
 * bytes. It sends JSON requests framed as commandPrefix, a two-byte length, the JSON text and
 * commandSuffix. It finds each reply by scanning byte by byte for the two prefix bytes, then reads
 * a length and exactly that many payload bytes. Product branches first fetch the date format and
 * device info, list branches read one record per frame until a length-1 frame, and report branches
 * read large blocks with a four-byte length. Progress and the final success or failure text go to
 * ProgressGrid through sc1, and any exception ends the branch as a logged failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Text;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;
using Newtonsoft.Json;
using MelvoRio.IP20.Model;
using MelvoRio.IP20.Data;
using System.Threading;
using System.Globalization;
using MelvoRio.Industry.IndusCommon;
using MelvoRio.Log;
using ScaleLibrary;
using ModelReport = MelvoRio.IP20.Ixnenor.Model.ModelReports;
using ModelReportPro = MelvoRio.IP20.Ixnenor.Model.ModelReportsPro;
using ModelIP20Tare = MelvoRio.Model.ModelIP20Tare;
using ModelIP20TarePro = MelvoRio.IP20.Ixnenor.Model.ModelTarePro;
using ProtocolModel_DateFormat = MelvoRio.Industry.IndusModel.ProtocolModel_DateFormat;
using MelvoRio.Common;

namespace MelvoRio.IP20
{
    /// <summary>
    /// 通讯处理类 IP20专用
    /// </summary>
    public partial class IPTrans : IPTransBase
    {
        /// <summary>
        /// Reads into buffer; a scale that closed the connection ends the receive as failed
        /// instead of leaving the caller's header loop spinning on empty reads.
        /// </summary>
        private static void ReadOrFail(NetworkStream ns, byte[] buffer)
        {
            // Only one Read call is made, so a longer buffer could come back partly filled. Every
            // caller here passes a one-byte buffer, so a positive return means the byte arrived. A
            // read that runs past the stream's timeout throws IOException from Read itself and
            // reaches the same catch blocks as the thrown "connection closed".
            if (ns.Read(buffer, 0, buffer.Length) <= 0)
                throw new IOException("connection closed");
        }

        /// <summary>
        /// 发送Tcp包给秤完成商品从称到PC
        /// </summary>
        public void ScaleToPc()
        {
            // Raised for the whole transfer and cleared at the bottom of the method once the
            // selected branch has finished.
            isSendPLUing = true;
            // Used only as the EndNo of the product request. It stays 300 unless the DeviceInfo
            // reply carries a PLUTotalNumber that parses as an int.
            int payload = 300;
            // Divisor for the per-row progress percentage. Product branches take it from the
            // scale's device info. The list branches overwrite it with fixed values: 9999, or 95
            // for settings.
            int plu_info_num = 1;
            // Outcome shown in the grid after each branch. ScaleResponse, the database write, a
            // failed connect and the catch blocks all assign it, and the last assignment before
            // the status post wins.
            bool returnOk = false;
            // Declared outside the try blocks so each finally can close whatever was opened, even
            // when the connect or a read throws.
            TcpClient tc = null;
            NetworkStream ns = null;

            // Table_Product2 asks for the date format, then the device info, then products 1 to
            // payload. It maps each product frame onto the ModelProducts columns and hands the
            // table to the database layer.
            if (_StringTableName == MelvoRio.IP20.Data.CommonData.Table_Product2)
            {
                #region 商品
                // All columns are strings named from the comma list returned by
                // ModelProducts.DaoField(). Every C_ name assigned below must be in that list, or
                // the DataRow indexer throws and the transfer fails.
                DataTable tabtemp = new DataTable();
                string[] columnArray2 = ModelProducts.DaoField().Split(',');
                for (int j = 0; j < columnArray2.Length; j++)
                {
                    tabtemp.Columns.Add(columnArray2[j], typeof(string));
                }
                try
                {
                    // Posted before connecting so the grid shows a starting state. Every status
                    // string in this method ends with the same ",1" suffix.
                    sc1.Post(ProgressGrid, "initializing,1");
                    tc = new TcpClient(AddressFamily.InterNetwork);
                    // Both timeouts are in milliseconds. The stream's ReadTimeout is set to the
                    // same value below, and a read that exceeds it throws an IOException into the
                    // branch's catch.
                    tc.ReceiveTimeout = TCommon.timeWait;
                    tc.SendTimeout = TCommon.timeWait;
                    // BeginConnect followed by a bounded WaitOne caps the connect time at
                    // TCommon.timeWait. The WaitOne result is ignored and tc.Connected decides
                    // instead, so a connect that completes only after the wait counts as a
                    // failure.
                    IAsyncResult connectResult = tc.BeginConnect(_IP, 2000, null, null);
                    connectResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tc.Connected)
                    {
                        // EndConnect completes the asynchronous call and would rethrow a connect
                        // error. It is reached only once Connected is already true.
                        tc.EndConnect(connectResult);
                        ns = tc.GetStream();
                        ns.ReadTimeout = TCommon.timeWait;

                        // Number of product rows received so far. It feeds only the progress
                        // percentage.
                        int icount = 0;

                        // Drains whatever the scale sent before the request, so the prefix scan
                        // below cannot match a stale frame. The 100 ms sleep gives a burst time to
                        // arrive before DataAvailable is tested again.
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        // One manager with an initial size of 512 is reused for every request on
                        // this connection. Clear runs before each frame so that DataCount covers
                        // only the new frame.
                        DynamicBufferManager dbm = new DynamicBufferManager(512);
                        // The first request asks for the date format. Its DateType and
                        // DateSeperator are later passed to ConvertDTime for the packed, use-by
                        // and production dates of every product.
                        string dateFormat = "{\"url\":\"get\",\"type\":\"DateFormatInfo\"}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        byte[] sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        // The JSON byte count is sent as a two-byte Int16 in BitConverter's native
                        // order, low byte first on x86/x64. The 37-character DateFormatInfo
                        // request is 37 bytes when StrCoding uses one byte per ASCII character,
                        // giving 0x25, 0x00. A body over 32767 bytes makes short.Parse throw
                        // OverflowException, which the catch reports as a failure.
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        // Only DataCount bytes are sent. Buffer itself may be longer than the
                        // frame just built.
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        byte dateHead0 = 0;
                        byte dateHead1 = 0;
                        short dateLen = 0;
                        // Keeps the last two bytes read in dateHead0 and dateHead1 and stops when
                        // they equal commandPrefix[0] and commandPrefix[1]. Bytes before that,
                        // such as an earlier frame's suffix, are skipped.
                        while (true)
                        {
                            byte[] headtemp = new byte[1];
                            ReadOrFail(ns, headtemp);
                            dateHead0 = dateHead1;
                            dateHead1 = headtemp[0];
                            if (dateHead0 == commandPrefix[0] && dateHead1 == commandPrefix[1])
                            {
                                byte[] temlen = new byte[2];
                                // The two bytes after the prefix are the payload length, decoded
                                // in the same native order used when sending.
                                ns.Read(temlen, 0, temlen.Length);
                                dateLen = BitConverter.ToInt16(temlen, 0);
                                break;
                            }
                        }
                        // Read may return fewer bytes than asked for, so dateRec advances by each
                        // returned count until dateLen bytes are in. A length of 0 gives an empty
                        // array and skips the loop.
                        byte[] dateRes = new byte[dateLen];
                        int dateRec = 0;
                        while (true)
                        {
                            if (dateRec < dateRes.Length)
                            {
                                dateRec += ns.Read(dateRes, dateRec, dateRes.Length - dateRec);
                            }
                            else break;
                        }
                        string dateStr = StringUtility.fromBytes(StrCoding, dateRes);
                        // Json.NET fills IP20_DateFomat from the reply. The same object serves
                        // every product row of this transfer.
                        IP20_DateFomat dateFormatPro = JsonConvert.DeserializeObject<IP20_DateFomat>(dateStr);
                        // Each small reply is followed by ScaleResponse with "0", and its result
                        // becomes returnOk. If no product rows arrive, the database write is
                        // skipped, so the last of these results decides the reported outcome.
                        returnOk = ScaleResponse(ns, "0");
                        // After a 500 ms pause, leftover bytes such as the frame suffix are
                        // discarded, so the next request starts on an empty stream.
                        System.Threading.Thread.Sleep(500);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                        }

                        // The second request asks for device info. dateFormat is reused here only
                        // as the request-string variable.
                        dateFormat = "{\"url\":\"get\",\"type\":\"DeviceInfo\"}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        byte infoHead0 = 0;
                        byte infoHead1 = 0;
                        short infoLen = 0;
                        while (true)
                        {
                            byte[] headtemp = new byte[1];
                            ReadOrFail(ns, headtemp);
                            infoHead0 = infoHead1;
                            infoHead1 = headtemp[0];
                            if (infoHead0 == commandPrefix[0] && infoHead1 == commandPrefix[1])
                            {
                                byte[] temlen = new byte[2];
                                ns.Read(temlen, 0, temlen.Length);
                                infoLen = BitConverter.ToInt16(temlen, 0);
                                break;
                            }
                        }
                        byte[] infoRes = new byte[infoLen];
                        int infoRec = 0;
                        while (true)
                        {
                            if (infoRec < infoRes.Length)
                            {
                                infoRec += ns.Read(infoRes, infoRec, infoRes.Length - infoRec);
                            }
                            else break;
                        }
                        string infoStr = StringUtility.fromBytes(StrCoding, infoRes);
                        // The device info reply is parsed with Json.NET, and only PLUTotalNumber
                        // is used from it.
                        IP20_DeviceInfo1 deviceInfo = JsonConvert.DeserializeObject<IP20_DeviceInfo1>(infoStr);
                        // When PLUTotalNumber parses, it becomes both the product request's EndNo
                        // and the progress divisor. For example, 300 requests products 1 to 300,
                        // and row 150 then reports 150 * 100 / 300 = 50%.
                        if (int.TryParse(deviceInfo.PLUTotalNumber, out plu_info_num))
                        {
                            payload = plu_info_num;
                        }
                        returnOk = ScaleResponse(ns, "0");
                        // The same acknowledge and drain as after the date-format reply, with a
                        // shorter 300 ms pause.
                        System.Threading.Thread.Sleep(300);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                        }

                        // Asks for products 1 to payload. The scale answers with one frame per
                        // product and an end frame whose length field is 1.
                        dateFormat = "{\"url\":\"get\",\"type\":\"product\",\"no\":null,\"body\":{\"StartNo\":\"1\",\"EndNo\":\"" + payload.ToString() + "\"}}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        // Set when the end frame arrives. The nested loops below are left only
                        // through it or through an exception.
                        bool endis = false;
                        while (true)
                        {
                            while (true)
                            {
                                byte header0 = 0;
                                byte header01 = 0;
                                short buffer_len = 0;
                                // Each pass reads one byte. When that byte completes the prefix,
                                // the length is read; otherwise buffer_len is forced to 0 so
                                // neither check below fires. A length of 1 ends the list. A length
                                // above 64 is a product record. Any other length leaves its
                                // payload to be skipped byte by byte by the scan.
                                while (true)
                                {
                                    byte[] headtemp = new byte[1];
                                    ReadOrFail(ns, headtemp);
                                    header0 = header01;
                                    header01 = headtemp[0];
                                    if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                                    {
                                        byte[] temlen = new byte[2];
                                        ns.Read(temlen, 0, temlen.Length);
                                        buffer_len = BitConverter.ToInt16(temlen, 0);
                                    }
                                    else
                                    {
                                        buffer_len = 0;
                                    }


                                    // The end frame carries a one-byte payload. That payload and
                                    // the suffix stay in the stream for the drain after the loops.
                                    if (buffer_len == 1)
                                    {
                                        endis = true;
                                        break;
                                    }
                                    else if (buffer_len > 64)
                                    {
                                        // The record payload is read to exactly buffer_len bytes,
                                        // repeating Read on short returns.
                                        byte[] res = new byte[buffer_len];
                                        int count_rec1 = 0;
                                        while (true)
                                        {
                                            if (count_rec1 < res.Length)
                                            {
                                                count_rec1 += ns.Read(res, count_rec1, res.Length - count_rec1);
                                            }
                                            else break;
                                        }
                                        // The decoded text passes through FilterJsonStr before
                                        // Json.NET parses it into ModelProductsPro.
                                        string resStr = FilterJsonStr(StringUtility.fromBytes(StrCoding, res));
                                        ModelProductsPro jsonPro = JsonConvert.DeserializeObject<ModelProductsPro>(resStr);
                                        // Each product becomes one DataRow keyed by the
                                        // ModelProducts column names. Values are copied from
                                        // jsonPro without checks or conversion.
                                        DataRow r2 = tabtemp.NewRow();
                                        r2[ModelProducts.C_ProductNumber._name] = jsonPro.PLUNumber;
                                        r2[ModelProducts.C_Type._name] = jsonPro.PLUType;
                                        r2[ModelProducts.C_Name1._name] = jsonPro.Name1;
                                        r2[ModelProducts.C_Code._name] = jsonPro.ItemCode;
                                        r2[ModelProducts.C_Price._name] = jsonPro.UnitPrice;
                                        r2[ModelProducts.C_Tare._name] = jsonPro.TareNumber;
                                        // tempUnit starts as the kg text. Weight1 is then searched
                                        // for the kg, g, lb and oz texts in that order, and the
                                        // first one found at an index above 0 wins. The order
                                        // matters when one unit text contains another: with texts
                                        // "kg" and "g", "1.5 kg" must hit kg before g. A unit at
                                        // index 0 is not counted. A null Weight1 throws and fails
                                        // the whole transfer.
                                        string tempUnit = ToolProduct.C_PriceUnit1_kg._text;
                                        if (jsonPro.Weight1.IndexOf(ToolProduct.C_PriceUnit1_kg._text) > 0)
                                        {
                                            tempUnit = ToolProduct.C_PriceUnit1_kg._text;
                                        }
                                        else if (jsonPro.Weight1.IndexOf(ToolProduct.C_PriceUnit1_g._text) > 0)
                                        {
                                            tempUnit = ToolProduct.C_PriceUnit1_g._text;
                                        }
                                        else if (jsonPro.Weight1.IndexOf(ToolProduct.C_PriceUnit1_lb._text) > 0)
                                        {
                                            tempUnit = ToolProduct.C_PriceUnit1_lb._text;
                                        }
                                        else if (jsonPro.Weight1.IndexOf(ToolProduct.C_PriceUnit1_oz._text) > 0)
                                        {
                                            tempUnit = ToolProduct.C_PriceUnit1_oz._text;
                                        }
                                        r2[ModelProducts.C_WeightUnit._name] = tempUnit;
                                        // The chosen unit text is removed and the rest trimmed, so
                                        // "1.5 kg" is stored as "1.5". Weight2 is stripped of the
                                        // same unit, since only Weight1 is inspected.
                                        r2[ModelProducts.C_Weight1._name] = jsonPro.Weight1.Replace(tempUnit, "").Trim();
                                        r2[ModelProducts.C_Tolerance1._name] = jsonPro.Tolerance1;
                                        r2[ModelProducts.C_GradPrice1._name] = jsonPro.GraduatedPrice1;
                                        r2[ModelProducts.C_Weight2._name] = jsonPro.Weight2.Replace(tempUnit, "").Trim();
                                        r2[ModelProducts.C_Tolerance2._name] = jsonPro.Tolerance2;
                                        r2[ModelProducts.C_GradPrice2._name] = jsonPro.GraduatedPrice2;
                                        r2[ModelProducts.C_PackedDaysID._name] = jsonPro.PackedDaysID;
                                        // A date is converted only when present, using the format
                                        // and separator from the DateFormatInfo reply. A null or
                                        // empty date leaves the column at DBNull.
                                        if (jsonPro.PackedDate != null && jsonPro.PackedDate != "")
                                            r2[ModelProducts.C_PackedDate._name] = ConvertDTime(jsonPro.PackedDate, dateFormatPro.DateType, dateFormatPro.DateSeperator);
                                        r2[ModelProducts.C_PackedDays._name] = jsonPro.PackedDaysCnt;
                                        r2[ModelProducts.C_UseByDaysID._name] = jsonPro.UseByDaysID;
                                        if (jsonPro.UseByDate != null && jsonPro.UseByDate != "")
                                            r2[ModelProducts.C_UseByDate._name] = ConvertDTime(jsonPro.UseByDate, dateFormatPro.DateType, dateFormatPro.DateSeperator);
                                        r2[ModelProducts.C_UseByDays._name] = jsonPro.UseByDaysCnt;
                                        r2[ModelProducts.C_ProductionDaysID._name] = jsonPro.ProductionDaysID;
                                        if (jsonPro.ProductionDate != null && jsonPro.ProductionDate != "")
                                            r2[ModelProducts.C_ProductionDate._name] = ConvertDTime(jsonPro.ProductionDate, dateFormatPro.DateType, dateFormatPro.DateSeperator);
                                        r2[ModelProducts.C_ProductionDays._name] = jsonPro.ProductionDaysCnt;
                                        r2[ModelProducts.C_PriceUnit._name] = jsonPro.PriceUnit;
                                        r2[ModelProducts.C_Pcs._name] = jsonPro.Pcs;
                                        r2[ModelProducts.C_PrintFormat._name] = jsonPro.PrintFormat;
                                        r2[ModelProducts.C_PrintFormat2._name] = jsonPro.PrintFormat2;
                                        r2[ModelProducts.C_Group._name] = jsonPro.Group;
                                        r2[ModelProducts.C_Category._name] = jsonPro.Department;
                                        r2[ModelProducts.C_ExtraText1._name] = jsonPro.ExtraText1;
                                        r2[ModelProducts.C_ExtraText2._name] = jsonPro.ExtraText2;
                                        r2[ModelProducts.C_ExtraText3._name] = jsonPro.ExtraText3;
                                        r2[ModelProducts.C_ExtraText4._name] = jsonPro.ExtraText4;
                                        r2[ModelProducts.C_TaxCode._name] = jsonPro.TaxCode;
                                        r2[ModelProducts.C_Name2._name] = jsonPro.Name2;
                                        r2[ModelProducts.C_Name3._name] = jsonPro.Name3;
                                        r2[ModelProducts.C_ExtraText5._name] = jsonPro.ExtraText5;
                                        r2[ModelProducts.C_ExtraText6._name] = jsonPro.ExtraText6;
                                        r2[ModelProducts.C_SalePrice._name] = jsonPro.SalePrice;
                                        r2[ModelProducts.C_Image._name] = jsonPro.image;
                                        r2[ModelProducts.C_Image2._name] = jsonPro.image2;
                                        r2[ModelProducts.C_Image3._name] = jsonPro.image3;
                                        r2[ModelProducts.C_Image4._name] = jsonPro.image4;
                                        r2[ModelProducts.C_ExtraText7._name] = jsonPro.ExtraText7;
                                        r2[ModelProducts.C_ExtraText8._name] = jsonPro.ExtraText8;
                                        r2[ModelProducts.C_ExtraText9._name] = jsonPro.ExtraText9;
                                        r2[ModelProducts.C_ExtraText10._name] = jsonPro.ExtraText10;
                                        tabtemp.Rows.Add(r2);
                                        // Clearing the held bytes drops the prefix byte left over
                                        // from this record's header, so it cannot pair with the
                                        // next byte read into a false match.
                                        header0 = 0;
                                        header01 = 0;
                                        icount++;
                                        // The product is computed in integer arithmetic before the
                                        // float conversion. With 300 products, row 7 gives 7 * 100
                                        // / 300 = 2, so the posted text is "2%,1".
                                        float bfb = icount * 100 / plu_info_num;
                                        sc1.Post(ProgressGrid, bfb + "%,1");

                                    }
                                }
                                // The inner loop exits only after setting endis, so this break
                                // ends the wait on its first pass. An exception from a read leaves
                                // all the loops at once.
                                if (endis)
                                {
                                    break;
                                }
                                System.Threading.Thread.Sleep(50);
                            }
                            break;
                        }
                        // A short pause, then any remaining bytes, such as the end frame's payload
                        // and suffix, are drained before the stream is closed.
                        System.Threading.Thread.Sleep(20);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata1 = new byte[1024];
                            ns.Read(bytedata1, 0, bytedata1.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        // The database is touched only when at least one row arrived. The table is
                        // named for the product table before FillDataTable_Delete_Commit receives
                        // it, and that call's result replaces returnOk.
                        if (tabtemp != null && tabtemp.Rows.Count > 0)
                        {
                            tabtemp.TableName = CommonData.Table_Product2;
                            returnOk = TMySQLite.FillDataTable_Delete_Commit(tabtemp);
                            float bfb1 = 100;
                            sc1.Post(ProgressGrid, bfb1 + "%,1");
                        }
                    }
                    else
                    {
                        // The connect did not finish within timeWait. Only the address is logged,
                        // and the branch reports failure.
                        LogHelper.WriteInfo("[" + _IP + "] .....connect false....");
                        returnOk = false;
                    }
                }
                catch (Exception ex)
                {
                    // Timeouts, closed connections, bad JSON and missing columns all land here and
                    // become a failure. The database call comes after the receive loop, so rows
                    // from an interrupted receive are never written.
                    LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                    returnOk = false;
                }
                finally
                {
                    // Closes the stream, then the client, on every path. Both are still null if
                    // the TcpClient constructor itself threw.
                    if (ns != null) ns.Close();
                    if (tc != null) tc.Close();
                }
                #endregion
                // One final status post per branch, using textSuccess or textFail.
                if (returnOk)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            else if (_StringTableName == MelvoRio.IP20.Data.CommonData.T_Product103)
            {
                #region 商品
                // T_Product103 sends the same date-format, device-info and product requests as
                // Table_Product2. It builds its columns from the keys of _jsonDic instead of
                // ModelProducts and fills them by name lookup in each reply.
                DataTable tabtemp = new DataTable();
                foreach (KeyValuePair<string, string> item in _jsonDic)
                {
                    tabtemp.Columns.Add(item.Key, typeof(string));
                }
                try
                {
                    // The connect, timeouts and drain below match the Table_Product2 branch step
                    // for step.
                    sc1.Post(ProgressGrid, "initializing,1");
                    tc = new TcpClient(AddressFamily.InterNetwork);
                    tc.ReceiveTimeout = TCommon.timeWait;
                    tc.SendTimeout = TCommon.timeWait;
                    IAsyncResult connectResult = tc.BeginConnect(_IP, 2000, null, null);
                    // The wait is bounded by TCommon.timeWait. tc.Connected, not the WaitOne
                    // result, decides whether the branch continues.
                    connectResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tc.Connected)
                    {
                        tc.EndConnect(connectResult);
                        ns = tc.GetStream();
                        ns.ReadTimeout = TCommon.timeWait;

                        int icount = 0;

                        // Discards stale bytes so the first prefix match belongs to the
                        // DateFormatInfo reply.
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        DynamicBufferManager dbm = new DynamicBufferManager(512);
                        string dateFormat = "{\"url\":\"get\",\"type\":\"DateFormatInfo\"}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        byte[] sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        byte dateHead0 = 0;
                        byte dateHead1 = 0;
                        short dateLen = 0;
                        // Same two-byte sliding prefix match as before. A closed connection or a
                        // timeout is the only way out other than a match.
                        while (true)
                        {
                            byte[] headtemp = new byte[1];
                            ReadOrFail(ns, headtemp);
                            dateHead0 = dateHead1;
                            dateHead1 = headtemp[0];
                            if (dateHead0 == commandPrefix[0] && dateHead1 == commandPrefix[1])
                            {
                                byte[] temlen = new byte[2];
                                ns.Read(temlen, 0, temlen.Length);
                                dateLen = BitConverter.ToInt16(temlen, 0);
                                break;
                            }
                        }
                        byte[] dateRes = new byte[dateLen];
                        int dateRec = 0;
                        while (true)
                        {
                            if (dateRec < dateRes.Length)
                            {
                                dateRec += ns.Read(dateRes, dateRec, dateRes.Length - dateRec);
                            }
                            else break;
                        }
                        string dateStr = StringUtility.fromBytes(StrCoding, dateRes);
                        IP20_DateFomat dateFormatPro = JsonConvert.DeserializeObject<IP20_DateFomat>(dateStr);
                        // Acknowledge after the date-format reply. As in the product branch,
                        // returnOk keeps this value only when no rows are collected.
                        returnOk = ScaleResponse(ns, "0");
                        System.Threading.Thread.Sleep(500);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                        }

                        dateFormat = "{\"url\":\"get\",\"type\":\"DeviceInfo\"}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        byte infoHead0 = 0;
                        byte infoHead1 = 0;
                        short infoLen = 0;
                        while (true)
                        {
                            byte[] headtemp = new byte[1];
                            ReadOrFail(ns, headtemp);
                            infoHead0 = infoHead1;
                            infoHead1 = headtemp[0];
                            if (infoHead0 == commandPrefix[0] && infoHead1 == commandPrefix[1])
                            {
                                byte[] temlen = new byte[2];
                                ns.Read(temlen, 0, temlen.Length);
                                infoLen = BitConverter.ToInt16(temlen, 0);
                                break;
                            }
                        }
                        byte[] infoRes = new byte[infoLen];
                        int infoRec = 0;
                        while (true)
                        {
                            if (infoRec < infoRes.Length)
                            {
                                infoRec += ns.Read(infoRes, infoRec, infoRes.Length - infoRec);
                            }
                            else break;
                        }
                        string infoStr = StringUtility.fromBytes(StrCoding, infoRes);
                        IP20_DeviceInfo1 deviceInfo = JsonConvert.DeserializeObject<IP20_DeviceInfo1>(infoStr);
                        // A parsed PLUTotalNumber sets the request range, the progress divisor
                        // and, in this branch, the record count that ends the receive.
                        if (int.TryParse(deviceInfo.PLUTotalNumber, out plu_info_num))
                        {
                            payload = plu_info_num;
                        }
                        returnOk = ScaleResponse(ns, "0");
                        System.Threading.Thread.Sleep(300);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                        }

                        // Requests products 1 to payload, so the scale's reported total bounds the
                        // range.
                        dateFormat = "{\"url\":\"get\",\"type\":\"product\",\"no\":null,\"body\":{\"StartNo\":\"1\",\"EndNo\":\"" + payload.ToString() + "\"}}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);

                        bool endis = false;
                        while (true)
                        {
                            while (true)
                            {
                                byte header0 = 0;
                                byte header01 = 0;
                                short buffer_len = 0;
                                // One byte per pass. A length of 1 is the end frame, a length
                                // above 64 is a record, and anything else is skipped by the scan.
                                while (true)
                                {
                                    byte[] headtemp = new byte[1];
                                    ReadOrFail(ns, headtemp);
                                    header0 = header01;
                                    header01 = headtemp[0];
                                    if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                                    {
                                        byte[] temlen = new byte[2];
                                        ns.Read(temlen, 0, temlen.Length);
                                        buffer_len = BitConverter.ToInt16(temlen, 0);
                                    }
                                    else
                                    {
                                        buffer_len = 0;
                                    }


                                    // Same end-frame rule as Table_Product2: a length field of 1
                                    // ends the list.
                                    if (buffer_len == 1)
                                    {
                                        endis = true;
                                        break;
                                    }
                                    else if (buffer_len > 64)
                                    {
                                        byte[] res = new byte[buffer_len];
                                        int count_rec1 = 0;
                                        while (true)
                                        {
                                            if (count_rec1 < res.Length)
                                            {
                                                count_rec1 += ns.Read(res, count_rec1, res.Length - count_rec1);
                                            }
                                            else break;
                                        }
                                        string resStr = FilterJsonStr(StringUtility.fromBytes(StrCoding, res));
                                        // The frame is parsed as a flat string dictionary.
                                        // Json.NET turns numbers into their text, while a nested
                                        // object or array throws and fails the transfer.
                                        Dictionary<string, string> res_dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(resStr);
                                        DataRow r2 = tabtemp.NewRow();

                                        // For each configured column, the reply is searched for a
                                        // key equal to the configured JSON name. The first match
                                        // supplies the value, and a missing key stores an empty
                                        // string. For example, an entry mapping column A to JSON
                                        // key B takes B's value from the frame, or "" when the
                                        // frame has no B.
                                        foreach (KeyValuePair<string, string> item in _jsonDic)
                                        {
                                            string tempvalue = "";
                                            foreach (KeyValuePair<string, string> item1 in res_dic)
                                            {
                                                if (item.Value == item1.Key)
                                                {
                                                    tempvalue = item1.Value;
                                                    break;
                                                }
                                            }
                                            r2[item.Key] = tempvalue;//设置 hashtable
                                        }
                                        tabtemp.Rows.Add(r2);
                                        header0 = 0;
                                        header01 = 0;
                                        icount++;
                                        // Integer percentage as in the product branch, computed
                                        // from the device-info count.
                                        float bfb = icount * 100 / plu_info_num;
                                        sc1.Post(ProgressGrid, bfb + "%,1");
                                        // This branch also stops once icount reaches the
                                        // device-info count, without waiting for the end frame.
                                        // With 300 products it ends after the 300th record, and
                                        // the end frame, if sent, is drained below.
                                        if (icount == plu_info_num)
                                        {
                                            endis = true;
                                            break;
                                        }

                                    }
                                }
                                // endis is set by the end frame or by the count, and either one
                                // ends the receive.
                                if (endis)
                                {
                                    break;
                                }
                                System.Threading.Thread.Sleep(50);
                            }
                            break;
                        }
                        System.Threading.Thread.Sleep(20);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata1 = new byte[1024];
                            ns.Read(bytedata1, 0, bytedata1.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        if (tabtemp != null && tabtemp.Rows.Count > 0)
                        {
                            tabtemp.TableName = CommonData.T_Product103;
                            // The table is named T_Product103 for the database call, and that
                            // call's result becomes the outcome whenever rows arrived.
                            returnOk = TMySQLite.FillDataTable_Delete_Commit(tabtemp);
                            float bfb1 = 100;
                            sc1.Post(ProgressGrid, bfb1 + "%,1");
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("[" + _IP + "] .....connect false....");
                        returnOk = false;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception ends this branch as a logged failure, and nothing is written.
                    LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                    returnOk = false;
                }
                finally
                {
                    if (ns != null) ns.Close();
                    if (tc != null) tc.Close();
                }
                #endregion
                // The status post shows textSuccess only when returnOk survived the whole
                // exchange.
                if (returnOk)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            else if (_StringTableName == MelvoRio.IP20.Data.CommonData.Table_PreKey)
            {
                #region prekey
                // Table_PreKey sends a single presetkey request and takes the whole key table from
                // one reply frame. The reply is split by hand instead of parsed with Json.NET.
                try
                {
                    sc1.Post(ProgressGrid, "initializing,1");
                    tc = new TcpClient(AddressFamily.InterNetwork);
                    tc.ReceiveTimeout = TCommon.timeWait;
                    tc.SendTimeout = TCommon.timeWait;
                    IAsyncResult connectResult = tc.BeginConnect(_IP, 2000, null, null);
                    connectResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tc.Connected)
                    {
                        tc.EndConnect(connectResult);
                        ns = tc.GetStream();
                        ns.ReadTimeout = TCommon.timeWait;

                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        // A fresh buffer manager per branch, since each branch has its own
                        // connection.
                        DynamicBufferManager dbm = new DynamicBufferManager(512);
                        // The body is empty and no range is sent, so the reply holds whatever the
                        // scale returns for presetkey.
                        string dateFormat = "{\"url\":\"get\",\"type\":\"presetkey\",\"no\":null,\"body\":{}}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        byte[] sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);

                        byte header0 = 0;
                        byte header01 = 0;
                        short buffer_len = 0;
                        // Waits for the first prefix in the stream. There is no size threshold
                        // here, so the first frame after the request is taken as the answer.
                        while (true)
                        {
                            byte[] headtemp = new byte[1];
                            ReadOrFail(ns, headtemp);
                            header0 = header01;
                            header01 = headtemp[0];
                            if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                            {
                                byte[] temlen = new byte[2];
                                ns.Read(temlen, 0, temlen.Length);
                                buffer_len = BitConverter.ToInt16(temlen, 0);
                                break;
                            }
                        }
                        // The payload is read to the length from the header, repeating Read on
                        // short returns.
                        byte[] res = new byte[buffer_len];
                        int count_rec1 = 0;
                        while (true)
                        {
                            if (count_rec1 < res.Length)
                            {
                                count_rec1 += ns.Read(res, count_rec1, res.Length - count_rec1);
                            }
                            else break;
                        }
                        // Decoded with the same StrCoding used for all other replies.
                        string resStr = StringUtility.fromBytes(StrCoding, res);
                        //split string
                        resStr = resStr.Replace("{", "").Replace("}", "").Replace(" ", "").Replace("\n", "");
                        // After braces, spaces and newlines are removed, the text is split into
                        // pairs on ',' and each pair on ':' into key and PLU. Double quotes are
                        // not removed, so any quotes the scale sends stay in the stored strings.
                        // For example, 1:101,2:205 yields keys 1 and 2 with PLUs 101 and 205. A
                        // pair without ':' makes tempSub[1] throw, failing the branch.
                        string[] tempArry = resStr.Split(',');
                        List<ModelPrekeyPro> prekeyProList = new List<ModelPrekeyPro>();
                        for (int i = 0; i < tempArry.Length; i++)
                        {
                            ModelPrekeyPro tempModel = new ModelPrekeyPro();
                            string[] tempSub = tempArry[i].Split(':');
                            tempModel.PresetKey = tempSub[0];
                            tempModel.PresetPLU = tempSub[1];
                            prekeyProList.Add(tempModel);
                        }
                        // A fixed 50% is posted once parsing is done. This branch has no per-row
                        // progress.
                        sc1.Post(ProgressGrid, 50 + "%,1");
                        // The parsed list goes straight to FillDataTable20_Prekey_Commit instead
                        // of through a DataTable, and its result is the branch outcome. No
                        // ScaleResponse is sent for this reply.
                        returnOk = TMySQLite.FillDataTable20_Prekey_Commit(prekeyProList);
                        // The pause and drain run after the database write and clear the reply's
                        // suffix before the connection closes.
                        System.Threading.Thread.Sleep(500);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                        }
                        sc1.Post(ProgressGrid, 100 + "%,1");
                    }
                    else
                    {
                        LogHelper.WriteInfo("[" + _IP + "] .....connect false....");
                        returnOk = false;
                    }
                }
                catch (Exception ex)
                {
                    // Parse and connection errors both end here, and no partial key list is
                    // written because the write comes after parsing.
                    LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                    returnOk = false;
                }
                finally
                {
                    if (ns != null) ns.Close();
                    if (tc != null) tc.Close();
                }
                #endregion
                if (returnOk)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            else if (_StringTableName == MelvoRio.IP20.Data.CommonData.Table_Category)
            {
                #region 部门
                // Table_Category requests departments 1 to 100 and stores code and name pairs. No
                // date format or device info is fetched first.
                DataTable tabtemp = new DataTable();
                string[] columnArray2 = ModelCategory.DaoField().Split(',');
                for (int j = 0; j < columnArray2.Length; j++)
                {
                    tabtemp.Columns.Add(columnArray2[j], typeof(string));
                }

                try
                {
                    sc1.Post(ProgressGrid, "initializing,1");
                    tc = new TcpClient(AddressFamily.InterNetwork);
                    tc.ReceiveTimeout = TCommon.timeWait;
                    tc.SendTimeout = TCommon.timeWait;
                    IAsyncResult connectResult = tc.BeginConnect(_IP, 2000, null, null);
                    connectResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tc.Connected)
                    {
                        tc.EndConnect(connectResult);
                        ns = tc.GetStream();
                        ns.ReadTimeout = TCommon.timeWait;

                        int icount = 0;

                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        DynamicBufferManager dbm = new DynamicBufferManager(512);
                        // No count is asked for, so the progress divisor is a fixed 9999, while
                        // the request's EndNo is 100. After 50 departments the text is 50 * 100 /
                        // 9999 = 0%.
                        plu_info_num = 9999;
                        // The range 1 to 100 is written into the request text as a fixed number.
                        string dateFormat = "{\"url\":\"get\",\"type\":\"category\",\"no\":null,\"body\":{\"StartNo\":\"1\",\"EndNo\":\"" + 100 + "\"}}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        byte[] sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        bool endis = false;
                        while (true)
                        {
                            while (true)
                            {
                                byte header0 = 0;
                                byte header01 = 0;
                                short buffer_len = 0;
                                // The same one-byte scan as the product branches. A length of 1
                                // ends the list, and frames up to 20 bytes other than that are
                                // skipped.
                                while (true)
                                {
                                    byte[] headtemp = new byte[1];
                                    ReadOrFail(ns, headtemp);
                                    header0 = header01;
                                    header01 = headtemp[0];
                                    if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                                    {
                                        byte[] temlen = new byte[2];
                                        ns.Read(temlen, 0, temlen.Length);
                                        buffer_len = BitConverter.ToInt16(temlen, 0);
                                    }
                                    else
                                    {
                                        buffer_len = 0;
                                    }


                                    if (buffer_len == 1)
                                    {
                                        endis = true;
                                        break;
                                    }
                                    else if (buffer_len > 20)
                                    {
                                        // Category records count when longer than 20 bytes, a
                                        // lower threshold than the 64 used for products.
                                        byte[] res = new byte[buffer_len];
                                        int count_rec1 = 0;
                                        while (true)
                                        {
                                            if (count_rec1 < res.Length)
                                            {
                                                count_rec1 += ns.Read(res, count_rec1, res.Length - count_rec1);
                                            }
                                            else break;
                                        }
                                        // Unlike the product branches, the text is parsed without
                                        // FilterJsonStr.
                                        string resStr = StringUtility.fromBytes(StrCoding, res);
                                        // Only DepartmentCode and DepartmentName are taken from
                                        // the record.
                                        ModelCategoryPro jsonPro = JsonConvert.DeserializeObject<ModelCategoryPro>(resStr);
                                        DataRow r2 = tabtemp.NewRow();
                                        r2[ModelCategory.C_CategoryCode._name] = jsonPro.DepartmentCode;
                                        r2[ModelCategory.C_CategoryName._name] = jsonPro.DepartmentName;
                                        tabtemp.Rows.Add(r2);
                                        header0 = 0;
                                        header01 = 0;
                                        icount++;
                                        float bfb = icount * 100 / plu_info_num;
                                        sc1.Post(ProgressGrid, bfb + "%,1");
                                    }
                                }
                                if (endis)
                                {
                                    break;
                                }
                                System.Threading.Thread.Sleep(50);
                            }
                            break;
                        }
                        System.Threading.Thread.Sleep(20);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata1 = new byte[1024];
                            ns.Read(bytedata1, 0, bytedata1.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        // The write runs only when at least one department arrived. With none,
                        // returnOk stays false and the grid shows failure.
                        if (tabtemp != null && tabtemp.Rows.Count > 0)
                        {
                            tabtemp.TableName = CommonData.Table_Category;
                            returnOk = TMySQLite.FillDataTable_Delete_Commit(tabtemp);
                            float bfb1 = 100;
                            sc1.Post(ProgressGrid, bfb1 + "%,1");
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("[" + _IP + "] .....connect false....");
                        returnOk = false;
                    }
                }
                catch (Exception ex)
                {
                    // Logged with the address, and the branch then reports failure.
                    LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                    returnOk = false;
                }
                finally
                {
                    if (ns != null) ns.Close();
                    if (tc != null) tc.Close();
                }
                #endregion
                if (returnOk)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            else if (_StringTableName == MelvoRio.IP20.Data.CommonData.Table_Group)
            {
                #region Group
                // Table_Group follows the category branch: range 1 to 100, 9999 as divisor, and a
                // 20-byte record threshold. Each record supplies a group code, name and print
                // format.
                DataTable tabtemp = new DataTable();
                string[] columnArray2 = ModelGroup.DaoField().Split(',');
                for (int j = 0; j < columnArray2.Length; j++)
                {
                    tabtemp.Columns.Add(columnArray2[j], typeof(string));
                }
                try
                {
                    sc1.Post(ProgressGrid, "initializing,1");
                    tc = new TcpClient(AddressFamily.InterNetwork);
                    tc.ReceiveTimeout = TCommon.timeWait;
                    tc.SendTimeout = TCommon.timeWait;
                    IAsyncResult connectResult = tc.BeginConnect(_IP, 2000, null, null);
                    connectResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tc.Connected)
                    {
                        tc.EndConnect(connectResult);
                        ns = tc.GetStream();
                        ns.ReadTimeout = TCommon.timeWait;

                        int icount = 0;

                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        DynamicBufferManager dbm = new DynamicBufferManager(512);
                        // A fixed divisor, since the scale is not asked how many groups exist.
                        plu_info_num = 9999;
                        string dateFormat = "{\"url\":\"get\",\"type\":\"group\",\"no\":null,\"body\":{\"StartNo\":\"1\",\"EndNo\":\"" + 100 + "\"}}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        byte[] sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        bool endis = false;
                        while (true)
                        {
                            while (true)
                            {
                                byte header0 = 0;
                                byte header01 = 0;
                                short buffer_len = 0;
                                // Scans for the prefix one byte at a time until the end frame or
                                // an exception.
                                while (true)
                                {
                                    byte[] headtemp = new byte[1];
                                    ReadOrFail(ns, headtemp);
                                    header0 = header01;
                                    header01 = headtemp[0];
                                    if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                                    {
                                        byte[] temlen = new byte[2];
                                        ns.Read(temlen, 0, temlen.Length);
                                        buffer_len = BitConverter.ToInt16(temlen, 0);
                                    }
                                    else
                                    {
                                        buffer_len = 0;
                                    }


                                    if (buffer_len == 1)
                                    {
                                        endis = true;
                                        break;
                                    }
                                    else if (buffer_len > 20)
                                    {
                                        byte[] res = new byte[buffer_len];
                                        int count_rec1 = 0;
                                        while (true)
                                        {
                                            if (count_rec1 < res.Length)
                                            {
                                                count_rec1 += ns.Read(res, count_rec1, res.Length - count_rec1);
                                            }
                                            else break;
                                        }
                                        string resStr = StringUtility.fromBytes(StrCoding, res);
                                        ModelGroupPro jsonPro = JsonConvert.DeserializeObject<ModelGroupPro>(resStr);
                                        DataRow r2 = tabtemp.NewRow();
                                        r2[ModelGroup.C_GroupCode._name] = jsonPro.GroupCode;
                                        r2[ModelGroup.C_GroupName._name] = jsonPro.GroupName;
                                        // The record's PrintFormat value is stored in the
                                        // C_PrintFormatNum column.
                                        r2[ModelGroup.C_PrintFormatNum._name] = jsonPro.PrintFormat;
                                        tabtemp.Rows.Add(r2);
                                        header0 = 0;
                                        header01 = 0;
                                        icount++;
                                        float bfb = icount * 100 / plu_info_num;
                                        sc1.Post(ProgressGrid, bfb + "%,1");
                                    }
                                }
                                if (endis)
                                {
                                    break;
                                }
                                System.Threading.Thread.Sleep(50);
                            }
                            break;
                        }
                        System.Threading.Thread.Sleep(20);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata1 = new byte[1024];
                            ns.Read(bytedata1, 0, bytedata1.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        // An empty reply leaves returnOk false, and a non-empty one is judged by
                        // the database write.
                        if (tabtemp != null && tabtemp.Rows.Count > 0)
                        {
                            tabtemp.TableName = CommonData.Table_Group;
                            returnOk = TMySQLite.FillDataTable_Delete_Commit(tabtemp);
                            float bfb1 = 100;
                            sc1.Post(ProgressGrid, bfb1 + "%,1");
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("[" + _IP + "] .....connect false....");
                        returnOk = false;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                    returnOk = false;
                }
                finally
                {
                    if (ns != null) ns.Close();
                    if (tc != null) tc.Close();
                }
                #endregion
                if (returnOk)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            else if (_StringTableName == CommonData.T_IP_Tare)
            {
                #region 皮重s
                // T_IP_Tare requests tare records 1 to 9999 using the list-branch framing. Each
                // record's weight text is split into a unit column and a bare number.
                DataTable tabtemp = new DataTable();
                string[] columnArray2 = ModelIP20Tare.DaoField().Split(',');
                for (int j = 0; j < columnArray2.Length; j++)
                {
                    tabtemp.Columns.Add(columnArray2[j], typeof(string));
                }
                try
                {
                    sc1.Post(ProgressGrid, "initializing,1");
                    tc = new TcpClient(AddressFamily.InterNetwork);
                    tc.ReceiveTimeout = TCommon.timeWait;
                    tc.SendTimeout = TCommon.timeWait;
                    IAsyncResult connectResult = tc.BeginConnect(_IP, 2000, null, null);
                    connectResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tc.Connected)
                    {
                        tc.EndConnect(connectResult);
                        ns = tc.GetStream();
                        ns.ReadTimeout = TCommon.timeWait;

                        int icount = 0;

                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        DynamicBufferManager dbm = new DynamicBufferManager(512);
                        plu_info_num = 9999;
                        // Both the EndNo and the progress divisor are 9999 in this branch.
                        string dateFormat = "{\"url\":\"get\",\"type\":\"tare\",\"no\":null,\"body\":{\"StartNo\":\"1\",\"EndNo\":\"" + 9999 + "\"}}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        byte[] sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        bool endis = false;
                        while (true)
                        {
                            while (true)
                            {
                                byte header0 = 0;
                                byte header01 = 0;
                                short buffer_len = 0;
                                while (true)
                                {
                                    byte[] headtemp = new byte[1];
                                    ReadOrFail(ns, headtemp);
                                    header0 = header01;
                                    header01 = headtemp[0];
                                    if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                                    {
                                        byte[] temlen = new byte[2];
                                        ns.Read(temlen, 0, temlen.Length);
                                        buffer_len = BitConverter.ToInt16(temlen, 0);
                                    }
                                    else
                                    {
                                        buffer_len = 0;
                                    }

                                    if (buffer_len == 1)
                                    {
                                        endis = true;
                                        break;
                                    }
                                    else if (buffer_len > 20)
                                    {
                                        byte[] res = new byte[buffer_len];
                                        int count_rec1 = 0;
                                        while (true)
                                        {
                                            if (count_rec1 < res.Length)
                                            {
                                                count_rec1 += ns.Read(res, count_rec1, res.Length - count_rec1);
                                            }
                                            else break;
                                        }
                                        string resStr = StringUtility.fromBytes(StrCoding, res);
                                        ModelIP20TarePro jsonPro = JsonConvert.DeserializeObject<ModelIP20TarePro>(resStr);
                                        DataRow r2 = tabtemp.NewRow();
                                        // The tare code is copied as sent.
                                        r2[ModelIP20Tare.C_TareCode._name] = jsonPro.TareCode;

                                        // Unlike the product branch, this test uses Contains, so a
                                        // unit text at position 0 also matches. The kg, g, lb, oz
                                        // order still decides which text wins when several are
                                        // present: with texts "kg" and "g", "0.2 kg" is recorded
                                        // as kg. A null TareWeight throws and fails the transfer.
                                        if (jsonPro.TareWeight.Contains(ToolProduct.C_PriceUnit1_kg._text))
                                        {
                                            r2[ModelIP20Tare.C_TareUnit._name] = ToolProduct.C_PriceUnit1_kg._text;
                                            jsonPro.TareWeight = jsonPro.TareWeight.Replace(ToolProduct.C_PriceUnit1_kg._text, "").Trim();
                                        }
                                        else if (jsonPro.TareWeight.Contains(ToolProduct.C_PriceUnit1_g._text))
                                        {
                                            r2[ModelIP20Tare.C_TareUnit._name] = ToolProduct.C_PriceUnit1_g._text;
                                            jsonPro.TareWeight = jsonPro.TareWeight.Replace(ToolProduct.C_PriceUnit1_g._text, "").Trim();
                                        }
                                        else if (jsonPro.TareWeight.Contains(ToolProduct.C_PriceUnit1_lb._text))
                                        {
                                            r2[ModelIP20Tare.C_TareUnit._name] = ToolProduct.C_PriceUnit1_lb._text;
                                            jsonPro.TareWeight = jsonPro.TareWeight.Replace(ToolProduct.C_PriceUnit1_lb._text, "").Trim();
                                        }
                                        else if (jsonPro.TareWeight.Contains(ToolProduct.C_PriceUnit1_oz._text))
                                        {
                                            r2[ModelIP20Tare.C_TareUnit._name] = ToolProduct.C_PriceUnit1_oz._text;
                                            jsonPro.TareWeight = jsonPro.TareWeight.Replace(ToolProduct.C_PriceUnit1_oz._text, "").Trim();
                                        }
                                        else
                                        {
                                            // With no unit text found, the unit column gets the kg
                                            // text and the weight is only trimmed, since there is
                                            // no kg text in it to remove.
                                            r2[ModelIP20Tare.C_TareUnit._name] = ToolProduct.C_PriceUnit1_kg._text;
                                            jsonPro.TareWeight = jsonPro.TareWeight.Replace(ToolProduct.C_PriceUnit1_kg._text, "").Trim();
                                        }
                                        // TareWeight was rewritten in place on jsonPro, so the
                                        // stored value is the number without its unit, for example
                                        // "0.2".
                                        r2[ModelIP20Tare.C_TareWeight._name] = jsonPro.TareWeight;

                                        tabtemp.Rows.Add(r2);
                                        header0 = 0;
                                        header01 = 0;
                                        icount++;
                                        float bfb = icount * 100 / plu_info_num;
                                        sc1.Post(ProgressGrid, bfb + "%,1");
                                    }
                                }
                                if (endis)
                                {
                                    break;
                                }
                                System.Threading.Thread.Sleep(50);
                            }
                            break;
                        }
                        System.Threading.Thread.Sleep(20);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata1 = new byte[1024];
                            ns.Read(bytedata1, 0, bytedata1.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        if (tabtemp != null && tabtemp.Rows.Count > 0)
                        {
                            tabtemp.TableName = CommonData.T_IP_Tare;
                            // Rows go through the same delete-and-commit call as the other list
                            // tables, named T_IP_Tare.
                            returnOk = TMySQLite.FillDataTable_Delete_Commit(tabtemp);
                            float bfb1 = 100;
                            sc1.Post(ProgressGrid, bfb1 + "%,1");
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("[" + _IP + "] .....connect false....");
                        returnOk = false;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                    returnOk = false;
                }
                finally
                {
                    if (ns != null) ns.Close();
                    if (tc != null) tc.Close();
                }
                #endregion
                if (returnOk)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            else if (_StringTableName == MelvoRio.IP20.Data.CommonData.Table_Tax)
            {
                #region 税 Format
                // Table_Tax requests tax records 1 to 9999 and stores code, name and rate for
                // each.
                DataTable tabtemp = new DataTable();
                string[] columnArray2 = ModelTax.DaoField().Split(',');
                for (int j = 0; j < columnArray2.Length; j++)
                {
                    tabtemp.Columns.Add(columnArray2[j], typeof(string));
                }
                try
                {
                    sc1.Post(ProgressGrid, "initializing,1");
                    tc = new TcpClient(AddressFamily.InterNetwork);
                    tc.ReceiveTimeout = TCommon.timeWait;
                    tc.SendTimeout = TCommon.timeWait;
                    IAsyncResult connectResult = tc.BeginConnect(_IP, 2000, null, null);
                    connectResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tc.Connected)
                    {
                        tc.EndConnect(connectResult);
                        ns = tc.GetStream();
                        ns.ReadTimeout = TCommon.timeWait;

                        int icount = 0;

                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        DynamicBufferManager dbm = new DynamicBufferManager(512);
                        // A fixed 9999 serves as the EndNo and as the progress divisor.
                        plu_info_num = 9999;
                        string dateFormat = "{\"url\":\"get\",\"type\":\"tax\",\"no\":null,\"body\":{\"StartNo\":\"1\",\"EndNo\":\"" + 9999 + "\"}}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        byte[] sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        bool endis = false;
                        while (true)
                        {
                            while (true)
                            {
                                byte header0 = 0;
                                byte header01 = 0;
                                short buffer_len = 0;
                                while (true)
                                {
                                    byte[] headtemp = new byte[1];
                                    ReadOrFail(ns, headtemp);
                                    header0 = header01;
                                    header01 = headtemp[0];
                                    if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                                    {
                                        byte[] temlen = new byte[2];
                                        ns.Read(temlen, 0, temlen.Length);
                                        buffer_len = BitConverter.ToInt16(temlen, 0);
                                    }
                                    else
                                    {
                                        buffer_len = 0;
                                    }


                                    if (buffer_len == 1)
                                    {
                                        endis = true;
                                        break;
                                    }
                                    else if (buffer_len > 20)
                                    {
                                        // A record over 20 bytes is read in full before parsing,
                                        // repeating Read on short returns.
                                        byte[] res = new byte[buffer_len];
                                        int count_rec1 = 0;
                                        while (true)
                                        {
                                            if (count_rec1 < res.Length)
                                            {
                                                count_rec1 += ns.Read(res, count_rec1, res.Length - count_rec1);
                                            }
                                            else break;
                                        }
                                        string resStr = StringUtility.fromBytes(StrCoding, res);
                                        // Parsed without FilterJsonStr into ModelTaxPro, of which
                                        // only three fields are kept.
                                        ModelTaxPro jsonPro = JsonConvert.DeserializeObject<ModelTaxPro>(resStr);
                                        DataRow r2 = tabtemp.NewRow();
                                        r2[ModelTax.C_TaxCode._name] = jsonPro.TaxCode;
                                        r2[ModelTax.C_TaxName._name] = jsonPro.TaxName;
                                        r2[ModelTax.C_TaxRate._name] = jsonPro.TaxRate;
                                        tabtemp.Rows.Add(r2);
                                        header0 = 0;
                                        header01 = 0;
                                        icount++;
                                        float bfb = icount * 100 / plu_info_num;
                                        sc1.Post(ProgressGrid, bfb + "%,1");
                                    }
                                }
                                if (endis)
                                {
                                    break;
                                }
                                System.Threading.Thread.Sleep(50);
                            }
                            break;
                        }
                        System.Threading.Thread.Sleep(20);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata1 = new byte[1024];
                            ns.Read(bytedata1, 0, bytedata1.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        if (tabtemp != null && tabtemp.Rows.Count > 0)
                        {
                            tabtemp.TableName = CommonData.Table_Tax;
                            // The table is named Table_Tax before the write, and the write's
                            // result becomes returnOk.
                            returnOk = TMySQLite.FillDataTable_Delete_Commit(tabtemp);
                            float bfb1 = 100;
                            sc1.Post(ProgressGrid, bfb1 + "%,1");
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("[" + _IP + "] .....connect false....");
                        returnOk = false;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                    returnOk = false;
                }
                finally
                {
                    if (ns != null) ns.Close();
                    if (tc != null) tc.Close();
                }
                #endregion
                if (returnOk)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");

            }
            else if (_StringTableName == MelvoRio.IP20.Data.CommonData.Table_Report)
            {
                #region Report
                // Table_Report fetches sales records for a date range given in _FileName. After
                // the date-format reply, records arrive in one or more blocks whose header carries
                // a four-byte length. Each block is a JSON array of report rows.
                DataTable tabtemp = new DataTable();
                string[] columnArray2 = ModelReport.SelectField().Split(',');
                for (int j = 0; j < columnArray2.Length; j++)
                {
                    tabtemp.Columns.Add(columnArray2[j], typeof(string));
                }
                try
                {
                    sc1.Post(ProgressGrid, "initializing,1");
                    tc = new TcpClient(AddressFamily.InterNetwork);
                    tc.ReceiveTimeout = TCommon.timeWait;
                    tc.SendTimeout = TCommon.timeWait;
                    IAsyncResult connectResult = tc.BeginConnect(_IP, 2000, null, null);
                    connectResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tc.Connected)
                    {
                        tc.EndConnect(connectResult);
                        byte header0 = 0;
                        byte header01 = 0;
                        // No ReadTimeout is set on the stream here, but the stream reads through
                        // the socket whose ReceiveTimeout was set above, so reads still time out.
                        ns = tc.GetStream();

                        // Stale bytes are drained without the sleeps used in the other branches.
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                        }

                        // The same buffer manager type, written with its full namespace.
                        MelvoRio.Industry.IndusCommon.DynamicBufferManager dbm = new MelvoRio.Industry.IndusCommon.DynamicBufferManager(512);
                        string dateFormat = "{\"url\":\"get\",\"type\":\"DateFormatInfo\"}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        byte[] sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        header0 = 0;
                        header01 = 0;
                        short buffer_len = 0;
                        // The date-format reply uses the short frame: prefix, two-byte length,
                        // payload.
                        while (true)
                        {
                            byte[] headtemp = new byte[1];
                            ReadOrFail(ns, headtemp);
                            header0 = header01;
                            header01 = headtemp[0];
                            if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                            {
                                byte[] temlen = new byte[2];
                                ns.Read(temlen, 0, temlen.Length);
                                buffer_len = BitConverter.ToInt16(temlen, 0);
                                break;
                            }
                        }
                        byte[] res1 = new byte[buffer_len];
                        int count_rec1 = 0;
                        while (true)
                        {
                            if (count_rec1 < res1.Length)
                            {
                                count_rec1 += ns.Read(res1, count_rec1, res1.Length - count_rec1);
                            }
                            else break;
                        }
                        // Here the reply is parsed into ProtocolModel_DateFormat, and no
                        // ScaleResponse follows it, unlike the product branches.
                        string read1 = StringUtility.fromBytes(StrCoding, res1);

                        //解析格式
                        ProtocolModel_DateFormat dateFormatPro = JsonConvert.DeserializeObject<ProtocolModel_DateFormat>(read1);
                        // Pause and drain before the report request so its reply starts clean.
                        System.Threading.Thread.Sleep(500);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                        }
                        // _FileName carries the range as "start,end". Both parts are placed
                        // unchanged into StartDate and EndDate, so they must already be in the
                        // form the scale accepts. A value without a comma makes temp_times[1]
                        // throw, failing the branch.
                        string[] temp_times = _FileName.Split(',');
                        string StartTime = temp_times[0];
                        string EndTime = temp_times[1];
                        // The report request names only a date range, and the scale decides how
                        // many blocks to send.
                        dateFormat = "{\"url\":\"get\",\"type\":\"report\",\"no\":null,\"body\":{\"StartDate\":\"" + StartTime + "\",\"EndDate\":\"" + EndTime + "\"}}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);

                        // idleCount counts consecutive 200 ms polls with no data. After 11 of
                        // them, about 2.2 s of silence, the receive ends and the rows collected so
                        // far are saved.
                        int idleCount = 0;
                        while (true)
                        {
                            // Reset for each block, so a missing header on any later block ends
                            // the loop.
                            bool isBuffer = false;
                            if (ns.DataAvailable)
                            {
                                idleCount = 0;
                                int PacketTotalLen = 0;//总长
                                int PacketProcessLen_send = 0;
                                int ilong = 0;
                                // Scans for the prefix only while data is available.
                                // PacketProcessLen_send counts bytes read without a match and
                                // gives up after 1025. ilong counts empty 200 ms polls and gives
                                // up after 11.
                                while (true)
                                {
                                    if (ns.DataAvailable)
                                    {
                                        ilong = 0;
                                        PacketProcessLen_send++;
                                        byte[] headtemp = new byte[1];
                                        ReadOrFail(ns, headtemp);
                                        header0 = header01;
                                        header01 = headtemp[0];
                                        if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                                        {
                                            PacketProcessLen_send = 0;
                                            byte[] temlen = new byte[4];
                                            // On a match, the next four bytes are an Int32 block
                                            // length, not the two-byte length used by the other
                                            // replies.
                                            ns.Read(temlen, 0, temlen.Length);
                                            PacketTotalLen = BitConverter.ToInt32(temlen, 0);
                                            isBuffer = true;
                                            break;
                                        }
                                        else if (PacketProcessLen_send > 1024)
                                        {
                                            isBuffer = false;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        ilong++;
                                        System.Threading.Thread.Sleep(200);
                                    }
                                    if (ilong > 10)
                                    {
                                        break;
                                    }
                                }
                                // A found header with a length above 1 is a data block. Anything
                                // else, meaning no header or a length of 0 or 1, ends the loop
                                // with returnOk false; the database write below still replaces
                                // that value when rows were collected.
                                if (isBuffer && PacketTotalLen > 1)
                                {
                                    //data
                                    int len = 500;
                                    // Reads ask for 500 bytes at a time into a 1000-byte chunk.
                                    // Once fewer than 500 remain, the request becomes all - mody,
                                    // where all is PacketTotalLen rounded up past the next
                                    // multiple of 500. For 1200 bytes, all is 1500, and the reads
                                    // ask for 500, 500, then 1500 - 1000 = 500.
                                    int allcount = PacketTotalLen / len;
                                    int mody = 0;
                                    long all = ((long)allcount + 1) * len;
                                    byte[] chunk = new byte[len * 2];
                                    MemoryStream received = new MemoryStream();
                                    while (true)
                                    {
                                        int want;
                                        if (PacketTotalLen - mody < len)
                                            want = (int)(all - mody);
                                        else
                                            want = len;
                                        int n = ns.Read(chunk, 0, want);
                                        // A zero-byte read means the scale closed mid-block. The
                                        // exception skips the rest of the receive and reaches the
                                        // outer catch, so nothing is written.
                                        if (n <= 0)
                                        {
                                            throw new IOException("connection closed");
                                        }
                                        // Each piece is appended to received. Bytes returned
                                        // beyond the block are kept too but are not decoded.
                                        received.Write(chunk, 0, n);
                                        mody += n;
                                        // The block is complete once mody reaches PacketTotalLen.
                                        // Progress is posted only for partial states: 1000 of 1200
                                        // bytes gives 1000 * 100 / 1200 = 83%.
                                        if (mody >= PacketTotalLen)
                                        {

                                            break;
                                        }
                                        float bfb = (mody) * 100 / PacketTotalLen;
                                        sc1.Post(ProgressGrid, bfb + "%,1");

                                    }
                                    byte[] ydata = received.ToArray();
                                    // A parse error in one block is logged and sets returnOk false
                                    // without stopping the loop, so later blocks are still read.
                                    try
                                    {
                                        // Only the first PacketTotalLen bytes are decoded, which
                                        // drops any over-read bytes. Encoding.GetEncoding is used
                                        // here instead of StringUtility.fromBytes.
                                        string res_str = Encoding.GetEncoding(StrCoding).GetString(ydata, 0, PacketTotalLen);
                                        // Each block is a JSON array, and each element becomes one
                                        // row.
                                        List<ModelReportPro> res_dic = JsonConvert.DeserializeObject<List<ModelReportPro>>(res_str);
                                        foreach (ModelReportPro item in res_dic)
                                        {
                                            DataRow r2 = tabtemp.NewRow();
                                            r2[ModelReport.C_No._name] = item.SerialNumber;
                                            r2[ModelReport.C_PLUNumber._name] = item.PLUNumber;
                                            r2[ModelReport.C_ProductCode._name] = item.ProductCode;
                                            // A blank product name is stored as OTHERS.
                                            if (item.ProductName == "") item.ProductName = "OTHERS";//默认为 OTHERS
                                            r2[ModelReport.C_ProductName._name] = item.ProductName;
                                            // Separators '/' and '-' are removed, and the date is
                                            // parsed with DateType after Y and D are lower-cased,
                                            // so YYMMDD becomes the .NET pattern yyMMdd. On
                                            // success it is stored as yyyy-MM-dd; otherwise the
                                            // scale's text is stored unchanged. DateType therefore
                                            // has to describe the digits alone, without
                                            // separators.
                                            string dt = item.Date.Replace("/", "").Replace("-", "").ToString();
                                            string formatStr = dateFormatPro.DateType.Replace("Y", "y").Replace("D", "d");
                                            DateTime result;
                                            if (DateTime.TryParseExact(dt, formatStr, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                                            {
                                                r2[ModelReport.C_Date._name] = result.ToString("yyyy-MM-dd");
                                            }
                                            else
                                            {
                                                r2[ModelReport.C_Date._name] = item.Date;
                                            }
                                            r2[ModelReport.C_Time._name] = item.Time;
                                            r2[ModelReport.C_ScaleNumber._name] = item.ScaleNumber;
                                            r2[ModelReport.C_Gross._name] = item.Gross;
                                            r2[ModelReport.C_Tare._name] = item.Tare;
                                            r2[ModelReport.C_Mode._name] = item.Mode;
                                            r2[ModelReport.C_UnitPrice._name] = item.UnitPrice;
                                            r2[ModelReport.C_TotalPrice._name] = item.TotalPrice;
                                            r2[ModelReport.C_PriceUnit._name] = item.PriceUnit;
                                            r2[ModelReport.C_Pcs._name] = item.Pcs;
                                            r2[ModelReport.C_PrintQuantity._name] = item.PrintQuantity;
                                            r2[ModelReport.C_User._name] = item.User;
                                            tabtemp.Rows.Add(r2);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                                        returnOk = false;
                                    }
                                }
                                else
                                {
                                    // The receive ends here on a missing header or a terminating
                                    // length. Rows from earlier blocks are still saved below.
                                    returnOk = false;
                                    break;
                                }
                            }
                            else
                            {
                                idleCount++;
                                System.Threading.Thread.Sleep(200);
                            }
                            if (idleCount > 10)
                            {
                                break;
                            }
                        }

                        // 100% is posted however the loop ended: silence, a terminating frame, or
                        // after parse errors.
                        sc1.Post(ProgressGrid, 100 + "%,1");

                        // This is the only place where returnOk can become true in this branch. It
                        // needs at least one row and a successful write.
                        if (tabtemp != null && tabtemp.Rows.Count > 0)
                        {
                            tabtemp.TableName = CommonData.Table_Report;
                            returnOk = TMySQLite.FillDataTable_Delete_Commit(tabtemp);
                        }
                    }
                    else
                    {
                        // The connect timed out or was refused within timeWait.
                        LogHelper.WriteInfo("[" + _IP + "] connect fail");
                        returnOk = false;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                    returnOk = false;
                }
                finally
                {
                    if (ns != null) ns.Close();
                    if (tc != null) tc.Close();
                }
                #endregion
                if (returnOk)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            else if (_StringTableName == MelvoRio.IP20.Data.CommonData.Table_ReportReceipt)
            {
                #region Report for Receipt
                // Table_ReportReceipt repeats the report exchange, including the date range from
                // _FileName and the four-byte block length. It parses blocks as receipt records
                // and rebuilds each date from the positions of its parts in DateType.
                DataTable tabtemp = new DataTable();
                string[] columnArray2 = ModelReport.SelectField().Split(',');
                for (int j = 0; j < columnArray2.Length; j++)
                {
                    tabtemp.Columns.Add(columnArray2[j], typeof(string));
                }
                try
                {
                    sc1.Post(ProgressGrid, "initializing,1");
                    tc = new TcpClient(AddressFamily.InterNetwork);
                    tc.ReceiveTimeout = TCommon.timeWait;
                    tc.SendTimeout = TCommon.timeWait;
                    IAsyncResult connectResult = tc.BeginConnect(_IP, 2000, null, null);
                    connectResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tc.Connected)
                    {
                        tc.EndConnect(connectResult);
                        byte header0 = 0;
                        byte header01 = 0;
                        // header0 and header01 are shared by the date-format scan and every block
                        // scan, so a byte held from one scan carries into the next.
                        ns = tc.GetStream();

                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                        }

                        MelvoRio.Industry.IndusCommon.DynamicBufferManager dbm = new MelvoRio.Industry.IndusCommon.DynamicBufferManager(512);
                        string dateFormat = "{\"url\":\"get\",\"type\":\"DateFormatInfo\"}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        byte[] sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        header0 = 0;
                        header01 = 0;
                        short buffer_len = 0;
                        while (true)
                        {
                            byte[] headtemp = new byte[1];
                            ReadOrFail(ns, headtemp);
                            header0 = header01;
                            header01 = headtemp[0];
                            if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                            {
                                byte[] temlen = new byte[2];
                                ns.Read(temlen, 0, temlen.Length);
                                buffer_len = BitConverter.ToInt16(temlen, 0);
                                break;
                            }
                        }
                        byte[] res1 = new byte[buffer_len];
                        int count_rec1 = 0;
                        while (true)
                        {
                            if (count_rec1 < res1.Length)
                            {
                                count_rec1 += ns.Read(res1, count_rec1, res1.Length - count_rec1);
                            }
                            else break;
                        }
                        string read1 = StringUtility.fromBytes(StrCoding, res1);

                        //解析格式
                        ProtocolModel_DateFormat dateFormatPro = JsonConvert.DeserializeObject<ProtocolModel_DateFormat>(read1);
                        System.Threading.Thread.Sleep(500);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                        }
                        // The same "start,end" split as the report branch.
                        string[] temp_times = _FileName.Split(',');
                        string StartTime = temp_times[0];
                        string EndTime = temp_times[1];
                        dateFormat = "{\"url\":\"get\",\"type\":\"report\",\"no\":null,\"body\":{\"StartDate\":\"" + StartTime + "\",\"EndDate\":\"" + EndTime + "\"}}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);

                        // Eleven idle polls of 200 ms end the receive, as in the report branch.
                        int idleCount = 0;
                        while (true)
                        {
                            bool isBuffer = false;
                            if (ns.DataAvailable)
                            {
                                idleCount = 0;
                                int PacketTotalLen = 0;//总长
                                int PacketProcessLen_send = 0;
                                int ilong = 0;
                                // The block header scan gives up after 1025 unmatched bytes or 11
                                // empty polls.
                                while (true)
                                {
                                    if (ns.DataAvailable)
                                    {
                                        ilong = 0;
                                        PacketProcessLen_send++;
                                        byte[] headtemp = new byte[1];
                                        ReadOrFail(ns, headtemp);
                                        header0 = header01;
                                        header01 = headtemp[0];
                                        if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                                        {
                                            PacketProcessLen_send = 0;
                                            byte[] temlen = new byte[4];
                                            ns.Read(temlen, 0, temlen.Length);
                                            PacketTotalLen = BitConverter.ToInt32(temlen, 0);
                                            isBuffer = true;
                                            break;
                                        }
                                        else if (PacketProcessLen_send > 1024)
                                        {
                                            isBuffer = false;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        ilong++;
                                        System.Threading.Thread.Sleep(200);
                                    }
                                    if (ilong > 10)
                                    {
                                        break;
                                    }
                                }
                                // Only a found header with a length above 1 is read as a block.
                                // Otherwise returnOk is set false and the loop ends.
                                if (isBuffer && PacketTotalLen > 1)
                                {
                                    //data
                                    int len = 500;
                                    int allcount = PacketTotalLen / len;
                                    int mody = 0;
                                    // all is the block length rounded up past the next multiple of
                                    // 500, the size of the final read request.
                                    long all = ((long)allcount + 1) * len;
                                    byte[] chunk = new byte[len * 2];
                                    MemoryStream received = new MemoryStream();
                                    while (true)
                                    {
                                        int want;
                                        if (PacketTotalLen - mody < len)
                                            want = (int)(all - mody);
                                        else
                                            want = len;
                                        int n = ns.Read(chunk, 0, want);
                                        if (n <= 0)
                                        {
                                            throw new IOException("connection closed");
                                        }
                                        received.Write(chunk, 0, n);
                                        mody += n;
                                        if (mody >= PacketTotalLen)
                                        {

                                            break;
                                        }
                                        float bfb = (mody) * 100 / PacketTotalLen;
                                        sc1.Post(ProgressGrid, bfb + "%,1");

                                    }
                                    // received may hold more bytes than PacketTotalLen, and only
                                    // the first PacketTotalLen are decoded.
                                    byte[] ydata = received.ToArray();
                                    try
                                    {
                                        string res_str = Encoding.GetEncoding(StrCoding).GetString(ydata, 0, PacketTotalLen);
                                        // Parsed as a list of ModelReceiptReportPro, one row per
                                        // element.
                                        List<ModelReceiptReportPro> res_arr = JsonConvert.DeserializeObject<List<ModelReceiptReportPro>>(res_str);
                                        foreach (ModelReceiptReportPro item in res_arr)
                                        {
                                            DataRow r2 = tabtemp.NewRow();
                                            r2[ModelReportReceipt.C_SerialNumber._name] = item.SerialNumber;
                                            r2[ModelReportReceipt.C_PLUNumber._name] = item.PLUNumber;
                                            // The date is split on '-' after each '/' becomes '-'.
                                            // The part indexes come from where YY, MM and DD sit
                                            // in DateType: at character 0 the index stays 0, at 2
                                            // it becomes 1, at 4 it becomes 2.
                                            string[] tempdTime = item.Date.Replace("/", "-").Split('-');
                                            int temp_index_y = 0;
                                            int temp_index_M = 0;
                                            int temp_index_d = 0;
                                            // For DateType DDMMYY, "YY" is at 4, so the year is
                                            // part 2; month is part 1 and day part 0.
                                            if (dateFormatPro.DateType.IndexOf("YY") == 2)
                                            {
                                                temp_index_y = 1;
                                            }
                                            else if (dateFormatPro.DateType.IndexOf("YY") == 4)
                                            {
                                                temp_index_y = 2;
                                            }
                                            if (dateFormatPro.DateType.IndexOf("MM") == 2)
                                            {
                                                temp_index_M = 1;
                                            }
                                            else if (dateFormatPro.DateType.IndexOf("MM") == 4)
                                            {
                                                temp_index_M = 2;
                                            }
                                            if (dateFormatPro.DateType.IndexOf("DD") == 2)
                                            {
                                                temp_index_d = 1;
                                            }
                                            else if (dateFormatPro.DateType.IndexOf("DD") == 4)
                                            {
                                                temp_index_d = 2;
                                            }
                                            // The year gets a "20" prefix, so this expects a
                                            // two-digit year. A date with fewer parts than an
                                            // index needs throws into the block's catch, and rows
                                            // already added from that block stay.
                                            r2[ModelReportReceipt.C_Date._name] = "20" + tempdTime[temp_index_y] + "-" + tempdTime[temp_index_M] + "-" + tempdTime[temp_index_d];
                                            r2[ModelReportReceipt.C_Time._name] = item.Time;
                                            r2[ModelReportReceipt.C_GNT._name] = item.GNT;
                                            r2[ModelReportReceipt.C_ResultWeight._name] = item.ReslutWeight;
                                            r2[ModelReportReceipt.C_UnitPrice._name] = item.UnitPrice;
                                            r2[ModelReportReceipt.C_TotalPrice._name] = item.TotalPrice;
                                            r2[ModelReportReceipt.C_PriceUnit._name] = item.PriceUnit;
                                            tabtemp.Rows.Add(r2);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Logs the parse error and marks failure. The outer loop
                                        // then waits for further blocks.
                                        LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                                        returnOk = false;
                                    }
                                }
                                else
                                {
                                    returnOk = false;
                                    break;
                                }
                            }
                            else
                            {
                                idleCount++;
                                System.Threading.Thread.Sleep(200);
                            }
                            if (idleCount > 10)
                            {
                                break;
                            }
                        }

                        // Posted whether or not any rows arrived.
                        sc1.Post(ProgressGrid, 100 + "%,1");

                        // The write's result decides the outcome when rows exist. With no rows,
                        // returnOk stays false.
                        if (tabtemp != null && tabtemp.Rows.Count > 0)
                        {
                            tabtemp.TableName = CommonData.Table_ReportReceipt;
                            returnOk = TMySQLite.FillDataTable_Delete_Commit(tabtemp);
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("[" + _IP + "] connect fail");
                        returnOk = false;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                    returnOk = false;
                }
                finally
                {
                    if (ns != null) ns.Close();
                    if (tc != null) tc.Close();
                }
                #endregion
                if (returnOk)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            else if (_StringTableName == CommonData.Table_Settings)
            {
                #region 设置
                // Table_Settings requests global configuration items 1 to 95. Each item is stored
                // as its number, value and name in three generic columns: C00, C01 and C02.
                DataTable tabtemp = new DataTable();
                string[] _columnArray = new string[] { "C00", "C01", "C02" };
                for (int j = 0; j < _columnArray.Length; j++)
                {
                    tabtemp.Columns.Add(_columnArray[j], typeof(string));
                }
                try
                {
                    sc1.Post(ProgressGrid, "initializing,1");
                    tc = new TcpClient(AddressFamily.InterNetwork);
                    tc.ReceiveTimeout = TCommon.timeWait;
                    tc.SendTimeout = TCommon.timeWait;
                    IAsyncResult connectResult = tc.BeginConnect(_IP, 2000, null, null);
                    connectResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    if (tc.Connected)
                    {
                        tc.EndConnect(connectResult);
                        ns = tc.GetStream();
                        // Reads on this stream time out after TCommon.timeWait and throw into the
                        // catch.
                        ns.ReadTimeout = TCommon.timeWait;//设定读取超时

                        int icount = 0;

                        while (ns.DataAvailable)
                        {
                            byte[] bytedata = new byte[1024];
                            ns.Read(bytedata, 0, bytedata.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        DynamicBufferManager dbm = new DynamicBufferManager(512);
                        // 95 is both the request's EndNo and the progress divisor, so item 19
                        // reports 19 * 100 / 95 = 20%.
                        plu_info_num = 95;
                        string dateFormat = "{\"url\":\"get\",\"type\":\"globalconfig\",\"no\":null,\"body\":{\"StartNo\":\"1\",\"EndNo\":\"" + plu_info_num + "\"}}";
                        dbm.Clear();
                        dbm.WriteBuffer(commandPrefix);
                        byte[] sendData = StringUtility.toBytes(StrCoding, dateFormat);
                        dbm.WriteBuffer(BitConverter.GetBytes(short.Parse(sendData.Length.ToString())));
                        dbm.WriteBuffer(sendData);
                        dbm.WriteBuffer(commandSuffix);
                        ns.Write(dbm.Buffer, 0, dbm.DataCount);
                        bool endis = false;
                        while (true)
                        {
                            while (true)
                            {
                                byte header0 = 0;
                                byte header01 = 0;
                                short buffer_len = 0;
                                // A length of 1 ends the list, a length over 20 is a setting, and
                                // other frames are skipped.
                                while (true)
                                {
                                    byte[] headtemp = new byte[1];
                                    ReadOrFail(ns, headtemp);
                                    header0 = header01;
                                    header01 = headtemp[0];
                                    if (header0 == commandPrefix[0] && header01 == commandPrefix[1])
                                    {
                                        byte[] temlen = new byte[2];
                                        ns.Read(temlen, 0, temlen.Length);
                                        buffer_len = BitConverter.ToInt16(temlen, 0);
                                    }
                                    else
                                    {
                                        buffer_len = 0;
                                    }

                                    if (buffer_len == 1)
                                    {
                                        endis = true;
                                        break;
                                    }
                                    else if (buffer_len > 20)
                                    {
                                        // The setting payload is read fully before parsing,
                                        // repeating Read on short returns.
                                        byte[] res = new byte[buffer_len];
                                        int count_rec1 = 0;
                                        while (true)
                                        {
                                            if (count_rec1 < res.Length)
                                            {
                                                count_rec1 += ns.Read(res, count_rec1, res.Length - count_rec1);
                                            }
                                            else break;
                                        }
                                        string resStr = StringUtility.fromBytes(StrCoding, res);
                                        // Each setting frame is a small object with no, value and
                                        // name fields.
                                        IP20_SETTING jsonPro = JsonConvert.DeserializeObject<IP20_SETTING>(resStr);
                                        DataRow r2 = tabtemp.NewRow();
                                        r2["C00"] = jsonPro.no;
                                        r2["C01"] = jsonPro.value;
                                        r2["C02"] = jsonPro.name;
                                        tabtemp.Rows.Add(r2);
                                        header0 = 0;
                                        header01 = 0;
                                        icount++;
                                        float bfb = icount * 100 / plu_info_num;
                                        sc1.Post(ProgressGrid, bfb + "%,1");
                                    }
                                }
                                if (endis)
                                {
                                    break;
                                }
                                System.Threading.Thread.Sleep(50);
                            }
                            break;
                        }
                        System.Threading.Thread.Sleep(20);
                        while (ns.DataAvailable)
                        {
                            byte[] bytedata1 = new byte[1024];
                            ns.Read(bytedata1, 0, bytedata1.Length);
                            System.Threading.Thread.Sleep(100);
                        }

                        if (tabtemp != null && tabtemp.Rows.Count > 0)
                        {
                            tabtemp.TableName = CommonData.Table_Settings;
                            // Settings go through FillDataTable_Settings rather than
                            // FillDataTable_Delete_Commit, and its result becomes the outcome.
                            returnOk = TMySQLite.FillDataTable_Settings(tabtemp);
                            float bfb1 = 100;
                            sc1.Post(ProgressGrid, bfb1 + "%,1");
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("[" + _IP + "] .....connect false....");
                        returnOk = false;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during the settings exchange ends it as a logged failure, with
                    // no write.
                    LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                    returnOk = false;
                }
                finally
                {
                    if (ns != null) ns.Close();
                    if (tc != null) tc.Close();
                }
                #endregion
                if (returnOk)
                    sc1.Post(ProgressGrid, textSuccess + ",1");
                else
                    sc1.Post(ProgressGrid, textFail + ",1");
            }
            else if (_StringTableName == CommonData.Table_DeviceParams)
            {
            }
            // Reached after whichever branch ran. That includes Table_DeviceParams, which does
            // nothing, and a table name that matches no branch; in both cases nothing is posted to
            // ProgressGrid.
            isSendPLUing = false;
        }
    }
}
