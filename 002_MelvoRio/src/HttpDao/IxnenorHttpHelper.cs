/*
 * Talks to an HTTP JSON service for login, the scale list, scale online status upload, product
 * records and their status, and file download. All URLs are static strings built from urlIP and
 * urlPort. Since urlIP starts empty, callers must set urlIP (and urlPort if not 8802) and then
 * call SetURL before any request. GetToken stores the login token in sTmpToken, which the other
 * requests send as a Bearer header. GetScaleList, UploadScaleState and GetPLUReslut fetch a new
 * token and ask again when the response body reports code 401.
 */
using EasyHttp.Http;
using Ionic.Zlib;
using log4net;
using Newtonsoft.Json;
using System;
using System.Net;
using MelvoRio.Common;
using MelvoRio.IP20.Protocal;
using MelvoRio.Log;
using System.Windows.Forms;

namespace MelvoRio.HttpDao
{
    public class IxnenorHttpHelper
    {
        /// <summary>
        /// Static initializers run in order while urlIP is still empty, so until SetURL runs every
        /// URL below has no host, e.g. urlBase starts with nothing between the scheme and :8802.
        /// </summary>
        public static string urlIP = "";
        public static string shopID = "";
        public static string urlPort = "8802";
        public static string urlBase = "http://" + urlIP + ":" + urlPort;
        public static string urlBaseFile = "http://" + urlIP + ":"+ urlPort + "/sm/SmDataDownload/downloadFile?fileUrl=";
        public static string urlLogin= "http://" + urlIP + ":" + urlPort + "/login";
        public static string urlGetScale = "http://" + urlIP + ":" + urlPort + "/mdm/MdmShop/commonList?PageNum=1&PageSize=3000";
        public static string urlPutOnline = "http://" + urlIP + ":" + urlPort + "/mdm/MdmScale/changeOnlineStatus";
        public static string urlProduct = "http://" + urlIP + ":" + urlPort + "/sm/SmDataDownload/shopIfTableList?PageNum=1&PageSize=3000";
        public static string urlProductState = "http://" + urlIP + ":" + urlPort + "/sm/SmDataDownload/changeIfTableStatues";
        /// <summary>
        /// Holds the Bearer token for every request after login; GetToken overwrites it on success,
        /// and nothing here clears it.
        /// </summary>
        public static string sTmpToken = "<ACCESS_TOKEN>";
        /// <summary>
        /// Used as the Timeout of each EasyHttp request here; GetFile adds 6 to it.
        /// </summary>
        public static int connectTimeOut= 6000;

        /// <summary>
        /// Rebuilds every URL from the current urlIP and urlPort. Call it again after either
        /// changes, since the fields hold finished strings and are not rebuilt per request.
        /// </summary>
        public static void SetURL()
        {
           urlLogin = "http://" + urlIP + ":" + urlPort + "/login";
            urlGetScale = "http://" + urlIP + ":" + urlPort + "/mdm/MdmShop/commonList?PageNum=1&PageSize=3000";
            urlPutOnline = "http://" + urlIP + ":" + urlPort + "/mdm/MdmScale/changeOnlineStatus";
            urlProduct = "http://" + urlIP + ":" + urlPort + "/sm/SmDataDownload/shopIfTableList?PageNum=1&PageSize=3000";
            urlProductState = "http://" + urlIP + ":" + urlPort + "/sm/SmDataDownload/changeIfTableStatues";
            urlBaseFile = "http://" + urlIP + ":" + urlPort + "/sm/SmDataDownload/downloadFile?fileUrl=";
            urlBase = "http://" + urlIP + ":" + urlPort;
        }
  

        
        //获取token
        public static string GetToken()
        {
            // Posts a fixed JSON login body; on HTTP 200, data.token is stored in sTmpToken and
            // returned. Any other status or an exception returns the empty string, which callers
            // treat as failure, and only exceptions are logged.
            try
            {
                //调用POST请求
                HttpClient httpClient = new HttpClient();
                httpClient.Request.Accept = HttpContentTypes.ApplicationJson;
                httpClient.Request.Timeout = connectTimeOut;

                var accessInfo = "{\"username\":\"<API_USER>\",\"password\":\"<API_PASSWORD>\",\"code\":\"ddd\",\"uuid\":\"ddd\",\"loginIP\":\"\"}";

                HttpResponse response = httpClient.Post(urlLogin, accessInfo, HttpContentTypes.ApplicationJson);
                if (response.StatusCode == HttpStatusCode.OK)
                {

                    string strResponse = response.RawText;
                    BCLoginResponse loginResponse = JsonConvert.DeserializeObject<BCLoginResponse>(strResponse);
                    sTmpToken = loginResponse.data.token;
                    return loginResponse.data.token;

                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("[GetToken]" + ex.Message);
            }           
            return "";
        }

        //获取电子秤列表
        public static ShopInfo[] GetScaleList()
        {
            // The first body code decides: 404, which GetScaleInfo sets when the HTTP status is
            // not OK, returns null at once, and 401 fetches a new token. The list is then
            // requested again, and on code 200 a third request supplies the returned array, so a
            // good path costs three calls.
            BCScale bcScale = GetScaleInfo("");
            if (bcScale.code==404)
            {
                LogHelper.WriteInfo("[GetScaleList,"+bcScale.code+"]" + bcScale.msg);
                return null;
            }
            if (bcScale.code == 401 )
            {
                GetToken();
            }

            bcScale = GetScaleInfo("");
            if (bcScale.code == 200) 
            {
                BCScale bcScale2 = GetScaleInfo("");
                if (bcScale2.code != 200)
                {
                    LogHelper.WriteInfo("[" + bcScale2.code + "]" + bcScale2.msg);
                    return null;
                }
                else {return bcScale2.data.result;}
            }
            else
            {
                LogHelper.WriteInfo("[" + bcScale.code + "]" + bcScale.msg);
                return null;
            }

        }

        /// <summary>
        /// Sends the stored token and returns the deserialized body, whose code field callers test.
        /// The code stays 400 if an exception comes before a response, and becomes 404 when the
        /// HTTP status is not OK.
        /// </summary>
        public static BCScale GetScaleInfo(string sToken)
        {
            BCScale bcScale = new BCScale();
            try
            {
                bcScale.code = 400;
                sToken = sTmpToken;
                HttpClient httpClient = new HttpClient();
                httpClient.Request.Timeout = connectTimeOut;
                httpClient.Request.Accept = HttpContentTypes.ApplicationJson;
                httpClient.Request.AddExtraHeader("Authorization", "Bearer " + sToken);

                HttpResponse response = httpClient.Get(urlGetScale);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string strResponse = response.RawText;
                    bcScale = JsonConvert.DeserializeObject<BCScale>(strResponse);
                    return bcScale;
                }
                bcScale.code = 404;
            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo(ex.Message ?? "");
            }
            return bcScale;
        }


        /// <summary>
        /// Sends two sample statuses, one with onlineCode 0 and one with 1, for shop 101, and
        /// ignores the result.
        /// </summary>
        public static void TestUploadState()
        {
            ScaleStatus sc1 = new ScaleStatus();
            sc1.ip = "10.5.100.160";
            sc1.onlineCode = "0";
            ScaleStatus sc2 = new ScaleStatus();
            sc2.ip = "10.5.100.161";
            sc2.onlineCode = "1";
            ScaleStatus[] scaleStatus = new ScaleStatus[] {sc1,sc2};            
            if (UploadScaleState("101", scaleStatus)) { }            
        }

        /// <summary>
        /// Returns true only when the body code is 200; on 401 it fetches a token and, if one came
        /// back, sends the same statuses once more. Any other code is logged and gives false, while
        /// the 401 path returns false without logging.
        /// </summary>
        public static bool UploadScaleState(string sShopid, ScaleStatus[] scaleStatus)
        {
            BCScaleCode bcScaleCode = UploadState(sShopid, scaleStatus);
            if (bcScaleCode.code == 200)
            {
                return true;
            }
            else if (bcScaleCode.code == 401)
            {
                if (GetToken() != "")
                {
                    BCScaleCode bcScaleCode2 = UploadState(sShopid, scaleStatus);
                    if (bcScaleCode2.code == 200) return true;                    
                    else return false;

                }
                else return false;
            }


            LogHelper.WriteInfo("UploadScaleState:" + bcScaleCode.code);
            return false;
        }

        /// <summary>
        /// PUTs the status array as JSON with the token, the shop id (empty when null) and a Menu
        /// header. Returns the server's body when HTTP is OK, otherwise a result whose code is 400.
        /// </summary>
        private static BCScaleCode UploadState(string sShopid,ScaleStatus[] scaleStatus)
        {
            BCScaleCode bcScaleCode = new BCScaleCode();
            bcScaleCode.code = 400;
            try
            {
                HttpClient httpClient = new HttpClient();                

                httpClient.Request.Accept = HttpContentTypes.ApplicationJson;
                httpClient.Request.AddExtraHeader("Authorization", "Bearer " + sTmpToken);
                httpClient.Request.AddExtraHeader("ShopId", sShopid ?? "");

                httpClient.Request.AddExtraHeader("Accept-Language", "zh-cn");
                httpClient.Request.AddExtraHeader("Menu", "menu.mdmScale");
                httpClient.Request.Timeout = connectTimeOut;
                var strBody = JsonConvert.SerializeObject(scaleStatus);
                var response = httpClient.Put(urlPutOnline, strBody, HttpContentTypes.ApplicationJson);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string strResponse = response.RawText;
                    bcScaleCode = JsonConvert.DeserializeObject<BCScaleCode>(strResponse);
                    return bcScaleCode;
                }
                LogHelper.WriteInfo("[UploadScaleStatus] No Response");
            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("[UploadScaleStatus]" + ex.Message);
            }
            return bcScaleCode;
        }
        


        //获取Plu信息
        public static BCPLUReslut[] GetPLUReslut(string sShopid) { 
            // Null is the failure result: it is returned for any code other than 200, including a
            // 401 whose token refresh or retry fails. Only codes other than 200 and 401 are
            // logged.
            BCPLUReslut[] bcpluReslut=null;

            BCPLU bcplu = GetPlu(sShopid);
            if (bcplu.code == 401)
            {
                if (GetToken() != "") 
                {
                    BCPLU bcplu2 = GetPlu(sShopid);
                    if (bcplu2.code == 200) bcpluReslut = bcplu2.data.result;
                
                }
            }
            else if (bcplu.code == 200)
            {
                bcpluReslut =bcplu.data.result;
            }
            else {
                LogHelper.WriteInfo("GetPluFile1:" + bcplu.code);
            }
            return bcpluReslut;
        
        }

        /// <summary>
        /// Fetches the product list for the shop; on a non-OK HTTP status nothing is logged and the
        /// code stays 400, which the caller then logs as GetPluFile1:400.
        /// </summary>
        private static BCPLU GetPlu(string sShopid)
        {
            BCPLU bcplu = new BCPLU();
            bcplu.code = 400;
            try
            {
                HttpClient httpClient = new HttpClient();
                httpClient.Request.Accept = HttpContentTypes.ApplicationJson;
                httpClient.Request.AddExtraHeader("Authorization", "Bearer " + sTmpToken);
                httpClient.Request.AddExtraHeader("ShopId", sShopid ?? "");
                httpClient.Request.AddExtraHeader("Accept-Language", "zh-cn");
                httpClient.Request.Timeout = connectTimeOut;
                HttpResponse response
= httpClient.Get(urlProduct);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string strResponse = response.RawText;
                    bcplu = JsonConvert.DeserializeObject<BCPLU>(strResponse);
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("[GetPluHttp]" + ex.Message);
            }
            return bcplu;
        }        

        /// <summary>
        /// Downloads url, a path appended to urlBaseFile, into savePath. The saved name joins
        /// fileName, a yyyyMMddHHmmss timestamp and the last path segment of url, e.g. url
        /// up/plu.csv with fileName 101 gives 101_, the timestamp, then _plu.csv. A url with no
        /// slash is used whole, and only HTTP 200 returns true.
        /// </summary>
        public static bool GetFile(string url, string savePath,string fileName)
        {
            try
            {
                if (url == null) return false;


                HttpClient httpClient = new HttpClient();

                httpClient.Request.AddExtraHeader("Authorization", "Bearer " + sTmpToken);
                // Timeout is 6 more than in the other requests, 6006 with the default value.
                httpClient.Request.Timeout = connectTimeOut+6;

                var sFile = url.Substring(url.LastIndexOf('/') + 1, url.Length - url.LastIndexOf('/') - 1);
                // The timestamp has second precision, so two downloads of the same file with the
                // same fileName within one second build the same path.
                string filename = savePath + "\\"+fileName+"_"+DateTime.Now.ToString("yyyyMMddHHmmss")+"_" + sFile;
                
                HttpResponse response = httpClient.GetAsFile(urlBaseFile + url, filename);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    LogHelper.WriteInfo("[GetPluFile Success]" + filename);
                    return true;
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("[GetPluFile]" + ex.Message);
            }
            return false;
        
        }
        

        /// <summary>
        /// PUTs the status records as JSON and returns true on HTTP 200 without reading the body or
        /// checking a body code. It never refreshes the token, and errors are logged and give
        /// false.
        /// </summary>
        public static bool UploadPluState(string sShopid, BCPLUStatusRequestData[] bcPLUStatusRequestData)
        {
            BCPLUStatus bcPLUStatus = new BCPLUStatus();
            bcPLUStatus.code = 400;
            try
            {               
                HttpClient httpClient = new HttpClient();                

                httpClient.Request.Accept = HttpContentTypes.ApplicationJson;
                httpClient.Request.AddExtraHeader("Authorization", "Bearer " + sTmpToken);
                httpClient.Request.AddExtraHeader("ShopId", sShopid ?? "");
                httpClient.Request.AddExtraHeader("Accept-Language", "zh-cn");
                httpClient.Request.AddExtraHeader("Menu", "menu.menu.smDataDownload");
                httpClient.Request.Timeout = connectTimeOut;
                var strBody = JsonConvert.SerializeObject(bcPLUStatusRequestData);
                var response = httpClient.Put(urlProductState, strBody, HttpContentTypes.ApplicationJson);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteInfo("[upload status]" + ex.Message);
            }
            return false;
        }

    }
}
