using Microsoft.Web.WebView2.Core;
using System;
using System.Drawing;
using System.IO;
using System.Net.Mime;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ClassLibrary1 {
    public partial class Form1 : Form
    {
        readonly CountdownEvent condition = new CountdownEvent(1);
        string url;
        int clickCount = 0;

        public Form1(string urls)
        {
            url = urls;
            InitializeComponent();
            Resize += Form_Resize;
            // Cancel navigation to a non-https url and warn the user
            webView.NavigationStarting += (sender, args) => {
                string uri = args.Uri;
                if (!uri.StartsWith("https://"))
                {
                    // Backslashes are escaped first so the backslashes added by the later
                    // replacements are not doubled. The quote and line-break escapes keep the URI
                    // inside the single-quoted script literal.
                    string safeUri = uri.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
                    webView.CoreWebView2.ExecuteScriptAsync("alert('" + safeUri + " is not safe, try an https link')");
                    args.Cancel = true;
                }
            };
            customWebView2();

        }

        // Resize WebView when the form or WebView2 resize
        private void Form_Resize(object sender, System.EventArgs e)
        {
            // The control fills the client area below its offset, e.g. client 800x450 at (0,52)
            // gives 800x398.
            webView.Size = ClientSize - new System.Drawing.Size(webView.Location);
            goButton.Left = ClientSize.Width - goButton.Width;
            addressBar.Width = goButton.Left - addressBar.Left;
        }

        // Go to the url when the user clicks the go button
        private async void goButton_Click(object sender, EventArgs e)
        {
            clickCount++;
            if (webView != null && webView.CoreWebView2 != null)
            {
                string s = "";
                condition.Reset();
                webView.CoreWebView2.Navigate(url);
                // Wait runs on a pool thread because NavigationCompleted is raised on the UI
                // thread, and blocking that thread would keep the signal from arriving. Either
                // result lets the code continue.
                await Task.Run(() =>
                {
                    if (condition.Wait(10000))
                        s = "ok";
                    else
                        s = "timeout";
                });

               // collect information about the web page
                string elementS = await webView.ExecuteScriptAsync("document.documentElement.scrollHeight");
                string elementC = await webView.ExecuteScriptAsync("document.documentElement.clientHeight");
                int bottom = Convert.ToInt32(elementS) - Convert.ToInt32(elementC);
                // scroll down to the page bottom
               

                await webView.ExecuteScriptAsync("window.scroll(0, " + bottom + ");");
                await webView.CoreWebView2.ExecuteScriptAsync(
    "window.chrome.webview.postMessage(window.document.URL);");
                // wait untill ajax connection ends
                string strBeforeHTML = await webView.ExecuteScriptAsync("document.documentElement.outerHTML");
                Application.DoEvents();
                System.Threading.Thread.Sleep(250);
                int cnt = 0;
                // Repeats until two reads of outerHTML taken about 250 ms apart match, for at most
                // 40 rounds (about 10 seconds). Thread.Sleep blocks the UI thread during each pause.
                while (cnt < 40)
                {
                    if (strBeforeHTML == await webView.ExecuteScriptAsync("document.documentElement.outerHTML"))
                    {
                        break;
                    }
                    cnt++;
                    strBeforeHTML = await webView.ExecuteScriptAsync("document.documentElement.outerHTML");
                    System.Threading.Thread.Sleep(250);
                    Application.DoEvents();
                }
                // get html contents
                string source = await webView.ExecuteScriptAsync("document.documentElement.outerHTML");

                // write html contents to file "mmdat.html" in the temp directory
                string path = System.IO.Path.GetTempPath();
                path = path + "mmdat.html";
                // ExecuteScriptAsync returns a JSON-encoded string, so the file holds the quoted
                // and escaped text. Each click overwrites the same file.
                File.WriteAllText(path, source);
 
           }
        }
        // Signal the condition when the navigation has completed
        private void webView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if (e.IsSuccess)
            {
                MessageBox.Show("OK-webView2_NavigationCompleted()");
                System.Console.WriteLine("complete");

            }
            else
            {
                MessageBox.Show("NG-webView2_NavigationCompleted()");
                System.Console.WriteLine(e.WebErrorStatus);
            }
            // Reset then Signal leaves the count at zero, which releases the Wait in goButton_Click
            // however late it begins. The next click resets it to 1 before it navigates.
            condition.Reset();
            condition.Signal();
        }
    }
}
