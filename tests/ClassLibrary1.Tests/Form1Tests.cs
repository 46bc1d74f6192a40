/*
 * Tests Form1 on the single UiThread: Browse opens the window, clicks Go!, and polls every 100 ms
 * to collect and close message boxes, read the address bar, and close the window once the test's
 * condition holds. PageServer supplies a local page, over https when MakeCertificate's self-signed
 * certificate is given. The temp file mmdat.html is shared with the code under test, so Browse
 * deletes it first and the conditions wait for a fresh copy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using ClassLibrary1;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

public class Form1Tests
{
    static readonly string Saved = Path.GetTempPath() + "mmdat.html";

    /// <summary>
    /// Opens Form1 on url and clicks Go!. Each message box is closed and its text kept in boxes;
    /// the window closes once done holds. Returns what the address bar shows then.
    /// </summary>
    static string Browse(string url, List<string> boxes, Func<bool> done)
    {
        // With the old file gone, a done condition that checks File.Exists cannot be met by an
        // earlier test's save.
        File.Delete(Saved);
        return UiThread.Run(() =>
        {
            string address = null;
            var form = new Form1(url);
            var timer = new Timer { Interval = 100 };
            Stopwatch watch = Stopwatch.StartNew();
            timer.Tick += (sender, e) =>
            {
                // Message boxes are found by type name among the open forms, since Mono shows them
                // as forms of its own.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Mono's message box keeps its text in this field.
                    boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
                // Read on every tick, so the value returned is what the bar showed on the last
                // tick before the form closed.
                address = form.Controls.OfType<TextBox>().Single().Text;
                // The 30 second cap ends a run whose condition never holds, so the assertions then
                // fail rather than the test hanging.
                if (done() || watch.Elapsed > TimeSpan.FromSeconds(30))
                    form.Close();
            };
            // The click waits for Shown so that Go! runs with the window up and the timer already
            // polling.
            form.Shown += (sender, e) =>
            {
                timer.Start();
                form.Controls.OfType<Button>().Single().PerformClick();
            };
            Application.Run(form);
            timer.Dispose();
            return address;
        });
    }

    /// <summary>
    /// A self-signed certificate for 127.0.0.1, made with openssl, that this test process trusts.
    /// </summary>
    static X509Certificate2 MakeCertificate()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        foreach (string arguments in new[]
        {
            "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 1 -subj /CN=127.0.0.1 -addext subjectAltName=IP:127.0.0.1",
            "pkcs12 -export -inkey key.pem -in cert.pem -out cert.pfx -passout pass: -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1",
        })
        {
            var start = new ProcessStartInfo("openssl", arguments) { WorkingDirectory = dir, UseShellExecute = false };
            using (Process openssl = Process.Start(start))
                openssl.WaitForExit();
        }
        var certificate = new X509Certificate2(File.ReadAllBytes(Path.Combine(dir, "cert.pfx")), "");
        // This callback is process-wide: it accepts any certificate with this hash, whatever the
        // chain errors, for every later request in the test process.
        ServicePointManager.ServerCertificateValidationCallback = (sender, presented, chain, errors) =>
            errors == SslPolicyErrors.None || presented.GetCertHashString() == certificate.GetCertHashString();
        return certificate;
    }

    [Fact]
    public void GoSavesAnHttpsPageAndShowsItsUrl()
    {
        string page = "<html><body>" + string.Concat(Enumerable.Repeat("<p>農夫と狼と羊とキャベツ</p>", 10)) + "</body></html>";
        using (var server = new PageServer(page, MakeCertificate()))
        {
            var boxes = new List<string>();
            string address = Browse(server.Url, boxes, () => File.Exists(Saved) && File.ReadAllText(Saved).Contains("キャベツ"));

            Assert.Equal(new[] { "OK-webView2_NavigationCompleted()" }, boxes);
            Assert.Equal(server.Url, address);
            // The file holds the JSON string that outerHTML gives, so the page appears in quotes.
            // It has no quotes, backslashes or control characters, so nothing in it is escaped.
            Assert.Equal("\"" + page + "\"", File.ReadAllText(Saved));
        }
    }

    [Fact]
    public void GoRefusesAnHttpUrlWithAnAlert()
    {
        using (var server = new PageServer("<html><body>http</body></html>"))
        {
            var boxes = new List<string>();
            Browse(server.Url, boxes, () => boxes.Count == 2 && File.Exists(Saved));

            Assert.Equal(new[] { server.Url + " is not safe, try an https link", "NG-webView2_NavigationCompleted()" }, boxes);
            // No connection at all shows the http navigation was refused before any fetch.
            Assert.Equal(0, server.Requests);
        }
    }

    [Fact]
    public void ResizeKeepsTheViewUnderTheAddressBarAndGoAtTheRightEdge()
    {
        UiThread.Run(() =>
        {
            using (var form = new Form1("https://127.0.0.1/"))
            {
                form.ClientSize = new Size(900, 500);
                Control view = form.Controls.OfType<WebView2>().Single();
                Control addressBar = form.Controls.OfType<TextBox>().Single();
                Control go = form.Controls.OfType<Button>().Single();

                // The view's bottom-right corner sits at the client area's corner, 900 by 500.
                Assert.Equal(new Point(900, 500), new Point(view.Right, view.Bottom));
                Assert.True(view.Top > addressBar.Bottom);
                Assert.Equal(900, go.Right);
                Assert.Equal(go.Left, addressBar.Right);
            }
            return 0;
        });
    }
}
