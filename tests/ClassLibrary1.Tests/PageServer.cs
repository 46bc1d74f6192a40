using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// Serves one HTML page on 127.0.0.1 at a free port, and counts the requests.
/// </summary>
sealed class PageServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    int requests;

    public PageServer(string html)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        listener.Prefixes.Add(Url);
        listener.Start();
        byte[] body = Encoding.UTF8.GetBytes(html);
        Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = await listener.GetContextAsync();
                Interlocked.Increment(ref requests);
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        });
    }

    public string Url { get; }

    public int Requests => requests;

    public void Dispose() => listener.Close();
}
