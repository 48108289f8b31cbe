// Stand-in for the EasyHttp library (not served), written from its one caller,
// HttpDao/IxnenorHttpHelper.cs: only the members it calls, over System.Net.HttpWebRequest.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace EasyHttp.Http
{
    /// <summary>
    /// Each verb runs through Send over HttpWebRequest, which copies Request's accept type, timeout
    /// and extra headers onto the request; an error status comes back in the returned response
    /// rather than as an exception.
    /// </summary>
    public static class HttpContentTypes
    {
        public const string ApplicationJson = "application/json";
    }

    public class HttpRequest
    {
        public string Accept;
        /// <summary>Milliseconds.</summary>
        public int Timeout = 100000;
        internal readonly Dictionary<string, string> ExtraHeaders = new Dictionary<string, string>();

        public void AddExtraHeader(string header, object value)
        {
            ExtraHeaders[header] = value == null ? "" : value.ToString();
        }
    }

    public class HttpResponse
    {
        public HttpStatusCode StatusCode;
        public string RawText;
    }

    public class HttpClient
    {
        public HttpRequest Request = new HttpRequest();

        public HttpResponse Get(string uri)
        {
            return Send("GET", uri, null, null, null);
        }

        public HttpResponse Post(string uri, object data, string contentType)
        {
            return Send("POST", uri, data, contentType, null);
        }

        public HttpResponse Put(string uri, object data, string contentType)
        {
            return Send("PUT", uri, data, contentType, null);
        }

        /// <summary>Saves the body of a successful reply to filename.</summary>
        public HttpResponse GetAsFile(string uri, string filename)
        {
            return Send("GET", uri, null, null, filename);
        }

        HttpResponse Send(string method, string uri, object data, string contentType, string filename)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);
            req.Method = method;
            req.Timeout = Request.Timeout;
            req.ReadWriteTimeout = Request.Timeout;
            if (Request.Accept != null)
                req.Accept = Request.Accept;
            foreach (KeyValuePair<string, string> h in Request.ExtraHeaders)
                req.Headers[h.Key] = h.Value;
            if (data != null)
            {
                // The data goes out as its ToString() text in UTF-8, whatever the content type;
                // EasyHttp itself encodes the data object for the content type, so an object
                // posted as application/json is sent as JSON there.
                byte[] body = Encoding.UTF8.GetBytes(data.ToString());
                req.ContentType = contentType;
                req.ContentLength = body.Length;
                using (Stream s = req.GetRequestStream())
                    s.Write(body, 0, body.Length);
            }
            HttpWebResponse resp;
            try
            {
                resp = (HttpWebResponse)req.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                resp = (HttpWebResponse)ex.Response;
            }
            using (resp)
            using (Stream s = resp.GetResponseStream())
            {
                HttpResponse result = new HttpResponse { StatusCode = resp.StatusCode };
                if (filename != null && resp.StatusCode == HttpStatusCode.OK)
                {
                    using (FileStream f = File.Create(filename))
                        s.CopyTo(f);
                }
                else
                {
                    using (StreamReader r = new StreamReader(s, Encoding.UTF8))
                        result.RawText = r.ReadToEnd();
                }
                return result;
            }
        }
    }
}
