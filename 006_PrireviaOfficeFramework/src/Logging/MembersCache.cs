/*
 * Caches one MembersLogged per Type, building it on the first lookup through the indexer.
 */
using System;
using System.Collections.Concurrent;

namespace Prirevia.Office.Framework.Logging
{
    class MembersCache
    {
        public MembersLogged this[Type type]
        {
            get
            {
                MembersLogged members;
                if (!Cache.TryGetValue(type, out members))
                {
                    members = new MembersLogged(type);
                    // An empty result is cached as null, so that type yields null and is never
                    // rebuilt.
                    if (members.IsEmpty)
                        members = null;
                    Cache[type] = members;
                }
                return members;
            }
        }
        ConcurrentDictionary<Type, MembersLogged> Cache = new ConcurrentDictionary<Type, MembersLogged>();
    }
}
