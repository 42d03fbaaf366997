/*
 * Event arguments carrying a data source: the add form holds only the source, while the open form
 * adds a server string and a connected flag, all readonly and set by the constructor.
 */
using System;

namespace Prirevia.Office.Framework.DataSource
{
  public class AddDataSourceEventArgs : EventArgs
  {
    public readonly IDataSource DataSource;

    public AddDataSourceEventArgs(IDataSource ds)
    {
      DataSource = ds;
    }
  }

  public class OpenDataSourceEventArgs : EventArgs
  {
    public readonly IDataSource DataSource;
    public readonly string Server;
    public readonly bool Connected;

    public OpenDataSourceEventArgs(IDataSource dataSource, string server, bool connected)
    {
      DataSource = dataSource;
      Server = server;
      Connected = connected;
    }
  }
}
