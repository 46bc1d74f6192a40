/*
 * Hosts a WebView2 in a minimized form and turns one page load into a Shift_JIS file, mmdat.html,
 * in the temp directory. The constructor starts readinit, which readies CoreWebView2 and hooks the
 * navigation handler. ReadPageAsync then navigates, waits for that handler to move ReadCompleted
 * off 1, optionally scrolls while pumping Win32 messages, polls the page HTML and writes it out.
 * Callers read the public ReadCompleted and fileSize fields. A call made before readinit finishes
 * finds CoreWebView2 null and only resets those two fields.
 */
using Microsoft.Web.WebView2.Core;
using System;
using System.IO;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClassLibrary1;

public partial class Form2 : Form
{

    private struct POINTAPI
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// Mirrors the Win32 MSG layout, with POINTAPI as its point, that PeekMessage fills and
    /// DispatchMessage reads, so field order and types must stay as they are.
    /// </summary>
    private struct MSG
    {
        public IntPtr HWnd;
        public int Msg;

        public IntPtr WParam;
        public IntPtr LParam;
        public int Time;

        public Form2.POINTAPI Pt;

    }

    private enum PeekMsgOption
    {
        PM_NOREMOVE = 0,
        PM_REMOVE = 0x1
    }

    [DllImport("user32.dll", EntryPoint = "PeekMessage", SetLastError = true)]
    private static extern System.Boolean PeekMessage(ref Form2.MSG lpMsg, System.Int32 hwnd, System.Int32 wMsgFilterMin, System.Int32 wMsgFilterMax, PeekMsgOption wRemoveMsg);

    [DllImport("user32.dll", EntryPoint = "TranslateMessage", SetLastError = true)]
    private static extern System.Boolean TranslateMessage(ref Form2.MSG lpMsg);

    [DllImport("user32.dll", EntryPoint = "DispatchMessage", SetLastError = true)]
    private static extern System.Int32 DispatchMessage(ref Form2.MSG lpMsg);

    /// <summary>
    /// Holds 0 when created, -1 when WebView2 init or a navigation failed, 1 when ready or loading,
    /// 2 after a successful navigation, and 3 once the file is written.
    /// </summary>
    public int ReadCompleted = 0;
    /// <summary>
    /// Length in bytes of the written file, left at 0 until a read has written it.
    /// </summary>
    public long fileSize = 0;

    public Form2()
    {
        InitializeComponent();
        readinit();
    }
    /// <summary>
    /// Being async void, this lets the constructor return before WebView2 is ready, and any
    /// initialization exception is reported only through ReadCompleted.
    /// </summary>
    private async void readinit()
    {
        try
        {
            await webView21.EnsureCoreWebView2Async();
            webView21.CoreWebView2.NavigationCompleted += webView2_NavigationCompleted;
            ReadCompleted = 1;
        }
        catch (Exception)
        {
            ReadCompleted = -1;
        }
    }

    public async Task ReadPageAsync(String url, int waitMsec)
    {
        // waitMsec packs three values: the top byte times 100 gives the pre-scroll delay in ms,
        // the second byte times 100 gives waitsec, and the low 16 bits give the HTML wait limit in
        // ms; for 0x0A05_07D0 these are 1000, 500 and 2000.
        int waitScrollsec = (waitMsec >> 24) * 100;
        int waitsec = ((waitMsec & 0x00ff_0000) >> 16) * 100;
        int waitMaxsec = waitMsec & 0x0000_ffff;
        ReadCompleted = 1;
        fileSize = 0;
        if (webView21 != null && webView21.CoreWebView2 != null)
        {
            webView21.CoreWebView2.Navigate(url);
            // webView2_NavigationCompleted sets 2 after a successful navigation and -1 after a
            // failed one, whose page is not read, so the file holds "null".
            while (ReadCompleted == 1)
                await Task.Delay(100);
            // A zero top byte skips the scroll and the 5-second pump entirely.
            if (waitScrollsec > 0)
            {
                await Task.Delay(waitScrollsec);
                await webView21.ExecuteScriptAsync("window.scroll(0, 10000);");
                int startTime = System.Environment.TickCount;
                MSG msg = new MSG();
                while (true)
                {
                    if (System.Environment.TickCount > startTime + 5000) // make it clearly timeout
                    {
                        break;
                    }
                    // With hwnd 0 and both filters 0, PeekMessage takes any message for this
                    // thread, and dispatching it keeps the form and WebView2 serviced during this
                    // busy loop, which never yields to an await.
                    if (PeekMessage(ref msg, 0, 0, 0, PeekMsgOption.PM_REMOVE))
                    {
                        DispatchMessage(ref msg);
                    }
                }
            }
            bool isok = false;
            string _stringUTF8 = "";
            string stringUTF8 = "";
            // The loop runs only while ReadCompleted is 2, so after a failed navigation (-1) it
            // never starts and isok stays false.
            for (int i = 0; ReadCompleted == 2; i++)
            {
                _stringUTF8 = await webView21.ExecuteScriptAsync("document.documentElement.outerHTML");
                // if get full html, break
                if (_stringUTF8.Length > 1000)
                {
                    isok = true;
                    break;
                }
                await Task.Delay(100);
                // if cannot get full html within waitMaxsec milliseconds, break
                if (i * 100 > waitMaxsec)
                {
                    break;
                }
            }
            if (isok)
            {
                // Regex.Unescape turns JSON escapes such as \" and \n back into characters, while
                // the enclosing quotes of the JSON string stay in the text.
                stringUTF8 = Regex.Unescape(_stringUTF8);
            }
            else stringUTF8 = "null";

            string path = System.IO.Path.GetTempPath();
            path = path + "mmdat.html";
            Byte[] bytesSJIS = Encoding.GetEncoding("Shift_JIS").GetBytes(stringUTF8);
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                if (fs != null)
                {
                    BinaryWriter bw = new BinaryWriter(fs, Encoding.GetEncoding("Shift_JIS"));
                    // BinaryWriter.Write(byte[]) adds no length prefix, so the file holds exactly
                    // the Shift_JIS bytes.
                    bw.Write(bytesSJIS);
                    bw.Close();

                    fs.Close();
                }
            }

            ReadCompleted = 3;
            // fileSize is taken from the file on disk after the stream has been closed.
            FileInfo fi = new FileInfo(path);
            fileSize = fi.Length;
        }
    }
    public void Terminate()
    {
        // Environment.Exit ends the whole process, not only this form.
        System.Environment.Exit(0);
    }

    /// <summary>
    /// Raised for each navigation of CoreWebView2; the value set here is what ends the polling wait
    /// in ReadPageAsync.
    /// </summary>
    private void webView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
    {
        if (e.IsSuccess)
        {
            ReadCompleted = 2;
        }
        else ReadCompleted = -1;
    }
}
