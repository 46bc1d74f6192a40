// Loads a page with PageLoader: mono PageLoaderExample.exe URL [WAIT], WAIT in hex in GetHtml's
// packed form (see Form2.ReadPageAsync). With form1 in place of WAIT it opens the browser window
// Form1 on URL instead.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ClassLibrary1;

class Program
{
    static void Main(string[] args)
    {
        Console.OutputEncoding = new UTF8Encoding(false);
        string url = args[0];
        if (args.Length > 1 && args[1] == "form1")
        {
            Application.Run(new Form1(url));
            return;
        }
        int wait = Convert.ToInt32(args.Length > 1 ? args[1] : "1388", 16);
        Console.WriteLine(PageLoader.GetHtml(url, wait, 0));
        Console.WriteLine(PageLoader.GetHtml(url, wait, 1));
        Console.WriteLine(File.ReadAllText(Path.GetTempPath() + "mmdat.html", Encoding.GetEncoding("Shift_JIS")));
        IntPtr text = PageLoader.GetString();
        IntPtr copy = PageLoader.Through(text);
        Console.WriteLine(Marshal.PtrToStringAuto(copy) + " " + PageLoader.Count(copy));
        Marshal.FreeHGlobal(text);
        Marshal.FreeHGlobal(copy);
        Console.WriteLine(PageLoader.GetHtml(url, wait, 2));
        // Under Mono, Application.Exit does not end the message loop that Form2 runs on its own
        // thread, so the example ends its process itself.
        Environment.Exit(0);
    }
}
