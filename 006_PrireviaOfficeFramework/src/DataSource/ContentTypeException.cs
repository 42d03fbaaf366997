/*
 * Data-source exception that also records an Accept string and a ContentType string, both set only
 * through its constructor.
 */
namespace Prirevia.Office.Framework.DataSource
{
  public class ContentTypeException : DataSourceException
  {
    public string Accept { get; private set; }

    public string ContentType { get; private set; }

    public ContentTypeException(IDataSource ds, string accept, string contentType, string message) : base (ds, message)
    {
      Accept = accept;
      ContentType = contentType;
    }
  }
}
