using System;
using System.Net;

namespace Prirevia.Office.Framework.Communications
{
  public static class SecurityPolicies
  {
    private const SecurityProtocolType DefaultProtocol = SecurityProtocolType.Tls12;

    private static SecurityProtocolType? CurrentProtocol;

    /// <summary>
    /// Set this process's http security policy
    /// </summary>
    public static void SetHttpSecurityPolicy(SecurityProtocolType protocol)
    {
      try
      {
        ServicePointManager.SecurityProtocol = protocol;
      }
      catch(Exception ex)
      {
        Log.LogException(ex);
      }
      finally
      {
        // This records whatever protocol is actually in effect, even when the assignment threw, so
        // CheckHttpSecurityPolicy does not retry the default.
        CurrentProtocol = ServicePointManager.SecurityProtocol;
      }
    }

    /// <summary>
    /// Check the current Http security policy and set a default if it has never been set
    /// </summary>
    /// <returns></returns>
    public static int CheckHttpSecurityPolicy()
    {
      if (!CurrentProtocol.HasValue)
      {
        SetHttpSecurityPolicy(DefaultProtocol);
      }
      // Not much we can do if this fails, so return a signal value
      return CurrentProtocol.HasValue ? (int)CurrentProtocol : -1;
    }
  }
}
