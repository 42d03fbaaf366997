using System;
using System.Net;

namespace Prirevia.Office.Framework.DataSource
{
  /// <summary>
  /// HTTPAuthenticationException is the exception type that IDataSources should throw when an 
  /// HTTP authentication request occurs.
  /// </summary>
  public class HTTPAuthenticationException : AuthenticationException
  {
    private string m_realm = String.Empty;
    public string Realm
    {
      get
      {
        return m_realm;
      }
    }

    private CookieCollection m_cookies = new CookieCollection();
    public CookieCollection Cookies
    {
      get
      {
        return m_cookies;
      }
    }

    /// <summary>
    /// Realm starts as an empty string and the cookie collection starts empty.
    /// </summary>
    public HTTPAuthenticationException(IDataSource ds)
      : base(ds)
    {
    }

    /// <summary>
    /// Use when we already have an exception
    /// </summary>
    /// <param name="ds"></param>
    /// <param name="wr"></param>
    public HTTPAuthenticationException(IDataSource ds, WebResponse wr) : base(ds)
    {
      // These are the raw header values, and either can be null when the header is missing.
      string cookies = wr.Headers.Get("Set-Cookie");
      Uri responseUri = wr.ResponseUri;
      string realm = wr.Headers.Get("WWW-Authenticate");
      Initialize(ds,
        cookies,
        realm,
        responseUri);
     }

    /// <summary>
    /// Use for generation of new HTTPAuthenticationException
    /// </summary>
    /// <param name="ds"></param>
    /// <param name="cookies"></param>
    /// <param name="realm"></param>
    /// <param name="responseUri"></param>
    public HTTPAuthenticationException(IDataSource ds, string cookies, string realm, Uri responseUri) : base(ds)
    {
        Initialize(ds, cookies, realm, responseUri);
    } 

    private void Initialize(IDataSource ds, string cookies, string realm, Uri responseUri)
    {
      // Parsing the header through a CookieContainer gives each cookie its domain and path from
      // responseUri. Without a header the result is an empty collection.
      CookieContainer container = new CookieContainer();
      if (!String.IsNullOrEmpty(cookies))
      {
        container.SetCookies(responseUri, cookies);
      }
      m_cookies = container.GetCookies(responseUri);
      // This can be null when no WWW-Authenticate header was sent.
      m_realm = realm;
    }
  }
}
