using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClassLibrary1;

public class PageLoader
{

    static Form2 form2;
    static Thread thread;

    private struct POINTAPI
    {
        public int x;
        public int y;
    }

    private struct MSG
    {
        public IntPtr HWnd;
        public int Msg;

        public IntPtr WParam;
        public IntPtr LParam;
        public int Time;

        public PageLoader.POINTAPI Pt;

    }

    private enum PeekMsgOption
    {
        PM_NOREMOVE = 0,
        PM_REMOVE = 0x1
    }

    [DllImport("user32.dll", EntryPoint = "PeekMessage", SetLastError = true)]
    private static extern System.Boolean PeekMessage(ref PageLoader.MSG lpMsg, System.Int32 hwnd, System.Int32 wMsgFilterMin, System.Int32 wMsgFilterMax, PeekMsgOption wRemoveMsg);

    [DllImport("user32.dll", EntryPoint = "TranslateMessage", SetLastError = true)]
    private static extern System.Boolean TranslateMessage(ref PageLoader.MSG lpMsg);

    [DllImport("user32.dll", EntryPoint = "DispatchMessage", SetLastError = true)]
    private static extern System.Int32 DispatchMessage(ref PageLoader.MSG lpMsg);

    /// <summary>
    /// PtrToStringAuto yields null for a zero pointer, so a zero pointer counts as length 0.
    /// </summary>
    public static int Count(System.IntPtr stringPtr)
    {
        string s = Marshal.PtrToStringAuto(stringPtr);
        return s?.Length ?? 0;
    }

    /// <summary>
    /// Returns a new HGlobal copy that the caller must release with Marshal.FreeHGlobal. GetString
    /// follows the same rule.
    /// </summary>
    public static IntPtr Through(System.IntPtr stringPtr)
    {
        string s = Marshal.PtrToStringAuto(stringPtr);
        return Marshal.StringToHGlobalAuto(s);
    }

    public static System.IntPtr GetString()
    {
        string s = "Ahoge fuga piyo";
        return Marshal.StringToHGlobalAuto(s);
    }

    /// <summary>
    /// Mode 0 creates Form2 and runs it on its own thread, mode 1 loads a page into the temp file,
    /// and mode 2 exits. The method returns -1 on WebView2 failure or when the saved file is under
    /// 1000 bytes (as after a failed navigation or a timeout in mode 1), and 0 otherwise, including
    /// after a timeout in mode 0.
    /// </summary>
    public static int GetHtml(String url, int waitsec, int mode)
    {
        if (mode == 0) // forms initializing
        {
            form2 = new Form2();
            thread = new Thread(form_Start);
            thread.Start();
            int startTime = System.Environment.TickCount;
            PageLoader.MSG msg = new PageLoader.MSG();
            // Form2 was created on this thread, so its WebView2 initialization relies on this
            // thread's messages being dispatched.
            while (true)
            {
                Task task = Task.Delay(10);
                if (PeekMessage(ref msg, 0, 0, 0, PeekMsgOption.PM_REMOVE))
                {
                    DispatchMessage(ref msg);
                }
                // Gives up after about 10 seconds, and the method still returns 0 in that case.
                if (System.Environment.TickCount > startTime + 10000) // make it clearly timeout
                {
                    break;
                }
                if (form2.ReadCompleted != 0) // initialize of forms completed or failed
                {
                    break;
                }
            }
            if (form2.ReadCompleted == -1)
            {
                MessageBox.Show("WebView2 error!!!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return -1;
            }
        }
        else if (mode == 1) // set url
        {
            // The returned Task is not awaited: the loop ends when ReadCompleted reaches 3, set
            // after the file is written, or when the read ends any other way.
            Task read = form2.ReadPageAsync(url, waitsec);
            // The read may wait for the scroll delay and 5 seconds after the scroll, then for the
            // HTML (see Form2.ReadPageAsync), so those waits add to the 10 seconds.
            int waitScrollsec = (waitsec >> 24) * 100;
            int timeout = 10000 + (waitScrollsec > 0 ? waitScrollsec + 5000 : 0) + (waitsec & 0x0000_ffff);
            int startTime = System.Environment.TickCount;
            PageLoader.MSG msg = new PageLoader.MSG();
            while (true)
            {
                Task task = Task.Delay(10);
                if (System.Environment.TickCount > startTime + timeout) // make it clearly timeout
                {
                    break;
                }
                if (form2.ReadCompleted == 3 || read.IsCompleted) // control exits while loop
                {
                    break;
                }
                if (PeekMessage(ref msg, 0, 0, 0, PeekMsgOption.PM_REMOVE))
                {
                    DispatchMessage(ref msg);
                }
            }
            // A failed read writes the four-character text "null", and a read that has not written
            // the file leaves fileSize at 0, so both land below this limit.
            if (form2.fileSize < 1000) return -1;
        }
        else if (mode == 2) // form termination
        {
            Application.Exit();
        }
        return 0;
    }

    static void form_Start()
    {
        Application.Run(form2);
    }
}
