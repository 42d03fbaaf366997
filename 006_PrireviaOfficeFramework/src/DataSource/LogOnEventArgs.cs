/*
 * Event arguments holding a data source, a server string and a FromException flag, all fixed at
 * construction through private setters.
 */
using System;

namespace Prirevia.Office.Framework.DataSource
{
  public class LogOnEventArgs : EventArgs
  {
    public string Server { get; private set; }

    public IDataSource DataSource { get; private set; }

    public bool FromException { get; private set; }

    public LogOnEventArgs(IDataSource ds, string server, bool fromException)
    {
      Server = server;
      DataSource = ds;
      FromException = fromException;
    }
  }
}
