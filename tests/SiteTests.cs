/*
 * Tests fetch the running site over HTTP to check that the Gnyff handler draws a 200x100 beige PNG
 * whose bytes vary with the value parameter, renders a missing value like "No value", and that
 * Default.aspx embeds it with value Hello.
 */
using System.Drawing;
using System.IO;
using System.Net;
using Xunit;

// Runs against the site served by ./start on 127.0.0.1:8080.
public class SiteTests {
    WebClient web = new WebClient { BaseAddress = "http://127.0.0.1:8080/" };

    [Fact]
    public void HandlerDrawsValueOrNoValue() {
        byte[] png = web.DownloadData("Gnyff?value=Hej%20verden");
        // ResponseHeaders holds the headers of the most recent download, here the first request.
        Assert.Equal("image/png", web.ResponseHeaders["Content-Type"]);
        Bitmap b = new Bitmap(new MemoryStream(png));
        Assert.Equal(new Size(200, 100), b.Size);
        Assert.Equal(Color.Beige.ToArgb(), b.GetPixel(0, 0).ToArgb());
        Assert.NotEqual(png, web.DownloadData("Gnyff?value=Hej"));
        Assert.Equal(web.DownloadData("Gnyff?value=No%20value"), web.DownloadData("Gnyff"));
    }

    [Fact]
    public void PageShowsImageOfValue() {
        Assert.Contains(@"<img src=""Gnyff?value=Hello"" alt=""Dynamic image"" />", web.DownloadString("Default.aspx"));
        Assert.NotEqual(web.DownloadData("Gnyff"), web.DownloadData("Gnyff?value=Hello"));
        Assert.Equal("image/png", web.ResponseHeaders["Content-Type"]);
    }
}
