/*
 * Exception pairing a TestConnectionExceptionEnum category with the underlying error, which is
 * kept in its own Exception property rather than InnerException;
 * HttpDataSource.TestServerConnection throws it.
 */
using System;

namespace Prirevia.Office.Framework.DataSource
{
  public class TestConnectionException : Exception
  {
    private TestConnectionExceptionEnum m_Type;

    public TestConnectionExceptionEnum ExceptionType
    {
      get
      {
        return m_Type;
      }
    }

    private Exception m_Exception;

    public Exception Exception
    {
      get
      {
        return m_Exception;
      }
    }

    public TestConnectionException(TestConnectionExceptionEnum _type, Exception ex)
    {
      m_Type = _type;
      m_Exception = ex;
    }
  }
}
