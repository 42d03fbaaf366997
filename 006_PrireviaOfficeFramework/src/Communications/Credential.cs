/*
 * Holds a user name and password as plain mutable strings; the constructor replaces the
 * String.Empty defaults, so null arguments leave the properties null.
 */
using System;

namespace Prirevia.Office.Framework.Communications
{
  public class Credential
  {
    private string m_username = String.Empty;
    private string m_password = String.Empty;

    public Credential(string username, string password)
    {
      m_username = username;
      m_password = password;
    }

    public string Password
    {
      get
      {
        return m_password;
      }
      set
      {
        m_password = value;
      }
    }

    public string UserName
    {
      get
      {
        return m_username;
      }
      set
      {
        m_username = value;
      }
    }
  }
}
