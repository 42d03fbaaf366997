/*
 * Authentication exception carrying a properties collection, empty by default; the second
 * constructor replaces it with the one passed, so a null argument leaves Properties null.
 */
namespace Prirevia.Office.Framework.DataSource
{
  public class FBACAuthenticationException : AuthenticationException
  {
    private DataSourcePropertiesCollection m_Properties = new DataSourcePropertiesCollection();

    public FBACAuthenticationException(IDataSource ds) :base (ds)
    {
    }

    public FBACAuthenticationException(IDataSource ds, DataSourcePropertiesCollection properties) : base (ds)
    {
      m_Properties = properties;
    }

    public DataSourcePropertiesCollection Properties
    {
      get { return m_Properties; }
    }

  }
}
