/*
 * Uploads product (PLU) records, and the file named by _FileName, to a scale over TCP. SendProduct
 * and SendProduct100 open a connection and can first clear the scale's products through
 * DeletePlus. They then read the scale's date format and hand the same stream to SendPLUs,
 * FastSendPlus or SendPlus100. A failed FastSendPlus run is retried on fresh connections through
 * SendProductAgain, and pluIndex is carried between attempts by reference. Product frames are a
 * prefix, a 2-byte length, a JSON envelope and a suffix; the file transfer in SendSoftWareRetry
 * sends a header, numbered 512-byte packages and a footer, each hex-encoded between raw start and
 * end bytes. Progress and final status go to ProgressGrid through sc1.Post, and _DataTable,
 * _department and _ThreadRunState are read as shared state.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using MelvoRio.Industry.IndusCommon;
using MelvoRio.Log;
using ScaleLibrary;
using MelvoRio.IP20.Model;
using System.IO;
using System.Data;
using MelvoRio.Common;
using System.Text.RegularExpressions;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;

namespace MelvoRio.IP20
{
    public partial class IPTrans : IPTransBase
    {
        /// <summary>
        /// 發送商品檔
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="sDateFormat"></param>
        /// <returns></returns>
        private bool SendPLUs(NetworkStream stream, string sDateFormat)
        {
            // result stays false when _DataTable is null or has no rows, and in that case no
            // header is sent at all.
            bool result = false;

            if (_DataTable != null && _DataTable.Rows.Count > 0)
            {
                // The header announces the count returned by GetDepartmentPLUS rather than
                // Rows.Count, so the department filter below is already reflected in it.
                int pCount = this.GetDepartmentPLUS(_DataTable);
                ScaleHeader(stream, pCount, OType.post, OName.PRODUCT);
                // Rows are sent only if ScaleResponse accepts the scale's reply to the header with
                // "0"; otherwise the method returns false without sending a footer.
                result = ScaleResponse(stream, "0");
                if (result)
                {
                    #region SEND PLUS

                    // One buffer is reused for every row, and Clear resets it before each frame is
                    // built.
                    DynamicBufferManager mb = new DynamicBufferManager(512);
                    int Index = 0;
                    bool allRowsStored = true;
                    while (Index < _DataTable.Rows.Count)
                    {
                        // Stopping the thread breaks out of the loop; the footer is still sent,
                        // but the upload is reported as failed.
                        if (_ThreadRunState == false)
                        {
                            allRowsStored = false;
                            break;
                        }

                        string content = "";

                        // When _department is non-empty, rows whose category text differs are
                        // skipped without being sent. Skipped rows still count toward the progress
                        // percentage, because progress is computed from Index and Rows.Count.
                        if (_department != "")
                        {
                            if (_DataTable.Rows[Index][ModelProducts.C_Category._name] != null)
                            {
                                if (_DataTable.Rows[Index][ModelProducts.C_Category._name].ToString() != _department)
                                {
                                    Index++;
                                    continue;
                                }
                            }
                        }

                        ModelProductsPro newModelProductsPro = new ModelProductsPro();
                        newModelProductsPro.PLUNumber = _DataTable.Rows[Index][ModelProducts.C_ProductNumber._name].ToString();
                        newModelProductsPro.PLUType = _DataTable.Rows[Index][ModelProducts.C_Type._name].ToString();
                        newModelProductsPro.Name1 = _DataTable.Rows[Index][ModelProducts.C_Name1._name].ToString();
                        newModelProductsPro.ItemCode = _DataTable.Rows[Index][ModelProducts.C_Code._name].ToString();
                        newModelProductsPro.UnitPrice = Comma_Dot(_DataTable.Rows[Index][ModelProducts.C_Price._name].ToString());

                        string sWeightUnit = _DataTable.Rows[Index][ModelProducts.C_WeightUnit._name].ToString();
                        // An empty weight unit falls back to the kg unit text. That unit is then
                        // appended after a space to both weights and both tolerances, so "1.5"
                        // with "kg" is sent as "1.5 kg".
                        if (sWeightUnit.Trim() == "")
                            sWeightUnit = ToolProduct.C_PriceUnit1_kg._text;

                        newModelProductsPro.Weight1 = Comma_Dot(_DataTable.Rows[Index][ModelProducts.C_Weight1._name].ToString()) + " " + sWeightUnit;
                        newModelProductsPro.Tolerance1 = _DataTable.Rows[Index][ModelProducts.C_Tolerance1._name].ToString() + " " + sWeightUnit;
                        newModelProductsPro.GraduatedPrice1 = _DataTable.Rows[Index][ModelProducts.C_GradPrice1._name].ToString();

                        newModelProductsPro.Weight2 = Comma_Dot(_DataTable.Rows[Index][ModelProducts.C_Weight2._name].ToString()) + " " + sWeightUnit;
                        newModelProductsPro.Tolerance2 = _DataTable.Rows[Index][ModelProducts.C_Tolerance2._name].ToString() + " " + sWeightUnit;
                        newModelProductsPro.GraduatedPrice2 = _DataTable.Rows[Index][ModelProducts.C_GradPrice2._name].ToString();

                        // An empty tare cell is sent as "0" instead of an empty string.
                        newModelProductsPro.TareNumber = _DataTable.Rows[Index][ModelProducts.C_Tare._name].ToString() == "" ? "0" : _DataTable.Rows[Index][ModelProducts.C_Tare._name].ToString();
                        newModelProductsPro.PackedDaysID = _DataTable.Rows[Index][ModelProducts.C_PackedDaysID._name].ToString();
                        newModelProductsPro.PackedDate = _DataTable.Rows[Index][ModelProducts.C_PackedDate._name].ToString();
                        // Each date field that DateTime.TryParse can read (current culture) is
                        // rewritten in the scale's sDateFormat. Text that does not parse is sent
                        // unchanged.
                        if (newModelProductsPro.PackedDate != "")
                        {
                            DateTime packedDate;
                            if (DateTime.TryParse(newModelProductsPro.PackedDate, out packedDate))
                            {
                                newModelProductsPro.PackedDate = packedDate.ToString(sDateFormat);
                            }
                        }
                        newModelProductsPro.PackedDaysCnt = _DataTable.Rows[Index][ModelProducts.C_PackedDays._name].ToString();
                        newModelProductsPro.UseByDaysID = _DataTable.Rows[Index][ModelProducts.C_UseByDaysID._name].ToString();
                        newModelProductsPro.UseByDate = _DataTable.Rows[Index][ModelProducts.C_UseByDate._name].ToString();
                        if (newModelProductsPro.UseByDate != "")
                        {
                            DateTime useByDate;
                            if (DateTime.TryParse(newModelProductsPro.UseByDate, out useByDate))
                            {
                                newModelProductsPro.UseByDate = useByDate.ToString(sDateFormat);
                            }
                        }
                        newModelProductsPro.UseByDaysCnt = _DataTable.Rows[Index][ModelProducts.C_UseByDays._name].ToString();
                        newModelProductsPro.ProductionDaysID = _DataTable.Rows[Index][ModelProducts.C_ProductionDaysID._name].ToString();
                        newModelProductsPro.ProductionDate = _DataTable.Rows[Index][ModelProducts.C_ProductionDate._name].ToString();
                        if (newModelProductsPro.ProductionDate != "")
                        {
                            DateTime productionDate;
                            if (DateTime.TryParse(newModelProductsPro.ProductionDate, out productionDate))
                            {
                                newModelProductsPro.ProductionDate = productionDate.ToString(sDateFormat);
                            }
                        }
                        newModelProductsPro.ProductionDaysCnt = _DataTable.Rows[Index][ModelProducts.C_ProductionDays._name].ToString();
                        newModelProductsPro.PriceUnit = _DataTable.Rows[Index][ModelProducts.C_PriceUnit._name].ToString();
                        string sPcs = _DataTable.Rows[Index][ModelProducts.C_Pcs._name].ToString();
                        // An empty piece count is sent as "1" for piece products and "0" otherwise.
                        if (newModelProductsPro.PLUType == ToolProduct.C_String_Pcs._name)
                        {
                            if (sPcs == "")
                                sPcs = "1";
                        }
                        if (sPcs == "")
                            sPcs = "0";
                        newModelProductsPro.Pcs = sPcs;
                        newModelProductsPro.PrintFormat = _DataTable.Rows[Index][ModelProducts.C_PrintFormat._name].ToString();
                        newModelProductsPro.PrintFormat2 = _DataTable.Rows[Index][ModelProducts.C_PrintFormat2._name].ToString();
                        newModelProductsPro.Group = _DataTable.Rows[Index][ModelProducts.C_Group._name].ToString();
                        newModelProductsPro.Department = _DataTable.Rows[Index][ModelProducts.C_Category._name].ToString();

                        newModelProductsPro.ExtraText1 = _DataTable.Rows[Index][ModelProducts.C_ExtraText1._name].ToString();
                        newModelProductsPro.ExtraText2 = _DataTable.Rows[Index][ModelProducts.C_ExtraText2._name].ToString();
                        newModelProductsPro.ExtraText3 = _DataTable.Rows[Index][ModelProducts.C_ExtraText3._name].ToString();
                        newModelProductsPro.ExtraText4 = _DataTable.Rows[Index][ModelProducts.C_ExtraText4._name].ToString();
                        newModelProductsPro.TaxCode = _DataTable.Rows[Index][ModelProducts.C_TaxCode._name].ToString();

                        newModelProductsPro.Name2 = _DataTable.Rows[Index][ModelProducts.C_Name2._name].ToString();
                        newModelProductsPro.Name3 = _DataTable.Rows[Index][ModelProducts.C_Name3._name].ToString();

                        newModelProductsPro.ExtraText5 = _DataTable.Rows[Index][ModelProducts.C_ExtraText5._name].ToString();
                        newModelProductsPro.ExtraText6 = _DataTable.Rows[Index][ModelProducts.C_ExtraText6._name].ToString();
                        newModelProductsPro.SalePrice = Comma_Dot(_DataTable.Rows[Index][ModelProducts.C_SalePrice._name].ToString());
                        // The DataRow indexer returns DBNull for empty cells, and
                        // DBNull.ToString() yields "", so empty image and text cells reach the
                        // JSON as empty strings.
                        newModelProductsPro.image = _DataTable.Rows[Index][ModelProducts.C_Image._name] == null ? "" : _DataTable.Rows[Index][ModelProducts.C_Image._name].ToString();

                        // Images 2–4 and extra texts 7–10 are filled only for two specific values
                        // of frm_Main.TTCUser. For any other user those properties keep whatever
                        // ModelProductsPro starts with.
                        if (frm_Main.TTCUser == Common.APPUSER.AU_LANRERO_S || frm_Main.TTCUser == Common.APPUSER.AU_SY_Telnotec)
                        {
                            newModelProductsPro.image2 = _DataTable.Rows[Index][ModelProducts.C_Image2._name] == null ? "" : _DataTable.Rows[Index][ModelProducts.C_Image2._name].ToString();
                            newModelProductsPro.image3 = _DataTable.Rows[Index][ModelProducts.C_Image3._name] == null ? "" : _DataTable.Rows[Index][ModelProducts.C_Image3._name].ToString();
                            newModelProductsPro.image4 = _DataTable.Rows[Index][ModelProducts.C_Image4._name] == null ? "" : _DataTable.Rows[Index][ModelProducts.C_Image4._name].ToString();
                            newModelProductsPro.ExtraText7 = _DataTable.Rows[Index][ModelProducts.C_ExtraText7._name] == null ? "" : _DataTable.Rows[Index][ModelProducts.C_ExtraText7._name].ToString();
                            newModelProductsPro.ExtraText8 = _DataTable.Rows[Index][ModelProducts.C_ExtraText8._name] == null ? "" : _DataTable.Rows[Index][ModelProducts.C_ExtraText8._name].ToString();

                            newModelProductsPro.ExtraText9 = _DataTable.Rows[Index][ModelProducts.C_ExtraText9._name] == null ? "" : _DataTable.Rows[Index][ModelProducts.C_ExtraText9._name].ToString();
                            newModelProductsPro.ExtraText10 = _DataTable.Rows[Index][ModelProducts.C_ExtraText10._name] == null ? "" : _DataTable.Rows[Index][ModelProducts.C_ExtraText10._name].ToString();
                        }

                        // The serialized product becomes the body of an envelope with url "post",
                        // type "product" and an empty "no".
                        content = Newtonsoft.Json.JsonConvert.SerializeObject(newModelProductsPro);

                        mb.Clear();
                        mb.WriteBuffer(commandPrefix);
                        content = "{\"url\":\"post\",\"type\":\"product\",\"no\":\"\",\"body\":" + content + "}";
                        byte[] s_content = StringUtility.toBytes(StrCoding, content);
                        // The length field is the encoded payload's byte count written as a 2-byte
                        // short in BitConverter's machine byte order. short.Parse throws
                        // OverflowException when the payload exceeds 32767 bytes, and the catch in
                        // SendProduct turns that into a failed upload.
                        mb.WriteBuffer(BitConverter.GetBytes(short.Parse(s_content.Length.ToString())));
                        mb.WriteBuffer(s_content);
                        mb.WriteBuffer(commandSuffix);
                        stream.Write(mb.Buffer, 0, mb.DataCount);
                        // A 20 ms pause comes before the 7-byte reply is read from the same
                        // stream.
                        Thread.Sleep(20);
                        byte[] buffer = new byte[7];
                        Int32 bytes = stream.Read(buffer, 0, buffer.Length);
                        // The percentage is computed in integer arithmetic before it is stored as
                        // a float. For example, row index 0 of 3 rows gives 1 * 100 / 3 = 33,
                        // posted as "33%,1".
                        float s = (Index + 1) * 100 / _DataTable.Rows.Count;
                        this.sc1.Post(this.ProgressGrid, s + "%,1");
                        // A reply counts as well formed when bytes 0–1 match commandPrefix and
                        // bytes 5–6 match commandSuffix; byte 4 is then compared with
                        // commandResponse[4]. A well-formed negative reply marks the upload failed
                        // but continues with the next row. A malformed reply posts the fail text
                        // and stops the loop.
                        if (buffer[0] == commandPrefix[0] && buffer[1] == commandPrefix[1] && buffer[5] == commandSuffix[0] && buffer[6] == commandSuffix[1])
                        {
                            if (buffer[4] == commandResponse[4])
                                result = true;
                            else
                            {
                                result = false;
                                allRowsStored = false;
                            }
                        }
                        else
                        {
                            this.sc1.Post(this.ProgressGrid, textFail + ",1");
                            result = false;
                            allRowsStored = false;
                            break;
                        }
                        Index++;
                    }
                    #endregion
                    // The footer is sent even after a stop or a failed row, so the scale receives
                    // a closing frame for every header that was accepted above.
                    ClearStream(stream);
                    ScaleFooter(stream);
                    // result comes from the footer reply, and is false if any row failed or the
                    // upload was stopped early.
                    result = ScaleResponse(stream, "0") && allRowsStored;
                }
            }

            return result;
        }

        private bool DeletePlus(NetworkStream stream)
        {
            // Sends a single delete request for products, framed exactly like a product row, and
            // succeeds only if ScaleResponse accepts the reply with "0".
            DynamicBufferManager mb = new DynamicBufferManager(256);
            string content = "{\"url\":\"delete\",\"type\":\"product\",\"No\":\"0\",\"body\":\"null\"}";

            mb.Clear();
            mb.WriteBuffer(commandPrefix);
            byte[] s_content = StringUtility.toBytes(StrCoding, content);
            // This uses the same 2-byte length field as the product frames, with the same short
            // overflow limit.
            mb.WriteBuffer(BitConverter.GetBytes(short.Parse(s_content.Length.ToString())));
            mb.WriteBuffer(s_content);
            mb.WriteBuffer(commandSuffix);
            stream.Write(mb.Buffer, 0, mb.DataCount);
            return ScaleResponse(stream, "0");
        }

        /// <summary>
        /// 檢測下載時須要的PLUNumber
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        string GetPLUNumber(NetworkStream stream)
        {
            return "";
        }

        /// <summary>
        /// 一個一個的送商品檔
        /// </summary>
        /// <param name="sDateFormat"></param>
        /// <param name="pluIndex"></param>
        /// <returns></returns>
        bool SendProductAgain(string sDateFormat, ref int pluIndex, ref bool isGo)
        {
            // Each call opens its own connection, using timeWaitRetry timeouts instead of
            // timeWait, and runs FastSendPlus on it. pluIndex and isGo are passed through by
            // reference, so the caller sees whatever values FastSendPlus leaves in them.
            bool isOK = false;
            TcpClient tcpClient = null;
            NetworkStream ioNetStream = null;
            isOK = true;
            try
            {
                LogHelper.WriteInfo("[" + _IP + "]SendProduct");
                this.sc1.Post(this.ProgressGrid, "go,1");
                string selectField = ModelProducts.SelectField();

                tcpClient = new TcpClient(AddressFamily.InterNetwork);
                tcpClient.ReceiveTimeout = TCommon.timeWaitRetry;
                tcpClient.SendTimeout = TCommon.timeWaitRetry;

                IAsyncResult tcpLink = tcpClient.BeginConnect(_IP, _Port, null, null);
                // The result of the wait is not used for the decision. The connection is judged by
                // tcpClient.Connected after waiting up to timeWaitRetry milliseconds.
                bool teamLinED = tcpLink.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWaitRetry));
                if (tcpClient.Connected)
                {
                    tcpClient.EndConnect(tcpLink);
                    ioNetStream = tcpClient.GetStream();
                    ioNetStream.ReadTimeout = TCommon.timeWaitRetry;
                    isOK = this.FastSendPlus(ioNetStream, sDateFormat, ref pluIndex, ref isGo);
                }
                else
                {
                    isOK = false;
                }
            }
            catch (Exception ex)
            {
                // A failed connection or any exception makes this attempt return false. The
                // finally block still closes the stream and the client.
                isOK = false;
            }
            finally
            {
                if (ioNetStream != null) ioNetStream.Close();
                if (tcpClient != null) tcpClient.Close();
            }
            return isOK;
        }

        /// <summary>
        /// 發送商品檔
        /// </summary>
        private void SendProduct(int sType = 0)
        {
            // Runs one complete product upload and reports only through ProgressGrid and the log.
            // sType 0 sends through SendPLUs; any other value sends through FastSendPlus with
            // retries.
            TcpClient tcpClient = null;
            NetworkStream ioNetStream = null;
            bool isGo = true;
            try
            {
                LogHelper.WriteInfo("[" + _IP + "]SendProduct");
                this.sc1.Post(this.ProgressGrid, "initializing,1");

                string selectField = ModelProducts.SelectField();

                tcpClient = new TcpClient(AddressFamily.InterNetwork);
                tcpClient.ReceiveTimeout = TCommon.timeWait;
                tcpClient.SendTimeout = TCommon.timeWait;

                IAsyncResult tcpLink = tcpClient.BeginConnect(_IP, _Port, null, null);
                // As in SendProductAgain, the connection is judged by tcpClient.Connected rather
                // than by the wait result.
                bool teamLinED = tcpLink.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                if (tcpClient.Connected)
                {
                    tcpClient.EndConnect(tcpLink);
                    ioNetStream = tcpClient.GetStream();
                    ioNetStream.ReadTimeout = TCommon.timeWait;

                    // With the delete condition, the scale's products are cleared first. A failed
                    // delete leaves isGo false, which skips the whole upload and posts the fail
                    // text.
                    if (this._psendCondition == TDataSendCondition.delete)
                    {
                        isGo = DeletePlus(ioNetStream);
                        LogHelper.WriteInfo("[" + _IP + "]Delete " + isGo);
                    }

                    if (isGo)
                    {
                        // The date format is read first and the reply is checked with
                        // ScaleResponse1. A 200 ms pause and ClearStream follow before any product
                        // frame is written.
                        string sDateFormat = this.GetDateFormat(ioNetStream, StrCoding);
                        isGo = this.ScaleResponse1(ioNetStream);
                        Thread.Sleep(200);
                        ClearStream(ioNetStream);
                        LogHelper.WriteInfo("[" + _IP + "]GetDate " + isGo);
                        if (isGo)
                        {
                            if (sType == 0)
                                isGo = this.SendPLUs(ioNetStream, sDateFormat);
                            else
                            {
                                // pluIndex starts at 0 and isGoNext at true. Both are passed by
                                // reference so that retries receive the values the previous
                                // attempt left.
                                int pluIndex = 0;
                                bool isGoNext = true;
                                isGo = this.FastSendPlus(ioNetStream, sDateFormat, ref pluIndex, ref isGoNext);

                                // Retries happen only when the first attempt failed and isGoNext
                                // is still true after it.
                                if (isGoNext)
                                {
                                    if (!isGo)
                                    {
                                        // tryIndex++ < 3 allows attempts 1, 2 and 3. Each attempt
                                        // waits 10 s and then calls SendProductAgain on a fresh
                                        // connection, and the loop stops at the first success.
                                        // Three failures add 30 s of sleeping plus the connection
                                        // time.
                                        int tryIndex = 0;
                                        while (tryIndex++ < 3)
                                        {
                                            //猜測可能運算量較大或電源供應不穩，秤端sleep 10秒看看
                                            System.Threading.Thread.Sleep(10 * 1000);
                                            isGo = this.SendProductAgain(sDateFormat, ref pluIndex, ref isGoNext);
                                            if (isGo)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    isGo = false;
                    LogHelper.WriteInfo("[" + _IP + "]connect fail...");
                }

                // A single success or fail text is posted here for the whole run, including the
                // delete and the retries.
                if (isGo)
                    this.sc1.Post(this.ProgressGrid, textSuccess + ",1");
                else
                    this.sc1.Post(this.ProgressGrid, textFail + ",1");
            }
            catch (Exception ex)
            {
                // Any exception in the connect, delete, date-format or upload steps posts the fail
                // text and is logged with its message.
                this.sc1.Post(this.ProgressGrid, textFail + ",1");
                LogHelper.WriteInfo("[" + _IP + "]" + ex.Message);
                isGo = false;
            }
            finally
            {
                // The stream is closed before the client on every path, including after
                // exceptions.
                if (ioNetStream != null) ioNetStream.Close();
                if (tcpClient != null) tcpClient.Close();
            }
        }

        /// <summary>
        /// 發次商品檔
        /// </summary>
        private void SendProduct100(int sType = 0)
        {
            // Follows the same connect, optional delete and date-format steps as SendProduct. It
            // differs in checking the date reply with ScaleResponse "0", sending through
            // SendPlus100 and making no retries.
            TcpClient tcpClient = null;
            NetworkStream ioNetStream = null;
            bool isGo = true;
            try
            {
                this.sc1.Post(this.ProgressGrid, "initializing,1");

                string selectField = ModelProducts.SelectField();

                tcpClient = new TcpClient(AddressFamily.InterNetwork);
                tcpClient.ReceiveTimeout = TCommon.timeWait;
                tcpClient.SendTimeout = TCommon.timeWait;

                IAsyncResult tcpLink = tcpClient.BeginConnect(_IP, _Port, null, null);
                bool teamLinED = tcpLink.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                if (tcpClient.Connected)
                {
                    tcpClient.EndConnect(tcpLink);
                    ioNetStream = tcpClient.GetStream();
                    ioNetStream.ReadTimeout = TCommon.timeWait;

                    if (this._psendCondition == TDataSendCondition.delete)
                    {
                        isGo = DeletePlus(ioNetStream);
                    }

                    if (isGo)
                    {
                        string sDateFormat = this.GetDateFormat(ioNetStream, StrCoding);
                        isGo = this.ScaleResponse(ioNetStream, "0");
                        Thread.Sleep(200);
                        ClearStream(ioNetStream);
                        if (isGo)
                            isGo = this.SendPlus100(ioNetStream, sDateFormat);
                    }
                }
                else
                {
                    isGo = false;
                    LogHelper.WriteInfo("[" + _IP + "]connect fail...");
                }

                if (isGo)
                    this.sc1.Post(this.ProgressGrid, textSuccess + ",1");
                else
                    this.sc1.Post(this.ProgressGrid, textFail + ",1");
            }
            catch (Exception error)
            {
                this.sc1.Post(this.ProgressGrid, textFail + ",1");
                LogHelper.WriteInfo("[" + _IP + "]" + error.Message);
                isGo = false;
            }
            finally
            {
                if (ioNetStream != null) ioNetStream.Close();
                if (tcpClient != null) tcpClient.Close();
            }
        }

        /// <summary>
        /// 此方法直接在子線程中跑，主線程不需要去開啟線程
        /// </summary>
        private bool SendSoftWareAgain(int SendCount = 1, byte bType = 0xf1)
        {
            // Makes up to SendCount transfer attempts and returns the last result. Each
            // SendSoftWareRetry opens its own file and connection. The 3 s pause follows every
            // failed attempt, the last one included. A SendCount of 0 makes no attempt and returns
            // false.
            bool result = false;
            for (int i = 0; i < SendCount; i++)
            {
                // SendCount and i are passed along so that only the final attempt posts the fail
                // text.
                result = SendSoftWareRetry(SendCount, i, bType);
                if (result)
                {
                    break;
                }
                Thread.Sleep(3000);
            }
            return result;
        }
        /// <summary>
        /// ff f1 len 2 crc(x0f) msg ff ee
        /// </summary>
        /// <param name="SendCount"></param>
        /// <param name="SendIndex"></param>
        private bool SendSoftWareRetry(int SendCount, int SendIndex = 0, byte bType = 0xf1)
        {
            // Makes one complete transfer attempt of the file at _FileName. errorAction holds the
            // index of the last package written, which the exception log reports.
            TcpClient tcpClient = null;
            NetworkStream ioNetStream = null;
            bool result = false;
            FileStream fileStream = null;
            string sourcePath = _FileName;
            int errorAction = 0;

            try
            {
                this.sc1.Post(this.ProgressGrid, "initializing,1");
                fileStream = new FileStream(sourcePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                int bodyLength = (int)fileStream.Length;

                int totalPackage = 0;
                // Files of 1024 bytes or less, or of 1024000 bytes or more, skip everything: no
                // connection is made and the method returns false.
                if (fileStream.Length > 1024 && fileStream.Length < 1024000)
                {
                    long sendSize = 512;
                    // For example, a 2000-byte file gives fCount 3 and rCount 464, so totalPackage
                    // is 4 and last is 464. A 2048-byte file gives 4 packages and last 0.
                    long fCount = fileStream.Length / sendSize;
                    long rCount = fileStream.Length - fCount * sendSize;
                    int last = (int)rCount;
                    if (rCount > 0)
                        totalPackage = (int)fCount + 1;
                    else
                        totalPackage = (int)fCount;

                    // The whole file is read into memory for a CRC over all of its bytes. Position
                    // is then reset to 0 so the packages below read the file again from the start.
                    byte[] sourceMsg = new byte[fileStream.Length];
                    fileStream.Read(sourceMsg, 0, sourceMsg.Length);
                    fileStream.Position = 0;
                    byte[] crc32Byte = GetCRC32Bytes(sourceMsg, sourceMsg.Length);
                    tcpClient = new TcpClient(AddressFamily.InterNetwork);
                    tcpClient.ReceiveTimeout = TCommon.timeWait;
                    tcpClient.SendTimeout = TCommon.timeWait;

                    IAsyncResult tcpLink = tcpClient.BeginConnect(_IP, _Port, null, null);
                    bool teamLinED = tcpLink.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(TCommon.timeWait));
                    // Unlike the product methods, this one uses the wait result itself to decide
                    // whether the connection succeeded.
                    if (teamLinED)
                    {
                        tcpClient.EndConnect(tcpLink);
                        ioNetStream = tcpClient.GetStream();
                        ioNetStream.ReadTimeout = TCommon.timeWait;
                        float s = 0;
                        // The first progress value uses integer division, so 4 packages give 100 /
                        // 4 = 25.
                        s = 100 / totalPackage;
                        this.sc1.Post(this.ProgressGrid, s + "%,1");
                        DynamicBufferManager mbSource = new DynamicBufferManager(2048);
                        DynamicBufferManager mbFirst = new DynamicBufferManager(128);
                        // Header frame: 0xff and bType, then 16 as a 2-byte length, two fixed
                        // bytes, the file length and totalPackage as 4-byte ints, the whole-file
                        // CRC and two more fixed bytes. A CRC over those header bytes and the 0xff
                        // 0xee end bytes follow.
                        mbFirst.WriteBuffer(new byte[2] { 0xff, bType });
                        mbFirst.WriteBuffer(BitConverter.GetBytes((short)16));
                        mbFirst.WriteBuffer(new byte[2] { 0x02, 0x31 });
                        mbFirst.WriteBuffer(BitConverter.GetBytes(sourceMsg.Length));
                        mbFirst.WriteBuffer(BitConverter.GetBytes(totalPackage));
                        mbFirst.WriteBuffer(crc32Byte);
                        mbFirst.WriteBuffer(new byte[2] { 0x00, 1 });
                        DynamicBufferManager mbCheck = new DynamicBufferManager(26);
                        // mbCheck copies 16 bytes starting at offset 4, which skips the two start
                        // bytes and the 2-byte length field.
                        mbCheck.WriteBuffer(mbFirst.Buffer, 4, 16);
                        mbFirst.WriteBuffer(GetCRC32Bytes(mbCheck.Buffer, mbCheck.DataCount));
                        mbFirst.WriteBuffer(new byte[2] { 0xff, 0xee });
                        mbSource.Clear();
                        // Only the middle of the frame goes through HexToAscii; the 2 start bytes
                        // and the 2 end bytes are sent raw. The body and footer frames below are
                        // encoded the same way.
                        mbSource.WriteBuffer(mbFirst.Buffer, 0, 2);
                        mbSource.WriteBuffer(HexToAscii(mbFirst.Buffer, 2, mbFirst.DataCount - 4));
                        mbSource.WriteBuffer(mbFirst.Buffer, mbFirst.DataCount - 2, 2);
                        ioNetStream.Write(mbSource.Buffer, 0, mbSource.DataCount);
                        Thread.Sleep(20);
                        // The scale answers with 14 bytes, and bytes 6–7 are read as an Int16 into
                        // startErrorPack. Packages with a lower index are not sent again, so a
                        // value of 2 skips packages 0 and 1. A null reply makes the indexing
                        // throw, which the catch turns into a failed attempt.
                        byte[] startResponse = GetScaleResponse(ioNetStream, 14);
                        byte[] readStartPack = new byte[2] { startResponse[6], startResponse[7] };
                        OStatus startStatus = ResponseStatus(startResponse);
                        int startErrorPack = BitConverter.ToInt16(readStartPack, 0);
                        if (startStatus == OStatus.ok)
                        {
                            // The package size is 512, the same as sendSize above, so totalPackage
                            // and last stay consistent with the reads below.
                            int package = 512;
                            for (int i = 0; i < totalPackage; i++)
                            {
                                DynamicBufferManager mbBody = new DynamicBufferManager(package + 13);

                                byte[] bodyMsg = new byte[package];
                                mbBody.WriteBuffer(new byte[2] { 0xff, bType });

                                int bytes = package;
                                // The last package carries only the last bytes when there is a
                                // remainder; otherwise it carries a full 512. Each length field
                                // counts the data bytes plus 3, for the marker byte and the 2-byte
                                // index: 512 gives 515 and 464 gives 467.
                                if (i == totalPackage - 1)
                                {
                                    if (last > 0)
                                    {
                                        mbBody.WriteBuffer(BitConverter.GetBytes((short)(last + 3)));
                                        fileStream.Read(bodyMsg, 0, last);
                                        bytes = last;
                                    }
                                    else
                                    {
                                        mbBody.WriteBuffer(BitConverter.GetBytes((short)(package + 3)));
                                        fileStream.Read(bodyMsg, 0, package);
                                    }
                                }
                                else
                                {
                                    mbBody.WriteBuffer(BitConverter.GetBytes((short)(package + 3)));
                                    fileStream.Read(bodyMsg, 0, package);
                                }
                                mbBody.WriteBuffer(new byte[1] { 0x31 });
                                // The package index is written as a 2-byte short. The package CRC
                                // covers only the data bytes, not the index or the marker byte.
                                mbBody.WriteBuffer(BitConverter.GetBytes((short)i));
                                mbBody.WriteBuffer(bodyMsg, 0, bytes);
                                mbBody.WriteBuffer(GetCRC32Bytes(bodyMsg, bytes));
                                mbBody.WriteBuffer(new byte[2] { 0xff, 0xee });
                                mbSource.Clear();
                                mbSource.WriteBuffer(mbBody.Buffer, 0, 2);
                                mbSource.WriteBuffer(HexToAscii(mbBody.Buffer, 2, mbBody.DataCount - 4));
                                mbSource.WriteBuffer(mbBody.Buffer, mbBody.DataCount - 2, 2);

                                // The file is read before this skip check, so skipped packages
                                // still advance fileStream. This keeps the file position in step
                                // with i when resuming from startErrorPack.
                                if (i < startErrorPack)
                                {
                                    continue;
                                }

                                ioNetStream.Write(mbSource.Buffer, 0, mbSource.DataCount);
                                // errorAction records the last package written, so the exception
                                // log shows where an attempt broke off.
                                errorAction = i;

                                // A missing reply or a non-ok status stops the loop and leaves
                                // result false, so the footer is skipped.
                                byte[] bodyResponse = GetScaleResponse(ioNetStream, 14);
                                if (bodyResponse == null)
                                {
                                    LogHelper.WriteInfo("softUpdate...no read any data..");
                                    result = false;
                                    break;
                                }
                                else
                                {
                                    OStatus bodyStatus = ResponseStatus(bodyResponse);
                                    if (bodyStatus == OStatus.ok)
                                    {
                                        result = true;
                                        // Progress uses the index before the package is counted as
                                        // sent. For example, i = 1 of 4 gives 25, and the last of
                                        // 4 packages gives 75; the "Success" text is posted only
                                        // after the footer.
                                        s = i * 100 / totalPackage;
                                        this.sc1.Post(this.ProgressGrid, s + "%,1");
                                    }
                                    else
                                    {
                                        LogHelper.WriteInfo("softUpdate...data...fail");
                                        result = false;
                                        break;
                                    }
                                }

                            }
                        }
                        else
                        {
                            result = false;
                            LogHelper.WriteInfo("softUpdate...header...fail");
                        }
                        // The footer is sent only when result is true. If startErrorPack is at
                        // least totalPackage, no package is written and result stays false, so the
                        // footer is not sent.
                        if (result)
                        {
                            // Footer frame: the 2-byte length 2, the bytes 0x04 and 0x31, a CRC
                            // over just those two bytes, then 0xff 0xee.
                            DynamicBufferManager mbFooter = new DynamicBufferManager(12);
                            mbFooter.WriteBuffer(new byte[2] { 0xff, bType });
                            mbFooter.WriteBuffer(BitConverter.GetBytes((short)2));
                            mbFooter.WriteBuffer(new byte[1] { 0x04 });
                            mbFooter.WriteBuffer(new byte[1] { 0x31 });
                            mbFooter.WriteBuffer(GetCRC32Bytes(new byte[2] { 0x04, 0x31 }, 2));

                            mbFooter.WriteBuffer(new byte[2] { 0xff, 0xee });
                            mbSource.Clear();
                            mbSource.WriteBuffer(mbFooter.Buffer, 0, 2);
                            mbSource.WriteBuffer(HexToAscii(mbFooter.Buffer, 2, mbFooter.DataCount - 4));
                            mbSource.WriteBuffer(mbFooter.Buffer, mbFooter.DataCount - 2, 2);

                            ioNetStream.Write(mbSource.Buffer, 0, mbSource.DataCount);
                            // The footer reply is passed straight to ResponseStatus, and only an
                            // ok status makes the attempt succeed.
                            OStatus endStatus = ResponseStatus(GetScaleResponse(ioNetStream, 14));
                            if (endStatus == OStatus.ok)
                            {
                                result = true;
                            }
                            else
                            {
                                LogHelper.WriteInfo("softUpdate...footer..fail");
                                result = false;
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
                        result = false;
                    }
                }
            }
            catch (Exception err)
            {
                result = false;
                LogHelper.WriteInfo("softUpdate....." + "[" + errorAction + "]" + err.Message);
            }
            finally
            {
                // The stream, the client and the file are all closed on every path, including
                // exceptions thrown before the connection was made.
                if (ioNetStream != null) ioNetStream.Close();
                if (tcpClient != null) tcpClient.Close();
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
            if (result)
                this.sc1.Post(this.ProgressGrid, "Success,1");
            else
            {
                // The fail text is posted only on the final attempt of SendSoftWareAgain's loop
                // (SendIndex + 1 == SendCount). Earlier failed attempts leave the last progress
                // text in place.
                if (SendCount == (SendIndex + 1))
                    this.sc1.Post(this.ProgressGrid, textFail + ",1");
            }
            return result;
        }
       


    }
}
