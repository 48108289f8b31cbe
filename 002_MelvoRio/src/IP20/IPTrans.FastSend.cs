/*
 * Sends header and footer text, product records and tare records from _DataTable to a scale over
 * TCP, and reports progress by posting "text,1" strings to ProgressGrid through sc1. Product and
 * tare rows are turned into comma-separated text, encoded with StrCoding and joined into batches
 * with a 0x02 byte after each record. Each batch is framed as two marker bytes, a two-byte length
 * from BitConverter, the payload and then 0xff 0xee. Every send follows the same order:
 * ScaleHeader announces the record count, ScaleResponse reads the acknowledgement, each batch
 * waits for its own reply, and ScaleFooter, a reply and ClearStream close the sequence. The loops
 * share _department as a row filter and _ThreadRunState as a stop flag, which is checked before
 * each row. FastSendPlus can resume through its ref start index, and the scale's version byte
 * decides both the record layout and whether a second remark pass follows.
 */
using System;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using MelvoRio.Common;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;
using MelvoRio.IP20.Model;
using MelvoRio.Industry.IndusCommon;
using MelvoRio.Log;
using ScaleLibrary;
using ModelIP20Tare = MelvoRio.Model.ModelIP20Tare;

namespace MelvoRio.IP20
{
    /// <summary>
    /// TCP/IP通信
    /// </summary>
    public partial class IPTrans : IPTransBase
    {
        #region 发送标头和标尾
        /// <summary>
        /// 发送标头
        /// </summary>
        private void SendHeaderFooter()
        {
            // Declared outside the try so the finally block can close whatever was opened, even
            // after an exception part way through.
            TcpClient client = null;
            NetworkStream stream = null;
            // Starts false, so any path that never receives a matching reply ends by posting the
            // failure text.
            bool bResult = false;
            try
            {
                sc1.Post(ProgressGrid, "initializing,1");

                // Every row read below comes from this reference to _DataTable.
                System.Data.DataTable dt = _DataTable;

                client = new TcpClient(AddressFamily.InterNetwork);
                // TCommon.timeWait, in milliseconds, is used both as socket timeouts here and as
                // the connect wait below.
                client.ReceiveTimeout = TCommon.timeWait;
                client.SendTimeout = TCommon.timeWait;

                // The connect is started asynchronously and waited on for at most timeWait
                // milliseconds; whether the connection came up is decided by client.Connected
                // below.
                IAsyncResult ar = client.BeginConnect(_IP,_Port, null, null);
                bool connectSuccess = ar.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));

                if (client.Connected)
                {

                    // EndConnect completes the asynchronous connect and is reached only once
                    // Connected is true.
                    client.EndConnect(ar);

                    // One buffer is reused for the announcement frame, the data frame and the
                    // closing frame, so it is cleared before each use.
                    DynamicBufferManager buffer = new DynamicBufferManager(512);
                    
                    stream = client.GetStream();

                    // With no table or no rows nothing is sent, bResult stays false and the
                    // failure text is posted.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        buffer.Clear();
                        // Announcement frame: commandPrefixHeader, the row count as four
                        // BitConverter bytes, one zero byte, the encoded text "HeaderFooter" and
                        // then commandSuffixFooter.
                        buffer.WriteBuffer(commandPrefixHeader);
                        buffer.WriteBuffer(BitConverter.GetBytes(dt.Rows.Count));
                        buffer.WriteBuffer(new byte[1]);
                        buffer.WriteBuffer(StringUtility.toBytes(StrCoding,"HeaderFooter"));
                        buffer.WriteBuffer(commandSuffixFooter);

                        stream.Write(buffer.Buffer, 0, buffer.DataCount);

                        //Receive
                        Thread.Sleep(200);
                        // The reply is expected to be seven bytes. A single Read can return fewer,
                        // and any bytes it does not fill stay zero, so a short reply fails the
                        // marker checks below.
                        byte[] reply = new byte[7];
                        int count = stream.Read(reply, 0, reply.Length);
                        // Bytes 0–1 must match commandPrefix and bytes 5–6 must match
                        // commandSuffix. Only then does byte 4, compared with commandResponse[4],
                        // decide success.
                        if (reply[0] == commandPrefix[0] && reply[1] == commandPrefix[1]
                            && reply[5] == commandSuffix[0]
                            && reply[6] == commandSuffix[1])
                        {
                            if (reply[4] == commandResponse[4])
                                bResult = true;
                            else
                                bResult = false;
                        }
                        else
                        {
                            bResult = false;
                        }

                        //发送具体数据
                        if (bResult)
                        {
                            // The bound is the literal 1, so only row 0 is sent, however many rows
                            // the table holds.
                            for (int i = 0; i < 1; i++)
                            {
                                string heaserfooterpro = "";
                                ModelHeaderFooterPro mhf = new ModelHeaderFooterPro();
                                // Columns are looked up by the names in ModelHeaderFooter. A
                                // DBNull cell becomes an empty string, and a missing column
                                // throws, which the catch reports as a failure.
                                mhf.Header1 = dt.Rows[i][ModelHeaderFooter.C_H1._name].ToString();
                                mhf.Header2 = dt.Rows[i][ModelHeaderFooter.C_H2._name].ToString();
                                mhf.Header3 = dt.Rows[i][ModelHeaderFooter.C_H3._name].ToString();
                                mhf.Header4 = dt.Rows[i][ModelHeaderFooter.C_H4._name].ToString();

                                mhf.Footer1 = dt.Rows[i][ModelHeaderFooter.C_F1._name].ToString();
                                mhf.Footer2 = dt.Rows[i][ModelHeaderFooter.C_F2._name].ToString();
                                mhf.Footer3 = dt.Rows[i][ModelHeaderFooter.C_F3._name].ToString();
                                mhf.Footer4 = dt.Rows[i][ModelHeaderFooter.C_F4._name].ToString();

                                // The eight lines are serialized with Newtonsoft.Json, and that
                                // JSON becomes the body of the envelope built two lines below.
                                heaserfooterpro = Newtonsoft.Json.JsonConvert.SerializeObject(mhf);


                                buffer.Clear();
                                buffer.WriteBuffer(commandPrefix);
                                heaserfooterpro = "{\"url\":\"post\",\"type\":\"headerfooter\",\"no\":\"\",\"body\":" + heaserfooterpro + "}";
                                byte[] bdata = StringUtility.toBytes(StrCoding, heaserfooterpro);
                                // The body length goes out as a two-byte short. A body longer than
                                // 32767 encoded bytes makes short.Parse throw, which ends in the
                                // catch. For example, 250 bytes becomes
                                // BitConverter.GetBytes((short)250).
                                buffer.WriteBuffer(BitConverter.GetBytes(short.Parse(bdata.Length.ToString())));
                                buffer.WriteBuffer(bdata);
                                buffer.WriteBuffer(commandSuffix);
                                stream.Write(buffer.Buffer, 0, buffer.DataCount);

                                //Receive
                                Thread.Sleep(500);
                                byte[] replyData = new byte[7];
                                int countData = stream.Read(replyData, 0, replyData.Length);

                                // The arithmetic is done in int before the value is stored as
                                // float. With 3 rows, i = 0 gives 100 / 3 = 33, not 33.33.
                                float distance = (i + 1) * 100 / dt.Rows.Count;
                                sc1.Post(this.ProgressGrid, distance + "%,1");

                                // A reply with wrong markers posts the failure text and leaves the
                                // loop. A well-formed reply with a wrong status byte only clears
                                // bResult.
                                if (replyData[0] == commandPrefix[0] && replyData[1] == commandPrefix[1]
                                        && replyData[5] == commandSuffix[0]
                                        && replyData[6] == commandSuffix[1])
                                {
                                    if (replyData[4] == commandResponse[4])
                                        bResult = true;
                                    else
                                        bResult = false;
                                }
                                else
                                {
                                    sc1.Post(this.ProgressGrid, textFail + ",1");

                                    bResult = false;
                                    break;
                                }
                            }

                            //发送proend
                            buffer.Clear();
                            // The closing frame carries two zero bytes, and the reply to it
                            // must also succeed for the final result.
                            buffer.WriteBuffer(commandPrefixFB);
                            // The closing frame is sent whenever the announcement was
                            // acknowledged, even if the data frame failed.
                            buffer.WriteBuffer(new byte[2]);
                            buffer.WriteBuffer(commandSuffixFooter);
                            stream.Write(buffer.Buffer, 0, buffer.DataCount);
                            //禀告条码秤完毕
                            Thread.Sleep(200);
                            // ScaleResponse is on the left of && so the reply to the closing frame
                            // is always read; a failure from the data frame still keeps the
                            // overall result false.
                            bResult = ScaleResponse(stream, "0") && bResult;
                        }
                    }
                }
                else
                {
                    // A failed connect is only logged. bResult is still false here, so the failure
                    // text is posted just below.
                    LogHelper.WriteInfo("[" + _IP + "]connect fail...");
                }
                // On the connected path, this is the only place "Success" is posted.
                if (bResult)
                    sc1.Post(this.ProgressGrid, "Success,1");
                else
                    sc1.Post(this.ProgressGrid, textFail + ",1");

            }
            catch (System.Exception ex)
            {
                // Any exception, including a Read or Write timeout after timeWait or an overflow
                // from short.Parse, is posted as a failure and logged with the scale's address.
                sc1.Post(this.ProgressGrid, textFail + ",1");
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                bResult = false;
            }
            finally
            {
                // The stream is closed before the client that owns it, on both the success path
                // and the error path.
                if (stream != null)
                {
                    stream.Close();
                }
                if (client != null)
                {
                    client.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Gives the record count that FastSendPlus announces in its header. With _department empty
        /// this is every row. Otherwise it counts rows whose Category text equals _department
        /// exactly. For example, 5 rows of which 2 have Category "3", with _department "3", returns
        /// 2. It must agree with the rows PackedData does not skip.
        /// </summary>
        private int GetDepartmentPLUS(System.Data.DataTable dt)
        {
            if (_department == "") return dt.Rows.Count;

            int depListDataRowCount = 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][ModelProducts.C_Category._name]!=null && dt.Rows[i][ModelProducts.C_Category._name].ToString() == _department)
                {
                    depListDataRowCount++;
                }
            }

            return depListDataRowCount;
        }


        /// <summary>
        /// Builds one product record as comma-separated text, with a comma after every field
        /// including the last. Fields carry no names, so their order is the record layout. A row
        /// outside _department returns an empty string, which FastSendPlus treats as "send nothing
        /// for this row".
        /// </summary>
        private string PackedData(System.Data.DataTable dt, int i, byte byteVersion,string sDateFormat)
        {
            StringBuilder str4Send = new StringBuilder();

            // This uses the same Category test as GetDepartmentPLUS, so the count in the header
            // matches the non-empty records.
            if (_department != "")
            {
                if (dt.Rows[i][ModelProducts.C_Category._name] != null && dt.Rows[i][ModelProducts.C_Category._name].ToString() != _department)
                {
                    return str4Send.ToString();
                }
            }

            string cm = ",";
            str4Send.Append(dt.Rows[i][ModelProducts.C_ProductNumber._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Code._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Name1._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Type._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_PrintFormat._name].ToString() + cm);
            // The price goes through Comma_Dot, and the price unit is replaced by the text that
            // GetPriceUnitText returns for it.
            str4Send.Append(Comma_Dot(dt.Rows[i][ModelProducts.C_Price._name].ToString()) + cm);
            str4Send.Append(GetPriceUnitText(dt.Rows[i][ModelProducts.C_PriceUnit._name].ToString()) + cm);
            string pcs = dt.Rows[i][ModelProducts.C_Pcs._name].ToString();
            // An empty Pcs value defaults to "1" when Type is "1" and to "0" for any other type.
            if (dt.Rows[i][ModelProducts.C_Type._name].ToString() == "1")
            {
                str4Send.Append((pcs==""?"1":pcs )+ cm);
            }
            else
                str4Send.Append((pcs == "" ? "0" : pcs) + cm);

            str4Send.Append(dt.Rows[i][ModelProducts.C_Tare._name].ToString() + cm);

            // An empty or whitespace weight unit falls back to ToolProduct.C_PriceUnit1_kg._text.
            // The unit is appended after a space to both weights and both tolerances.
            string unit = dt.Rows[i][ModelProducts.C_WeightUnit._name].ToString();
            if (unit.Trim() == "")
                unit = ToolProduct.C_PriceUnit1_kg._text;

            string Weight1 = dt.Rows[i][ModelProducts.C_Weight1._name].ToString();
            // An empty weight is sent as "0", so an empty Weight1 becomes "0 " followed by the
            // unit.
            str4Send.Append((Weight1 == ""?"0":Weight1) + " " + unit + cm);
            // Unit text is removed in the order "kg", "g", "lb" before the row's unit is added.
            // For example, "5kg" and "5g" both become "5" and are then sent as "5 " plus unit.
            str4Send.Append(dt.Rows[i][ModelProducts.C_Tolerance1._name].ToString()
                .Replace("kg", "")
                .Replace("g", "")
                .Replace("lb", "") + " " + unit + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_GradPrice1._name].ToString() + cm);

            string Weight2 = dt.Rows[i][ModelProducts.C_Weight2._name].ToString();
            str4Send.Append((Weight2==""?"0":Weight2) + " " + unit + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Tolerance2._name].ToString()
                .Replace("kg", "")
                .Replace("g", "")
                .Replace("lb", "") + " " + unit + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_GradPrice2._name].ToString() + cm);

            //ProductionDaysID
            str4Send.Append(dt.Rows[i][ModelProducts.C_ProductionDaysID._name].ToString() + cm);

            //ProductionDate
            string a1 = dt.Rows[i][ModelProducts.C_ProductionDate._name].ToString();
            // A non-empty date that DateTime.TryParse accepts under the current culture is
            // rewritten with sDateFormat. Text it cannot parse is sent unchanged, and empty stays
            // empty.
            if (a1 != "")
            {
                DateTime dt_date;
                if (DateTime.TryParse(a1, out dt_date))
                {
                    a1 = dt_date.ToString(sDateFormat);
                }
            }
            str4Send.Append(a1 + cm);

            str4Send.Append(dt.Rows[i][ModelProducts.C_ProductionDays._name].ToString() + cm);

            //PackedDaysID
            str4Send.Append(dt.Rows[i][ModelProducts.C_PackedDaysID._name].ToString() + cm);

            string a2 = dt.Rows[i][ModelProducts.C_PackedDate._name].ToString();
            if (a2 != "")
            {
                DateTime dt_date;
                if (DateTime.TryParse(a2, out dt_date))
                {
                    a2 = dt_date.ToString(sDateFormat);
                }
            }
            str4Send.Append(a2 + cm);

            str4Send.Append(dt.Rows[i][ModelProducts.C_PackedDays._name].ToString() + cm);

            //UseByDaysID
            str4Send.Append(dt.Rows[i][ModelProducts.C_UseByDaysID._name].ToString() + cm);

            string a3 = dt.Rows[i][ModelProducts.C_UseByDate._name].ToString();
            if (a3 != "")
            {
                DateTime dt_date;
                if (DateTime.TryParse(a3, out dt_date))
                {
                    a3 = dt_date.ToString(sDateFormat);
                }
            }
            str4Send.Append(a3 + cm);

            str4Send.Append(dt.Rows[i][ModelProducts.C_UseByDays._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Group._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Category._name].ToString() + cm);

            // For the scale version that matches transVersion[1], the four extra-text fields are
            // sent as empty placeholders so later fields keep their positions. Their text is sent
            // instead in the remark pass of FastSendPlus.
            if (byteVersion == transVersion[1])
            {
                str4Send.Append(cm);
                str4Send.Append(cm);
                str4Send.Append(cm);
                str4Send.Append(cm);
            }
            else
            {
                // For other versions the extra texts are sent inline, each passed through
                // Common.FormatTo.PrintSpecialFileTo.
                str4Send.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText1._name].ToString()) + cm);
                str4Send.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText2._name].ToString()) + cm);
                str4Send.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText3._name].ToString()) + cm);
                str4Send.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText4._name].ToString()) + cm);
            }

            str4Send.Append(dt.Rows[i][ModelProducts.C_TaxCode._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Name2._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Name3._name].ToString() + cm);

            // The same version switch applies to ExtraText5 and ExtraText6, which sit after the
            // tax code and the two extra names.
            if (byteVersion == transVersion[1])
            {
                str4Send.Append(cm);
                str4Send.Append(cm);
            }
            else
            {
                str4Send.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText5._name].ToString()) + cm);
                str4Send.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText6._name].ToString()) + cm);
            }

            str4Send.Append(Comma_Dot(dt.Rows[i][ModelProducts.C_SalePrice._name].ToString()) + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Image._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Image2._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_Image3._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelProducts.C_PrintFormat2._name].ToString() + cm);

            // Image4 is appended only for these two values of frm_Main.TTCUser, so their records
            // carry one more field than all others.
            if (APPUSER.AU_LANRERO_S == frm_Main.TTCUser || APPUSER.AU_SY_Telnotec == frm_Main.TTCUser)
            {
                str4Send.Append(dt.Rows[i][ModelProducts.C_Image4._name].ToString() + cm);
            }

            return str4Send.ToString();
        }
        /// <summary>
        /// Sends product records in batches, using the department count as the header and the
        /// version byte from the header reply. pluStartIndex is where the batch loop begins; after
        /// a failed batch it is set back to that batch's first row, so a caller can retry from
        /// there. isGo is cleared only when no row matches the department.
        /// </summary>
        private bool FastSendPlus(NetworkStream stream, string sDateFormat, ref int pluStartIndex, ref bool isGo)
        {
            System.Data.DataTable dt = _DataTable;
            bool bResult = true;
            // isNew and firstPLUIndex record the row that opens the batch being filled, so a
            // failed batch can report where it began.
            bool isNew = true;
            int firstPLUIndex = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                //计算发送数量，根据部门算出数量
                int depListDataRowCount = GetDepartmentPLUS(dt);
                if (depListDataRowCount < 1)
                {
                    LogHelper.WriteInfo("[" + _IP + "]No Data.Please check if there is a department set up");
                    isGo = false;
                    return false;
                }

                //发送sendHeader
                ScaleHeader(stream, depListDataRowCount, OType.post, OName.PRODUCT);

                //接收表头应答
                byte byteVersion = 0;
                // The ref overload also gives back the scale's version byte. It decides the layout
                // in PackedData and whether the remark pass runs.
                bResult = ScaleResponse(stream, ref byteVersion, "0");

                if (!bResult) return bResult;

                if (depListDataRowCount < 1) return true;


                // bufferSrc gathers the encoded records of one batch, and bufferDest holds that
                // batch once framed for the wire.
                DynamicBufferManager bufferSrc = new DynamicBufferManager(2048 );
                DynamicBufferManager bufferDest = new DynamicBufferManager(2048);

                //发送主体
                for (int i = pluStartIndex; i < dt.Rows.Count; i++)
                {
                    if (isNew)
                    {
                        firstPLUIndex = i;
                    }
                    isNew = false;

                    // Clearing _ThreadRunState stops the loop before the next row. bResult keeps
                    // the result of the last batch reply, so the footer can still be sent.
                    if (!_ThreadRunState)
                    {
                        break;
                    }
                    // The next row is packed too, only to learn its length for the batch-size
                    // decision below.
                    string str = PackedData(dt, i, byteVersion, sDateFormat);

                    string str2 = "";
                    bool isBreak = false;
                    if (i < dt.Rows.Count - 1)
                    {
                        str2 = PackedData(dt, i + 1, byteVersion,sDateFormat);
                    }

                    byte[] source = StringUtility.toBytes(StrCoding, str);
                    byte[] source2 = StringUtility.toBytes(StrCoding, str2);

                    // A single record over 1400 encoded bytes stops the whole send with false, and
                    // no footer is sent.
                    if (source.Length > 1400)
                    {
                        bResult = false;
                        LogHelper.WriteInfo("[" + _IP + "]Single data length cannot exceed 1400 bytes");
                        break;
                    }

                    // If the batch plus this record plus the next would pass 1200 bytes, the batch
                    // is flushed right after this record. For example, 900 + 200 + 150 = 1250
                    // gives a flush with 900 + 200 + 1 separator = 1101 bytes.
                    if (bufferSrc.DataCount + source.Length + source2.Length > 1200)
                    {
                        isBreak = true;
                    }

                    bufferSrc.WriteBuffer(source);
                    // A row skipped by the department filter adds nothing, not even the 0x02
                    // separator.
                    if (source.Length != 0)
                        bufferSrc.WriteBuffer(new byte[] { 0x02 });

                    // A batch is flushed when it exceeds 1200 bytes, on the table's last row, or
                    // when the look-ahead asked for it. The single | evaluates both operands, with
                    // the same result as ||.
                    if ((bufferSrc.DataCount > 1200 || i == dt.Rows.Count - 1) | isBreak)
                    {
                        bufferDest.Clear();
                        // Product frame: 0xff 0xf0, the payload length as a BitConverter short,
                        // the batch bytes, then 0xff 0xee. bufferSrc is cleared at once so the
                        // next record starts a new batch.
                        bufferDest.WriteBuffer(new byte[] { 0xff, 0xf0 });
                        bufferDest.WriteBuffer(BitConverter.GetBytes(short.Parse(bufferSrc.DataCount.ToString())));
                        bufferDest.WriteBuffer(bufferSrc.Buffer, 0, bufferSrc.DataCount);
                        bufferDest.WriteBuffer(new byte[] { 0xff, 0xee });
                        bufferSrc.Clear();

                        stream.Write(bufferDest.Buffer, 0, bufferDest.DataCount);
                        // Each batch must be acknowledged before the next row is packed.
                        bResult = ScaleResponse(stream, "0");

                        isNew = true;

                        if (!bResult)
                        {
                            // On a failed reply, pluStartIndex points back to the first row of the
                            // batch that was lost.
                            pluStartIndex = firstPLUIndex;
                        }

                        if (!bResult)
                        {
                            break;
                        }
                    }

                    // Integer division is used, and the bar is held at 98 during batches. With 200
                    // rows the last row gives 100, which is shown as 98.
                    float distance = (i + 1) * 100 / dt.Rows.Count;
                    if (distance > 98)
                        distance = 98;
                    sc1.Post(this.ProgressGrid, distance + "%,1");
                }

                if (!bResult) return bResult;

                //发送footer
                if (bResult)
                {
                    // The footer's reply is read, but it does not change bResult.
                    ScaleFooter(stream);
                    ScaleResponse(stream, "0");

                    //清除缓存
                    ClearStream(stream);
                }

                //发送remark
                if (byteVersion == transVersion[1])
                {
                    //延迟200毫秒.
                    Thread.Sleep(200);

                    LogHelper.WriteInfo("[" + _IP + "]start send remark...");

                    //发送sendHeader
                    ScaleHeader(stream, dt.Rows.Count, OType.post, OName.REMARKPRODUCT);

                    //接收表头应答
                    bResult = ScaleResponse(stream, "0");
                    if (!bResult) return bResult;

                    // 1400 bytes is both the flush threshold and the largest payload of one remark
                    // frame.
                    int SingleFrameMaxDataLen = 1400;
                    DynamicBufferManager bufferSrc2 = new DynamicBufferManager(3888);

                    DynamicBufferManager bufferDest2 = new DynamicBufferManager(2048);

                    int recordNum = 0;//记录打包的记录个数
                    //发送主体
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (!_ThreadRunState)
                        {
                            break;
                        }

                        // A remark record is the product number followed by ExtraText1 to
                        // ExtraText10, each passed through PrintSpecialFileTo with a trailing
                        // comma.
                        StringBuilder str = new StringBuilder();
                        string cm = ",";
                        str.Append(dt.Rows[i][ModelProducts.C_ProductNumber._name].ToString() + cm);
                        str.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText1._name].ToString()) + cm);
                        str.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText2._name].ToString()) + cm);
                        str.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText3._name].ToString()) + cm);
                        str.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText4._name].ToString()) + cm);
                        str.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText5._name].ToString()) + cm);
                        str.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText6._name].ToString()) + cm);
                        str.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText7._name].ToString()) + cm);
                        str.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText8._name].ToString()) + cm);
                        str.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText9._name].ToString()) + cm);
                        str.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i][ModelProducts.C_ExtraText10._name].ToString()) + cm);
 

                        byte[] temp = StringUtility.toBytes(StrCoding, str.ToString());

                        //打一批数据到一块
                        bufferSrc2.WriteBuffer(temp);
                        // Every remark record is followed by a 0x02 separator, whatever its
                        // length.
                        bufferSrc2.WriteBuffer(new byte[] { 0x02 });

                        recordNum += 1;

                        //获取下一笔数据的长度
                        StringBuilder str_next = new StringBuilder();
                        int len_next = 0;

                        // The next record's length is measured only when this record is under 1400
                        // bytes and a next row exists. Otherwise len_next stays 0, and only the
                        // last-row test can flush.
                        if (temp.Length < SingleFrameMaxDataLen)
                        {
                            if (dt.Rows.Count - 1 > i)
                            {
                                str_next.Append(dt.Rows[i + 1][ModelProducts.C_ProductNumber._name].ToString() + cm);
                                str_next.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i + 1][ModelProducts.C_ExtraText1._name].ToString()) + cm);
                                str_next.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i + 1][ModelProducts.C_ExtraText2._name].ToString()) + cm);
                                str_next.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i + 1][ModelProducts.C_ExtraText3._name].ToString()) + cm);
                                str_next.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i + 1][ModelProducts.C_ExtraText4._name].ToString()) + cm);
                                str_next.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i + 1][ModelProducts.C_ExtraText5._name].ToString()) + cm);
                                str_next.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i + 1][ModelProducts.C_ExtraText6._name].ToString()) + cm);
                                str_next.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i + 1][ModelProducts.C_ExtraText7._name].ToString()) + cm);
                                str_next.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i + 1][ModelProducts.C_ExtraText8._name].ToString()) + cm);
                                str_next.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i + 1][ModelProducts.C_ExtraText9._name].ToString()) + cm);
                                str_next.Append(Common.FormatTo.PrintSpecialFileTo(dt.Rows[i + 1][ModelProducts.C_ExtraText10._name].ToString()) + cm);
                                byte[] temp_next = StringUtility.toBytes(StrCoding, str_next.ToString());
                                len_next = temp_next.Length;
                            }
                        }

                        // A flush happens once the gathered bytes plus the next record would reach
                        // 1400, or on the last row.
                        if ((bufferSrc2.DataCount + len_next >= SingleFrameMaxDataLen) || i == dt.Rows.Count - 1)
                        {
                            int totalLen = bufferSrc2.DataCount;
                            int onePackLen = 1400;
                            int srcStartIndex = 0;
                            int rmLen = 0;
                            // The gathered bytes are cut into frames of at most 1400 bytes, so a
                            // record can be split across frames. For example, 3000 bytes go out as
                            // 1400, 1400 and 200.
                            while (srcStartIndex < totalLen)
                            {
                                //打包
                                bufferDest2.Clear();
                                // Remark frames use the same 0xff 0xf0 … 0xff 0xee framing as
                                // product frames, with the payload length of this piece.
                                bufferDest2.WriteBuffer(new byte[] { 0xff, 0xf0 });
                                rmLen = totalLen - srcStartIndex;
                                if (rmLen < onePackLen)
                                {
                                    bufferDest2.WriteBuffer(BitConverter.GetBytes(short.Parse(rmLen.ToString())));
                                    bufferDest2.WriteBuffer(bufferSrc2.Buffer, srcStartIndex, rmLen);
                                    srcStartIndex += rmLen;
                                }
                                else
                                {
                                    bufferDest2.WriteBuffer(BitConverter.GetBytes(short.Parse(onePackLen.ToString())));
                                    bufferDest2.WriteBuffer(bufferSrc2.Buffer, srcStartIndex, onePackLen);
                                    srcStartIndex += onePackLen;
                                }
                                bufferDest2.WriteBuffer(new byte[] { 0xff, 0xee });

                                stream.Write(bufferDest2.Buffer, 0, bufferDest2.DataCount);
                                // Every frame piece waits for its own reply. A failure ends the
                                // splitting loop, the buffer is still cleared, and the row loop
                                // then stops.
                                bResult = ScaleResponse(stream, "0");

                                if (!bResult)
                                {
                                    break;
                                }

                            }
                            bufferSrc2.Clear();

                            if (!bResult)
                            {
                                break;
                            }
                        }

                        // Unlike the product loop, remark progress is not capped and reaches 100
                        // on the last row.
                        float distance = (i + 1) * 100 / dt.Rows.Count;


                        sc1.Post(this.ProgressGrid, distance + "%,1");
                    }


                    if (!bResult) return bResult;

                    //发送footer
                    if (bResult)
                    {
                        // The remark footer's reply is likewise read without changing bResult, and
                        // is followed by ClearStream.
                        ScaleFooter(stream);
                        ScaleResponse(stream, "0");

                        //清除缓存
                        ClearStream(stream);
                    }

                }

            }
            else
            {
                // With no rows, only a log entry is written. bResult is still true, so the method
                // reports success.
                LogHelper.WriteInfo("[" + _IP + "]NO Data");
            }


            return bResult;
        }
        /// <summary>
        /// A tare record is the code, a comma, the weight, a space and the unit, with no trailing
        /// comma. For example, code 3, weight 0.5 and unit kg give "3,0.5 kg".
        /// </summary>
        private string PackedDataTare(System.Data.DataTable dt, int i)
        {
            StringBuilder str4Send = new StringBuilder();

            string cm = ",";
            str4Send.Append(dt.Rows[i][ModelIP20Tare.C_TareCode._name].ToString() + cm);
            str4Send.Append(dt.Rows[i][ModelIP20Tare.C_TareWeight._name].ToString() + " " + dt.Rows[i][ModelIP20Tare.C_TareUnit._name].ToString());
            return str4Send.ToString();
        }

        /// <summary>
        /// Sends tare records under the EXDTARE header, using the same look-ahead batching as the
        /// product loop but with a 900-byte limit and 0xff 0xf8 as the opening frame marker.
        /// </summary>
        private bool FastSendTare(NetworkStream stream)
        {
            System.Data.DataTable dt = _DataTable;
            bool bResult = true;
            if (dt != null && dt.Rows.Count > 0)
            {
                //发送sendHeader
                ScaleHeader(stream, dt.Rows.Count, OType.post, OName.EXDTARE);

                //接收表头应答
                byte byteVersion = 0;
                bResult = ScaleResponse(stream, ref byteVersion, "0");

                if (!bResult) return bResult;

                DynamicBufferManager bufferSrc = new DynamicBufferManager(2048);
                DynamicBufferManager bufferDest = new DynamicBufferManager(2048);

                //发送主体
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Clearing _ThreadRunState stops before the next row, and the footer is still
                    // sent if the last reply succeeded.
                    if (!_ThreadRunState)
                    {
                        break;
                    }
                    string str = PackedDataTare(dt, i);

                    string str2 = "";
                    bool isBreak = false;
                    if (i < dt.Rows.Count - 1)
                    {
                        str2 = PackedDataTare(dt, i + 1);
                    }

                    byte[] source = StringUtility.toBytes(StrCoding, str);
                    byte[] source2 = StringUtility.toBytes(StrCoding, str2);

                    // Any single tare record over 900 encoded bytes stops the send with false.
                    if (source.Length > 900)
                    {
                        bResult = false;
                        LogHelper.WriteInfo("[" + _IP + "]Single data length cannot exceed 1000 bytes");
                        break;
                    }

                    // Look-ahead as in the product loop: a flush follows this record if adding the
                    // next one would pass 900 bytes.
                    if (bufferSrc.DataCount + source.Length + source2.Length > 900)
                    {
                        isBreak = true;
                    }

                    bufferSrc.WriteBuffer(source);
                    // Every tare record gets a 0x02 separator, since no row is ever filtered out
                    // here.
                    bufferSrc.WriteBuffer(new byte[] { 0x02 });

                    if ((bufferSrc.DataCount > 900 || i == dt.Rows.Count - 1) | isBreak)
                    {
                        bufferDest.Clear();
                        // Tare frames open with 0xff 0xf8 instead of 0xff 0xf0. The rest of the
                        // layout matches the product frame.
                        bufferDest.WriteBuffer(new byte[] { 0xff, 0xf8 });
                        bufferDest.WriteBuffer(BitConverter.GetBytes(short.Parse(bufferSrc.DataCount.ToString())));
                        bufferDest.WriteBuffer(bufferSrc.Buffer, 0, bufferSrc.DataCount);
                        bufferDest.WriteBuffer(new byte[] { 0xff, 0xee });
                        bufferSrc.Clear();

                        stream.Write(bufferDest.Buffer, 0, bufferDest.DataCount);
                        bResult = ScaleResponse(stream, "0");
                        if (!bResult)
                        {
                            break;
                        }
                    }

                    // Integer progress held at 98 until the footer, as in the product loop.
                    float distance = (i + 1) * 100 / dt.Rows.Count;
                    if (distance > 98)
                        distance = 98;
                    sc1.Post(this.ProgressGrid, distance + "%,1");
                }

                if (!bResult) return bResult;

                //发送footer
                if (bResult)
                {
                    // The footer's reply is read without changing bResult, and ClearStream then
                    // runs.
                    ScaleFooter(stream);
                    ScaleResponse(stream, "0");

                    //清除缓存
                    ClearStream(stream);
                }
            }
            else
            {
                LogHelper.WriteInfo("[" + _IP + "]NO Data");
            }
            return bResult;
        }

        /// <summary>
        /// 发送100PLU的数据
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        private bool SendPlus100(NetworkStream stream,string sDateFormat)
        {
            System.Data.DataTable dt = _DataTable;
            bool bResult = true;
            if (dt != null && dt.Rows.Count > 0)
            {
                //发送sendHeader
                ScaleHeader(stream, dt.Rows.Count, OType.post, OName.PRODUCT);

                //接收表头应答
                bResult = ScaleResponse(stream, "0");

                if (!bResult) return bResult;

                DynamicBufferManager bufferSrc = new DynamicBufferManager(2048);
                DynamicBufferManager bufferDest = new DynamicBufferManager(2048);

                //发送主体
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!_ThreadRunState)
                    {
                        break;
                    }
                    StringBuilder str4Send = new StringBuilder();

                    string cm = ",";

                    // Starting at j = 1 leaves out column 0, so the table's column order is the
                    // record layout.
                    for (int j = 1; j < dt.Columns.Count; j++)
                    {
                        str4Send.Append(dt.Rows[i][j].ToString()+cm);
                    }

                    byte[] source = StringUtility.toBytes(StrCoding, str4Send.ToString());

                    bufferSrc.WriteBuffer(source);
                    bufferSrc.WriteBuffer(new byte[] { 0x02 });

                    // Records keep being added until the batch exceeds 1100 bytes, so a frame
                    // holds that much plus the record that crossed the limit.
                    if (bufferSrc.DataCount > 1100 || i == dt.Rows.Count - 1)
                    {
                        bufferDest.Clear();
                        bufferDest.WriteBuffer(new byte[] { 0xff, 0xf0 });
                        bufferDest.WriteBuffer(BitConverter.GetBytes(short.Parse(bufferSrc.DataCount.ToString())));
                        bufferDest.WriteBuffer(bufferSrc.Buffer, 0, bufferSrc.DataCount);
                        bufferDest.WriteBuffer(new byte[] { 0xff, 0xee });
                        bufferSrc.Clear();

                        stream.Write(bufferDest.Buffer, 0, bufferDest.DataCount);
                        // A failed batch reply stops the loop, and the method returns false
                        // without sending the footer.
                        bResult = ScaleResponse(stream, "0");
                        if (!bResult)
                        {
                            break;
                        }
                    }

                    // Progress uses integer division and is not capped here, so the last row shows
                    // 100.
                    float distance = (i + 1) * 100 / dt.Rows.Count;
                    sc1.Post(this.ProgressGrid, distance + "%,1");
                }

                if (!bResult) return bResult;

                //发送footer
                if (bResult)
                {
                    // The footer's reply is read without changing bResult, followed by
                    // ClearStream.
                    ScaleFooter(stream);
                    ScaleResponse(stream, "0");

                    //清除缓存
                    ClearStream(stream);
                }
            }
            else
            {
                LogHelper.WriteInfo("[" + _IP + "]NO Data");
            }
            return bResult;
        }
    }
}
