using System.Collections.Concurrent;
using System.Reflection;

namespace Prirevia.Office.Framework.Logging
{
    /// <summary>
    /// Per-method options, per-type logged members and per-assembly inclusion, each worked out
    /// once.
    /// </summary>
    internal static class Cache
    {
        public static readonly OptionsCache Options = new OptionsCache();
        public static readonly MembersCache Members = new MembersCache();
        public static readonly IncludedCache Included = new IncludedCache();

        internal class OptionsCache
        {
            private ConcurrentDictionary<MethodBase, MethodOptions> m_Options = new ConcurrentDictionary<MethodBase, MethodOptions>();

            public MethodOptions this[MethodBase method]
            {
                // GetOrAdd can run the factory more than once when threads race, though only one
                // value is kept. The MethodOptions constructor must therefore have no side
                // effects.
                get { return m_Options.GetOrAdd(method, m => new MethodOptions(m)); }
            }
        }
    }
}
