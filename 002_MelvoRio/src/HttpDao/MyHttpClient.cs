/*
 * Sends synchronous HTTP requests through HttpWebRequest and returns the response body as a UTF-8
 * string, or null when the URL is empty or anything fails; it also offers an IPv4 text check. POST
 * and Get share one shape: raise the connection limit, force a garbage collection, build and send
 * the request, read the body, then release the reader, response and request in finally. Exceptions
 * are swallowed, so a caller cannot tell a network error from an empty URL.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;

namespace MelvoRio.HttpDao
{
    public class MyHttpClient
    {
        #region Post
        /// <summary>
        /// HttpWebRequest方式
        /// </summary>   
        /// <param name="sURL">目标URL</param>
        /// <returns></returns>
        public string POST(string sURL, string sContent)
        {
            // Stays null unless the try block returns, so every failure path ends with null.
            string resultContent = null;

            if (!string.IsNullOrEmpty(sURL))
            {
                //解决KEEP-AILVE未关闭问题

                System.Net.ServicePointManager.DefaultConnectionLimit = 300;//定义最大连接数
                // GC.Collect runs a full blocking collection on each call, and the connection
                // limit set above is process-wide, so it applies to every later HttpWebRequest,
                // not only this one.
                System.GC.Collect();

                // A new, empty cookie container per call means no cookies carry over between
                // requests.
                CookieContainer cookieContainer = new CookieContainer();

                HttpWebRequest httpWebRequest = null;
                HttpWebResponse httpWebResponse = null;
                Stream stream = null;
                StreamReader streamReader = null;
                try
                {
                    httpWebRequest = (HttpWebRequest)WebRequest.Create(sURL);
                    httpWebRequest.Method = "POST";
                    httpWebRequest.UserAgent = "ttc";

                    // Both timeouts are 10 s, independent of connectTimeOut in IxnenorHttpHelper.
                    httpWebRequest.Timeout = 10000;
                    httpWebRequest.ReadWriteTimeout = 10000;

                    httpWebRequest.ContentType = "application/json";

                    // The body is sent as UTF-8; a null sContent throws inside the try and yields
                    // null.
                    byte[] btBodys = System.Text.Encoding.UTF8.GetBytes(sContent);
                    httpWebRequest.CookieContainer = cookieContainer;
                    using (stream = httpWebRequest.GetRequestStream())
                    {
                        stream.Write(btBodys, 0, btBodys.Length);
                    }

                    // GetResponse throws a WebException for error statuses such as 401 or 500, so
                    // those end in the catch and return null rather than an error body.
                    httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                    if (httpWebResponse.StatusCode == HttpStatusCode.RequestTimeout)
                    {
                        if (httpWebResponse != null)
                        {
                            httpWebResponse.Close();
                            httpWebResponse = null;
                        }
                        if (httpWebRequest != null)
                        {
                            httpWebRequest.Abort();
                        }
                        return null;
                    }

                    streamReader = new StreamReader(httpWebResponse.GetResponseStream(), System.Text.Encoding.GetEncoding("utf-8"));
                    string sResult = streamReader.ReadToEnd();
                    // The finally block still runs after this return, closing the reader and
                    // response once the whole body is already in sResult.
                    return sResult;


                }
                catch (Exception ex)
                {
                    // Each resource is nulled after closing, so the finally block skips those
                    // already released here.
                    if (stream != null)
                    {
                        stream.Close();
                        stream.Dispose();
                        stream = null;
                    }
                    if (streamReader != null)
                    {
                        streamReader.Close();
                        streamReader.Dispose();
                        streamReader = null;
                    }
                    if (httpWebResponse != null)
                    {
                        httpWebResponse.Close();
                        httpWebResponse = null;
                    }
                    if (httpWebRequest != null)
                    {
                        httpWebRequest.Abort();
                    }
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Close();
                        stream.Dispose();
                        stream = null;
                    }
                    if (streamReader != null)
                    {
                        streamReader.Close();
                        streamReader.Dispose();
                        streamReader = null;
                    }
                    if (httpWebResponse != null)
                    {
                        httpWebResponse.Close();
                        httpWebResponse = null;
                    }
                    if (httpWebRequest != null)
                    {
                        httpWebRequest.Abort();
                    }
                }
            }

            return resultContent;

        }
        #endregion


        /// <summary>
        /// Sends the Bearer header only when token is non-empty, so the default argument sends no
        /// Authorization header.
        /// </summary>
        public string Get(string sURL,string token="")
        {
            string resultContent = null;

            if (!string.IsNullOrEmpty(sURL))
            {
                //解决KEEP-AILVE未关闭问题

                System.Net.ServicePointManager.DefaultConnectionLimit = 300;//定义最大连接数
                System.GC.Collect();
                HttpWebRequest httpWebRequest = null;
                HttpWebResponse httpWebResponse = null;
                Stream stream = null;
                StreamReader streamReader = null;
                try
                {
                    httpWebRequest = (HttpWebRequest)WebRequest.Create(sURL);
                    httpWebRequest.Method = "GET";


                    // KeepAlive false closes the connection after each response, and a null Proxy
                    // skips any system proxy, so the request goes straight to the host.
                    httpWebRequest.KeepAlive = false;
                    httpWebRequest.AllowAutoRedirect = true;
                    httpWebRequest.Proxy = null;



                    // Same 10 s connect and read timeouts as POST.
                    httpWebRequest.Timeout = 10000;
                    httpWebRequest.ReadWriteTimeout = 10000;

                    httpWebRequest.ContentType = "application/json";

                    httpWebRequest.Accept = "application/json";

                    if(token!="")
                        httpWebRequest.Headers.Add("Authorization", "Bearer "+token);

                    // As in POST, error statuses throw here and are swallowed below, giving null.
                    httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                    if (httpWebResponse.StatusCode == HttpStatusCode.RequestTimeout)
                    {
                        if (httpWebResponse != null)
                        {
                            httpWebResponse.Close();
                            httpWebResponse = null;
                        }
                        if (httpWebRequest != null)
                        {
                            httpWebRequest.Abort();
                        }
                        return null;
                    }

                    streamReader = new StreamReader(httpWebResponse.GetResponseStream(), System.Text.Encoding.GetEncoding("utf-8"));
                    string sResult = streamReader.ReadToEnd();

                    return sResult;

                }
                catch (Exception ex)
                {
                    if (stream != null)
                    {
                        stream.Close();
                        stream.Dispose();
                        stream = null;
                    }
                    if (streamReader != null)
                    {
                        streamReader.Close();
                        streamReader.Dispose();
                        streamReader = null;
                    }
                    if (httpWebResponse != null)
                    {
                        httpWebResponse.Close();
                        httpWebResponse = null;
                    }
                    if (httpWebRequest != null)
                    {
                        httpWebRequest.Abort();
                    }
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Close();
                        stream.Dispose();
                        stream = null;
                    }
                    if (streamReader != null)
                    {
                        streamReader.Close();
                        streamReader.Dispose();
                        streamReader = null;
                    }
                    if (httpWebResponse != null)
                    {
                        httpWebResponse.Close();
                        httpWebResponse = null;
                    }
                    if (httpWebRequest != null)
                    {
                        httpWebRequest.Abort();
                    }
                }
            }
            // Reached only when sURL is null or empty, or after an exception was swallowed.
            return resultContent;
        }

        /// <summary>
        /// Treats null or empty input as valid. Otherwise, after trimming, the text must be four
        /// dot-separated parts each from 0 to 255 in up to three digits, so leading zeros such as
        /// 010 pass while 256, a fifth part or a trailing dot fail.
        /// </summary>
        public bool IsIP(string ip)
        {
            if (string.IsNullOrEmpty(ip))
            {
                return true;
            }
            ip = ip.Trim();
            string pattern = "^((2[0-4]\\d|25[0-5]|[01]?\\d\\d?)\\.){3}(2[0-4]\\d|25[0-5]|[01]?\\d\\d?)$";
            return Regex.IsMatch(ip, pattern);
        }
    }
}
