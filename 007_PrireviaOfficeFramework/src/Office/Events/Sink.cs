using System.Collections.Generic;

namespace Prirevia.Office.Framework.Office.Events
{
    /// <summary>
    /// The event sink of a host object whose events are hooked: one per object, kept for the life of
    /// the process so the object (and with it the event connection) is not released while handlers
    /// are attached.
    /// </summary>
    public class Sink
    {
        private static readonly Dictionary<object, Sink> s_Sinks = new Dictionary<object, Sink>();

        public static Sink Create(object source)
        {
            lock (s_Sinks)
            {
                Sink sink;
                if (!s_Sinks.TryGetValue(source, out sink))
                    s_Sinks[source] = sink = new Sink();
                return sink;
            }
        }
    }
}
