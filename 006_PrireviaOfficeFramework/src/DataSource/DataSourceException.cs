using System;

namespace Prirevia.Office.Framework.DataSource
{
  /// <summary>
  /// The general exception class for a DataSource.  
  /// </summary>
  /// <remarks>Implementers of IDataSource must be sure to wrap down any exceptions into a DataSourceException or 
  /// one of its subclasses.
  /// </remarks>
  public class DataSourceException : Exception
  {
    private IDataSource m_DataSource;
    public IDataSource DataSource
    {
      get
      {
        return m_DataSource;
      }
    }

    /// <summary>
    /// Every constructor records the data source the error came from, so a handler can tell which
    /// connection failed.
    /// </summary>
    public DataSourceException(IDataSource ds) : base()
    {
      m_DataSource = ds;
    }

    public DataSourceException(IDataSource ds, string message) : base(message)
    {
      m_DataSource = ds;
    }

    public DataSourceException(IDataSource ds, string message, Exception innerException) : base(message, innerException)
    {
      m_DataSource = ds;
    }
  }
}
