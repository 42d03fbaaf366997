/*
 * Keeps a count per key in a concurrent dictionary so threads can share it. Increment and
 * Decrement both go through Update, and the indexer reads 0 for a key never counted.
 */
using System.Collections.Concurrent;

namespace Prirevia.Office.Framework
{
    public class Counter<T>
    {
        private ConcurrentDictionary<T, int> m_Counts = new ConcurrentDictionary<T, int>();

        public int this[T key]
        {
            get
            {
                int value;
                m_Counts.TryGetValue(key, out value);
                return value;
            }
        }

        public int Increment(T key)
        {
            return Update(key, +1);
        }

        public int Decrement(T key)
        {
            return Update(key, -1);
        }

        private int Update(T key, int change)
        {
            int value;

            while (true)
            {
                if (!m_Counts.TryGetValue(key, out value))
                {
                    m_Counts.TryAdd(key, 0);
                    continue;
                }

                // Stores the new count only if it still equals the value just read, and retries
                // otherwise. An absent key starts at 0, so Increment returns 1.
                if (m_Counts.TryUpdate(key, value + change, value)) break;

                m_Counts.TryGetValue(key, out value);
            }

            return value + change;
        }
    }
}
