using System;
using System.Collections.Generic;

using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Utility.Logging;

namespace Prirevia.DALBENOR.Engine.AtomFeed
{
    ///
    /// An AtomFeedManager is responsible for obtaining and caching
    /// Atom feeds.
    /// 
    public class AtomFeedManager
    {
        ///
        /// A AtomFeedCallback is used when getting an Atom feed or thumbnail.
        /// 
        public delegate void AtomFeedCallback(object context, AtomFeed feed);

        /// <summary>
        /// Created lazily without a lock, so two threads calling GetAtomFeedManager for the first
        /// time at once could each build an instance.
        /// </summary>
        private static AtomFeedManager m_atomFeedManager = null;

        public static AtomFeedManager GetAtomFeedManager()
        {
            if (m_atomFeedManager == null)
            {
                m_atomFeedManager = new AtomFeedManager();
            }

            return m_atomFeedManager;
        }

        private Dictionary<string, AtomFeed> m_feedCache;
        private object accessLock = new object();

        private Dictionary<string, AtomFeedRequest> m_pendingFeedCache;
        private Dictionary<string, AtomFeedThumbnailRequest> m_pendingFeedThumbnailCache;

        ///
        /// A AtomFeedManager is constructed on demand.
        /// 
        protected AtomFeedManager()
        {
            m_feedCache = new Dictionary<string, AtomFeed>();

            m_pendingFeedCache = new Dictionary<string, AtomFeedRequest>();
            m_pendingFeedThumbnailCache = new Dictionary<string, AtomFeedThumbnailRequest>();
        }

        private string GetKey(string datasourceURL, AtomFeedResource resource)
        {
            if (resource.IsStoreIdPath())
            {
                return GetKey(datasourceURL, resource.StoreId);
            }

            // With no store ID this gives ";path;svr=url"; the leading empty store ID keeps these
            // keys apart from store-ID keys.
            return resource.StoreId + ";" + resource.SearchPath + ";svr=" + datasourceURL;
        }

        private string GetKey(string datasourceURL, string resource)
        {
            return resource + ";svr=" + datasourceURL;
        }

        /// <summary>
        /// A struct, so a copy read from a dictionary is separate: changing summary on the copy
        /// does not change the stored value, though entries is a shared list.
        /// </summary>
        private struct AtomFeedRequest
        {
            public bool summary;
            public List<AtomFeedRequestEntry> entries;
        }

        private struct AtomFeedRequestEntry
        {
            public AtomFeedCallback callback;
            public object context;
        }

        private struct AtomFeedThumbnailRequest
        {
            public AtomFeedCallback callback;
            public object context;
        }

        ///
        /// Get the Atom feed from the given datasource URL and resource.
        /// 
        /// The resource is combination of a store ID or search path.
        /// 
        /// If summary is true, the feed element may not contain the
        /// part elements.
        /// 
        /// The callback is called if the desired Atom feed is available.
        /// 
        /// The callback parameters include the context passed into this
        /// function as well as the Atom feed.
        /// 
        /// As an optimization, the Atom feed is returned if it is cached
        /// even if the summary flag is true. This saves the caller from
        /// from checking if the part elements are included.
        /// 
        public AtomFeed GetAtomFeed(string datasourceURL, AtomFeedResource resource, bool summary, object context, AtomFeedCallback callback)
        {
            return GetAtomFeed(datasourceURL, resource, summary, context, callback, false);
        }

        ///
        /// Same as GetAtomFeed(string, string, bool, object, Callback),
        /// but in synchronous mode.
        /// 
        public AtomFeed GetAtomFeed(string datasourceURL, AtomFeedResource resource, bool summary, object context)
        {
            return GetAtomFeed(datasourceURL, resource, summary, context, null, true);
        }

        ///
        /// If synchronous is true, get the Atom feed synchronously.
        /// 
        /// This function may return the Atom feed synchronously or asynchronously.
        /// If the Atom feed is returned asynchronously the result is null.
        /// 
        /// See the synchronous version of the function for description of
        /// the arguments.
        /// 
        /// The callback parameters include the context passed into this
        /// function as well as the Atom feed (if asynchronous).
        /// 
        private AtomFeed GetAtomFeed(string datasourceURL, AtomFeedResource resource, bool summary, object context, AtomFeedCallback callback, bool synchronous)
        {
            string key = GetKey(datasourceURL, resource);
            AtomFeed feed = null;

            // Cache check is done under the lock, as writers change the dictionary under the
            // lock.
            lock (this.accessLock)
            {
                if (m_feedCache.ContainsKey(key))
                {
                    // A cached full feed also satisfies a summary request; a cached summary feed can
                    // only satisfy a summary request.
                    if (summary || !m_feedCache[key].Summary)
                    {
                        return m_feedCache[key];
                    }
                }
            }

            lock (this.accessLock)
            {
                // if the key is already pending then save
                // the callback until later.

                Logging.LogMessage("GetAtomFeed: pending=" + m_pendingFeedCache.ContainsKey(key) + ", sync=" + synchronous + ", url=" + resource.StoreId + "/" + resource.SearchPath);
                if (m_pendingFeedCache.ContainsKey(key))
                {
                    if (synchronous)
                    {
                        return Service.ActionManager.GetAtomFeed(GetAtomFeed_Callback, key, datasourceURL, resource, summary, synchronous);
                    }

                    AtomFeedRequest request = m_pendingFeedCache[key];

                    // Despite its name, "unique" is true when this same callback and context pair
                    // is already waiting, and then no duplicate is added.
                    bool unique = false;
                    foreach (AtomFeedRequestEntry request_entry in request.entries)
                    {
                        if (request_entry.callback == callback && request_entry.context == context)
                        {
                            unique = true;
                            break;
                        }
                    }

                    if (!unique)
                    {
                        AtomFeedRequestEntry entry = new AtomFeedRequestEntry();
                        entry.callback = callback;
                        entry.context = context;

                        request.entries.Add(entry);
                    }

                    // A pending summary request cannot serve a full request, so a second, full
                    // fetch is issued under the same key.
                    if (summary == false && request.summary == true)
                    {
                        // Force this request to be from datasource,
                        // because we need the whole feed but is being
                        // only server a summary
                        request.summary = false;
                        m_pendingFeedCache[key] = request;
                        feed = Service.ActionManager.GetAtomFeed(GetAtomFeed_Callback, key, datasourceURL, resource, summary, synchronous);
                    }
                }
                else
                {
                    // A new key drops every other pending feed and thumbnail request and cancels
                    // their work, so only the latest request is ever answered.
                    Logging.LogMessage("Cancel feed requests: feed: " + m_pendingFeedCache.Count + ", thumbnail: " + m_pendingFeedThumbnailCache.Count);
                    ClearPending();
                    Service.ActionManager.AtomFeedThreadPool.CancelAll();

                    AtomFeedRequest newRequest = new AtomFeedRequest();
                    newRequest.summary = summary;
                    newRequest.entries = new List<AtomFeedRequestEntry>();

                    AtomFeedRequestEntry newEntry = new AtomFeedRequestEntry();
                    newEntry.callback = callback;
                    newEntry.context = context;
                    newRequest.entries.Add(newEntry);

                    m_pendingFeedCache.Add(key, newRequest);

                    feed = Service.ActionManager.GetAtomFeed(GetAtomFeed_Callback, key, datasourceURL, resource, summary, synchronous);
                }
            }

            // In synchronous mode the fetch result comes back directly and is cached here;
            // AddToCache may set feed to null, and then null is returned.
            if (synchronous && feed != null)
            {
                lock (this.accessLock)
                {
                    AddToCache(key, ref feed);
                }
            }

            return feed;
        }

        /// <summary>
        /// Runs when a fetch finishes; ResultTag holds the cache key, and the variable named
        /// "failed" is that key.
        /// </summary>
        private void GetAtomFeed_Callback(IResult result)
        {
            try
            {
                Logging.LogMessage("GetAtomFeed_Callback: start");
                AtomFeed feed = null;
                string failed = (string)result.ResultTag;

                Logging.LogMessage("GetAtomFeed_Callback: key=" + failed);

                // Callbacks are invoked while the lock is held, so a callback that enters the
                // manager again on another thread can deadlock.
                lock (this.accessLock)
                {
                    AtomFeedRequest request = new AtomFeedRequest();
                    if (failed != null)
                    {
                        if (result.ResultObject is AtomFeed)
                        {
                            feed = (AtomFeed)result.ResultObject;
                            // AddToCache returns the pending entries and clears feed when the
                            // request was dropped or the result is only a summary for a full
                            // request.
                            request = AddToCache(failed, ref feed);
                        }
                        else
                        {
                            Logging.LogMessage("GetAtomFeed_Callback error: invalid result object: " + result.ResultObject);
                            RemovePending(failed);
                        }
                    }
                    else
                    {
                        Logging.LogMessage("GetAtomFeed_Callback error: no key provided: " + result.ResultObject);
                    }

                    Logging.LogMessage("GetAtomFeed_Callback: feed=" + feed + ", " + result.ResultCode);

                    if (feed != null && result.ResultCode == ResultCodeEnum.SUCCESS)
                    {
                        foreach (AtomFeedRequestEntry entry in request.entries)
                        {
                            // A synchronous caller leaves an entry without a callback.
                            if (entry.callback != null)
                                entry.callback(entry.context, feed);
                        }
                    }
                    else
                    {
                        Logging.LogMessage("GetAtomFeed_Callback error: feed failure: " + result.ResultCode + "; " + feed);
                    }
                }
            }
            catch (Exception e)
            {
                Logging.LogMessage("GetAtomFeed_Callback: exception: " + e.Message + ", " + e);
            }

            Logging.LogMessage("GetAtomFeed_Callback: done");
        }

        ///
        /// Get thumbnail for the given part within the given feed.
        /// 
        /// The callback is called if the desired thumbnail is available.
        /// 
        public void GetAtomFeedThumbnail(AtomFeed feed, string part, AtomFeedCallback callback)
        {
            if (callback != null)
            {
                // The key is built from the part string and the datasource URL, so the same part
                // on two servers is fetched separately.
                string key = GetKey(feed.DatasourceURL, part);

                lock (this.accessLock)
                {
                    if (m_pendingFeedThumbnailCache.ContainsKey(key))
                    {
                        // Struct copy: these assignments do not reach the stored value, so the
                        // first caller's callback is the one invoked.
                        AtomFeedThumbnailRequest request = m_pendingFeedThumbnailCache[key];
                        request.callback = callback;
                        request.context = part;
                    }
                    else
                    {
                        AtomFeedThumbnailRequest request = new AtomFeedThumbnailRequest();
                        request.context = part;
                        request.callback = callback;

                        m_pendingFeedThumbnailCache.Add(key, request);

                        Logging.LogMessage("GetAtomFeedThumbnail: " + feed.DatasourceURL + ": " + part);
                        Service.ActionManager.GetAtomFeedThumbnail(GetAtomFeedThumbnail_Callback, key, feed, part);
                    }
                }
            }
        }

        private void GetAtomFeedThumbnail_Callback(IResult result)
        {
            Logging.LogMessage("GetAtomFeedThumbnail_Callback: " + result.ResultTag + ", " + result.ResultObject);

            // Only the latest thumbnail caller is stored; callbacks run only when the result is a
            // feed and the result code is SUCCESS.
            AtomFeedThumbnailRequest request = new AtomFeedThumbnailRequest();
            AtomFeed feed = null;
            string key = (string)result.ResultTag;

            lock (this.accessLock)
            {
                if (key != null)
                {
                    if (m_pendingFeedThumbnailCache.ContainsKey(key))
                    {
                        request = m_pendingFeedThumbnailCache[key];
                        // The entry is removed before the callback runs, so a request for the same
                        // key made from within the callback starts a new fetch.
                        m_pendingFeedThumbnailCache.Remove(key);

                        if (result.ResultObject is AtomFeed)
                        {
                            feed = (AtomFeed)result.ResultObject;
                            if (feed != null && result.ResultCode == ResultCodeEnum.SUCCESS)
                            {
                                request.callback(request.context, feed);
                            }
                        }
                        else
                        {
                            Logging.LogMessage("GetAtomFeedThumbnail_Callback error: invalid result object: " + result.ResultObject);
                            RemovePendingThumbnail(key);
                        }
                    }
                    else
                    {
                        Logging.LogMessage("GetAtomFeedThumbnail_Callback error: no pending request found: " + key);
                    }
                }
                else
                {
                    Logging.LogMessage("GetAtomFeedThumbnail_Callback error: no key provided: " + result.ResultObject);
                }
            }

            Logging.LogMessage("GetAtomFeedThumbnail_Callback: end");
        }

        private void RemovePending(string key)
        {
            if (m_pendingFeedCache.ContainsKey(key))
            {
                m_pendingFeedCache.Remove(key);
            }
        }

        private void RemovePendingThumbnail(string key)
        {
            if (m_pendingFeedThumbnailCache.ContainsKey(key))
            {
                m_pendingFeedThumbnailCache.Remove(key);
            }
        }

        private void ClearPending()
        {
            m_pendingFeedCache.Clear();
            m_pendingFeedThumbnailCache.Clear();
        }

        /// <summary>
        /// Returns the pending request, or a default one with null entries when the key was not
        /// pending, so callers must not loop over entries unless feed is non-null.
        /// </summary>
        private AtomFeedRequest AddToCache(string key, ref AtomFeed feed)
        {
            AtomFeedRequest request = new AtomFeedRequest();

            // only cache the feed if it is still pending
            if (m_pendingFeedCache.ContainsKey(key))
            {
                request = m_pendingFeedCache[key];
                // A summary result is cached only if the pending request asked for a summary;
                // otherwise feed is cleared and the request stays pending.
                if (!feed.Summary || request.summary)
                {
                    m_pendingFeedCache.Remove(key);

                    // Replaces any older entry, so a full feed can overwrite a cached summary
                    // feed.
                    if (m_feedCache.ContainsKey(key))
                    {
                        m_feedCache.Remove(key);
                    }

                    m_feedCache.Add(key, feed);
                }
                else
                {
                    feed = null;
                }
            }
            else
            {
                feed = null;
            }

            return request;
        }
    }
}
