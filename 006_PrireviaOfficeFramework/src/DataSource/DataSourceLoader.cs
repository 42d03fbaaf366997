/*
 * Creates IDataSource instances by name through DynamicLoader, attaches the manager, connects them
 * to a host and optionally applies a friendly name.
 */
using System;
using Prirevia.Office.Framework.Communications;

namespace Prirevia.Office.Framework.DataSource
{
    public class DataSourceLoader
    {
        public static IDataSource Load(ConnectionInfo dsi, IDataSourceManager manager)
        {
            IDataSource ds = Load(dsi.DataSource, dsi.HostName, manager, dsi.FriendlyName);
            // Load returns null when no registered attribute matches the name or the instance
            // can't be created; the saved values are then skipped.
            if (ds != null)
            {
                ds.LastUsed = dsi.LastUsed;
                ds.WasInactive = dsi.WasInactive;
            }
            return ds;
        }

        /// <summary>
        /// Find the specified IDataSource in the Discovery DLL
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static IDataSource Load(string name, string host, IDataSourceManager manager, string friendlyName)
        {
            IDataSource ds = DynamicLoader.Load<IDataSource>(name);
            if (ds != null)
            {
              ds.DataSourceManager = manager;

              using (AssemblyResolver resolver = new AssemblyResolver(ds.GetType()))
              {
                // An exception from Connect propagates out of Load, so the caller gets no
                // instance.
                ds.Connect(host);
              }
              
              // An empty or null friendly name keeps the source's own FriendlyName.
              if (!String.IsNullOrEmpty(friendlyName))
                {
                    ds.FriendlyName = friendlyName;
                }
            }
            return ds;
        }
    }
}
