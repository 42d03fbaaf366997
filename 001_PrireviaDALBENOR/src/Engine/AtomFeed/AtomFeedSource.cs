/*
 * Reads Atom feeds describing a report and its renderings from a data source gateway and turns
 * them into AtomFeed objects, optionally with thumbnail bitmaps. The constructor resolves the data
 * source for a URL and builds a report store on it, and every later download of feed XML or
 * thumbnail images goes through that store. GetAtomFeed builds the feed URL from a store id or a
 * search path, loads the XML and copies the feed-level fields. Unless only a summary is asked for,
 * it then walks the entries and follows linked Atom feeds, so their entries land in the same part
 * table. Thumbnails are fetched either while entries are read or later through
 * GetAtomFeedThumbnail, depending on configuration.
 */
using Prirevia.DALBENOR.DataSource;
using Prirevia.DALBENOR.Engine.ActionHandler;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Utility.Configuration;
using Prirevia.DALBENOR.Utility.Logging;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using System;
using System.IO;
using System.Net.Cache;
using System.Reflection;
using System.Xml;
using System.Drawing;
using System.Xml.XPath;

using BrinoVo.Datasource;
using IDataSource = Prirevia.Office.Framework.DataSource.IDataSource;

namespace Prirevia.DALBENOR.Engine.AtomFeed
{
    public class AtomFeedSource
    {
        /// <summary>
        /// Set in the constructor from the URL; its Gateway is the base of every feed URL built
        /// here.
        /// </summary>
        private IDataSource m_datasource;
        private String m_datasourceUrl;
        /// <summary>
        /// Built from the data source in the constructor; both feed documents and thumbnail bitmaps
        /// are downloaded through it.
        /// </summary>
        private IReportStore m_ReportStore;
        protected IDataSource Datasource
        {
            get
            {
                return this.m_datasource;
            }
            set
            {
                this.m_datasource = value;
            }
        }

        protected String DatasourceUrl
        {
            get
            {
                return this.m_datasourceUrl;
            }
            set
            {
                this.m_datasourceUrl = value;
            }
        }

        public AtomFeedSource(String url)
        {
            DatasourceUrl = url;
            Datasource =GetDatasource(url);
            // Must come after the Datasource assignment, because the report store is created from
            // that data source.
            m_ReportStore = ReportStore.Create(Datasource);
        }

        public IResult GetAtomFeed(ActionArgs args)
        {
            ILogEntry le = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            CCSResult result = new CCSResult();
            String datasourceURL = null;
            AtomFeedResource resource = null;
            Boolean summary = false;
            // The action arguments fill the target URL, resource and summary flag through ref
            // parameters.
            args.GetAtomFeed(ref datasourceURL, ref resource, ref summary);
            AtomFeed af = GetAtomFeed(datasourceURL, resource, summary);

            if (af != null)
            {
                result.SetObject(af);
            }
            else
            {
                // A null feed means the download, parse or extraction failed and was already
                // logged; the failure text names the resource's store id and search path.
                result.SetFailure("atom feed failure to read resource " + resource.StoreId + ":" + resource.SearchPath);
            }
            le.Exit();
            return result;
        }

        public IResult GetAtomFeedThumbnail(ActionArgs args)
        {
            ILogEntry le = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            CCSResult result = new CCSResult();
            AtomFeed feed = null;
            String reportId = null;
            args.GetAtomFeedThumbnail(ref feed, ref reportId);
            // A null report id targets the feed's own thumbnail. Otherwise the id is used as a key
            // into Parts, which GetAtomFeedEntries fills keyed by entry title.
            if (reportId == null)
            {
                feed.ThumbnailBitmap = GetThumbnailImage(feed.Thumbnail);
            }
            else
            {
                AtomFeed.ReportPart part = feed.Parts[reportId];
                part.ThumbnailBitmap = GetThumbnailImage(part.Thumbnail);
            }
            // The same feed object comes back with the bitmap filled in; the bitmap is null if the
            // download failed.
            result.SetObject(feed);
            le.Exit();
            return result;
        }

        /*
         * datasourceURL used to build child URLs
         * AtomFeedResource resource - either storeId or searchPath
         * Boolean summary - get only the summary at report level
         */
        public AtomFeed GetAtomFeed(String datasourceURL, AtomFeedResource resource, Boolean summary)
        {
            ILogEntry le = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            String feedURL;
            // A store id goes straight to the report endpoint; otherwise the search path is used
            // with one leading slash removed, so /content/a gives Gateway +
            // /rds/atom/searchPath/content/a.
            if (resource.IsStoreIdPath())
            {
                feedURL = Datasource.Gateway + "/rds/atom/report/" + resource.StoreId;
            }
            else
            {
                String searchPath = resource.SearchPath;
                if (searchPath.Substring(0, 1) == "/")
                {
                    searchPath = searchPath.Substring(1);
                }
                feedURL = Datasource.Gateway + "/rds/atom/searchPath/" + searchPath;
            }
            try
            {
                /*
                 * Get the container 
                 */
                XmlDocument doc = GetAtomFeedDoc(feedURL);
                // GetAtomFeedDoc returns null when the response does not parse as XML, and that
                // becomes a null feed; the finally block still closes the log entry.
                if (doc == null)
                {
                    return null;
                }
                /*
                 * Extract the feed attributes
                 */
                XmlNamespaceManager xmlns = new XmlNamespaceManager(doc.NameTable);
                // These prefixes are the ones the XPath expressions below rely on; if a feed uses
                // other namespace URIs, every lookup finds nothing and falls back to its default.
                xmlns.AddNamespace("atom", "http://www.w3.org/2005/Atom");
                xmlns.AddNamespace("d", "http://developer.prirevia.com/schemas/rds/contentmodel/1");
                xmlns.AddNamespace("cm", "http://developer.prirevia.com/schemas/bibus/3/");


                // The feed keeps the caller's datasourceURL, not the URL this source was
                // constructed with.
                AtomFeed feed = new AtomFeed(datasourceURL, resource, summary);
                GetAtomFeedAttributes(doc, xmlns, feed);
                // Summary mode stops after the feed-level fields, so no entries, linked feeds or
                // thumbnails are fetched.
                if (!summary)
                {
                    /*
                     * Extract the data entries, which are the available report renderings
                     */
                    GetAtomFeedEntries(xmlns, feed, doc.SelectNodes("//atom:feed/atom:entry", xmlns));
                }

                return feed;
            }
            catch (Exception e)
            {
                // Any exception, including one from the download itself, is logged with the feed
                // URL and turned into a null result.
                LogMessage("Exception in GetAtomFeed: " + feedURL + "::" + e.Message);
                return null;
            }
            finally
            {
                le.Exit();
            }
        }

        private XmlDocument GetAtomFeedDoc(String url)
        {
            // The cache is bypassed so each call reads the current feed. Errors from the download
            // or the read are not caught here and reach the caller's handler.
            Stream s = m_ReportStore.GetResource(url, RequestCacheLevel.BypassCache);
            String sXml = GetResponse(s);
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(sXml);
                // Only a document that parsed is written to the feed log, with :1 appended to the
                // XML text.
                LogAtomFeed(url, sXml + ":1");
                return doc;
            }
            catch (Exception e)
            {
                // The raw response is logged with the parse error so the reply can be inspected.
                LogMessage("Exception in GetAtomFeedDoc: " + url + "::" + e.Message + ", response=" + sXml);
                return null;
            }
        }


        private void GetAtomFeedAttributes(XmlDocument doc,XmlNamespaceManager xmlns, AtomFeed feed )
        {

            // Each value falls back to its default when the node is missing, because GetAttribute
            // catches the failed lookup. Owner and Contact default to none and later serve as the
            // fallback author and contributor of each entry.
            feed.Id = GetAttribute(doc, "//atom:feed/atom:id", xmlns, String.Empty);
            feed.Title = GetAttribute(doc, "//atom:feed/atom:title", xmlns, String.Empty);
            feed.Updated = GetAttribute(doc, "//atom:feed/atom:updated", xmlns, String.Empty);
            feed.Owner = GetAttribute(doc, "//atom:feed/d:owner", xmlns, "none");
            feed.Contact = GetAttribute(doc, "//atom:feed/d:contact", xmlns, "none");
            feed.Description = GetAttribute(doc, "//atom:feed/d:description", xmlns, "");
            feed.Thumbnail = GetAttribute(doc, "//atom:feed/d:thumbnailURL", xmlns, String.Empty);
            feed.Location = GetAttribute(doc, "//atom:feed/d:location", xmlns, String.Empty);
            // Only the "&gt;" entity is decoded, and only for the location value.
            feed.Location = feed.Location.Replace("&gt;", ">");
        }

        private void GetAtomFeedEntries(XmlNamespaceManager xmlns, AtomFeed feed, XmlNodeList entryList)
        {
            ILogEntry le = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            if (entryList != null)
            {
                foreach (XmlNode entryNode in entryList)
                {
                    // The title is read without a fallback, so an entry without one throws and
                    // ends the walk of this entry list. The title is also the key in Parts.
                    String title = entryNode.SelectSingleNode("atom:title", xmlns).InnerText;
                    AtomFeed.ReportPart rp = new AtomFeed.ReportPart(GetAttribute(entryNode, "atom:id", xmlns, String.Empty),
                    title,
                    GetAttribute(entryNode, "atom:updated", xmlns, String.Empty),
                    GetAttribute(entryNode, "atom:author/atom:name", xmlns, feed.Owner),
                    GetAttribute(entryNode, "atom:contributor/atom:name", xmlns, feed.Contact),
                    GetAttribute(entryNode, "atom:summary", xmlns, String.Empty));
                    // Both settings default to true, so by default only the thumbnail URL is
                    // stored and the bitmap is left for GetAtomFeedThumbnail. With
                    // DelayedThumbnails off, each part's image is downloaded here.
                    if (ConfigHelper.ConfigBoolCachedLookup("ShowThumbnails", true))
                    {
                        XmlNodeList linkList = entryNode.SelectNodes("atom:link[@rel='thumbnail']", xmlns);
                        if (linkList.Count > 0)
                        {
                            // Only the first thumbnail link of an entry is used.
                            XmlNode link = linkList.Item(0);
                            rp.Thumbnail = link.Attributes["href"].Value;
                            if (!ConfigHelper.ConfigBoolCachedLookup("DelayedThumbnails", true))
                            {
                                rp.ThumbnailBitmap = GetThumbnailImage(rp.Thumbnail);
                            }
                        }
                    }
                    XmlNodeList linksInEntryList = entryNode.SelectNodes("atom:link[@rel='alternate']", xmlns);
                    if (linksInEntryList.Count > 0)
                    {
                        for (int i = 0; i < linksInEntryList.Count; i++)
                        {
                            XmlNode link = linksInEntryList.Item(i);
                            // Alternate links of Atom type point at nested feeds. Their entries
                            // are read recursively into the same feed, so nested parts are added
                            // before this entry's own part.
                            if (link.Attributes["type"].Value == "application/atom+xml")
                            {
                                GetAtomFeedLinks(feed, link.Attributes["href"].Value);
                            }
                        }
                    }
                    // Parts are keyed by title and the first one added is kept. Because nested
                    // feeds are read above, a nested part with the same title takes precedence
                    // over this entry.
                    if (!feed.Parts.ContainsKey(title))
                    {
                        feed.Parts.Add(title, rp);
                    }
                }
            }
            le.Exit();
        }

        private void GetAtomFeedLinks(AtomFeed feed, String url)
        {
            ILogEntry le = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
                XmlDocument doc = GetAtomFeedDoc(url);
                if (doc == null)
                {
                    return ;
                }
                // Only the atom prefix is registered, which is the only one GetAtomFeedEntries
                // uses.
                XmlNamespaceManager xmlns = new XmlNamespaceManager(doc.NameTable);
                xmlns.AddNamespace("atom", "http://www.w3.org/2005/Atom");
                GetAtomFeedEntries(xmlns,feed, doc.SelectNodes("//atom:feed/atom:entry", xmlns));
            }
            catch (Exception e)
            {
                // Errors in a linked feed are logged and not rethrown, so the parent entry loop
                // continues and parts already added stay in the feed.
                LogMessage("Exception in GetAtomFeedLinks: " + url + "::" + e.Message);
            }
            le.Exit();
        }

        private Bitmap GetThumbnailImage(String url)
        {
            Logging.LogMessage("GetThumbnailImage: begin " + url);
            int retry = 1;//probably dont need a retry here
            Bitmap image = null;
            // The loop makes a single attempt; on failure the image stays null and null is
            // returned.
            for (; retry > 0 && image == null; retry--)
            {
                try
                {

                    // A configured version is forced into the query in upper case, replacing any
                    // existing value or being appended. Width and height become 96 only when the
                    // URL already carries them, because their default is null.
                    String thumbURL = ConfigHelper.ConfigCachedLookup("ThumbnailVersion", "");
                    if (thumbURL != string.Empty)
                    {
                        url = ReplaceValue(url, "version", thumbURL.ToUpper(), thumbURL.ToUpper());
                    }
                    url = ReplaceValue(url, "width", "96", null);
                    url = ReplaceValue(url, "height", "96", null);

                    Logging.LogMessage("logAtomFeedImage (" + url + ")");
                    // ReplaceValue appends with &, so a URL that had no query string now has &
                    // where ? belongs, and the first & is turned into ?. For example img with
                    // version v2 becomes img&version=V2 and then img?version=V2.
                    int n = url.IndexOf("?");
                    if (n < 0)
                    {
                        n = url.IndexOf("&");
                        if (n >= 0)
                        {
                            url = url.Substring(0, n) + "?" + url.Substring(n + 1);
                        }
                    }
                    image = m_ReportStore.GetBitmap(url);
                }
                catch (Exception e)
                {
                    LogMessage("Exception in GetThumbnailImage: " + (10 - retry) + ": " + url + "::" + e.Message);
                    continue;
                }
            }
            Logging.LogMessage("GetThumbnailImage: done " + image);
            return image;
        }
        
        private String ReplaceValue(String str, String param, String value,String defaultValue)
        {        
            // Finds the first occurrence of param= and replaces its value up to the next & or the
            // end of the string. If it is absent, &param=defaultValue is appended, but only when a
            // default is given. For example a?width=200&height=150 with width 96 becomes
            // a?width=96&height=150.
            int n = str.IndexOf( param + "=" );
            if ( n >= 0 )
            {
                n += param.Length + 1;
                int m = str.IndexOf( "&", n );
                if ( m < 0 )
                {
                    m = str.Length;
                    str = str.Substring( 0, n ) + value;
                }
                else
                {
                    str = str.Substring( 0, n ) + value + str.Substring( m );
                }
            }
            else if ( !string.IsNullOrEmpty( defaultValue ) )
            {
                str = str + "&" + param + "=" + defaultValue;
            }
            return str;
        }

        private String GetAttribute(XmlNode doc, String attribute, XmlNamespaceManager xmlns, String def)
        {
            try
            {
                // A missing node makes SelectSingleNode return null. The resulting exception is
                // caught and the default returned, which is how each optional feed field is
                // handled.
                return doc.SelectSingleNode(attribute, xmlns).InnerText;
            }
            catch (Exception e)
            {
                LogMessage("Exception in GetAttribute: " + attribute + "::" + e.Message);
                return def;
            }

        }

        private IDataSource GetDatasource(String dsURL)
        {
            // Resolution is delegated to the framework communication manager, passing null as its
            // first argument.
            return Office.Framework.Service.Instance.CommManager.GetDatasource(null, dsURL);
        }
        private String GetResponse(Stream input)
        {
            return new StreamReader(input).ReadToEnd();
        }
         
        private void LogAtomFeed(String name, Stream input)
        {
            // Logs XML read from a stream with a :2 suffix, as opposed to the :1 written by
            // GetAtomFeedDoc.
            String sXml = new StreamReader(input).ReadToEnd();
            LogAtomFeed(name, sXml+":"+2);
        }

        private void LogMessage(String msg)
        {
            Logging.LogMessage(msg);
        }

        private void LogAtomFeed(String url, String sXml)
        {
            // The log file name is the last path segment of the URL with ?, &, = and spaces
            // replaced by underscores, so report/abc?x=1 is logged as abc_x_1.xml.
            String name = url.Substring(url.LastIndexOf("/") + 1).Replace("?", "_").Replace("&", "_").Replace("=", "_").Replace(" ", "_");
            name += ".xml";
            Logging.LogMessage("logAtomFeed "+name+"("+url+")");
            Logging.LogFile(name, sXml);
        }
    }
}
