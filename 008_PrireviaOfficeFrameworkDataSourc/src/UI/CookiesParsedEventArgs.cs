using System;
using System.Net;

namespace Prirevia.Office.Framework.DataSource.Taldevio.UI
{
    /// <summary>
    /// The cookies a logon page left in the browser, for the data source it was opened for.
    /// </summary>
    public class CookiesParsedEventArgs : EventArgs
    {
        public CookiesParsedEventArgs(string dataSourceURL, CookieCollection cookies)
        {
            DataSourceURL = dataSourceURL;
            Cookies = cookies;
        }

        public string DataSourceURL { get; private set; }

        public CookieCollection Cookies { get; private set; }
    }
}
