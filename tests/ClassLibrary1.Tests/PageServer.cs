/*
 * Runs a tiny HTTP/1.1 server on loopback that answers every connection with the same UTF-8 page
 * and then closes it, optionally wrapping the stream in TLS. The constructor starts listening
 * before building Url, so the port is known at once. One background loop serves clients one at a
 * time until Dispose stops the listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// Serves one HTML page on 127.0.0.1 at a free port, over https when given a certificate, and
/// counts the connections.
/// </summary>
sealed class PageServer : IDisposable
{
    /// <summary>
    /// Port 0 lets the system pick a free port, read back from LocalEndpoint.
    /// </summary>
    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    int requests;

    public PageServer(string html, X509Certificate2 certificate = null)
    {
        listener.Start();
        Url = (certificate == null ? "http" : "https") + "://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
        byte[] body = Encoding.UTF8.GetBytes(html);
        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: "
            + body.Length + "\r\nConnection: close\r\n\r\n");
        Task.Run(async () =>
        {
            while (true)
            {
                // Once Dispose stops the listener, the pending accept throws and this loop's task
                // ends.
                using (TcpClient client = await listener.AcceptTcpClientAsync())
                {
                    // Counted on accept, before any handshake or request line, so a connection
                    // that fails TLS still counts.
                    Interlocked.Increment(ref requests);
                    Stream stream = client.GetStream();
                    if (certificate != null)
                    {
                        var ssl = new SslStream(stream);
                        await ssl.AuthenticateAsServerAsync(certificate);
                        stream = ssl;
                    }
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    // Reads header lines up to the blank one; the request path is ignored.
                    while (!string.IsNullOrEmpty(await reader.ReadLineAsync()))
                    {
                    }
                    await stream.WriteAsync(head, 0, head.Length);
                    await stream.WriteAsync(body, 0, body.Length);
                    stream.Dispose();
                }
            }
        });
    }

    public string Url { get; }

    public int Requests => requests;

    public void Dispose() => listener.Stop();
}
