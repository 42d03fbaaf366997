/*
 * Tracks the server list and connection status that background checks find for each known data
 * source, and reports the progress of those checks. The single shared instance subscribes to the
 * communication manager's log-on, log-off, refresh and add events. Refresh starts a counted run
 * over all data sources when none is active, or marks the active run stale so it restarts after
 * its last check. Log-on and added data sources get single checks that leave the counters alone.
 * Each check runs GetServers_DoWork on the async pool and ends in Complete, which updates results
 * under m_Lock and raises the events.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Prirevia.Office.Framework.Domains;
using Prirevia.Office.Framework.Threading;

namespace Prirevia.Office.Framework.DataSource
{
    public class DataSourceStatus
    {
        /// <summary>
        /// Data sources with the same Gateway count as one key, so two objects for one gateway
        /// share a single result entry.
        /// </summary>
        private class DataSourceComparer : EqualityComparer<IDataSource>
        {
            public override bool Equals(IDataSource x, IDataSource y)
            {
                return x.Gateway == y.Gateway;
            }
            public override int GetHashCode(IDataSource obj)
            {
                return obj.Gateway.GetHashCode();
            }
        }

        private static DataSourceStatus _instance = new DataSourceStatus();

        private Dictionary<IDataSource, DataSourceServerInfo> m_Current = new Dictionary<IDataSource, DataSourceServerInfo>(new DataSourceComparer());
        private object m_Lock = new object();
        /// <summary>
        /// Pending counts outstanding checks of the current run. Total is the run size, and 0 means
        /// no run is active, which is what lets Refresh start one. IsStale records a forced refresh
        /// that arrived mid-run.
        /// </summary>
        private int Pending;
        private int Total;
        private bool IsStale;

        public static DataSourceStatus Status
        {
            get
            {
                return _instance;
            }
        }

        public event EventHandler<DataSourceServersEventArgs> ServerComplete;
        public event EventHandler<DataSourceProgressEventArgs> Progress;

        private DataSourceStatus()
        {
            Service.Instance.CommManager.Refresh += CommManager_Refresh;
            Service.Instance.CommManager.OnLogOn += CommManager_OnLogOn;
            Service.Instance.CommManager.OnLogOff += CommManager_OnLogOff;
            Service.Instance.CommManager.AddDataSource += CommManager_AddDataSource;
        }

        private void CommManager_OnLogOn(object sender, LogOnEventArgs e)
        {
            lock (m_Lock)
            {
                // The old entry is dropped before the recheck, so GetCompleted leaves this data
                // source out until the check finishes.
                m_Current.Remove(e.DataSource);
            }
            AsyncPool.Pool.Call(e.DataSource,
                e.DataSource,
                GetServers_DoWork,
                Update_Complete,
                Update_OnError);
        }

        private void CommManager_OnLogOff(object sender, EventArgs e)
        {
            Refresh(true);
        }

		private void CommManager_Refresh(object sender, EventArgs e)
        {
            Refresh(true);
        }

		private void CommManager_AddDataSource(object sender, AddDataSourceEventArgs e)
        {
            lock (m_Lock)
            {
                // A placeholder null entry makes a new data source visible to GetCompleted before
                // its servers arrive.
                if (!m_Current.ContainsKey(e.DataSource))
                {
                    m_Current.Add(e.DataSource, null);
                }
            }
            AsyncPool.Pool.Call(e.DataSource,
                e.DataSource,
                GetServers_DoWork,
                Update_Complete,
                Update_OnError);
        }

        private DataSourceServerInfo GetServers_DoWork(IDataSource ds)
        {
            DataSourceServerInfo result = null;
            try
            {
                result = new DataSourceServerInfo(ds.GetServerList(), ConnectionStatus.Connected);
            }
            catch (WebException wx)
            {
                // Name resolution, connection and timeout failures mean the host could not be
                // reached; any other web failure is reported as a general error.
                switch (wx.Status)
                {
                    case WebExceptionStatus.NameResolutionFailure:
                    case WebExceptionStatus.ConnectFailure:
                    case WebExceptionStatus.Timeout:
                        result = new DataSourceServerInfo(ConnectionStatus.ServerUnavailable);
                        break;
                    default:
                        result = new DataSourceServerInfo(ConnectionStatus.Exception);
                        break;
                }
            }
            catch (HTTPAuthenticationException)
            {
                result = new DataSourceServerInfo(ConnectionStatus.AuthRequired);
            }
            catch (HttpForbiddenException)
            {
                result = new DataSourceServerInfo(ConnectionStatus.AuthRequired);
            }
            catch (DataSourceException)
            {
                result = new DataSourceServerInfo(ConnectionStatus.AuthRequired);
            }
            catch (COException)
            {
                result = new DataSourceServerInfo(ConnectionStatus.AuthRequired);
            }
            catch (Exception ex)
            {
                result = new DataSourceServerInfo(ConnectionStatus.Exception);
                Log.LogException(ex);
            }

            // Only the Exception status increments the WasInactive counter; every other outcome,
            // including unreachable or auth-required, resets it.
            ds.SetActive(ConnectionStatus.Exception != result.ConnectionStatus);

            return result;
        }

        private void Complete(IDataSource ds, DataSourceServerInfo serverInfo, bool doProgress)
        {
            lock (m_Lock)
            {
                // Only checks from a counted run decrement Pending, and the 0 < Pending guard
                // keeps it from going negative. Settings are stored once, when the run's last
                // check finishes.
                if (doProgress && (0 < Pending))
                {
                    if (--Pending == 0)
                    {
                        Service.Instance.CommManager.StoreSettings();
                    }
                }

                m_Current[ds] = serverInfo;

                // ServerComplete and Progress handlers run while m_Lock is held, so they block
                // every other completion until they return.
                if (ServerComplete != null)
                {
                    ServerComplete(this, new DataSourceServersEventArgs(ds, serverInfo));
                }

                // A refresh requested mid-run reports full completion, then starts over. Total is
                // reset once the run has finished, so the restart takes effect.
                if (IsStale && (0 == Pending))
                {
                    OnProgress(Total);

                    IsStale = false;
                    Total = 0;

                    // Refresh takes m_Lock again on this same thread; Monitor locks are reentrant,
                    // so this does not deadlock, and Total is already 0, so a new run starts.
                    Refresh(false);
                }
                else
                {
                    OnProgress(Pending);

                    if (0 == Pending)
                    {
                        // Resetting Total ends the run, so the next Refresh starts a new one
                        // instead of only setting IsStale.
                        Total = 0;
                    }
                }
            }
        }

        private void Update_Complete(DataSourceServerInfo serverInfo, IDataSource tag)
        {
            Complete(tag, serverInfo, false);
        }

        private void GetServers_Complete(DataSourceServerInfo serverInfo, IDataSource tag)
        {
            Complete(tag, serverInfo, true);
        }

        private void GetServers_OnError(Exception ex, IDataSource arg, IDataSource tag)
        {
            Complete(arg, null, true);
        }

        private void Update_OnError(Exception ex, IDataSource arg, IDataSource tag)
        {
            Complete(arg, null, false);
        }

        private void OnProgress(int pending)
        {
            if (Progress != null)
            {
                Progress(this, new DataSourceProgressEventArgs(pending, Total));
            }
        }

        //
        // Gets all known data sources with their server information
        //
        public IEnumerable<DataSourceServersEventArgs> GetCompleted()
        {
            // The lock is taken when enumeration starts and held until the foreach ends or the
            // enumerator is disposed, so completions wait until the caller is done.
            lock (m_Lock)
            {
                foreach (KeyValuePair<IDataSource, DataSourceServerInfo> p in m_Current)
                {
                    yield return new DataSourceServersEventArgs(p.Key, p.Value);
                }
            }
        }

        //
        // Gets information about the activity in the background
        //
        public DataSourceProgressEventArgs GetProgress()
        {
            return new DataSourceProgressEventArgs(Pending, Total);
        }

        public void Refresh(bool force)
        {
            // Example: with three data sources and no active run, Total and Pending become 3 and
            // three checks are queued; a forced Refresh before they finish only sets IsStale. With
            // no data sources, Total stays 0 and progress reports 100 percent.
            if (0 == Total)
            {
                List<IDataSource> datasources = new List<IDataSource>(Service.Instance.CommManager.Datasources);
                lock (m_Lock)
                {
                    IsStale = false;
                    Total = Pending = datasources.Count;
                    OnProgress(Pending);
                    m_Current.Clear();
                }

                foreach (IDataSource ds in datasources)
                {
                    AsyncPool.Pool.Call(ds,
                        ds,
                        GetServers_DoWork,
                        GetServers_Complete,
                        GetServers_OnError);
                }
            }
            else if (force)
            {
                IsStale = true;
            }
        }
    }
}
