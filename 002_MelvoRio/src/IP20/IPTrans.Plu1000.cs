/*
 * Uploads the product (PLU) table to one networked scale over TCP. SendPLU1000 holds a static busy
 * flag and opens the connection. If the send condition is delete, it clears the scale's PLUs
 * first. It then reads the scale's date format and hands the stream to FastSendPlus1000.
 * FastSendPlus1000 sends a header, then rows packed into framed batches that each wait for a
 * reply, then a footer. Any failed step stops the later ones.
 */
using System;
using System.Data;
using System.Net.Sockets;
using System.Text;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;
using MelvoRio.IP20.Model;
using MelvoRio.Common;
using MelvoRio.Industry.IndusCommon;
using MelvoRio.Log;
using ScaleLibrary;

namespace MelvoRio.IP20
{
    public partial class IPTrans:IPTransBase
    {
        /// <summary>
        /// 添加自动发PLU1000还是添加修改临时标识
        /// </summary>
        public static bool isSendPLUing = false;

        /// <summary>
        /// Static, so it is shared by every instance; the batch loop checks it before each row and
        /// leaves the loop when it is false, and the footer is still sent if nothing failed before
        /// that.
        /// </summary>
        private static  bool isRunGO = true;

        public bool SendPLU1000(int sType = 0)
        {
            // The flag is static, so a send to any scale blocks sends to all others until this one
            // finishes.
            if (isSendPLUing)
            {
                LogHelper.WriteInfoForAuto1000("[" + this._IP + "]Other places are occupying the scale");
                return false;
            }

            isSendPLUing = true;
            TcpClient tcpClient = null;
            NetworkStream stream = null;
            bool result = true;
            try
            {
                LogHelper.WriteInfoForAuto1000("[" + this._IP + "]SendPLU1000");

                var plus = ModelProducts.SelectField();
                tcpClient = new TcpClient(AddressFamily.InterNetwork);
                tcpClient.ReceiveTimeout = TCommon.timeWait;
                tcpClient.SendTimeout = TCommon.timeWait;
                IAsyncResult asyncResult = tcpClient.BeginConnect(this._IP, this._Port, null, null);
                // The wait is capped at TCommon.timeWait milliseconds; success is then judged by
                // tcpClient.Connected, not by the wait's return value.
                bool success = asyncResult.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds((double)TCommon.timeWait));
                if (tcpClient.Connected)
                {
                    tcpClient.EndConnect(asyncResult);
                    stream = tcpClient.GetStream();
                    stream.ReadTimeout = TCommon.timeWait;
                    // A failed delete leaves result false, so the date read and PLU upload are
                    // skipped.
                    if (this._psendCondition == TDataSendCondition.delete)
                    {
                        result = this.DeletePlus(stream);
                        LogHelper.WriteInfoForAuto1000("[" + this._IP + "]Delete " + result.ToString());
                    }

                    if (result)
                    {
                        // The date format read here is passed into every packed row; the pause and
                        // ClearStream drop leftover reply bytes before the PLU header goes out.
                        string sDate = this.GetDateFormat(stream, this.StrCoding);
                        result = this.ScaleResponse1(stream);
                        System.Threading.Thread.Sleep(200);
                        this.ClearStream(stream);
                        LogHelper.WriteInfoForAuto1000("[" + this._IP + "]GetDate " + result.ToString());
                        if (result)
                        {
                            int pluStartIndex = 0;
                            bool isGo = true;
                            result = this.FastSendPlus1000(stream, sDate, ref pluStartIndex, ref isGo);
                        }
                    }
                }
                else
                {
                    result = false;
                    LogHelper.WriteInfoForAuto1000("[" + this._IP + "]connect fail...");
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteInfoForAuto1000("[" + this._IP + "]" + ex.Message);
                result = false;
            }
            finally
            {
                // Runs on every path; the busy flag is reset after this block, and the catch above
                // means exceptions also reach that reset.
                if (stream != null)
                    stream.Close();
                if (tcpClient != null)
                    tcpClient.Close();
            }

            isSendPLUing = false;

            return result;
        }

        /// <summary>
        /// Sends rows of _DataTable starting at pluStartIndex. If a batch is rejected,
        /// pluStartIndex is set to that batch's first row. isGo is cleared only when no department
        /// PLUs are found.
        /// </summary>
        private bool FastSendPlus1000(NetworkStream stream, string sDateFormat, ref int pluStartIndex, ref bool isGo)
        {
            var oTable = this._DataTable;
            var res = true;
            bool isThisFirst = true;
            int i_pluStartIndex = 0;
            if (oTable != null && oTable.Rows.Count > 0)
            {
                var iDepartmentPLUS = GetDepartmentPLUS(oTable);
                if (iDepartmentPLUS<1)
                {
                    LogHelper.WriteInfoForAuto1000("[" + this._IP + "]No Data.Please check if there is a department set up");
                    isGo = false;
                    return false;
                }
                // The header announces the department PLU count; the scale's reply fills sID,
                // which PackedData uses for every row.
                this.ScaleHeader(stream, iDepartmentPLUS, IPTransBase.OType.post, IPTransBase.OName.PRODUCT);
                byte sID = 0;
                res = this.ScaleResponse(stream, ref sID, "1000");
                if (!res) return res;

                if (iDepartmentPLUS < 1) return true;

                DynamicBufferManager bmTmp = new DynamicBufferManager((uint)2048);
                DynamicBufferManager bmgbTo = new DynamicBufferManager((uint)2048);
                for (int i = pluStartIndex; i < oTable.Rows.Count; i++)
                {
                    if (!isRunGO)
                    {
                        break;
                    }
                    // i_pluStartIndex remembers the first row of the current batch; isThisFirst is
                    // set again after each flush.
                    if (isThisFirst)
                    {
                        i_pluStartIndex = i;
                    }

                    isThisFirst = false;
                    var sTmp = PackedData(oTable, i, sID, sDateFormat);
                    string sNTmp = "";
                    var temp = false;
                    if (i < oTable.Rows.Count - 1)
                    {
                        // The next row is packed as a lookahead so a batch can be closed before
                        // that row would push it past the size limit; for the last row the
                        // lookahead stays empty.
                        sNTmp = PackedData(oTable, (i + 1), sID, sDateFormat);
                    }
                    byte[] ss = StringUtility.toBytes(this.StrCoding, sTmp);
                    byte[] ssN = StringUtility.toBytes(this.StrCoding, sNTmp);
                    // A row over 1400 bytes ends the upload with failure, and no footer is sent.
                    if (ss.Length > 1400)
                    {
                        res = false;
                        LogHelper.WriteInfoForAuto1000("[" + this._IP + "]Single data length cannot exceed 1400 bytes");
                        break;
                    }

                    // Example: 800 buffered bytes plus a 300-byte row plus a 200-byte next row
                    // gives 1300, over 1200, so this row is added and the batch is sent at 1101
                    // bytes.
                    if ((bmTmp.DataCount + ss.Length + ssN.Length) > 1200)
                    {
                        temp = true;
                    }
                    bmTmp.WriteBuffer(ss);
                    // Each non-empty row is followed by a 0x02 separator byte.
                    if (ss.Length != 0)
                        bmTmp.WriteBuffer(new byte[] { 0x2 });
                    // A batch is flushed when it passes 1200 bytes, at the last row, or when the
                    // lookahead says the next row will not fit.
                    if (bmTmp.DataCount > 1200||i==oTable.Rows.Count-1|| temp)
                    {
                        bmgbTo.Clear();
                        bmgbTo.WriteBuffer(new byte[] { 0xFF, 0xF0});
                        // Frame layout: 0xFF 0xF0, payload length as a 16-bit integer in
                        // BitConverter's machine byte order, payload, then 0xFF 0xEE.
                        bmgbTo.WriteBuffer(BitConverter.GetBytes(Int16.Parse(bmTmp.DataCount.ToString())));
                        bmgbTo.WriteBuffer(bmTmp.Buffer, 0, bmTmp.DataCount);
                        bmgbTo.WriteBuffer(new byte[] { 0xFF, 0xEE });
                        bmTmp.Clear();
                        stream.Write(bmgbTo.Buffer, 0, bmgbTo.DataCount);
                        res = ScaleResponse(stream, "1000");
                        isThisFirst = true;
                        if (!res)
                        {
                            // Records where this failed batch started, so a later call can resume
                            // from it.
                            pluStartIndex = i_pluStartIndex;
                        }
                        if (!res)
                        {
                            break;
                        }
                    }


                }

                if (!res) return res;

                if (res)
                {
                    this.ScaleFooter(stream);
                    // The reply to the footer is read but does not change the result.
                    ScaleResponse(stream, "1000");
                    ClearStream(stream);
                    LogHelper.WriteInfoForAuto1000("[" + this._IP + "]Send Success");
                }
            }
            else
            {
                LogHelper.WriteInfoForAuto1000("[" + this._IP + "]NO Data");
            }
            return res;
        }
    }
}
