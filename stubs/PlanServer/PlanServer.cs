// Stand-in of the one-year plan server (www.bibleschedule.example). It listens on 127.0.0.1 and
// takes requests in proxy form, the whole URL on the request line: the files of its own folder
// are served under /content/bibleoneyear/, the query ignored, and anything else is answered 404.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace PlanServer
{
    public sealed class PlanServer : IDisposable
    {
        const string planPath = "/content/bibleoneyear/";

        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly string folder = Path.Combine(AppContext.BaseDirectory, "planserver");

        public PlanServer()
        {
            listener.Start();
            Task.Run(AcceptAll);
        }

        /// <summary>Where to point HTTP's proxy setting.</summary>
        public Uri Address => new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);

        async Task AcceptAll()
        {
            while (true)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { return; }
                _ = Task.Run(() => Answer(client));
            }
        }

        void Answer(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var requestLine = reader.ReadLine() ?? "";
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }

                var parts = requestLine.Split(' ');
                byte[] body = null;
                if (parts.Length == 3 && parts[0] == "GET" && Uri.TryCreate(parts[1], UriKind.Absolute, out var url)
                    && url.AbsolutePath.StartsWith(planPath))
                {
                    var name = url.AbsolutePath.Substring(planPath.Length);
                    if (name != "" && !name.Contains('/') && File.Exists(Path.Combine(folder, name))) { body = File.ReadAllBytes(Path.Combine(folder, name)); }
                }
                var status = body != null ? "200 OK" : "404 Not Found";
                body ??= Encoding.ASCII.GetBytes("Not Found");
                var head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/xml\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        public void Dispose() => listener.Stop();
    }
}
