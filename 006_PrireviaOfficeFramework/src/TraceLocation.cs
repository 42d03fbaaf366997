/*
 * Trace point flags: All (3) combines Entry (1) and Exit (2).
 */
using System;

namespace Prirevia.Office.Framework
{
    [Flags]
    public enum TraceLocation
    {
        Error = 0,
        Entry = 1,
        Exit = 2,
        All = 3,
    }
}
