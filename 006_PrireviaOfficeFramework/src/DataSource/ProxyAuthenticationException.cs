/*
 * Authentication exception that keeps a Proxy-Authenticate challenge, either read from a
 * response's headers or passed in as a string, and exposes it as AuthenticateHeader.
 */
using System.Net;

namespace Prirevia.Office.Framework.DataSource
{
  /// <summary>
  /// A wrapper around AuthenticationException, to contain Proxy Authentication errors.
  /// </summary>
  public class ProxyAuthenticationException : AuthenticationException
  {
    private string m_AuthenticateHeader;

    public ProxyAuthenticationException(IDataSource ds, WebResponse wr) : base(ds)
    {
      // Headers.Get returns null when the header is missing and joins repeated headers with
      // commas.
      m_AuthenticateHeader = wr.Headers.Get("Proxy-Authenticate");
    }

    public ProxyAuthenticationException(IDataSource ds, string header) : base(ds)
    {
      m_AuthenticateHeader = header;
    }

    public string AuthenticateHeader
    {
      get { return m_AuthenticateHeader; }
    }

  }
}
