/*
 * Uploads one local file to Qiniu's upload endpoint as a multipart/form-data POST keyed
 * <userName>.zip. The body is built in a MemoryStream (head, file bytes, tail) so its length can
 * be set on the request. It is then copied to the request stream, and the response is awaited and
 * discarded. Errors surface to the caller as exceptions.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace zalvazo.UtilsHelper
{
    /// <summary>
    /// 云存储：把用户数据压缩包上传到七牛，覆盖同名文件
    /// </summary>
    public class QiNiuFileHelper
    {
        public static string UploadUrl = "http://upload.qiniu.com/";

        /// <summary>
        /// 以 &lt;userName&gt;.zip 为 key 表单上传 localFilePath，已有的同 key 文件被覆盖
        /// </summary>
        public static void CoverUpload(string localFilePath, string userName)
        {
            // The boundary is "----" plus the current tick count in hex; for example, 255 ticks
            // would give "----ff".
            string boundary = "----" + DateTime.Now.Ticks.ToString("x");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(UploadUrl);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            using (MemoryStream body = new MemoryStream())
            {
                string key = userName + ".zip";
                // This holds two parts: a key field containing <userName>.zip, then the file part
                // using the same name as its filename. Each part header ends with a blank line
                // before its content.
                byte[] head = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"key\"\r\n\r\n" + key + "\r\n--" + boundary +
                    "\r\nContent-Disposition: form-data; name=\"file\"; filename=\"" + key + "\"\r\nContent-Type: application/zip\r\n\r\n");
                // A missing or unreadable file throws here, before any network write.
                byte[] file = File.ReadAllBytes(localFilePath);
                // The closing delimiter is the boundary followed by "--".
                byte[] tail = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
                body.Write(head, 0, head.Length);
                body.Write(file, 0, file.Length);
                body.Write(tail, 0, tail.Length);
                // ContentLength must be set before GetRequestStream is called, which is why the
                // body is buffered first.
                request.ContentLength = body.Length;
                using (Stream s = request.GetRequestStream())
                {
                    body.WriteTo(s);
                }
            }
            // Fetching the response completes the exchange. An error status makes GetResponse
            // throw WebException, and the empty using disposes the response.
            using (request.GetResponse())
            {
            }
        }
    }
}
