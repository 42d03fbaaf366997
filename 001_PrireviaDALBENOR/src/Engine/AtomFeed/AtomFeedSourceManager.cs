/*
 * Hands out one AtomFeedSource per datasource URL, creating it on the first request and returning
 * that same instance on later calls with the same URL.
 */
using System.Collections.Generic;

using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Utility.Logging;

namespace Prirevia.DALBENOR.Engine.AtomFeed
{
    /// <summary>
    /// A AtomFeedSourceManager is responsible for creating and caching
    /// Atom feed sources per datasource URL.
    /// </summary>
    class AtomFeedSourceManager
    {
        private Dictionary<string, AtomFeedSource> m_atomFeedSource;

        public AtomFeedSource GetAtomFeedSource(string dataSourceURL)
        {
            // The map is created lazily on the first call; a null URL makes Dictionary throw
            // ArgumentNullException.
            if (m_atomFeedSource == null)
            {
                m_atomFeedSource = new Dictionary<string, AtomFeedSource>();
            }

            if (!m_atomFeedSource.ContainsKey(dataSourceURL))
            {
                AtomFeedSource feedSource = new AtomFeedSource(dataSourceURL);
                m_atomFeedSource.Add(dataSourceURL, feedSource);
            }
            return m_atomFeedSource[dataSourceURL];
        }
    }
}
