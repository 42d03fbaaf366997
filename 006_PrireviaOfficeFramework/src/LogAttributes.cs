using Prirevia.Office.Framework.Logging;
using System;
using System.Diagnostics;

namespace Prirevia.Office.Framework
{
    /// <summary>
    /// this should mark classes and methods that should not trace (just IL), performance destroyer
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class NoTraceAttribute : Attribute
    {

        public NoTraceAttribute()
        {
        }
    }

    /// <summary>
    /// Tell the system to trace at the serious level when cataloging external dlls.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class LogAttribute : Attribute
    {
        public LogAttribute()
        {
        }
    }

    /// <summary>
    /// Output a value when logging a method with the given access levels.  Un-specified by default.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public class LogValueAttribute : Attribute
    {
        public SourceLevels Levels { get; set; }
        public TraceLocation Location { get; set; }

        public LogValueAttribute()
            : this(System.Diagnostics.SourceLevels.Information,
            TraceLocation.All
        )
        {
        }

        public LogValueAttribute(
            SourceLevels levels,
            TraceLocation location
            )
        {
            Levels = levels;
            Location = location;
        }

        /// <summary>
        /// determines if this levels and locations are OK for tracing
        /// </summary>
        public bool Includes(
            TraceEventType level,
            TraceLocation location
        )
        {
            // Both the level bits and the location bits must overlap.
            return (
            ((Levels & (SourceLevels)level) != 0) // warning level is included
            &&
            ((location & Location) != 0) // is a this entry location
            );
        }
    }

    /// <summary>
    /// Trace a method's enter and exit.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class LogMethodAttribute : Attribute
    {
        private const double MILLI = 1000.0;

        public TraceEventType Level { get; set; }   // when the method is called
        public SourceLevels Returns { get; set; }   // when the method returns
        public TraceLocation Location { get; set; } // where the output is logged
        public double WarningTime { get; set; }     // time threshold to warn

        /// <summary>
        /// Defaults to Information on entry and return, logged everywhere, with no timing warning.
        /// </summary>
        public LogMethodAttribute()
            : this(
            TraceEventType.Information,
            SourceLevels.Information,
            TraceLocation.All,
            0
        )
        {
        }

        public LogMethodAttribute(
            TraceEventType level,
            SourceLevels returns,
            TraceLocation location
        )
            : this(
            level,
            returns,
            location,
            0
        )
        {
        }

        public LogMethodAttribute(
            TraceEventType level,
            SourceLevels returns,
            TraceLocation location,
            int threshold
        )
        {
            Level = level;
            Returns = returns;
            Location = location;
            WarningTime = threshold;
        }

        /// <summary>
        /// determines if this levels and locations are OK for tracing
        /// </summary>
        public bool Includes(
            SourceLevels levels,
            TraceLocation location
        )
        {
            return (
            (levels.Includes(Level)) // warning level is included
            &&
            (location.Includes(Location)) // is a this entry location
            );
        }

        /// <summary>
        /// check to see if the time threshold has been exceeded.
        /// </summary>
        public bool ExceedsTime(TimeSpan ts)
        {
            // Zero or a negative threshold disables the warning; 2 means warn beyond 2000 ms.
            return ((WarningTime > 0) && (ts.TotalMilliseconds > (WarningTime * MILLI)));
        }

        /// <summary>
        /// check to see if the time threshold has been exceeded (in ms).
        /// </summary>
        public bool ExceedsTime(double tms)
        {
            return ((WarningTime > 0) && (tms > (WarningTime * MILLI)));
        }

    }

    /// <summary>
    /// use this to not log output for a given parameter
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class NoLogAttribute : Attribute
    {
        public NoLogAttribute()
        {
        }
    }

    /// <summary>
    /// Use this for situations where we want to EXPLICITLY log warnings via an exception handler.
    /// This is opposed to LogToWarning(ex) because some use cases may not be written into the code.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LogAsWarningAttribute : Attribute
    {
        public LogAsWarningAttribute()
        {
        }
    }

}
