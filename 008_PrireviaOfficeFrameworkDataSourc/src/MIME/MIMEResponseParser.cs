/*
 * Turns a multipart/related HTTP response into an ISOAPResponse. It reads the boundary from the
 * response Content-Type, splits the body with MIMEAttachmentParser and keeps the XML reply part
 * and a gzip attachment.
 */
using System.IO;
using System.Net;
using System.Xml.XPath;

namespace Prirevia.Office.Framework.DataSource.Taldevio.MIME {
  internal class MIMEResponseParser {
    private bool m_CacheData = false;
    public MIMEResponseParser(bool cacheData) {
      this.m_CacheData = cacheData;
    }

    public ISOAPResponse Parse(HttpWebResponse response) {
      XPathDocument attachData = null;
      IXPathNavigable responseData = null;

      string mimeBoundary = Prirevia.Office.Framework.DataSource.Taldevio.MIME.MIMEAttachmentParser.ParseMimeBoundary(response.ContentType);
      MIMEAttachmentParser parser = new MIMEAttachmentParser(response.GetResponseStream(), mimeBoundary);
      MIMEResponse[] responses = parser.GetResponses();

      foreach (MIMEResponse respItem in responses) {
        if (respItem.Headers.Count == 0)
          continue;
        // Gzip is tested first, so a part that is both gzip-encoded and text/xml goes here. The
        // cache flag from the constructor is passed to GZipStreamParser. If several parts match,
        // the last one wins.
        if (respItem.Headers["Content-Encoding"] != null &&
          respItem.Headers["Content-Encoding"].Contains("gzip")) {
          GZipStreamParser streamParser = new GZipStreamParser();
          using (Stream gzipStream = respItem.GetResponseStream()) {
            attachData = streamParser.ParseGzipStream(gzipStream, this.m_CacheData);
            gzipStream.Close();
          }
          streamParser = null;
        } else if (respItem.ContentType != null && respItem.ContentType.Contains("text/xml")) {
          using (Stream respStream = respItem.GetResponseStream()) {
            // Rewinds the stream because writing the part left the MemoryStream positioned at its
            // end.
            respStream.Position = 0;
            responseData = new System.Xml.XPath.XPathDocument(respStream);
            respStream.Close();
          }
        }
      }
      // Either value stays null when no part of that kind was found.
      return new SOAPResponse(responseData, attachData);
    }
  }
}
