// Stand-in for the cloud storage the program backs the user's folder up to (upload.qiniu.com): a
// multipart form upload keeps the file under its key, overwriting; GET /<key> gives it back.
using System;
using System.IO;
using System.Text;

namespace StubServer
{
    public class Storage
    {
        private readonly string folder;

        public Storage(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        public StubResponse Handle(StubRequest r)
        {
            if (r.Host != "upload.qiniu.com") return null;
            if (r.Method == "GET")
            {
                string file = Path.Combine(folder, Path.GetFileName(Uri.UnescapeDataString(r.Path.TrimStart('/'))));
                return File.Exists(file) ? new StubResponse { ContentType = "application/octet-stream", Body = File.ReadAllBytes(file) } : StubResponse.Text("", "text/plain", 404);
            }
            string key = null;
            byte[] content = null;
            string boundary = "--" + r.Headers["Content-Type"].Substring(r.Headers["Content-Type"].IndexOf("boundary=") + 9);
            foreach (byte[] part in Split(r.Body, Encoding.ASCII.GetBytes("\r\n" + boundary), Encoding.ASCII.GetBytes(boundary)))
            {
                int end = IndexOf(part, Encoding.ASCII.GetBytes("\r\n\r\n"), 0);
                if (end < 0) continue;
                string head = Encoding.UTF8.GetString(part, 0, end);
                byte[] value = new byte[part.Length - end - 4];
                Array.Copy(part, end + 4, value, 0, value.Length);
                if (head.Contains("name=\"key\"")) key = Encoding.UTF8.GetString(value);
                else if (head.Contains("name=\"file\"")) content = value;
            }
            if (key == null || content == null) return StubResponse.Text("{\"error\":\"key and file wanted\"}", "application/json", 400);
            // Path.GetFileName keeps only the last segment of the key, so keys such as a/b and b
            // share one file here, while object storage keeps them as distinct keys.
            File.WriteAllBytes(Path.Combine(folder, Path.GetFileName(key)), content);
            return StubResponse.Text("{\"key\":\"" + key + "\"}", "application/json");
        }

        /// <summary>The parts between the boundaries, the first boundary having no CRLF before it.</summary>
        private static System.Collections.Generic.IEnumerable<byte[]> Split(byte[] body, byte[] separator, byte[] first)
        {
            int start = IndexOf(body, first, 0);
            if (start < 0) yield break;
            start += first.Length;
            int next;
            while ((next = IndexOf(body, separator, start)) >= 0)
            {
                int from = start + 2;
                byte[] part = new byte[Math.Max(0, next - from)];
                Array.Copy(body, from, part, 0, part.Length);
                yield return part;
                start = next + separator.Length;
            }
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }
    }
}
