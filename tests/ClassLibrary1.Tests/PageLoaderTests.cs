using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using ClassLibrary1;
using Xunit;

public class PageLoaderTests
{
    const string Text = "農夫と狼と羊とキャベツが川を渡る。";

    static string Saved() =>
        File.ReadAllText(Path.GetTempPath() + "mmdat.html", Encoding.GetEncoding("Shift_JIS"));

    [Fact]
    public void GetHtmlSavesPagesOfMoreThan1000Characters()
    {
        string bigPage = "<html><head><title>川</title></head><body>\n";
        for (int i = 0; i < 50; i++)
            bigPage += "<p>" + Text + "</p>\n";
        bigPage += "</body></html>";
        using (var big = new PageServer(bigPage))
        using (var small = new PageServer("<html><body><p>" + Text + "</p></body></html>"))
        {
            Assert.Equal(0, UiThread.Run(() => PageLoader.GetHtml(big.Url, 0x1388, 0)));

            Assert.Equal(0, UiThread.Run(() => PageLoader.GetHtml(big.Url, 0x1388, 1)));
            Assert.Contains("<p>" + Text + "</p>", Saved());

            // An HTML wait of 11 seconds, past GetHtml's own 10: the earlier read's result must
            // not count for this one.
            Assert.Equal(-1, UiThread.Run(() => PageLoader.GetHtml(small.Url, 0x2AF8, 1)));
            Assert.DoesNotContain(Text, Saved());

            // A scroll delay of 100 ms in the top byte: the page scrolls and messages are pumped
            // for 5 seconds before the HTML is read.
            Assert.Equal(0, UiThread.Run(() => PageLoader.GetHtml(big.Url, 0x0100_1388, 1)));
            Assert.Contains("<p>" + Text + "</p>", Saved());

            // A failed navigation ends the read and saves "null" in place of the earlier page.
            string refused;
            using (var closed = new PageServer(""))
                refused = closed.Url;
            Assert.Equal(-1, UiThread.Run(() => PageLoader.GetHtml(refused, 0x1388, 1)));
            Assert.Equal("null", Saved());

            Assert.Equal(0, UiThread.Run(() => PageLoader.GetHtml(big.Url, 0x1388, 2)));
        }
    }

    [Fact]
    public void StringHelpersCopyAndMeasureNativeStrings()
    {
        IntPtr text = PageLoader.GetString();
        IntPtr copy = PageLoader.Through(text);
        try
        {
            Assert.NotEqual(text, copy);
            Assert.Equal("Ahoge fuga piyo", Marshal.PtrToStringAuto(copy));
            Assert.Equal(15, PageLoader.Count(copy));
            Assert.Equal(0, PageLoader.Count(IntPtr.Zero));
        }
        finally
        {
            Marshal.FreeHGlobal(text);
            Marshal.FreeHGlobal(copy);
        }
    }
}
