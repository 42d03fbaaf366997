/*
 * Names what an Atom feed is fetched for: a store ID, a search path, or both, each held as a
 * string that the constructors turn from null into empty.
 */
namespace Prirevia.DALBENOR.Engine.AtomFeed
{
    public class AtomFeedResource
    {
        private string m_storeId;
        private string m_searchPath;

        public string StoreId
        {
            get { return this.m_storeId; }
            set { this.m_storeId = value; }
        }

        public string SearchPath
        {
            get { return this.m_searchPath; }
            set { this.m_searchPath = value; }
        }

        public bool IsSearchPath()
        {
            return (SearchPath != null) && (SearchPath != "");
        }

        /// <summary>
        /// When this is true, AtomFeedManager keys its cache on the store ID alone and ignores
        /// SearchPath; the null test matters only if StoreId is later set to null through its
        /// setter.
        /// </summary>
        public bool IsStoreIdPath()
        {
            return (StoreId != null) && (StoreId != "");
        }

        public AtomFeedResource(string storeId, string searchPath)
        {
            this.StoreId = (storeId == null) ? "" : storeId;
            this.SearchPath = (searchPath == null) ? "" : searchPath;
        }

        public AtomFeedResource(string storeId)
        {
            this.StoreId = (storeId == null) ? "" : storeId;
            this.SearchPath = "";
        }
    }
}
