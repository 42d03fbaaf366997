using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.Communications
{
  public class HostSet
  {
    private HashSet<string> Hosts = new HashSet<string>();
    
    public void Add(string host)
    {
      Hosts.Add(FormatUri(host));
    }

    public int Count
    {
      get { return Hosts.Count; }
    }

    public bool Contains(string host)
    {
      return Hosts.Contains(FormatUri(host));
    }

    /// <summary>
    /// Relative or malformed strings throw UriFormatException from Add and Contains alike.
    /// </summary>
    private static string FormatUri(string url)
    {
      Uri uri = new Uri(url);
      url = uri.GetLeftPart(UriPartial.Authority);
      return url.ToUpperInvariant();
    }
  }
}
