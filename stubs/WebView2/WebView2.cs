// Stand-in for Microsoft.Web.WebView2 (the WinForms control and its CoreWebView2), which drives
// Microsoft Edge's WebView2 runtime and so runs on Windows alone. It renders nothing and runs no
// page scripts: it fetches the document over http or https and answers the few scripts that
// ClassLibrary1 sends. Only the members that ClassLibrary1 calls are here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mime;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; }
        /// <summary>
        /// Setting Source only stores the Uri in this stub; in the real control, setting Source
        /// starts a navigation.
        /// </summary>
        public Uri Source { get; set; }
        /// <summary>
        /// ZoomFactor is only stored here; the real control zooms the page.
        /// </summary>
        public double ZoomFactor { get; set; }
        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// This completes at once and creates CoreWebView2 synchronously, unlike the real control,
        /// whose initialization finishes later.
        /// </summary>
        public Task EnsureCoreWebView2Async()
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(this);
                CoreWebView2.NavigationStarting += (sender, e) => NavigationStarting?.Invoke(this, e);
                CoreWebView2.NavigationCompleted += (sender, e) => NavigationCompleted?.Invoke(this, e);
            }
            return Task.FromResult(0);
        }

        public Task<string> ExecuteScriptAsync(string script) => CoreWebView2.ExecuteScriptAsync(script);
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebErrorStatus
    {
        Unknown,
        CertificateIsInvalid,
        Timeout,
        ErrorHttpInvalidServerResponse,
        CannotConnect,
        HostNameNotResolved,
        OperationCanceled,
    }

    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
        internal CoreWebView2NavigationStartingEventArgs(string uri) => Uri = uri;

        public string Uri { get; }
        public bool Cancel { get; set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(CoreWebView2WebErrorStatus? error)
        {
            IsSuccess = error == null;
            WebErrorStatus = error ?? CoreWebView2WebErrorStatus.Unknown;
        }

        public bool IsSuccess { get; }
        public CoreWebView2WebErrorStatus WebErrorStatus { get; }
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        readonly string message;

        internal CoreWebView2WebMessageReceivedEventArgs(string message) => this.message = message;

        public string TryGetWebMessageAsString() => message;
    }

    public class CoreWebView2
    {
        readonly Control view;
        string document = "<html><head></head><body></body></html>";
        string documentUrl = "about:blank";

        internal CoreWebView2(Control view) => this.view = view;

        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        /// <summary>
        /// Raises NavigationStarting now, and NavigationCompleted later through the calling
        /// thread's SynchronizationContext, once the document is fetched or the navigation is
        /// cancelled.
        /// </summary>
        public void Navigate(string uri)
        {
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            var starting = new CoreWebView2NavigationStartingEventArgs(uri);
            NavigationStarting?.Invoke(this, starting);
            Task.Run(() =>
            {
                CoreWebView2WebErrorStatus? error = CoreWebView2WebErrorStatus.OperationCanceled;
                string text = null, url = null;
                if (!starting.Cancel)
                    error = Fetch(uri, out text, out url);
                context.Post(_ =>
                {
                    if (error == null)
                    {
                        document = text;
                        documentUrl = url;
                    }
                    NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(error));
                }, null);
            });
        }

        static CoreWebView2WebErrorStatus? Fetch(string uri, out string text, out string url)
        {
            text = url = null;
            try
            {
                using (WebResponse response = WebRequest.Create(uri).GetResponse())
                {
                    string charset = new ContentType(response.ContentType).CharSet;
                    Encoding encoding = charset == null ? Encoding.UTF8 : Encoding.GetEncoding(charset);
                    using (var reader = new StreamReader(response.GetResponseStream(), encoding))
                        text = reader.ReadToEnd();
                    url = response.ResponseUri.AbsoluteUri;
                    return null;
                }
            }
            catch (WebException e)
            {
                switch (e.Status)
                {
                    case WebExceptionStatus.ProtocolError: return CoreWebView2WebErrorStatus.ErrorHttpInvalidServerResponse;
                    case WebExceptionStatus.ConnectFailure: return CoreWebView2WebErrorStatus.CannotConnect;
                    case WebExceptionStatus.NameResolutionFailure: return CoreWebView2WebErrorStatus.HostNameNotResolved;
                    case WebExceptionStatus.Timeout: return CoreWebView2WebErrorStatus.Timeout;
                    case WebExceptionStatus.TrustFailure:
                    case WebExceptionStatus.SecureChannelFailure: return CoreWebView2WebErrorStatus.CertificateIsInvalid;
                    default: return CoreWebView2WebErrorStatus.Unknown;
                }
            }
            catch (Exception)
            {
                return CoreWebView2WebErrorStatus.Unknown;
            }
        }

        /// <summary>
        /// Answers the scripts that ClassLibrary1 sends with the JSON text a browser gives back.
        /// </summary>
        public Task<string> ExecuteScriptAsync(string script)
        {
            // Scripts other than these few throw NotSupportedException here, where the real
            // control runs them in the page. scrollHeight and clientHeight both give the control's
            // height, not the document's.
            string result = "null";
            if (script == "document.documentElement.outerHTML")
                result = JsonString(document);
            else if (script == "document.documentElement.scrollHeight" || script == "document.documentElement.clientHeight")
                result = view.Height.ToString();
            else if (script.StartsWith("window.chrome.webview.postMessage(window.document.URL)"))
                WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(documentUrl));
            else if (script.StartsWith("alert('") && script.EndsWith("')"))
                MessageBox.Show(Regex.Unescape(script.Substring(7, script.Length - 9)));
            else if (!script.StartsWith("window.scroll("))
                throw new NotSupportedException(script);
            return Task.FromResult(result);
        }

        /// <summary>
        /// The stand-in runs no page scripts, so nothing receives the message.
        /// </summary>
        public void PostWebMessageAsString(string message)
        {
        }

        static string JsonString(string text)
        {
            var json = new StringBuilder("\"");
            foreach (char c in text)
            {
                switch (c)
                {
                    case '"': json.Append("\\\""); break;
                    case '\\': json.Append("\\\\"); break;
                    case '\n': json.Append("\\n"); break;
                    case '\r': json.Append("\\r"); break;
                    case '\t': json.Append("\\t"); break;
                    case '\b': json.Append("\\b"); break;
                    case '\f': json.Append("\\f"); break;
                    default:
                        if (c < ' ')
                            json.AppendFormat("\\u{0:x4}", (int)c);
                        else
                            json.Append(c);
                        break;
                }
            }
            return json.Append('"').ToString();
        }
    }
}
