using System.Net;

namespace Prirevia.Office.Framework.DataSource
{
  /// <summary>
  /// The exception to use when an HTTP Forbidden result is returned from a WebResponse
  /// </summary>
    public class HttpForbiddenException : AuthenticationException
    {
      public HttpForbiddenException(IDataSource ds) : base (ds)
      {
      }
    }
}
