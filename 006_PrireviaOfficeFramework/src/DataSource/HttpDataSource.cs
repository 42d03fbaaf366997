using System;
using System.Net;
using System.IO;

using Prirevia.Office.Framework.Properties;


namespace Prirevia.Office.Framework.DataSource
{
  public static class HttpDataSource
  {
      /// <summary>
      /// Provides a very simple means to test what we need to know about a given URL
      /// </summary>
      /// <param name="serverName"></param>
      /// <returns>true if the server could be reached</returns>
      public static bool TestServerConnection(string serverName)
      {
        try
        {
          HttpWebRequest request = (HttpWebRequest)WebRequest.Create(serverName);
          // Timeout is in milliseconds, so this allows five seconds for the response.
          request.Timeout = 5000;  // timeout if the response doesn't come in 5 seconds
          using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
          {
            response.Close();
          }
          return(true);  // no exception or a direct exception is good enough
        }
        catch (UriFormatException ex)
        {
          throw new TestConnectionException(TestConnectionExceptionEnum.Uri, ex);
        }
        catch (WebException wex)
        {
          // A certificate trust failure still proves that something answered over TLS, so it
          // counts as reachable.
          if (wex.Status == WebExceptionStatus.TrustFailure)
          {
            return(true);
          }

          HttpWebResponse resp = wex.Response as HttpWebResponse;
          // With no HTTP response there was no answer at all, for example a DNS or connection
          // failure.
          if (resp == null)
          {
            Log.LogException(wex);
            throw new TestConnectionException(TestConnectionExceptionEnum.Web, wex);
          }

          // Authentication and authorization challenges show the server is up; other HTTP error
          // codes count as failures.
          switch (resp.StatusCode)
          {
            case HttpStatusCode.Unauthorized:
            case HttpStatusCode.Forbidden:
            case HttpStatusCode.ProxyAuthenticationRequired:
                  return(true);  // good enough to get beyond the server front door
          }

          throw new TestConnectionException(TestConnectionExceptionEnum.Web, wex);
        }
        catch (Exception ex)
        {
            Log.LogException(ex);
            throw new TestConnectionException(TestConnectionExceptionEnum.Unknown, ex);
        }
      }
  }
}
