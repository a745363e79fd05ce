/*
 * Sends a GET request and reads the whole response body as UTF-8 text, whatever charset the server
 * declares.
 */
using System.IO;
using System.Net;
using System.Text;

namespace UtilsHelper
{
    /// <summary>
    /// 账号服务的 GET 请求
    /// </summary>
    public class HttpConnection
    {
        /// <summary>
        /// GET url，postDataStr 不为空时作为查询串追加，返回应答文本
        /// </summary>
        public string HttpGet(string url, string postDataStr)
        {
            // postDataStr is appended as given, so the caller must already have URL-encoded it. An
            // empty or null value adds no '?'.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url + (string.IsNullOrEmpty(postDataStr) ? "" : "?" + postDataStr));
            request.Method = "GET";
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
