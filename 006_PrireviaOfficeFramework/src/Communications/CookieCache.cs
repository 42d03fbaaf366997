/*
 * Keeps one cookie per name, seeded by SetCollection and merged by Add, and returns them as a new
 * CookieCollection. m_modifiedKeys records the names whose value Add has changed since the last
 * SetCollection.
 */
using System;
using System.Net;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.Communications
{
  public class CookieCache
  {
    private Dictionary<string, Cookie> m_localCache = new Dictionary<string, Cookie>();
    private List<string> m_modifiedKeys = new List<string>();

    public void SetCollection ( CookieCollection coll )
    {
      m_localCache.Clear ();
      m_modifiedKeys.Clear ();
      foreach ( Cookie c in coll )
      {
        // When the incoming collection holds the same name twice, the first cookie wins.
        if ( !m_localCache.ContainsKey ( c.Name ) )
        {
          m_localCache.Add ( c.Name, c );
        }
      }
    }

    public void Add ( Cookie c )
    {
      if ( m_localCache.ContainsKey(c.Name) )
      {
        // A name changes value at most once per SetCollection; later Adds for that name are
        // ignored.
        if ( !m_modifiedKeys.Contains ( c.Name ) )
        {
          if ( m_localCache[c.Name].Value != c.Value )
          {
            m_localCache[c.Name].Value = c.Value;
            m_modifiedKeys.Add ( c.Name );
          }
        }
      }
      else
      {
        m_localCache.Add ( c.Name, c );
      }
    }

    public CookieCollection GetCollection ()
    {
      CookieCollection cookieCollection = new CookieCollection () ;
      foreach ( Cookie c in m_localCache.Values )
      {
        cookieCollection.Add ( c );
      }
      return cookieCollection;
    }
  }
}
