using System.Diagnostics;

namespace Prirevia.Office.Framework.Logging
{
    /// <summary>
    /// A named value of a log entry, written at the given levels and location.
    /// </summary>
    internal class Detail
    {
        public Detail(SourceLevels levels, TraceLocation location, string name, object value)
        {
            Levels = levels;
            Location = location;
            Name = name;
            Value = value;
        }

        public SourceLevels Levels { get; private set; }
        public TraceLocation Location { get; private set; }
        public string Name { get; private set; }
        public object Value { get; private set; }

        public bool Includes(TraceEventType level, TraceLocation location)
        {
            return Levels.Includes(level) && location.Includes(Location);
        }
    }
}
