/*
 * In-memory WebResponse for one part of a multipart/related body. The parser writes the part's
 * bytes into ResponseStream, a MemoryStream created by the constructor, and adds its raw header
 * lines to Headers. ContentType reads from and writes to that header collection.
 */
using System.IO;
using System.Net;

namespace Prirevia.Office.Framework.DataSource.Taldevio.MIME {
  public class MIMEResponse : WebResponse {
    private Stream baseStream;
    public Stream ResponseStream {
      get {
        return baseStream;
      }
      set {
        this.baseStream = value;
      }
    }

    private WebHeaderCollection webHeaderCollection = new WebHeaderCollection();

    public MIMEResponse() {
      baseStream = new MemoryStream();
    }

    public override Stream GetResponseStream() {
      return baseStream;
    }

    public override WebHeaderCollection Headers {
      get {
        return webHeaderCollection;
      }
    }

    public override string ContentType {
      get {
        return webHeaderCollection[HttpResponseHeader.ContentType];
      }
      set {
        webHeaderCollection[HttpResponseHeader.ContentType] = value;
      }
    }
  }
}
