/*
 * Looks up shared objects by id across the process's application domains. Each object found is
 * kept in a thread-safe cache, so later lookups skip the domain search.
 */
using System;
using System.Collections.Concurrent;

namespace Prirevia.Office.Framework.Domains
{   
    public class ShareManager
    {
        protected bool TryGetShare(String id, out IShare share)
        {
            try
            {            
                // external
                share = m_externalShares.GetOrAdd(id, TryGetShareFactory);
                return true;
    
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception e) { Log.LogException(e); }
            share = null; return false;
        }
        IShare TryGetShareFactory(String id)
        {
            var share = DomainEnumerator.SearchDomains<IShare>(id);
            if (share != null) return share;
            // Throwing keeps GetOrAdd from caching a miss, so an id not found is searched again
            // next time. TryGetShare turns this exception into a silent false.
            throw new System.ArgumentOutOfRangeException();
        }
        
        ConcurrentDictionary<String,IShare> m_externalShares= new ConcurrentDictionary<string,IShare>();
    }
}
