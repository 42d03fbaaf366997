/*
 * Event payloads for data source checks: the server list and connection status found for one data
 * source, and how many checks of a run are still pending.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.DataSource
{
    public class DataSourceServerInfo
    {
        public IList<string> Servers { get; private set; }

        public ConnectionStatus ConnectionStatus { get; set; }

        public DataSourceServerInfo(IList<string> servers = null, ConnectionStatus status = ConnectionStatus.None)
        {
            // A null list becomes an empty one, so Servers is never null after construction.
            Servers = servers ?? new List<string>();

            ConnectionStatus = status;
        }

        public DataSourceServerInfo(ConnectionStatus status = ConnectionStatus.None)
        {
            Servers = new List<string>();

            ConnectionStatus = status;
        }
    }

    public class DataSourceServersEventArgs : EventArgs
    {
        public IDataSource DataSource { get; private set; }

        public DataSourceServerInfo ServerInfo
        {
            get;
            private set;
        }

        public DataSourceServersEventArgs(IDataSource ds, DataSourceServerInfo serverInfo = null)
        {
            DataSource = ds;
            ServerInfo = serverInfo;
        }
    }

    public class DataSourceProgressEventArgs : EventArgs
    {
        public int Pending { get; private set; }
        public int Total { get; private set; }

        public int PercentageComplete
        {
            get
            {
                if (Total != 0)
                {
                    // Finished checks as a share of the total: Total 8, Pending 3 gives 5 / 8 *
                    // 100 = 62.5, which Math.Round's default round-to-even makes 62.
                    return (int)Math.Round((double)(Total - Pending) / Total * 100.0, 0);
                }
                // A run with no checks counts as complete.
                return 100;
            }
        }

        public DataSourceProgressEventArgs(int pending, int total)
        {
            Pending = pending;
            Total = total;
        }
    }
}
