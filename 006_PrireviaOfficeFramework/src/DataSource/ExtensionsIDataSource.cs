/*
 * Keeps a data source's WasInactive count of consecutive failed checks, reset on success or use;
 * SetRecent also stamps LastUsed with the current local time in ticks.
 */
using System;

namespace Prirevia.Office.Framework.DataSource
{
    public static class ExtensionsIDataSource
    {
        public static void SetActive(this IDataSource ds, bool active)
        {
            if (active)
            {
                ds.WasInactive = 0;
            }
            else
            {
                ds.WasInactive++;
            }
        }

        public static void SetRecent(this IDataSource ds)
        {
            ds.LastUsed = DateTime.Now.Ticks;
            ds.WasInactive = 0;
        }
    }
}
