using System;
using System.Collections.Generic;
namespace Prirevia.Office.Wrappers
{
    /// <summary>
    /// Maintains a threadsafe dictionary of weakly cached objects where the value is a weakly cached WrapperType.
    /// </summary>
    /// <typeparam name="WrapperType">The type of the wrapper object</typeparam>
    /// <remarks>Stores the Wrapper object in a <b>WeakReference</b> so that part of the code that creates and disposes the wrapper object as needed will be effective. Used to maintain mappings of waorkbook/document application and documents to thier associated wrappers.</remarks>
    public class WrapperDictionary<WrapperType>
        where WrapperType : class
    {
        /// <summary>
        /// m_AddLock serialises Add calls. m_DictionaryLock guards the dictionary itself, and
        /// Remove only tries it without waiting.
        /// </summary>
        object m_AddLock = new object();
        object m_DictionaryLock = new object();

        Dictionary<WeakKey, WeakWrapper<WrapperType>>
            m_Dictionary = new Dictionary<WeakKey, WeakWrapper<WrapperType>>(WeakKey.EqualityComparer);

        List<WeakWrapper<WrapperType>>
            m_Pending = new List<WeakWrapper<WrapperType>>();

        List<WeakWrapper<WrapperType>>
            m_Remove = new List<WeakWrapper<WrapperType>>();

        /// <summary>
        /// Finds a wrapper object in the dictionary that corresponds to the specified <b>WeakKey</b>
        /// </summary>
        /// <param name="key"> a weak key to the wrapper object to find</param>
        /// <returns>a strong reference to the wrapper object if found; otherwise <b>null</b></returns>
        public WrapperType Find(WeakKey key)
        {
            WeakWrapper<WrapperType> wrapper;
            lock (m_DictionaryLock)
            {
                if (!m_Dictionary.TryGetValue(key, out wrapper))
                    return null;
            }

            // This is null when the wrapper has been collected, even though its entry is still in
            // the dictionary.
            return wrapper.Wrapper;
        }
        /// <summary>
        /// Adds a <b>WeakWrapper</b> to the dictionary. 
        /// </summary>
        /// <param name="item">the instance of the WeakWrapper object</param>
        /// <remarks>Removes all pending changes after the lock is aquired</remarks>
        public void Add(WeakWrapper<WrapperType> item)
        {
            // Pending removals move to m_Remove only under m_AddLock, so two concurrent Add calls
            // never drain the same pending items.
            lock (m_AddLock)
            {
                lock (m_Pending)
                {
                    if (0 < m_Pending.Count)
                    {
                        m_Remove.AddRange(m_Pending);
                        m_Pending.Clear();
                    }
                }

                // Removals run before the new item is stored. A pending removal with the same key
                // therefore cannot delete the item being added.
                System.Threading.Monitor.Enter(m_DictionaryLock);
                try
                {
                    if (0 < m_Remove.Count)
                    {
                        foreach (WeakWrapper<WrapperType> wrapper in m_Remove)
                            m_Dictionary.Remove(wrapper.Key);

                        m_Remove.Clear();
                    }

                    // The indexer replaces an existing entry with an equal key instead of throwing
                    // on a duplicate.
                    m_Dictionary[item.Key] = item;
                }
                finally
                {
                    System.Threading.Monitor.Exit(m_DictionaryLock);
                }
            }
        }
        /// <summary>
        /// Removes the <b>WeakWrapper</b> from the dictionary.
        /// </summary>
        /// <param name="item">the instance of a <b>WeakWrapper</b> object to remove</param>
        /// <remarks>If the item cannot be removed because of contention then the item is placed in a pending list that will be served the next time the <b>Add</b> function is called.</remarks>
        public void Remove(WeakWrapper<WrapperType> item)
        {
            // TryEnter never blocks. If the lock is held, the item waits in m_Pending and its
            // entry stays until the next Add.
            if (System.Threading.Monitor.TryEnter(m_DictionaryLock))
            {
                try
                {
                    m_Dictionary.Remove(item.Key);
                }
                finally
                {
                    System.Threading.Monitor.Exit(m_DictionaryLock);
                }

            }
            else
            {
                lock (m_Pending)
                    m_Pending.Add(item);
            }
        }
        
    }
}
