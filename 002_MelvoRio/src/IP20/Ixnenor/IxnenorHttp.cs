/*
 * Reports which scales answer a ping and downloads new PLU files for a shop, using HTTP helper
 * calls. UploadScaleStaus reads the device table, pings each IP with a 300 ms timeout and uploads
 * one status array for all scales. GetPluFile fetches the pending PLU results, saves each one that
 * has business data, and confirms each saved file on its own.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Data;

namespace MelvoRio.IP20.Ixnenor
{
    public class IxnenorHttp
    {
        //上传秤的状态
        public static void UploadScaleStaus(string shopid)
        {
            try
            {
                //ping秤IP
                Ping pingSend = new Ping();
                DataTable dt = TMySQLite.IP20_GetDevice2();
                // A null or empty device table means nothing is pinged or uploaded.
                if (dt != null && dt.Rows.Count > 0)
                {
                    Protocal.ScaleStatus[] scaleStatus = new Protocal.ScaleStatus[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Protocal.ScaleStatus scale = new Protocal.ScaleStatus();
                        scale.ip = dt.Rows[i]["IPAddress"].ToString();
                        // Any status other than Success, such as TimedOut, is reported as offline
                        // "0". If Send throws, the loop stops in the catch and nothing is
                        // uploaded.
                        PingReply reply = pingSend.Send(scale.ip, 300);
                        if (reply.Status == IPStatus.Success)
                        {
                            scale.onlineCode = "1";
                        }
                        else
                        {
                            scale.onlineCode = "0";
                        }
                        // Slot i holds row i, so the uploaded array keeps the table's row order.
                        scaleStatus[i] = scale;
                    }
                    //上传秤的状态
                    if (shopid != "" && scaleStatus.Length > 0)
                        HttpDao.IxnenorHttpHelper.UploadScaleState(shopid, scaleStatus);
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged, without the stack trace.
                Log.LogHelper.WriteInfo("UploadScaleStaus:" + e.Message);
            }
        }

        //请求PLU文件，并将文件保存到本地
        public static void GetPluFile(string shopid, string savePath)
        {
            try
            {
                // GetDirectoryName returns an empty string for a bare file name, so a path with no
                // directory part skips the request.
                if (Path.GetDirectoryName(savePath) != "")
                {
                    Protocal.BCPLUReslut[] plus = HttpDao.IxnenorHttpHelper.GetPLUReslut(shopid);
                    if (plus.Length > 0)
                    {
                        for (int i = 0; i < plus.Length; i++)
                        {
                            if (plus[i].businessData != null)
                            {
                                // Only after GetFile reports success is the PLU marked with status
                                // "2". Entries that fail to save or have no business data are not
                                // confirmed.
                                if (HttpDao.IxnenorHttpHelper.GetFile(plus[i].businessData, savePath, plus[i].id))
                                {
                                    Protocal.BCPLUStatusRequestData requestData = new Protocal.BCPLUStatusRequestData();
                                    requestData.id = plus[i].id;
                                    requestData.statusCode = "2";
                                    // Each confirmation is sent as a one-element array, so there
                                    // is one upload call per saved file.
                                    Protocal.BCPLUStatusRequestData[] requestDatas = new Protocal.BCPLUStatusRequestData[1];
                                    requestDatas[0] = requestData;
                                    HttpDao.IxnenorHttpHelper.UploadPluState(shopid, requestDatas);
                                }
                            }
                        }
                    }
                    else
                    {
                        Log.LogHelper.WriteInfo("GetPluFile:No New PLU files");
                    }
                }
            }
            catch (Exception) { 
            
            }
        }        
    }
}
