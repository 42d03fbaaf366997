/*
 * Hands out one extension object per data source gateway and per requested extension type, kept in
 * a process-wide cache guarded by one lock. LoadExtension returns the data source itself when it
 * already implements the type. Otherwise it looks up the gateway, and on a miss it creates the
 * object from the data source type, caches it and binds it to that data source. GetExtensions
 * copies the cached objects of a type, and Remove and UnloadAll drop entries so the next load
 * creates new ones.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.DataSource
{
    public class DataSourceExtensionLoader
    {
        private static ExtensionCache m_Cache = new ExtensionCache();
        private static object syncLock = new object();

        public static IEnumerable<ExtensionType> GetExtensions<ExtensionType>() where ExtensionType : class
        {
            List<ExtensionType> result = new List<ExtensionType>();
            lock (syncLock)
            {
                // The values are copied into a new list while the lock is held, so callers can
                // enumerate it while other threads change the cache.
                result.AddRange(m_Cache.GetCache<ExtensionType>().Values);
            }
            return result;
        }

        public static ExtensionType LoadExtension<ExtensionType>(IDataSource ds) where ExtensionType : class
        {
            if (ds == null)
            {
                throw new ArgumentNullException();
            }

            ExtensionType result = ds as ExtensionType;
            if (result == null)
            {
                lock (syncLock)
                {
                    Dictionary<string, ExtensionType> cache = m_Cache.GetCache<ExtensionType>();
                    if (!cache.TryGetValue(ds.Gateway, out result))
                    {
                        try
                        {
                            // If Load throws, the empty catch below swallows it, and result stays
                            // at the null left by the failed TryGetValue.
                            result = DynamicLoader.Load<ExtensionType>(ds.DataSourceType);
                            if (result != null)
                            {
                                // Only non-null results are cached, so a type that loads nothing
                                // is retried on every call. DataSource is set only when the object
                                // is created, so a later data source sharing the gateway gets the
                                // object bound to the first one.
                                cache.Add(ds.Gateway, result);

                                IDataSourceExtension dataSourceExtension = result as IDataSourceExtension;
                                if (dataSourceExtension != null)
                                {
                                    dataSourceExtension.DataSource = ds;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            
            return result;
        }

        public static void UnloadAll()
        {
            lock (syncLock)
            {
                m_Cache.Clear();
            }
        }

        public static void Remove<ExtensionType>(string key)
        {
            lock (syncLock)
            {
                m_Cache.GetCache<ExtensionType>().Remove(key);
            }
        }

        private class ExtensionCache
        {
            private Dictionary<Type, object> m_Types = new Dictionary<Type, object>();

            /// <summary>
            /// Creates the per-type dictionary on first request; the cast cannot fail because each
            /// type key is only stored with a dictionary of that type. Callers hold syncLock.
            /// </summary>
            public Dictionary<string, ExtensionType> GetCache<ExtensionType>()
            {
                object o;
                Dictionary<string, ExtensionType> result;
                if (m_Types.TryGetValue(typeof(ExtensionType), out o))
                {
                    result = o as Dictionary<string, ExtensionType>;
                }
                else
                {
                    result = new Dictionary<string, ExtensionType>();
                    m_Types.Add(typeof(ExtensionType), result);
                }
                return result;
            }

            public void Clear()
            {
                m_Types.Clear();
            }
        }
    }
}
