/*
 * Starts the site with its shell script and polls the root URL until it answers. It then checks
 * that the form offers the listed apple options, and that posting a name with two checked apples
 * echoes them back joined by a comma.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace Backend.Tests {
  public class WebAppTests {
    [Fact]
    public void SiteServesTheFormAndAnswersItsPost() {
      string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
      Process site = Process.Start(new ProcessStartInfo("sh", Path.Combine(root, "MvcApplication1/start.sh")) { UseShellExecute = false });
      try {
        WebClient client = new WebClient();
        string page = null;
        // Retries every half second and rethrows on the 121st failure, after about sixty seconds
        // of waiting.
        for (int i = 0; page == null; i++) {
          try {
            page = client.DownloadString("http://127.0.0.1:8080/");
          } catch (WebException) {
            if (i == 120) throw;
            Thread.Sleep(500);
          }
        }
        Assert.Contains("value=\"Red Delicious\"", page);
        Assert.Contains("value=\"Green\"", page);
        Assert.Contains("value=\"Big Red\"", page);

        client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
        page = client.UploadString("http://127.0.0.1:8080/", "FirstName=Ann&LastName=Lee&Apples=Fuji&Apples=Gala");
        Assert.Contains("Ann Lee likes Fuji, Gala apples", page);
      } finally {
        // Runs even when an assertion fails, so the started site is stopped by its process id
        // before the test ends.
        Process.Start("kill", site.Id.ToString()).WaitForExit();
        site.WaitForExit();
      }
    }
  }
}
