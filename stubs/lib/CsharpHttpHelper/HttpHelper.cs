// Stand-in for the outside HTTP helper library (CsharpHttpHelper), which no registry here serves:
// only the members the program calls, written from its callers. JSON goes through Newtonsoft.Json,
// requests through HttpWebRequest (the machine's default proxy, i.e. http_proxy, when ProxyIp is empty).
using System;
using System.IO;
using System.Net;
using System.Text;
using CsharpHttpHelper.Enum;
using Newtonsoft.Json;

namespace CsharpHttpHelper
{
    public class HttpItem
    {
        public string URL { get; set; }
        public string Method { get; set; } = "GET";
        public bool IsToLower { get; set; }
        public string Cookie { get; set; }
        public string Referer { get; set; }
        public string Postdata { get; set; }
        public int Timeout { get; set; } = 100000;
        public int ReadWriteTimeout { get; set; } = 30000;
        public string UserAgent { get; set; }
        public string ContentType { get; set; }
        public bool Allowautoredirect { get; set; }
        public string ProxyIp { get; set; }
        public ResultType ResultType { get; set; }
    }

    public class HttpResult
    {
        public HttpStatusCode StatusCode { get; set; }
        public string Html { get; set; }
        public byte[] ResultByte { get; set; }
    }

    public class HttpHelper
    {
        public static string ObjectToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static object JsonToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Fetches item.URL. A failed request gives a result whose Html is the error text.
        /// </summary>
        public HttpResult GetHtml(HttpItem item)
        {
            HttpResult result = new HttpResult();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
                request.Method = string.IsNullOrEmpty(item.Method) ? "GET" : item.Method.ToUpper();
                request.Timeout = item.Timeout;
                request.ReadWriteTimeout = item.ReadWriteTimeout;
                request.UserAgent = item.UserAgent;
                request.AllowAutoRedirect = item.Allowautoredirect;
                if (!string.IsNullOrEmpty(item.Referer)) request.Referer = item.Referer;
                if (!string.IsNullOrEmpty(item.Cookie)) request.Headers[HttpRequestHeader.Cookie] = item.Cookie;
                if (!string.IsNullOrEmpty(item.ProxyIp)) request.Proxy = new WebProxy(item.ProxyIp);
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException we) when (we.Response != null)
                {
                    response = (HttpWebResponse)we.Response;
                }
                using (response)
                using (MemoryStream ms = new MemoryStream())
                {
                    // The body is read as sent, with no gzip decoding, which the library itself
                    // does when the response says it is gzipped.
                    response.GetResponseStream().CopyTo(ms);
                    result.StatusCode = response.StatusCode;
                    result.ResultByte = ms.ToArray();
                    // The charset comes only from the Content-Type header, else UTF-8; the
                    // library's own GetHtml also reads it from the page's meta tag.
                    Encoding encoding = Encoding.UTF8;
                    string contentType = response.ContentType ?? "";
                    int charset = contentType.IndexOf("charset=", StringComparison.OrdinalIgnoreCase);
                    if (charset >= 0)
                    {
                        try { encoding = Encoding.GetEncoding(contentType.Substring(charset + 8).Trim(' ', '"', ';')); } catch (ArgumentException) { }
                    }
                    result.Html = item.ResultType == ResultType.Byte ? null : encoding.GetString(result.ResultByte);
                    if (item.IsToLower && result.Html != null) result.Html = result.Html.ToLower();
                }
            }
            catch (Exception ex)
            {
                result.Html = ex.Message;
            }
            return result;
        }
    }
}
