using System.Diagnostics;

namespace Prirevia.Office.Framework.Logging
{
    public static class LogExtensions
    {
        /// <summary>
        /// True when the event type is one of the levels, e.g. Warning includes Error but not
        /// Information; Off includes nothing.
        /// </summary>
        public static bool Includes(this SourceLevels levels, TraceEventType level)
        {
            return 0 != ((int)levels & (int)level);
        }

        /// <summary>
        /// True when the location is one of the allowed ones; Error (0) is always included.
        /// </summary>
        public static bool Includes(this TraceLocation location, TraceLocation allowed)
        {
            return allowed.HasFlag(location);
        }
    }
}
