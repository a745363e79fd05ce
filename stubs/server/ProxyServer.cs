// Stand-in for the outside servers the program talks to (marketplace, account service, cloud storage).
// It listens on 127.0.0.1 as an HTTP proxy: plain "GET http://host/..." requests, and "CONNECT host:443"
// answered with TLS under a certificate of the local CA that stubs/start.sh makes and trusts.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;

namespace StubServer
{
    public class StubRequest
    {
        public string Method;
        public string Host;
        public string Path;
        public NameValueCollection Query;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body = new byte[0];
    }

    public class StubResponse
    {
        public int Status = 200;
        public string ContentType = "text/html; charset=utf-8";
        public byte[] Body = new byte[0];

        public static StubResponse Text(string text, string contentType = "text/html; charset=utf-8", int status = 200)
        {
            return new StubResponse { Status = status, ContentType = contentType, Body = Encoding.UTF8.GetBytes(text) };
        }
    }

    public class ProxyServer
    {
        private readonly TcpListener listener;
        private readonly X509Certificate2 certificate;
        private readonly Marketplace market;
        private readonly AccountStore accounts;
        private readonly Storage storage;

        /// <summary>dataFolder keeps the accounts (accounts.json) and the stored files (storage/).</summary>
        public ProxyServer(int port, string cataloguePath, string pfxPath, string dataFolder)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            certificate = new X509Certificate2(pfxPath, "stub");
            market = new Marketplace(cataloguePath);
            accounts = new AccountStore(Path.Combine(dataFolder, "accounts.json"));
            storage = new Storage(Path.Combine(dataFolder, "storage"));
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public static void Main(string[] args)
        {
            ProxyServer server = new ProxyServer(int.Parse(args[0]), args[1], args[2], args[3]);
            server.Start();
            Console.WriteLine("stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    StubRequest request = ReadRequest(stream, null);
                    if (request == null) return;
                    if (request.Method == "CONNECT")
                    {
                        string host = request.Path.Split(':')[0];
                        Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                        SslStream ssl = new SslStream(stream);
                        ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                        stream = ssl;
                        request = ReadRequest(stream, host);
                        if (request == null) return;
                    }
                    // One request is served per connection and the connection then closes, as the
                    // reply's Connection: close says; a client that sends a second request on the
                    // same connection or tunnel gets no answer, unlike a keep-alive HTTP/1.1
                    // server.
                    Respond(stream, Handle(request));
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("stand-in: " + ex.Message);
            }
        }

        private StubResponse Handle(StubRequest request)
        {
            try
            {
                return market.Handle(request) ?? accounts.Handle(request) ?? storage.Handle(request) ?? StubResponse.Text("no such host here: " + request.Host, "text/plain", 404);
            }
            catch (Exception ex)
            {
                return StubResponse.Text(ex.ToString(), "text/plain", 500);
            }
        }

        /// <summary>
        /// Reads one request. A proxy request names the whole URL; one inside a tunnel names only
        /// the path, and its host is the tunnel's.
        /// </summary>
        private static StubRequest ReadRequest(Stream stream, string tunnelHost)
        {
            string line = ReadLine(stream);
            if (string.IsNullOrEmpty(line)) return null;
            string[] parts = line.Split(' ');
            StubRequest request = new StubRequest { Method = parts[0].ToUpperInvariant() };
            string header;
            while (!string.IsNullOrEmpty(header = ReadLine(stream)))
            {
                int colon = header.IndexOf(':');
                if (colon > 0) request.Headers[header.Substring(0, colon).Trim()] = header.Substring(colon + 1).Trim();
            }
            string target = parts[1];
            if (request.Method == "CONNECT")
            {
                request.Path = target;
                return request;
            }
            Uri uri = tunnelHost == null ? new Uri(target) : new Uri("https://" + tunnelHost + target);
            request.Host = uri.Host.ToLowerInvariant();
            request.Path = uri.AbsolutePath;
            request.Query = HttpUtility.ParseQueryString(uri.Query, Encoding.UTF8);
            string length;
            // Only a Content-Length body is read; a chunked request body, which HTTP/1.1 servers
            // accept, is not.
            if (request.Headers.TryGetValue("Content-Length", out length))
            {
                request.Body = new byte[int.Parse(length)];
                int read = 0;
                while (read < request.Body.Length)
                {
                    int n = stream.Read(request.Body, read, request.Body.Length - read);
                    if (n <= 0) break;
                    read += n;
                }
            }
            return request;
        }

        private static string ReadLine(Stream stream)
        {
            List<byte> bytes = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r') bytes.Add((byte)b);
            }
            return b < 0 && bytes.Count == 0 ? null : Encoding.UTF8.GetString(bytes.ToArray());
        }

        private static void Respond(Stream stream, StubResponse response)
        {
            // Every status but 200 goes out with the reason phrase Error instead of the standard
            // phrase for its code.
            Write(stream, "HTTP/1.1 " + response.Status + " " + (response.Status == 200 ? "OK" : "Error") + "\r\nContent-Type: " + response.ContentType +
                "\r\nContent-Length: " + response.Body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(response.Body, 0, response.Body.Length);
            stream.Flush();
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
