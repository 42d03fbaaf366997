/*
 * Holds string properties for one server under key names such as the constants below, either added
 * one by one or parsed from a semicolon-delimited argument string.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.DataSource
{
  #region Structures
  /// <summary>
  /// A collection of properties captured by an IDataSource for a specified server.
  /// </summary>
  public class DataSourcePropertiesCollection
  {
    public const string HEADER = "header";
    public const string NAMESPACE = "namespace";
    public const string USERNAME = "username";
    public const string PASSWORD = "password";
    public const string SERVER_URL = "url";
    public const string SERVER = "server";
    public const string SECURITY_PROVIDER = "securityProvider";
    public const string PROVIDER_URL = "providerURL";
    public const string SERVER_NAME = "serverName";
    public const string SERVER_PATH = "serverPath";
    public const string LOGIN_URL = "loginURL";


    protected Dictionary<string, string> m_Properties;

    public DataSourcePropertiesCollection()
    {
      m_Properties = new Dictionary<string, string>();
    }    
    
    public DataSourcePropertiesCollection(string args)
    {
      m_Properties = ArgumentStringParser.ParseSemicolonDelimited(args);
    }

    /// <summary>
    /// Dictionary.Add throws ArgumentException if the name is already present; use the indexer to
    /// overwrite.
    /// </summary>
    public void Add(string name, string value)
    {
      m_Properties.Add(name, value);
    }

    /// <summary>
    /// Reading a missing name yields String.Empty, so absent and empty values look the same;
    /// writing inserts or replaces. A null name throws.
    /// </summary>
    public string this[string name]
    {
      get
      {
        if (m_Properties.ContainsKey(name))
        {
          return m_Properties[name];
        }
        return String.Empty;
      }
      set
      {
        m_Properties[name] = value;
      }
    }
  }
  #endregion
}
