/*
 * Fetches the raw bytes of a PAC script. A file URI is read straight from disk, and any other
 * scheme is downloaded with an HTTP GET.
 */
using System.Net;

namespace Prirevia.Office.Framework.DataSource.Taldevio.Proxy {
  internal class PACRetriever {
    private System.Uri m_url;

    public PACRetriever(string url) {
      this.m_url = new System.Uri(url);
    }

    /// <summary>
    /// Returns array of bytes for the PAC file
    /// </summary>
    public byte[] GetBytes() {
      if (System.Uri.UriSchemeFile == this.m_url.Scheme) {
        return System.IO.File.ReadAllBytes(this.m_url.LocalPath);
      }

      return DownloadPACFile(this.m_url.ToString());
    }

    public static byte[] DownloadPACFile(string url) {
      HttpWebRequest req = System.Net.WebRequest.Create(url) as HttpWebRequest;
      req.AllowAutoRedirect = false;
      req.Method = "GET";
      // Redirects are not followed. A WebProxy with no address is set so the download goes out
      // directly rather than through the system proxy.
      req.Proxy = new WebProxy();

      HttpWebResponse wr = req.GetResponse() as HttpWebResponse;

      byte[] buffer = new byte[4096];
      using (System.IO.MemoryStream memStream = new System.IO.MemoryStream()) {
        using (System.IO.Stream resStream = wr.GetResponseStream()) {
          // Copies the response in 4096-byte chunks until Read returns 0, then returns all the
          // bytes collected.
          while (true) {
            int bytesRead = resStream.Read(buffer, 0, buffer.Length);
            if (bytesRead == 0)
              break;

            memStream.Write(buffer, 0, bytesRead);
          }
          resStream.Close();
        }
        return memStream.ToArray();
      }
    }

  }
}
