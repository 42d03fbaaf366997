/*
 * Read-only collection of TaskPane objects. The indexer takes a WdTaskPanes value instead of a
 * position.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface TaskPanes
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        TaskPane this[WdTaskPanes Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
